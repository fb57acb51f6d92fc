/*
 * Slides the object 0.2 units down and back every half second, until iTween.Stop ends it.
 */
using UnityEngine;

public class DownArrowEffect : MonoBehaviour {
	
	
	void Start () 
	{
		iTween.MoveTo(gameObject, iTween.Hash("y", gameObject.transform.position.y - .2f, "easeType", iTween.EaseType.easeOutSine, "time", .5f, "loopType", iTween.LoopType.pingPong));
	}
}
