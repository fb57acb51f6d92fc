/*
 * Tilts the object 5 degrees on z, then turns it steadily toward z -15000 at iTween speed 20.
 */
using UnityEngine;

public class Rotation : MonoBehaviour 
{
	
	
	
	
	
	void Start () 
	{
		gameObject.transform.Rotate(new Vector3(0, 0, 5));
		
		iTween.RotateTo(gameObject, iTween.Hash("z", -15000f, "speed", 20f, "easeType", iTween.EaseType.linear));
	}
	
	
	void Update () 
	{
	
	}
}
