/// <summary>
/// Three axis choices, named like Vector3's forward, left and up.
/// </summary>
public enum DirectionTypes {
	forward,
	left,
	up
}
