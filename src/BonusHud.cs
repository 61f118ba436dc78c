/*
 * Adds 100 to a score whenever this collider's trigger meets an object tagged Bonus, and shows the
 * score on screen.
 */
using UnityEngine;

public class BonusHud : MonoBehaviour {

	public int Scores = 0;

	public AudioSource BonusSFX;

	public GameObject BonusParts;

	void Start () {
	}
	
	void Update () {
	
	}

	void OnGUI(){
		GUI.Label(new Rect(96, 4, 400, 100), "<size=18><color=white>Scores: "+Scores+"</color></size>");
	}

	void OnTriggerEnter(Collider other){
		if(other.tag == "Bonus"){
			Scores = Scores + 100;
			Destroy (other.gameObject);
			// Destroy takes effect at frame end, so the pickup's transform is still readable here.
			Instantiate(BonusParts, other.transform.position, other.transform.rotation);
			BonusSFX.Play();
		}
	}
}
