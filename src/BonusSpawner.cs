/*
 * Spawns a Bonus prefab as a child of this object on a repeating cycle, but only while no child
 * named Bonus(Clone) is present.
 */
using UnityEngine;

public class BonusSpawner : MonoBehaviour {

	public GameObject BonusObject;
	public GameObject BonusChild;
	
	public bool HaveBonus;
	
	public float Ctime;
	
	public float timer = 10;
	
	void Start () {
		
	}
	
	void Update () {
	
		if(Ctime <= timer){
			// The step is per frame, not per second: with timer 10, a cycle lasts roughly 200
			// frames at any frame rate.
			Ctime = Ctime + 0.05f;
		}else{
			Ctime = 0;
			if(!HaveBonus){
				HaveBonus = true;
				BonusChild = Instantiate(BonusObject, transform.position, transform.rotation);
				BonusChild.transform.parent = transform;
			}

			// Once a collected clone has been destroyed, this check clears HaveBonus, so the
			// following cycle spawns a new one.
			BonusChild = getChildGameObject(gameObject, "Bonus(Clone)");
			
			if(BonusChild != null){
				if(BonusChild.name == "Bonus(Clone)"){
					HaveBonus = true;
				}else{
					HaveBonus = false;
				}
			}else{
				HaveBonus = false;
			}	
		}

	}

	/// <summary>
	/// Searches the object and its descendants, inactive ones included, and returns the first exact
	/// name match or null.
	/// </summary>
	public static GameObject getChildGameObject(GameObject fromGameObject, string withName) {
		Transform[] allChildren = fromGameObject.transform.GetComponentsInChildren<Transform>(true);
		foreach (Transform child in allChildren) {
			if (child.gameObject.name == withName) return child.gameObject;
		}
		return null;
	}
}
