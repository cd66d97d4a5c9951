/*
 * Plays a looping, fully scripted demonstration on the fifth tutorial screen. In each step, a
 * number pops out of a number set and a hand sprite taps one of six nodes. A copy of the number
 * then flies into that node, and the node's label and a moves counter are rewritten with fixed
 * literals. At set points the method starts MovesRingWonAnimation and calls MoveIndicatorsTut5
 * from the contributing nodes toward a target node, then zeroes the contributors and paints the
 * target WonColor. No value is computed from play, so editing one step means keeping every later
 * label, counter text and wait consistent by hand.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public partial class Tutorial : MonoBehaviour {

	/// <summary>
	/// Coroutine driven by StartCoroutine. It only returns control at its yields, so each loop pass
	/// is one long chain of timed WaitForSeconds steps. It reads the shared fields of the partial
	/// Tutorial class: isTutScreen5, the GOT5 objects, GOTutScreen5, GrayColor and WonColor.
	/// </summary>
	public IEnumerator AnimTutScreen5()
	{
		// Started by string name and not awaited, so DestroyClones runs as its own coroutine
		// alongside the reset below. Every clone this method makes later is tagged "TutClone".
		StartCoroutine("DestroyClones");
		// StopCoroutine with a string only stops coroutines on this same MonoBehaviour that were
		// started with that same string name. Stopping the four other screen animations keeps
		// their pending steps from running alongside this one.
		StopCoroutine ("AnimTutScreen1");
		StopCoroutine ("AnimTutScreen2");
		StopCoroutine ("AnimTutScreen3");
		StopCoroutine ("AnimTutScreen4");
		// isTutScreen5 is only read here, before each pass. Clearing it mid-pass does not cut the
		// pass short: it runs to its last wait unless the coroutine is stopped from outside, and
		// only then does the loop exit and the coroutine end.
		while (isTutScreen5) 
		{
			// Puts the number objects of all five tutorial screens back at the same anchored
			// offset, (0, -99.38), at the start of every pass. This undoes wherever the tweens of
			// a previous pass left GOT5RandomNumber.
			GOT1RandomNumber.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -99.38f);
			GOT2RandomNumber.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -99.38f);
			GOT3RandomNumber.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -99.38f);
			GOT4RandomNumber.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -99.38f);
			GOT5RandomNumber.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -99.38f);
			// Anchoring GOT5RandomNumber to the top centre of its parent makes the -99.38 offset
			// count down from that edge. The position is written again after the anchors change,
			// so it is measured against the new anchors.
			GOT5RandomNumber.GetComponent<RectTransform> ().anchorMin = new Vector2 (0.5f, 1);
			GOT5RandomNumber.GetComponent<RectTransform> ().anchorMax = new Vector2 (0.5f, 1);
			GOT5RandomNumber.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0, -99.38f);
			// ScaleFrom later tweens from 0.2 toward the object's current scale, so the current
			// scale has to be reset to one here first, or an interrupted pass would leave it at a
			// wrong size.
			GOT5RandomNumber.GetComponent<RectTransform> ().localScale = Vector2.one;
			// A zero-duration CrossFadeAlpha hides the number text at once. The object stays in
			// place but stays invisible until the first reveal below.
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0, false);
			// Start state of the board: the counter reads 33, all six node labels read 0, and all
			// six node images turn GrayColor. This also clears the WonColor that earlier passes
			// painted on every node.
			GOT5MovesCounter.GetComponent<Text> ().text = "33";
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node4.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node5.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node6.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node1.GetComponent<Image> ().color = GrayColor;
			GOT5Node2.GetComponent<Image> ().color = GrayColor;
			GOT5Node3.GetComponent<Image> ().color = GrayColor;
			GOT5Node4.GetComponent<Image> ().color = GrayColor;
			GOT5Node5.GetComponent<Image> ().color = GrayColor;
			GOT5Node6.GetComponent<Image> ().color = GrayColor;
			// The first drawn value, 1, is written during the reset and written again at the
			// reveal after the half-second pause.
			GOT5RandomNumber.GetComponent<Text>().text = "1";
			// Half-second pause with the board in its reset state before the first draw.
			yield return new WaitForSeconds (.5f);
		
			// Start of the step pattern repeated throughout the pass. The number set pulses and
			// the number text is shown at full alpha with its new value. MoveFrom then flies the
			// number from the number set's world position to its resting place over 1 s, while
			// ScaleFrom grows it from 0.2 of its scale to full in 0.35 s.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "1";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			// Hand cue: it is hidden instantly and placed at an anchored offset that belongs to
			// the node about to be tapped. It then fades in over 0.5 s while rising 30 on y with
			// easeOutSine. Across the pass the offsets pair with nodes as (-63,-80) Node1, (0,-80)
			// Node2, (-35,-22) Node3, (35,-22) Node4, (0,38) Node5 and (63,-80) Node6.
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-63f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			// The tap: 0.85 s after the cue starts, the hand begins shrinking toward 0.7 over 1 s.
			// 0.15 s later the tapped node, here Node1, gets a small punch and the hand is sent
			// back toward full scale over 0.5 s.
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			// The hand fades out over 0.5 s while the counter text changes and the counter
			// punches, marking the move as spent. Every counter value in this method is a literal,
			// not a decrement.
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "32";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			// The resting number is hidden before it is cloned. The clone, made by Instantiate,
			// carries the current text, here "1", and is the only thing seen flying to the node.
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone1 = Instantiate (GOT5RandomNumber);
			// Passing false to SetParent keeps the clone's local position, rotation and scale
			// values under GOTutScreen5 rather than preserving its world placement.
			GOT5RandomNumberClone1.transform.SetParent (GOTutScreen5.transform, false);
			// Unity throws when a tag that is not defined in the project's tag list is assigned,
			// so "TutClone" must exist there.
			GOT5RandomNumberClone1.tag = "TutClone";
			// The clone travels to Node1's world position in 1 s with easeInOutCubic while ScaleTo
			// halves it over the same second.
			iTween.MoveTo (GOT5RandomNumberClone1, iTween.Hash ("position", GOT5Node1.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			iTween.ScaleTo (GOT5RandomNumberClone1, Vector3.one * 0.5f, 1f);
			// The destroy delay of 1.01 s equals the wait that follows, so the clone disappears on
			// the same frame the node label below changes.
			Destroy (GOT5RandomNumberClone1, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node1 now reads 1, matching the value just delivered. A larger punch than the tap
			// punch marks the arrival, and a 0.67 s wait lets it settle before the next draw.
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "1";
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Second draw: value 2, delivered to Node3 through hand offset (-35,-22), with the
			// counter set to 31.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "31";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone2 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone2.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone2.tag = "TutClone";
			// On this clone ScaleTo is issued before MoveTo. Both tweens still start together on
			// the same clone and run over the same second.
			iTween.ScaleTo (GOT5RandomNumberClone2, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone2, iTween.Hash ("position", GOT5Node3.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			// Same 1.01 s lifetime and wait as the first clone, since Node3 also uses the shorter
			// flight.
			Destroy (GOT5RandomNumberClone2, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node3 now reads 2.
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "2";
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Third draw: value 3, delivered to Node2 through hand offset (0,-80), with the
			// counter set to 30.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node2, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "30";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone3 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone3.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone3.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone3, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone3, iTween.Hash ("position", GOT5Node2.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone3, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node2 now reads 3. At this point the labels read Node1 1, Node3 2 and Node2 3.
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node2, Vector3.one * 0.75f, 0.66f);
			// First resolution. MovesRingWonAnimation(1) is started as a separate coroutine and
			// not awaited. MoveIndicatorsTut5 is then called once per contributing node, with
			// Node2 as the second argument each time.
			StartCoroutine (MovesRingWonAnimation (1));
			MoveIndicatorsTut5 (GOT5Node1, GOT5Node2);
			MoveIndicatorsTut5 (GOT5Node3, GOT5Node2);
			// The contributors' labels are zeroed right after the indicator calls, without waiting
			// for anything those calls start.
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";
			// 1.27 s later Node2 gets a long punch, turns WonColor and has its label zeroed. A 2.5
			// s pause follows before the next round of draws.
			yield return new WaitForSeconds (1.27f);
			iTween.PunchScale (GOT5Node2, Vector3.one * 1.025f, 2f);
			GOT5Node2.GetComponent<Image> ().color = WonColor;
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "0";
			yield return new WaitForSeconds (2.5f);
			// Second round, first draw: value 2 to Node5 through hand offset (0,38).
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0f, 38f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node5, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "30";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone4 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone4.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone4.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone4, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone4, iTween.Hash ("position", GOT5Node5.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			// Flights to Node5 use a clone lifetime and wait of 1.26 s instead of 1.01 s, while
			// the tween itself still runs 1 s. The node's arrival punch is also larger, at 1.25
			// instead of 0.75.
			Destroy (GOT5RandomNumberClone4, 1.26f);
			yield return new WaitForSeconds (1.26f);
			// Node5 now reads 2.
			GOT5Node5.transform.Find ("Text").GetComponent<Text> ().text = "2";
			iTween.PunchScale (GOT5Node5, Vector3.one * 1.25f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Second draw of this round: value 3, delivered to Node5 again through the same hand
			// offset, with the counter set to 29.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0f, 38f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node5, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "29";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone5 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone5.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone5.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone5, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone5, iTween.Hash ("position", GOT5Node5.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			// Again the destroy delay and the wait are both 1.26 s, keeping the clone's removal
			// and the label change on the same frame.
			Destroy (GOT5RandomNumberClone5, 1.26f);
			yield return new WaitForSeconds (1.26f);
			// Node5 reads 5. The literal equals the 2 it already showed plus the 3 just delivered.
			GOT5Node5.transform.Find ("Text").GetComponent<Text> ().text = "5";
			iTween.PunchScale (GOT5Node5, Vector3.one * 1.25f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Third draw: value 2 to Node3 through hand offset (-35,-22), with the counter set to
			// 28.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "28";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone6 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone6.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone6.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone6, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone6, iTween.Hash ("position", GOT5Node3.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone6, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node3 reads 2. It had been zeroed in the first resolution, so it starts this round
			// from 0.
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "2";
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Fourth draw: value 3 to Node4 through hand offset (35,-22), with the counter set to
			// 27.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node4, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "27";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone7 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone7.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone7.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone7, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone7, iTween.Hash ("position", GOT5Node4.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone7, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node4 now reads 3, leaving Node5 5, Node3 2 and Node4 3 before the resolution.
			GOT5Node4.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node4, Vector3.one * 0.75f, 0.66f);
			// Second resolution, again with argument 1: indicators run from Node3 and from Node4
			// toward Node5, and both contributors are zeroed straight away.
			StartCoroutine (MovesRingWonAnimation (1));
			MoveIndicatorsTut5 (GOT5Node3, GOT5Node5);
			MoveIndicatorsTut5 (GOT5Node4, GOT5Node5);
			GOT5Node4.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";
			// After 1.27 s Node5 is punched, painted WonColor and zeroed. The wait before the next
			// round is 2.25 s here.
			yield return new WaitForSeconds (1.27f);
			iTween.PunchScale (GOT5Node5, Vector3.one * 1.025f, 2f);
			GOT5Node5.GetComponent<Image> ().color = WonColor;
			GOT5Node5.transform.Find ("Text").GetComponent<Text> ().text = "0";
			yield return new WaitForSeconds (2.25f);
			// Third round, first draw: value 3 to Node1, which was zeroed in the first resolution,
			// through hand offset (-63,-80).
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-63f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "27";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone8 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone8.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone8.tag = "TutClone";
			iTween.MoveTo (GOT5RandomNumberClone8, iTween.Hash ("position", GOT5Node1.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			iTween.ScaleTo (GOT5RandomNumberClone8, Vector3.one * 0.5f, 1f);
			Destroy (GOT5RandomNumberClone8, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node1 now reads 3.
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Second draw: value 2 to Node2 through hand offset (0,-80), with the counter set to
			// 26.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node2, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "26";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone9 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone9.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone9.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone9, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone9, iTween.Hash ("position", GOT5Node2.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone9, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node2 reads 2. Its earlier WonColor stays in place, because colours are only reset
			// to GrayColor at the top of the loop.
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "2";
			iTween.PunchScale (GOT5Node2, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Third draw: value 3 to Node4 through hand offset (35,-22), with the counter set to
			// 25.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node4, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "25";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone10 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone10.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone10.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone10, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone10, iTween.Hash ("position", GOT5Node4.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone10, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node4 now reads 3.
			GOT5Node4.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node4, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Fourth draw: value 1 to Node3 through hand offset (-35,-22), with the counter set to
			// 24.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "1";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "24";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone11 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone11.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone11.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone11, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone11, iTween.Hash ("position", GOT5Node3.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone11, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node3 now reads 1. Before this resolution the labels read Node1 3, Node2 2, Node4 3
			// and Node3 1.
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "1";
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.75f, 0.66f);
			// Third resolution, the only one with two targets. MovesRingWonAnimation gets 2, and
			// four indicator calls send Node2 and Node3 each toward Node4 and toward Node1. Node2
			// and Node3 are zeroed at once.
			StartCoroutine (MovesRingWonAnimation (2));
			MoveIndicatorsTut5 (GOT5Node2, GOT5Node4);
			MoveIndicatorsTut5 (GOT5Node3, GOT5Node4);
			MoveIndicatorsTut5 (GOT5Node2, GOT5Node1);
			MoveIndicatorsTut5 (GOT5Node3, GOT5Node1);
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";
			// After 1.27 s both targets, Node4 and Node1, are punched together, painted WonColor
			// and zeroed. A 2 s pause follows.
			yield return new WaitForSeconds (1.27f);
			iTween.PunchScale (GOT5Node4, Vector3.one * 1.025f, 2f);
			iTween.PunchScale (GOT5Node1, Vector3.one * 1.025f, 2f);
			GOT5Node4.GetComponent<Image> ().color = WonColor;
			GOT5Node1.GetComponent<Image> ().color = WonColor;
			GOT5Node4.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "0";
			yield return new WaitForSeconds (2f);
			// Fourth round, first draw: value 2 to Node1 through hand offset (-63,-80).
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-63f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "25";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone12 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone12.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone12.tag = "TutClone";
			iTween.MoveTo (GOT5RandomNumberClone12, iTween.Hash ("position", GOT5Node1.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			iTween.ScaleTo (GOT5RandomNumberClone12, Vector3.one * 0.5f, 1f);
			Destroy (GOT5RandomNumberClone12, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node1 reads 2. It was zeroed in the third resolution.
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "2";
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Second draw: value 3 to Node6, the only node reached through hand offset (63,-80).
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (63f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node6, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "24";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone13 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone13.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone13.tag = "TutClone";
			iTween.MoveTo (GOT5RandomNumberClone13, iTween.Hash ("position", GOT5Node6.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			iTween.ScaleTo (GOT5RandomNumberClone13, Vector3.one * 0.5f, 1f);
			Destroy (GOT5RandomNumberClone13, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node6 now reads 3. This is the first time Node6 receives a number in the pass.
			GOT5Node6.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node6, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Third draw: value 1 to Node5 through hand offset (0,38), again using the longer 1.26
			// s flight timing.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "1";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0f, 38f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node5, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "23";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone14 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone14.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone14.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone14, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone14, iTween.Hash ("position", GOT5Node5.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone14, 1.26f);
			yield return new WaitForSeconds (1.26f);
			// Node5 reads 1. Its arrival punch lasts 1 s instead of 0.66 s, and the resolution
			// begins on the same frame instead of after a settling wait.
			GOT5Node5.transform.Find ("Text").GetComponent<Text> ().text = "1";
			iTween.PunchScale (GOT5Node5, Vector3.one * 1.25f, 1f);
			// Fourth resolution with argument 1: indicators run from Node1 and Node5 toward Node6,
			// and both contributors are zeroed immediately.
			StartCoroutine (MovesRingWonAnimation (1));
			MoveIndicatorsTut5 (GOT5Node1, GOT5Node6);
			MoveIndicatorsTut5 (GOT5Node5, GOT5Node6);
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node5.transform.Find ("Text").GetComponent<Text> ().text = "0";
			// After 1.27 s Node6 is punched, painted WonColor and zeroed, followed by a 2 s pause.
			yield return new WaitForSeconds (1.27f);
			iTween.PunchScale (GOT5Node6, Vector3.one * 1.025f, 2f);
			GOT5Node6.GetComponent<Image> ().color = WonColor;
			GOT5Node6.transform.Find ("Text").GetComponent<Text> ().text = "0";
			yield return new WaitForSeconds (2f);
			// Fifth round, first draw: value 2 to Node1 through hand offset (-63,-80).
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-63f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "23";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone15 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone15.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone15.tag = "TutClone";
			iTween.MoveTo (GOT5RandomNumberClone15, iTween.Hash ("position", GOT5Node1.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			iTween.ScaleTo (GOT5RandomNumberClone15, Vector3.one * 0.5f, 1f);
			Destroy (GOT5RandomNumberClone15, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node1 reads 2 again, since it was zeroed in the fourth resolution.
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "2";
			iTween.PunchScale (GOT5Node1, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Second draw: value 3 to Node3 through hand offset (-35,-22).
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "22";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone16 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone16.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone16.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone16, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone16, iTween.Hash ("position", GOT5Node3.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone16, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node3 reads 3. It was zeroed in the third resolution.
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Third draw: value 2, delivered to Node3 a second time through the same offset, with
			// the counter set to 21.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "2";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (-35f, -22f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "21";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone17 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone17.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone17.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone17, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone17, iTween.Hash ("position", GOT5Node3.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone17, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node3 reads 5, the 3 it held plus the 2 just delivered.
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "5";
			iTween.PunchScale (GOT5Node3, Vector3.one * 0.75f, 0.66f);
			yield return new WaitForSeconds (.67f);
			// Fourth draw: value 3 to Node2 through hand offset (0,-80), with the counter set to
			// 20.
			iTween.PunchScale (GOT5NumberSet, Vector3.one * 1.05f, .5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, 0f, false);
			GOT5RandomNumber.GetComponent<Text>().text = "3";
			iTween.MoveFrom (GOT5RandomNumber, GOT5NumberSet.transform.position, 1f);
			iTween.ScaleFrom (GOT5RandomNumber, Vector3.one * 0.2f, 0.35f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (1f, .35f, false);
			yield return new WaitForSeconds (.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", -30f, "time", 0));
			GOT5Hand.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (0f, -80f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (1f, .5f, false);
			iTween.MoveBy (GOT5Hand, iTween.Hash ("y", 30f, "time", .5f, "easeType", "easeOutSine"));
			yield return new WaitForSeconds (.85f);
			iTween.ScaleTo (GOT5Hand, Vector3.one * 0.7f, 1f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node2, Vector3.one * 0.33f, 1f);
			iTween.ScaleTo (GOT5Hand, Vector3.one, 0.5f);
			yield return new WaitForSeconds (.1f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, .5f, false);
			GOT5MovesCounter.GetComponent<Text> ().text = "20";
			iTween.PunchScale (GOT5MovesCounter, Vector3.one * 0.7f, 0.5f);
			GOT5RandomNumber.GetComponent<Text> ().CrossFadeAlpha (0f, 0f, false);
			GameObject GOT5RandomNumberClone18 = Instantiate (GOT5RandomNumber);
			GOT5RandomNumberClone18.transform.SetParent (GOTutScreen5.transform, false);
			GOT5RandomNumberClone18.tag = "TutClone";
			iTween.ScaleTo (GOT5RandomNumberClone18, Vector3.one * 0.5f, 1f);
			iTween.MoveTo (GOT5RandomNumberClone18, iTween.Hash ("position", GOT5Node2.transform.position, "time", 1f, "easeType", iTween.EaseType.easeInOutCubic));
			Destroy (GOT5RandomNumberClone18, 1.01f);
			yield return new WaitForSeconds (1.01f);
			// Node2 now reads 3, giving Node1 2, Node3 5 and Node2 3 before the last resolution.
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "3";
			iTween.PunchScale (GOT5Node2, Vector3.one * 0.75f, 0.66f);
			// Fifth resolution with argument 1: indicators run from Node1 and Node2 toward Node3,
			// and both are zeroed at once.
			StartCoroutine (MovesRingWonAnimation (1));
			MoveIndicatorsTut5 (GOT5Node1, GOT5Node3);
			MoveIndicatorsTut5 (GOT5Node2, GOT5Node3);
			GOT5Node1.transform.Find ("Text").GetComponent<Text> ().text = "0";
			GOT5Node2.transform.Find ("Text").GetComponent<Text> ().text = "0";
			// After 1.27 s Node3 is painted WonColor and zeroed. By now every one of the six nodes
			// has been painted WonColor and every label reads 0.
			yield return new WaitForSeconds (1.27f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 1.025f, 2f);
			GOT5Node3.GetComponent<Image> ().color = WonColor;
			GOT5Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";

			// Closing flourish after 1.5 s. The hand is hidden instantly, then each node gets a
			// 1.5 s punch in the order Node1, Node2, Node6, Node3, Node4, Node5, with gaps of 0.05
			// or 0.15 s so the pulses overlap in a ripple.
			yield return new WaitForSeconds (1.5f);
			GOT5Hand.GetComponent<Image> ().CrossFadeAlpha (0f, 0f, false);
			iTween.PunchScale (GOT5Node1, Vector3.one * 1.05f, 1.5f);
			yield return new WaitForSeconds (.05f);
			iTween.PunchScale (GOT5Node2, Vector3.one * 1.05f, 1.5f);
			yield return new WaitForSeconds (.05f);
			iTween.PunchScale (GOT5Node6, Vector3.one * 1.05f, 1.5f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node3, Vector3.one * 1.05f, 1.5f);
			yield return new WaitForSeconds (.05f);
			iTween.PunchScale (GOT5Node4, Vector3.one * 1.05f, 1.5f);
			yield return new WaitForSeconds (.15f);
			iTween.PunchScale (GOT5Node5, Vector3.one * 1.05f, 1.5f);
			// A 4.5 s hold on the finished board. The loop then re-checks isTutScreen5, and if it
			// is still set, the reset at the top returns every node to GrayColor and 0 for the
			// next pass.
			yield return new WaitForSeconds (4.5f);
		}
	}
}
