/*
 * Pulses a button to 0.1 above its starting x and y scale and back, with an elastic ease, every
 * half second.
 */
using UnityEngine;

public class ScaleBtnEffect : MonoBehaviour 
{
	
	
	void Start () 
	{
		iTween.ScaleTo(gameObject, iTween.Hash("x", gameObject.transform.localScale.x + .1f, "y", gameObject.transform.localScale.y + .1f, "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong));
		
	}
}
