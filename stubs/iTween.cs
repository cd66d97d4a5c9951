// Small working replacement for iTween, the third-party tween library that no registry serves,
// written from src/'s calls. As in iTween, each tween is a component on its target that the frame
// loop updates; a new tween of the same kind (move or scale) on an object replaces the running one.
// Every ease type uses the same smooth curve.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { easeOutExpo, easeOutQuint, easeOutSine, easeInOutQuad, easeInOutCubic }

	bool scale;
	bool punch;
	Vector3 from, to;
	float start, time;

	public static Hashtable Hash (params object[] args) {
		var hash = new Hashtable ();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	/// <summary>
	/// Moves to "position", or to "x" and "y" where given, keeping the other coordinates.
	/// </summary>
	public static void MoveTo (GameObject target, Hashtable args) {
		var position = Cut (target, false);
		var to = args.Contains ("position") ? (Vector3)args["position"] : position;
		if (args.Contains ("x")) to.x = Get (args, "x");
		if (args.Contains ("y")) to.y = Get (args, "y");
		Launch (target, false, position, to, Duration (args));
	}

	public static void MoveTo (GameObject target, Vector3 position, float time) {
		Launch (target, false, Cut (target, false), position, time);
	}

	public static void MoveBy (GameObject target, Hashtable args) {
		var position = Cut (target, false);
		Launch (target, false, position, position + new Vector3 (Get (args, "x"), Get (args, "y"), Get (args, "z")), Duration (args));
	}

	public static void MoveFrom (GameObject target, Hashtable args) {
		Launch (target, false, (Vector3)args["position"], Cut (target, false), Duration (args));
	}

	public static void MoveFrom (GameObject target, Vector3 position, float time) {
		Launch (target, false, position, Cut (target, false), time);
	}

	public static void ScaleTo (GameObject target, Vector3 scale, float time) {
		Launch (target, true, Cut (target, true), scale, time);
	}

	public static void ScaleFrom (GameObject target, Vector3 scale, float time) {
		Launch (target, true, scale, Cut (target, true), time);
	}

	/// <summary>
	/// Swings the scale out by amount and back, ending at the scale it started from.
	/// </summary>
	public static void PunchScale (GameObject target, Vector3 amount, float time) {
		Launch (target, true, Cut (target, true), amount, time, true);
	}

	public static void Stop (GameObject target) {
		foreach (var tween in target.components.OfType<iTween> ().ToArray ()) target.Remove (tween);
	}

	static float Get (Hashtable args, string key) {
		return args.Contains (key) ? Convert.ToSingle (args[key]) : 0f;
	}

	static float Duration (Hashtable args) {
		return args.Contains ("time") ? Get (args, "time") : 1f;
	}

	/// <summary>
	/// Ends the running tween of the same kind and gives the value it left. A punch that is cut
	/// short goes back to the scale it swings around.
	/// </summary>
	static Vector3 Cut (GameObject target, bool scale) {
		foreach (var running in target.components.OfType<iTween> ().Where (tween => tween.scale == scale).ToArray ()) {
			if (running.punch) running.Apply (1f);
			target.Remove (running);
		}
		return scale ? target.transform.localScale : target.transform.position;
	}

	/// <summary>
	/// Starts at from in this frame; a time of 0 places the object at once.
	/// </summary>
	static void Launch (GameObject target, bool scale, Vector3 from, Vector3 to, float time, bool punch = false) {
		var tween = target.AddComponent<iTween> ();
		tween.scale = scale;
		tween.punch = punch;
		tween.from = from;
		tween.to = to;
		tween.start = Time.time;
		tween.time = time;
		tween.Apply (0f);
		if (time <= 0f) {
			tween.Apply (1f);
			target.Remove (tween);
		}
	}

	void Update () {
		float t = Math.Min (1f, (Time.time - start) / time);
		Apply (t);
		if (t >= 1f) gameObject.Remove (this);
	}

	void Apply (float t) {
		Vector3 value;
		if (t >= 1f) value = punch ? from : to;
		else if (punch) value = from + to * (float)(Math.Sin (t * Math.PI * 2) * (1 - t));
		else value = from + (to - from) * (t * t * (3f - 2f * t));
		if (scale) transform.localScale = value;
		else transform.position = value;
	}
}
