/*
 * Switches the Lights object on or off with each press of F.
 */
using UnityEngine;

namespace UnityStandardAssets.Vehicles.Car
{
    public class FlashLight : MonoBehaviour
    {
		public GameObject Lights;

		public bool FlashActive = false;
    
		void Start(){
			// Applies the starting FlashActive value, so Lights matches it before any key press.
			ToggleLights();
		}

		void Update(){
			if(Input.GetKeyDown ("f")){
				if(FlashActive){
					FlashActive = false;
					ToggleLights();
				}else if(!FlashActive){
					FlashActive = true;
					ToggleLights();
				}
			}
		}

		void ToggleLights(){
			if(FlashActive){
				Lights.SetActive(true);
			}else{
				Lights.SetActive(false);
			}
		}
    }
}
