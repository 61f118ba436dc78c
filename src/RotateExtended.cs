/*
 * Spins the object each frame about one local axis chosen by DirectionType, at speed degrees per
 * second.
 */
using UnityEngine;

public class RotateExtended : MonoBehaviour
{ 
	public DirectionTypes DirectionType;

    public int speed = 100;
  
    void Update()
    {
		if(DirectionType == DirectionTypes.forward){
        	// Scaling by deltaTime keeps the spin rate independent of frame rate.
        	transform.Rotate( Vector3.forward * Time.deltaTime * speed );
		}
		if(DirectionType == DirectionTypes.left){
        	transform.Rotate( Vector3.left * Time.deltaTime * speed );
		}
		if(DirectionType == DirectionTypes.up){
        	transform.Rotate( Vector3.up * Time.deltaTime * speed );
		}
    }
}
