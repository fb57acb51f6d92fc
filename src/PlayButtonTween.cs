/*
 * Pulses the object's scale toward 1.06 and back in half-second linear swings, with the z scale
 * driven to 0.
 */
using UnityEngine;

public class PlayButtonTween : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () 
	{
		iTween.ScaleTo(gameObject, iTween.Hash("scale", new Vector3(1.06f, 1.06f, 0), "time", .5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));
	}
}
