/*
 * After a half-second pause, rotates the object on the named axis to the given angle, then removes
 * its own component once that time has passed. One static flag, shared by every instance, tells
 * other code whether a slide is in progress.
 */
using UnityEngine;
using System.Collections;

public class SlideEffect : MonoBehaviour 
{
	float angle;
	float time;
	float speed;
	string axis;

	/// <summary>
	/// Shared by all instances: slideEffect sets it to false when it begins, and only rotateDone
	/// sets it back to true.
	/// </summary>
	public static bool isSlideEffectDone = true;
	
	public SlideEffect(float angle, float time, float speed, string axis)
	{
		this.angle = angle;
		this.time = time;
		this.axis = axis;
		this.speed = speed;
	}
	
	
	void Start () 
	{
	}
	
	IEnumerator slideEffect(float angle,float time,float speed,string axis)
	{
		isSlideEffectDone = false;
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(gameObject, iTween.Hash(axis, angle, "time", time, "speed", speed, "onComplete", "rotateDone", "onCompleteTarget",gameObject));
		
		yield return new WaitForSeconds(time);
		Destroy(gameObject.GetComponent<SlideEffect>());
		
	}
	
	public static void rotateDone()
	{
		isSlideEffectDone = true;
	}

	~SlideEffect()
	{
		angle = 0.0f;
		speed = 0.0f;
		time = 0.0f;
		axis = null;
	}

	void Update () 
	{
		
	}
}
