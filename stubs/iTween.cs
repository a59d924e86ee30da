// Stand-in for the iTween tweening library, written for this project from the calls in src/: Hash and
// ValueTo with float from and to, eased in and out (cubic), each tween a component of the tweened object.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	float from, to, time, elapsed;
	string onUpdate, onComplete;
	GameObject onUpdateTarget, onCompleteTarget;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	/// <summary>
	/// Each frame sends the eased value to onUpdate on onUpdateTarget; at the end, onComplete goes to
	/// onCompleteTarget. Both targets default to the tweened object. Unknown keys are ignored.
	/// </summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.from = Convert.ToSingle(args["from"]);
		tween.to = Convert.ToSingle(args["to"]);
		tween.time = Convert.ToSingle(args["time"] ?? 1f);
		tween.onUpdate = args["onUpdate"] as string;
		tween.onUpdateTarget = args["onUpdateTarget"] as GameObject ?? target;
		tween.onComplete = args["onComplete"] as string;
		tween.onCompleteTarget = args["onCompleteTarget"] as GameObject ?? target;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = elapsed >= time - 1e-4f ? 1f : elapsed / time;
		if (onUpdate != null)
		{
			onUpdateTarget.SendMessage(onUpdate, EaseInOutCubic(t));
		}
		if (t >= 1f)
		{
			enabled = false;
			Destroy(this);
			if (onComplete != null)
			{
				onCompleteTarget.SendMessage(onComplete);
			}
		}
	}

	float EaseInOutCubic(float t)
	{
		t *= 2f;
		float half = (to - from) / 2f;
		if (t < 1f)
		{
			return from + half * t * t * t;
		}
		t -= 2f;
		return from + half * (t * t * t + 2f);
	}
}
