/*
 * Two coroutines of the partial Tutorial MonoBehaviour play the scripted animations for tutorial
 * screens 2 and 3. Each one first starts DestroyClones and stops the other tutorial coroutines by
 * name, then exits unless its own screen flag is set. It then resets labels, node texts and
 * colors, and steps through iTween moves, punches and fades separated by WaitForSeconds. Screen 2
 * shows a value in its random-number label, sends a tagged copy flying to a node, and writes the
 * new value into that node once the copy is gone. Screen 3 turns six nodes WonColor one by one,
 * ripples them and shows its text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Пример вызова
/// 
/// StartCoroutine("AnimTutScreen2");
///  где AnimTutScreen2 - результат работы функции   
///  IEnumerator AnimTutScreen2 ()
/// </summary>
public partial class Tutorial : MonoBehaviour {

	//tut2 screen animation.    
	public IEnumerator AnimTutScreen2 ()
	{
		// StopCoroutine with a string only stops runs that were started with the string overload
		// of StartCoroutine, so these coroutines must be launched that way, as in the class
		// example, for the switch between screens to work.
		StartCoroutine("DestroyClones");
		StopCoroutine("AnimTutScreen1");
		StopCoroutine("AnimTutScreen3");
		StopCoroutine("AnimTutScreen4");
		StopCoroutine("AnimTutScreen5");

		// The flag is checked after the stop calls, so the other tutorial coroutines are stopped
		// even when this screen is not active.
		if (!isTutScreen2)
		{
			yield break;
		}

		GOTut2Text.SetActive(false);
		GOTut2Text2.SetActive(false);

		// All five random-number labels go back to the same offset (0, -99.38), so a label left
		// mid-tween by an interrupted run doesn't start out of place.
		GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);

		// Anchors at top center mean the -99.38 offset is measured down from the top middle of the
		// parent.
		GOT2RandomNumber.GetComponent<RectTransform>().anchorMin=new Vector2(0.5f,1.0f);		
		GOT2RandomNumber.GetComponent<RectTransform>().anchorMax=new Vector2(0.5f,1.0f);
		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;

		// A zero-duration CrossFadeAlpha hides the label at once. Later calls fade it back to 1
		// over 0.35 s.
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

		// The node values are literal strings, not computed. For example, node 3 starts at "2" and
		// is set to "3" after the "1" lands on it.
		GOT2Node1.transform.Find("Text").GetComponent<Text>().text="1";
		GOT2Node2.transform.Find("Text").GetComponent<Text>().text="0";
		GOT2Node3.transform.Find("Text").GetComponent<Text>().text="2";
		GOT2Node4.transform.Find("Text").GetComponent<Text>().text="0";
		GOT2Node5.transform.Find("Text").GetComponent<Text>().text="0";
		GOT2Node6.transform.Find("Text").GetComponent<Text>().text="0";

		GOT2Node3.GetComponent<Image>().color = GrayColor;
		GOT2Node2.GetComponent<Image>().color = GrayColor;

		GOT2RandomNumber.GetComponent<Text>().text = "1";

		yield return new WaitForSeconds(0.5f);
				
		// Each step resets scale and position first, because the iTween ScaleFrom and MoveFrom
		// calls below animate from the given value back to the current one. The reset values are
		// therefore the end point.
		GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;
		GOT2RandomNumber.GetComponent<Text>().text = "4";					
		iTween.PunchScale(GOT2NumberSet, Vector3.one * (1.05f), 0.5f);
				
		// The label grows from 0.2 scale and slides out from GOT2NumberSet's position in 0.35 s,
		// so it appears to come out of the number set.
		iTween.ScaleFrom(GOT2RandomNumber, (Vector3.one * 0.2f), 0.35f);
		iTween.MoveFrom(GOT2RandomNumber, iTween.Hash("position", GOT2NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeInOutQuad));
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);

		// The 1.1 s wait covers the 0.35 s entrance plus a pause before the value is sent to a
		// node.
		yield return new WaitForSeconds(1.1f);
		
		iTween.PunchScale(GOT2Node2, Vector3.one * (1.05f), 1.0f);
		// The original label is hidden and a copy made with Instantiate does the flight instead,
		// so the original stays at its rest spot for the next value.
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
		GameObject GOT2RandomNumberClone3 = Instantiate(GOT2RandomNumber);		
		// SetParent with worldPositionStays false keeps the copy's local layout values inside
		// GOTutScreen2.
		GOT2RandomNumberClone3.transform.SetParent(GOTutScreen2.transform,false);
		// Copies made here are tagged TutClone.
		GOT2RandomNumberClone3.tag="TutClone";		
		iTween.ScaleTo(GOT2RandomNumberClone3, Vector3.one * 0.5f, 0.95f);
		iTween.MoveTo(GOT2RandomNumberClone3, iTween.Hash("position", GOT2Node2.transform.position, "time", 0.95f, "easeType", iTween.EaseType.easeInOutQuad));
		// The copy is destroyed at 0.96 s, 0.01 s after its 0.95 s tweens end. The coroutine waits
		// the same 0.96 s, so the node label changes as the copy disappears.
		Destroy(GOT2RandomNumberClone3, 0.96f);

		yield return new WaitForSeconds(0.96f);

		// Node 2 goes from "0" to "4", the value just carried to it.
		GOT2Node2.transform.Find("Text").GetComponent<Text>().text = "4";
		iTween.PunchScale(GOT2Node2, Vector3.one * (1.1f), 1.0f);

		yield return new WaitForSeconds(0.5f);

		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;
		GOT2RandomNumber.GetComponent<Text>().text = "1";
		iTween.PunchScale(GOT2NumberSet, Vector3.one * (1.05f), 0.5f);

		iTween.ScaleFrom(GOT2RandomNumber, (Vector2.one * 0.2f), 0.35f);
		iTween.MoveFrom(GOT2RandomNumber, iTween.Hash("position", GOT2NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeInOutQuad));
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);

		yield return new WaitForSeconds(1.1f);

		iTween.PunchScale(GOT2Node3, Vector3.one * (1.05f), 1.0f);
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
		GameObject GOT2RandomNumberClone4 = Instantiate(GOT2RandomNumber);		
		GOT2RandomNumberClone4.transform.SetParent(GOTutScreen2.transform,false);
		GOT2RandomNumberClone4.tag="TutClone";
		iTween.ScaleTo(GOT2RandomNumberClone4, Vector3.one * 0.5f, 0.95f);
		iTween.MoveTo(GOT2RandomNumberClone4, iTween.Hash("position", GOT2Node3.transform.position, "time", 0.95f, "easeType", iTween.EaseType.easeInOutQuad));
		Destroy(GOT2RandomNumberClone4, 0.96f);

		yield return new WaitForSeconds(0.96f);

		GOT2Node3.transform.Find("Text").GetComponent<Text>().text = "3";
		
		// The first explanation text appears once node 1 shows 1, node 2 shows 4 and node 3 shows
		// 3.
		GOTut2Text.SetActive(true);
		iTween.PunchScale(GOTut2Text, Vector3.one * (0.5f), 1.0f);		

		yield return new WaitForSeconds(1.500f);

		// Nodes 1 and 3 are both passed as the first argument with node 2 as the second, and their
		// labels are zeroed straight after.
		MoveIndicatorsTut2(GOT2Node1,GOT2Node2);
		MoveIndicatorsTut2(GOT2Node3,GOT2Node2);

		GOT2Node1.transform.Find("Text").GetComponent<Text>().text = "0";
		GOT2Node3.transform.Find("Text").GetComponent<Text>().text = "0";

		// The 1.27 s pause comes before node 2 is punched and turned WonColor.
		yield return new WaitForSeconds(1.270f);

		iTween.PunchScale(GOT2Node2, Vector3.one *(1.025f), 2.0f);
		GOT2Node2.GetComponent<Image>().color = WonColor;

		// With altGameMode 0 the won node shows "0". Any other mode keeps "4".
		if (altGameMode==0) {
			GOT2Node2.transform.Find("Text").GetComponent<Text>().text = "0";
		} else {
			GOT2Node2.transform.Find("Text").GetComponent<Text>().text = "4";
		}
		
		// After 3 s the text is hidden and a second round starts on the same nodes. Node 2 keeps
		// WonColor.
		yield return new WaitForSeconds(3f);

		GOTut2Text.SetActive(false);

		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;
		GOT2RandomNumber.GetComponent<Text>().text = "1";
		iTween.PunchScale(GOT2NumberSet, Vector3.one * (1.05f), 0.5f);
		iTween.MoveFrom(GOT2RandomNumber, iTween.Hash("position", GOT2NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeInOutQuad));
		iTween.ScaleFrom(GOT2RandomNumber, (Vector2.one * 0.2f), 0.35f);
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);

		yield return new WaitForSeconds(1.1f);

		iTween.PunchScale(GOT2Node4, Vector3.one * (1.05f), 1.0f);
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
		GameObject GOT2RandomNumberClone5 = Instantiate(GOT2RandomNumber);		
		GOT2RandomNumberClone5.transform.SetParent(GOTutScreen2.transform,false);
		GOT2RandomNumberClone5.tag="TutClone";
		// In this round the flights take 1.25 s instead of 0.95 s, and the copy is destroyed at
		// 1.26 s to match the wait below.
		iTween.ScaleTo(GOT2RandomNumberClone5, Vector3.one * 0.5f, 1.25f);
		iTween.MoveTo(GOT2RandomNumberClone5, iTween.Hash("position", GOT2Node4.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeInOutQuad));
		Destroy(GOT2RandomNumberClone5, 1.26f);

		yield return new WaitForSeconds(1.26f);

		// Node 4 goes from "0" to "1".
		GOT2Node4.transform.Find("Text").GetComponent<Text>().text = "1";
		iTween.PunchScale(GOT2Node4, Vector3.one * (1.1f), 1.0f);

		yield return new WaitForSeconds(0.5f);

		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;
		GOT2RandomNumber.GetComponent<Text>().text = "4";
		iTween.PunchScale(GOT2NumberSet, Vector3.one * (1.05f), 0.5f);
		iTween.ScaleFrom(GOT2RandomNumber, (Vector2.one * 0.2f), 0.35f);
		iTween.MoveFrom(GOT2RandomNumber, iTween.Hash("position", GOT2NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeInOutQuad));
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);

		yield return new WaitForSeconds(1.1f);

		iTween.PunchScale(GOT2Node3, Vector3.one * (1.05f), 1.0f);
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
		GameObject GOT2RandomNumberClone6 = Instantiate(GOT2RandomNumber);		
		GOT2RandomNumberClone6.transform.SetParent(GOTutScreen2.transform,false);
		GOT2RandomNumberClone6.tag="TutClone";
		iTween.ScaleTo(GOT2RandomNumberClone6, Vector3.one * 0.5f, 1.25f);
		iTween.MoveTo(GOT2RandomNumberClone6, iTween.Hash("position", GOT2Node3.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeInOutQuad));
		Destroy(GOT2RandomNumberClone6, 1.26f);

		yield return new WaitForSeconds(1.26f);

		// Node 3 was zeroed in the first round and now shows "4".
		GOT2Node3.transform.Find("Text").GetComponent<Text>().text = "4";
		iTween.PunchScale(GOT2Node3, Vector3.one * (1.1f), 1.0f);

		yield return new WaitForSeconds(0.5f);

		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;
		GOT2RandomNumber.GetComponent<Text>().text = "2";
		iTween.PunchScale(GOT2NumberSet, Vector3.one * (1.05f), 0.5f);
		iTween.ScaleFrom(GOT2RandomNumber, (Vector3.one * 0.2f), 0.35f);
		iTween.MoveFrom(GOT2RandomNumber, iTween.Hash("position", GOT2NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeInOutQuad));
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);

		yield return new WaitForSeconds(1.1f);

		iTween.PunchScale(GOT2Node2, Vector3.one * (1.05f), 1.0f);
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
		GameObject GOT2RandomNumberClone7 = Instantiate(GOT2RandomNumber);		
		GOT2RandomNumberClone7.transform.SetParent(GOTutScreen2.transform,false);
		GOT2RandomNumberClone7.tag="TutClone";
		iTween.ScaleTo(GOT2RandomNumberClone7, Vector3.one * 0.5f, 1.25f);
		iTween.MoveTo(GOT2RandomNumberClone7, iTween.Hash("position", GOT2Node2.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeInOutQuad));
		Destroy(GOT2RandomNumberClone7, 1.26f);

		yield return new WaitForSeconds(1.26f);

		// Node 2 is overwritten to "2" whatever altGameMode left on it, then becomes "3" after the
		// next value of 1.
		GOT2Node2.transform.Find("Text").GetComponent<Text>().text = "2";
		iTween.PunchScale(GOT2Node2, Vector3.one * (1.1f), 1.0f);

		yield return new WaitForSeconds(0.5f);

		GOT2RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;
		GOT2RandomNumber.GetComponent<Text>().text = "1";
		iTween.PunchScale(GOT2NumberSet, Vector3.one * (1.05f), 0.5f);
		iTween.ScaleFrom(GOT2RandomNumber, (Vector3.one * 0.2f), 0.35f);
		iTween.MoveFrom(GOT2RandomNumber, iTween.Hash("position", GOT2NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeInOutQuad));		
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);

		yield return new WaitForSeconds(1.1f);

		iTween.PunchScale(GOT2Node2, Vector3.one * (1.05f), 1.0f);
		GOT2RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
		GameObject GOT2RandomNumberClone8 = Instantiate(GOT2RandomNumber);
		GOT2RandomNumberClone8.transform.SetParent(GOTutScreen2.transform,false);
		GOT2RandomNumberClone8.tag="TutClone";		
		iTween.ScaleTo(GOT2RandomNumberClone8, Vector3.one * 0.5f, 1.25f);
		iTween.MoveTo(GOT2RandomNumberClone8, iTween.Hash("position", GOT2Node2.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeInOutQuad));
		Destroy(GOT2RandomNumberClone8,1.26f);
	
		yield return new WaitForSeconds(1.26f);
		
		GOT2Node2.transform.Find("Text").GetComponent<Text>().text = "3";
		
		// The second text is shown at once, without the pause used for the first one.
		GOTut2Text2.SetActive(true);
		iTween.PunchScale(GOTut2Text2, Vector3.one * (0.75f), 1.0f);
		
		// Nodes 2 and 4 are both passed with node 3 as the second argument, and their labels are
		// zeroed right after, as in the first round.
		MoveIndicatorsTut2(GOT2Node2,GOT2Node3);
		MoveIndicatorsTut2(GOT2Node4,GOT2Node3);
		
		GOT2Node2.transform.Find("Text").GetComponent<Text>().text = "0";
		GOT2Node4.transform.Find("Text").GetComponent<Text>().text = "0";

		yield return new WaitForSeconds(1.270f);
		
		iTween.PunchScale(GOT2Node3, Vector3.one *(1.025f), 2.0f);
		GOT2Node3.GetComponent<Image>().color = WonColor;
		// Same altGameMode rule as in the first round: "0" for mode 0, otherwise "4".
		if (altGameMode==0) {
			GOT2Node3.transform.Find("Text").GetComponent<Text>().text = "0";
		} else {
			GOT2Node3.transform.Find("Text").GetComponent<Text>().text = "4";
		}
		
		// Nothing follows this wait, so the final state stays on screen when the coroutine ends.
		yield return new WaitForSeconds(2.1f);
	}

	/// <summary>
	/// Starts the same way as screen 2: it clears clones, stops the other tutorial coroutines and
	/// returns if isTutScreen3 is false.
	/// </summary>
	public IEnumerator AnimTutScreen3()
	{
		StartCoroutine("DestroyClones");
		StopCoroutine("AnimTutScreen1");
		StopCoroutine("AnimTutScreen2");
		StopCoroutine("AnimTutScreen4");
		StopCoroutine("AnimTutScreen5");

		if (!isTutScreen3)
		{
			yield break;
		}

		GOTut3Text.SetActive(false);

		GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);

		// All six nodes start gray so that each one can visibly switch to WonColor in turn below.
		GOT3Node1.GetComponent<Image>().color = GrayColor;
		GOT3Node2.GetComponent<Image>().color = GrayColor;
		GOT3Node3.GetComponent<Image>().color = GrayColor;
		GOT3Node4.GetComponent<Image>().color = GrayColor;
		GOT3Node5.GetComponent<Image>().color = GrayColor;
		GOT3Node6.GetComponent<Image>().color = GrayColor;

		GOT3RandomNumber.GetComponent<RectTransform>().anchorMin=new Vector2(0.5f,1.0f);		
		GOT3RandomNumber.GetComponent<RectTransform>().anchorMax=new Vector2(0.5f,1.0f);
		// The offset is set again after the anchors change, so it is measured from the top-center
		// anchor.
		GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition=new Vector2(0.0f,-99.38f);
		GOT3RandomNumber.GetComponent<RectTransform>().localScale=Vector2.one;

		GOT3RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

		// Only nodes 1, 5 and 6 are reset here. Nodes 2, 3 and 4 get "0" when each one turns
		// WonColor below.
		GOT3Node1.transform.Find("Text").GetComponent<Text>().text="0";
		GOT3Node5.transform.Find("Text").GetComponent<Text>().text="0";
		GOT3Node6.transform.Find("Text").GetComponent<Text>().text="0";

		GOT3RandomNumber.GetComponent<Text>().text = "1";

		yield return new WaitForSeconds(0.5f);

		// Nodes turn WonColor in the order 5, 2, 3, 1, 6, 4, 0.35 s apart. Each gets a large 0.85
		// punch lasting 2 s.
		iTween.PunchScale(GOT3Node5, Vector3.one *(0.85f), 2.0f);
		GOT3Node5.GetComponent<Image>().color = WonColor;
		GOT3Node5.transform.Find("Text").GetComponent<Text>().text = "0";

		yield return new WaitForSeconds(0.35f);

		iTween.PunchScale(GOT3Node2, Vector3.one *(0.85f), 2.0f);
		GOT3Node2.GetComponent<Image>().color = WonColor;
		GOT3Node2.transform.Find("Text").GetComponent<Text>().text = "0";

		yield return new WaitForSeconds(0.35f);

		iTween.PunchScale(GOT3Node3, Vector3.one *(0.85f), 2.0f);
		GOT3Node3.GetComponent<Image>().color = WonColor;
		GOT3Node3.transform.Find("Text").GetComponent<Text>().text = "0";

		yield return new WaitForSeconds(0.35f);

		iTween.PunchScale(GOT3Node1, Vector3.one *(0.85f), 2.0f);
		GOT3Node1.GetComponent<Image>().color = WonColor;
		GOT3Node1.transform.Find("Text").GetComponent<Text>().text = "0";

		yield return new WaitForSeconds(0.35f);

		iTween.PunchScale(GOT3Node6, Vector3.one *(0.85f), 2.0f);
		GOT3Node6.GetComponent<Image>().color = WonColor;
		GOT3Node6.transform.Find("Text").GetComponent<Text>().text = "0";

		yield return new WaitForSeconds(0.35f);

		iTween.PunchScale(GOT3Node4, Vector3.one *(0.85f), 2.0f);
		GOT3Node4.GetComponent<Image>().color = WonColor;
		GOT3Node4.transform.Find("Text").GetComponent<Text>().text = "0";

		// The 1.5 s wait lets the 2 s punches mostly settle before the ripple.
		yield return new WaitForSeconds(1.500f);

		// The ripple runs in three waves 0.1 s apart with a smaller 0.65 punch: node 5 first, then
		// nodes 3 and 4, then nodes 1, 2 and 6.
		iTween.PunchScale(GOT3Node5, Vector3.one *(0.65f), 1.0f);
		yield return new WaitForSeconds(0.1f);
		iTween.PunchScale(GOT3Node3, Vector3.one *(0.65f), 1.0f);
		iTween.PunchScale(GOT3Node4, Vector3.one *(0.65f), 1.0f);
		yield return new WaitForSeconds(0.1f);
		iTween.PunchScale(GOT3Node1, Vector3.one *(0.65f), 1.0f);
		iTween.PunchScale(GOT3Node2, Vector3.one *(0.65f), 1.0f);
		iTween.PunchScale(GOT3Node6, Vector3.one *(0.65f), 1.0f);
		yield return new WaitForSeconds(0.1f);

		// The text appears last. The coroutine ends right after, with no final wait.
		GOTut3Text.SetActive(true);
		iTween.PunchScale(GOTut3Text, Vector3.one *(0.65f), 1.0f);
	}
}
