/*
 * Each frame sets this object's local position to another object's world position, 50 units lower
 * on y.
 */
using UnityEngine;

public class PositionToAnother : MonoBehaviour {

	public GameObject ObjectForPosition;
	
	void Start () {
	
	}
	
	void Update () {
		transform.localPosition = new Vector3(ObjectForPosition.transform.position.x, ObjectForPosition.transform.position.y - 50, ObjectForPosition.transform.position.z);
	}
}
