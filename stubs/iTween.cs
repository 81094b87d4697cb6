// Stand-in for iTween, the tween library, which can't be had here: written from the game's calls,
// not from the library. A tween is a script on its object that takes the object to its target over
// its "time" (or from "speed", else one second) on the engine's frames; "loop" restarts it,
// "pingPong" runs it back, and a newer tween of the same kind on an object replaces the older.
// With no parents, "islocal" moves the same position.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType { none, loop, pingPong }
	public enum EaseType { linear }

	string kind;
	Vector3 from, to;
	float duration, elapsed;
	LoopType loopType;
	bool paused;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.position;
		Launch (target, "move", from, args.ContainsKey ("position") ? (Vector3)args ["position"] : from, args);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.eulerAngles;
		Launch (target, "rotate", from, Angles (args, from), args);
	}

	public static void RotateBy (GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.eulerAngles;
		Launch (target, "rotate", from, from + Angles (args, new Vector3 (0, 0, 0)), args);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Vector3 from = target.transform.localScale;
		Launch (target, "scale", from, (Vector3)args ["scale"], args);
	}

	public static void Pause (GameObject target)
	{
		foreach (iTween tween in Tweens (target))
			tween.paused = true;
	}

	public static void Resume (GameObject target)
	{
		foreach (iTween tween in Tweens (target))
			tween.paused = false;
	}

	static iTween[] Tweens (GameObject target)
	{
		return target.components.OfType<iTween> ().ToArray ();
	}

	static Vector3 Angles (Hashtable args, Vector3 angles)
	{
		if (args.ContainsKey ("rotation"))
			return (Vector3)args ["rotation"];
		if (args.ContainsKey ("z"))
			angles.z = Convert.ToSingle (args ["z"]);
		return angles;
	}

	static void Launch (GameObject target, string kind, Vector3 from, Vector3 to, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.from = from;
		tween.to = to;
		tween.duration = args.ContainsKey ("time") ? Convert.ToSingle (args ["time"])
			: args.ContainsKey ("speed") ? Vector3.Distance (from, to) / Convert.ToSingle (args ["speed"]) : 1f;
		tween.loopType = args.ContainsKey ("looptype") ? (LoopType)args ["looptype"] : LoopType.none;
	}

	// The newest tween of a kind replaces the older ones when it starts, so one asked for again
	// each frame still moves its object.
	void Start ()
	{
		foreach (iTween older in Tweens (gameObject).TakeWhile (t => t != this).Where (t => t.kind == kind))
			Destroy (older);
	}

	void Update ()
	{
		if (paused)
			return;
		elapsed += Time.deltaTime;
		float t = duration > 0 ? Math.Min (1f, elapsed / duration) : 1f;
		Vector3 value = Vector3.Lerp (from, to, t);
		if (kind == "move")
			transform.position = value;
		else if (kind == "rotate")
			transform.eulerAngles = value;
		else
			transform.localScale = value;
		if (t < 1f)
			return;
		elapsed = 0;
		if (loopType == LoopType.pingPong) {
			Vector3 back = from;
			from = to;
			to = back;
		} else if (loopType == LoopType.none)
			Destroy (this);
	}
}
