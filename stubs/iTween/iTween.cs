/*
 * Replaces the iTween plug-in: MoveTo, ScaleTo and RotateTo tween an object's transform from where
 * it stands to a target, advanced by the engine stand-in's frames; Stop, Pause and Resume act on
 * every tween of an object; Hash builds the arguments. Each tween is a component on its object,
 * so it ends with the object. Keys match in any case, numbers may be float, int or double, and
 * every ease runs linearly.
 */
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBounce, easeOutSine, easeOutElastic, easeInOutElastic, easeInElastic }

	public enum LoopType { none, loop, pingPong }

	enum Property { Position, Scale, Rotation }

	static readonly string[] axisKeys = { "x", "y", "z" };

	Property property;
	Vector3 from;
	Vector3 to;
	readonly bool[] axes = new bool[3];
	float duration;
	float elapsed;
	LoopType loopType;
	bool backward;
	bool done;
	string onComplete;
	GameObject onCompleteTarget;

	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i].ToString().ToLowerInvariant()] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, Property.Position, "position", args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, Property.Scale, "scale", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, Property.Rotation, "rotation", args);
	}

	/// <summary>Ends every tween on the object where it stands.</summary>
	public static void Stop(GameObject target)
	{
		foreach (var tween in target.GetComponents<iTween>())
			tween.Finish();
	}

	public static void Pause(GameObject target)
	{
		foreach (var tween in target.GetComponents<iTween>())
			tween.enabled = false;
	}

	public static void Resume(GameObject target)
	{
		foreach (var tween in target.GetComponents<iTween>())
			tween.enabled = !tween.done;
	}

	static void Launch(GameObject target, Property property, string vectorKey, Hashtable args)
	{
		var tween = target.AddComponent<iTween>();
		tween.property = property;
		tween.from = tween.to = tween.Value;
		if (args.ContainsKey(vectorKey))
		{
			tween.to = (Vector3)args[vectorKey];
			tween.axes[0] = tween.axes[1] = tween.axes[2] = true;
		}
		for (int axis = 0; axis < 3; axis++)
			if (args.ContainsKey(axisKeys[axis]))
			{
				tween.to[axis] = Number(args[axisKeys[axis]]);
				tween.axes[axis] = true;
			}
		tween.duration = args.ContainsKey("speed") ? (tween.to - tween.from).magnitude / Number(args["speed"])
			: args.ContainsKey("time") ? Number(args["time"]) : 1f;
		tween.loopType = args.ContainsKey("looptype") ? (LoopType)args["looptype"] : LoopType.none;
		tween.onComplete = args["oncomplete"] as string;
		tween.onCompleteTarget = args["oncompletetarget"] as GameObject ?? target;
	}

	static float Number(object value)
	{
		return Convert.ToSingle(value);
	}

	Vector3 Value
	{
		get => property == Property.Position ? transform.position : property == Property.Scale ? transform.localScale : transform.eulerAngles;
		set
		{
			if (property == Property.Position)
				transform.position = value;
			else if (property == Property.Scale)
				transform.localScale = value;
			else
				transform.eulerAngles = value;
		}
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float share = elapsed >= duration ? 1 : elapsed / duration;
		Apply(backward ? 1 - share : share);
		if (share < 1)
			return;
		if (loopType == LoopType.none)
		{
			Finish();
			if (onComplete != null)
				onCompleteTarget.SendMessage(onComplete);
			return;
		}
		elapsed -= duration;
		backward = loopType == LoopType.pingPong && !backward;
	}

	void Apply(float share)
	{
		var value = Value;
		for (int axis = 0; axis < 3; axis++)
			if (axes[axis])
				value[axis] = from[axis] * (1 - share) + to[axis] * share;
		Value = value;
	}

	void Finish()
	{
		done = true;
		enabled = false;
		Destroy(this);
	}
}
