/*
 * Keeps the camera above a target at a height offset, looking straight down and turning with the
 * target's yaw, and draws a 64-pixel marker at screen centre.
 */
using UnityEngine;


public class FollowCamera : MonoBehaviour {

	public GameObject ObjectToFollow;
	public int yposOffcet;

	public Texture playerMarker;

	void Start () {
	
	}

	void OnGUI(){
		GUI.DrawTexture(new Rect(GetComponent<Camera>().pixelWidth / 2 - 32, GetComponent<Camera>().pixelHeight / 2 - 32, 64, 64), playerMarker, ScaleMode.ScaleToFit, true, 0);
	}

	void Update () {
		transform.position = new Vector3(
			ObjectToFollow.transform.position.x,
			ObjectToFollow.transform.position.y+yposOffcet,
			ObjectToFollow.transform.position.z
			);

		// An X angle of 90 degrees points the view downward.
		transform.eulerAngles = new Vector3(
			90,
			ObjectToFollow.transform.eulerAngles.y,
			ObjectToFollow.transform.eulerAngles.z
			);

	}
}
