/*
 * Slides the object 0.2 units to the right and back every half second, forever, with its z set to
 * 0.
 */
using UnityEngine;

public class LeftArrowEffect : MonoBehaviour {
	
	
	void Start () 
	{
		iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x + .2f, gameObject.transform.position.y, 0), "easeType", iTween.EaseType.easeOutSine, "time", .5f, "loopType", iTween.LoopType.pingPong));
	}
	
	
	void Update () 
	{	
		
	}
}
