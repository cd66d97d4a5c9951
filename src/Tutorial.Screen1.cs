/*
 * Plays the first tutorial screen as a coroutine. On a first game that has not yet been through
 * it, it resets the screen's nodes, labels and positions, then flies numbers from a number set
 * into nodes. Each step waits on helper coroutines that finish when the player clicks the
 * highlighted node. At the end it sets backtoTut1, shows the navigation and next button, and gives
 * focus to the next button. Any other entry skips the animation and shows a static layout with
 * every node hidden, using fields and coroutines shared across the partial Tutorial class.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DarkTonic.MasterAudio;

public partial class Tutorial : MonoBehaviour {

    /// <summary>
    /// Past the cleanup and stop calls, nothing happens unless isTutScreen1 is set. After that,
    /// gl.FirstGame and backtoTut1 choose between the scripted run and the static layout.
    /// </summary>
    public IEnumerator AnimTutScreen1 () {
		// Reads the GameLogic on this same GameObject. Its FirstGame value decides whether the
		// scripted run can play.
		GameLogic gl = GetComponent<GameLogic> ();

		// Started by name and not awaited, so clone cleanup runs alongside this coroutine rather
		// than finishing before it.
		StartCoroutine ("DestroyClones");
		// StopCoroutine with a string only halts coroutines started with that same string name.
		// The other screens' animations must be launched by name for these calls to end them,
		// which keeps two screens from driving the UI at once.
		StopCoroutine ("AnimTutScreen2");
		StopCoroutine ("AnimTutScreen3");
		StopCoroutine ("AnimTutScreen4");
		StopCoroutine ("AnimTutScreen5");
        if (isTutScreen1 ) {

			// The scripted run plays only on a first game and only once, because the end of the
			// run sets backtoTut1. Returning to this screen then takes the static branch below.
			if (gl.FirstGame == 1 && !backtoTut1) {

				//	hide initial texts from base screen
				GOT1ExtraText.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.0f, false);
				// The scripted run fades this text to zero alpha near its end. The line above
				// restores full alpha instantly (duration 0) before hiding it, so the text shows
				// opaque when it is reactivated later.
				GOT1ExtraText.SetActive(false);

				//Hide important vars

				GOT1TextTutorial.SetActive(false);
				GOT1NextBtn.SetActive(false);
                GOT1NextBtnShadow.SetActive(false);
				GOT1Navigation.SetActive(false);
				GOT1Hand.SetActive(false);
				GOT1OverlayWhite1.SetActive(false);

				GOT1NumberSet.SetActive (true);

                GOT1RandomNumberLabel.SetActive(true);

				// Cleaning crap
				GOT1RandomNumber.GetComponent<RectTransform>().anchorMin = new Vector2 (0.5f, 1);
				// The scripted run ends by moving nodes, shadows and the triangle up by 365 with
				// iTween. Restoring anchors and anchored positions here makes a replay start from
				// the same layout.
				GOT1RandomNumber.GetComponent<RectTransform>().anchorMax = new Vector2 (0.5f, 1);
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -195.38f);
				GOT1RandomNumber.GetComponent<RectTransform>().localScale = Vector2.one;
				// A zero duration makes CrossFadeAlpha apply at once, so the number stays
				// invisible until it flies in.
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -159.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -159.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -159.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -159.38f);

				GOT1Node5.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -70f);
				GOT1Node4.GetComponent<RectTransform>().anchoredPosition = new Vector2 (40, -136f);
				GOT1Node3.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-40, -136f);
				GOT1Node5Shadow.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -86f);
				GOT1Node4Shadow.GetComponent<RectTransform>().anchoredPosition = new Vector2 (40, -151f);
				GOT1Node3Shadow.GetComponent<RectTransform>().anchoredPosition = new Vector2 (-40, -151f);
				GOT1Triangle1.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, -95f);

				GOT1ExtraText.GetComponent<RectTransform>().anchoredPosition = new Vector2 (0, 48f);

                // The set and its label start invisible and fade in over 1.5 seconds after a one
                // second pause below.
                GOT1NumberSet.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
                GOT1RandomNumberLabel.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

                GOT1Node1.SetActive(false);
				GOT1Node2.SetActive(false);
				GOT1Node3.SetActive(false);
				GOT1Node4.SetActive(false);
				GOT1Node5.SetActive(false);
				GOT1Node6.SetActive(false);
				GOT1Node3Shadow.SetActive(false);
				GOT1Node4Shadow.SetActive(false);
				GOT1Node5Shadow.SetActive(false);

				// Nodes start non-interactable and each is enabled only while the script waits for
				// its click. This stops stray clicks from advancing or repeating a step.
				GOT1Node1.GetComponent<Button>().interactable = false;
				GOT1Node2.GetComponent<Button>().interactable = false;
				GOT1Node3.GetComponent<Button>().interactable = false;
				GOT1Node4.GetComponent<Button>().interactable = false;
				GOT1Node5.GetComponent<Button>().interactable = false;
				GOT1Node6.GetComponent<Button>().interactable = false;
				GOT1Triangle1.SetActive(false);
				GOT1Triangle2.SetActive(false);
				GOT1Triangle3.SetActive(false);
				// Node5 ends a run in WonColor, and several node texts are changed along the way.
				// These lines put back gray and "0" for a replay.
				GOT1Node5.GetComponent<Image>().color = GrayColor;
				GOT1Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";
				GOT1Node4.transform.Find ("Text").GetComponent<Text> ().text = "0";
				GOT1Node5.transform.Find ("Text").GetComponent<Text> ().text = "0";

				//	set random number head from base screen
                GOT1RandomNumber.GetComponent<Text>().text = "1";
                // The close button stays hidden for the whole scripted run and is shown again only
                // once the nodes have moved away.
                GOButtonCloseTutorial.SetActive(false);
                GOT1RandomNumberLabel.SetActive(true);
				yield return new WaitForSeconds(1.0f);
				GOT1NumberSet.GetComponent<Text>().CrossFadeAlpha(1.0f, 1.5f, false);
                GOT1RandomNumberLabel.GetComponent<Text>().CrossFadeAlpha(1.0f, 1.5f, false);
                yield return new WaitForSeconds (1.5f);

				//	fade in node
				GOT1Node5.SetActive(true);
				// Node5 and its shadow are activated but made transparent immediately, then faded
				// to full over one second after the number has arrived.
				GOT1Node5Shadow.SetActive(true);
				GOT1Node5.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				GOT1Node5Shadow.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				iTween.PunchScale(GOT1NumberSet, Vector3.one *0.85f, 0.5f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.0f, false);
				GOT1RandomNumber.GetComponent<Text>().text = "1";
				// MoveFrom animates from the number set's position back to the number's laid-out
				// position, so the number appears to come out of the set. ScaleFrom grows it from
				// 0.2 scale at the same time.
				iTween.MoveFrom (GOT1RandomNumber, GOT1NumberSet.transform.position, 1.5f);
				iTween.ScaleFrom (GOT1RandomNumber, Vector3.one * 0.2f, 0.5f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
				// 1.6 seconds covers the 1.5 second fly-in with a small margin before node5 fades
				// in.
				yield return new WaitForSeconds (1.6f);

				GOT1Node5.GetComponent<Image>().CrossFadeAlpha(1.0f, 1.0f, false);
				GOT1Node5Shadow.GetComponent<Image>().CrossFadeAlpha(1.0f, 1.0f, false);
				yield return new WaitForSeconds(1.1f);

				//	highlight node5
				StartCoroutine ("Tut1HandNode5");
				// The hand coroutine started just above is not awaited, so it plays during the
				// click wait; the hand is hidden once the click arrives. Selecting the node
				// through the EventSystem also lets keyboard or controller submit reach it.
				GOT1Node5.GetComponent<Button>().interactable = true;
				EventSystem.current.SetSelectedGameObject(GOT1Node5);
				// Yielding on a nested coroutine suspends this one until WaitForKeyTut1N5clicked
				// finishes, which is how the tutorial blocks on the player.
				yield return StartCoroutine("WaitForKeyTut1N5clicked");
                
				GOT1Node5.GetComponent<Button>().interactable = false;
				GOT1Hand.SetActive(false);
				iTween.PunchScale(GOT1Node5,Vector3.one*0.35f, 1.0f);
				iTween.PunchScale(GOT1Node5Shadow,Vector3.one*0.35f, 1.0f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
				// A copy of the number makes the flight into the node while the original stays
				// hidden. The copy is tagged TutClone and destroyed at 0.96 seconds, just after
				// its 0.95 second tween, and the wait below lasts until then.
				GameObject GOT1RandomNumberClone1 = Instantiate(GOT1RandomNumber);
				GOT1RandomNumberClone1.transform.SetParent (GOTutScreen1.transform, false);
				GOT1RandomNumberClone1.tag = "TutClone";
				iTween.ScaleTo(GOT1RandomNumberClone1, Vector3.one * 0.5f, 0.95f);
				iTween.MoveTo(GOT1RandomNumberClone1,iTween.Hash("position",GOT1Node5.transform.position,"time",0.95f,"easeType",iTween.EaseType.easeInOutCubic));
				Destroy (GOT1RandomNumberClone1,0.96f);
				yield return new WaitForSeconds(0.96f);

                // Node texts are fixed strings that follow a running total. Node5 shows 1 after
                // the first click, 1 + 2 = 3 after the second and 3 + 1 = 4 after the third.
                GOT1Node5.transform.Find("Text").GetComponent<Text>().text = "1";
				iTween.PunchScale(GOT1Node5,Vector3.one*0.75f, 0.5f);
				iTween.PunchScale(GOT1Node5Shadow,Vector3.one*0.75f, 0.5f);
				yield return new WaitForSeconds(0.51f);
                
				// Each new number repeats the fly-in with shorter timings: 0.66 seconds to move
				// and 0.35 to scale, covered by the 0.67 second wait.
				iTween.PunchScale(GOT1NumberSet, Vector3.one *1.05f, 0.5f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.0f, false);
				GOT1RandomNumber.GetComponent<Text>().text = "2";
				iTween.MoveFrom (GOT1RandomNumber, GOT1NumberSet.transform.position, 0.66f);
				iTween.ScaleFrom (GOT1RandomNumber, Vector3.one * 0.2f, 0.35f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
				yield return new WaitForSeconds (0.67f);


				//	highlight node5
				GOT1Node5.GetComponent<Button>().interactable = true;
				// The second and third clicks on node5 reuse the same wait but do not restart the
				// hand animation.
				EventSystem.current.SetSelectedGameObject(GOT1Node5);
				yield return StartCoroutine("WaitForKeyTut1N5clicked");

				GOT1Node5.GetComponent<Button>().interactable = false;
				iTween.PunchScale(GOT1Node5,Vector3.one*0.35f, 1.0f);
				iTween.PunchScale(GOT1Node5Shadow,Vector3.one*0.35f, 1.0f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
				GameObject GOT1RandomNumberClone2 = Instantiate(GOT1RandomNumber);
				GOT1RandomNumberClone2.transform.SetParent (GOTutScreen1.transform, false);
				GOT1RandomNumberClone2.tag = "TutClone";
				iTween.ScaleTo(GOT1RandomNumberClone2, Vector3.one * 0.5f, 0.95f);
				iTween.MoveTo(GOT1RandomNumberClone2,iTween.Hash("position",GOT1Node5.transform.position,"time",0.95f,"easeType",iTween.EaseType.easeInOutCubic));
				Destroy (GOT1RandomNumberClone2,0.96f);
				yield return new WaitForSeconds(0.96f);

				GOT1Node5.transform.Find ("Text").GetComponent<Text> ().text = "3";
				iTween.PunchScale (GOT1Node5, Vector3.one * 0.75f, 0.5f);
				iTween.PunchScale (GOT1Node5Shadow, Vector3.one * 0.75f, 0.5f);
				yield return new WaitForSeconds (0.5f);

				iTween.PunchScale(GOT1NumberSet, Vector3.one *1.05f, 0.5f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.0f, false);
				GOT1RandomNumber.GetComponent<Text>().text = "1";
				iTween.MoveFrom (GOT1RandomNumber, GOT1NumberSet.transform.position, 0.66f);
				iTween.ScaleFrom (GOT1RandomNumber, Vector3.one * 0.2f, 0.35f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
				yield return new WaitForSeconds (0.67f);

				//	highlight node5
				GOT1Node5.GetComponent<Button>().interactable = true;
				EventSystem.current.SetSelectedGameObject(GOT1Node5);
				yield return StartCoroutine("WaitForKeyTut1N5clicked");

				GOT1Node5.GetComponent<Button>().interactable = false;
				iTween.PunchScale(GOT1Node5,Vector3.one*0.35f, 1.0f);
				iTween.PunchScale(GOT1Node5Shadow,Vector3.one*0.35f, 1.0f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
				yield return new WaitForSeconds(0.01f);
				GameObject GOT1RandomNumberClone3 = Instantiate(GOT1RandomNumber);
				GOT1RandomNumberClone3.transform.SetParent (GOTutScreen1.transform, false);
				GOT1RandomNumberClone3.tag = "TutClone";
				iTween.ScaleTo(GOT1RandomNumberClone3, Vector3.one * 0.5f, 0.95f);
				iTween.MoveTo(GOT1RandomNumberClone3,iTween.Hash("position",GOT1Node5.transform.position,"time",0.95f,"easeType",iTween.EaseType.easeInOutCubic));
				Destroy (GOT1RandomNumberClone3,0.96f);
				yield return new WaitForSeconds(0.97f);

				GOT1Node5.transform.Find ("Text").GetComponent<Text> ().text = "4";
				iTween.PunchScale(GOT1Node5,Vector3.one*0.75f, 0.5f);
				iTween.PunchScale(GOT1Node5Shadow,Vector3.one*0.75f, 0.5f);
				yield return new WaitForSeconds(0.5f);

				// After node5 reaches 4, nodes 3 and 4, their shadows and the first triangle are
				// activated transparent. They then fade in staggered by 0.25 seconds.
				GOT1Node3Shadow.SetActive(true);
				GOT1Node3Shadow.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				GOT1Node4Shadow.SetActive(true);
				GOT1Node4Shadow.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				GOT1Node3.SetActive(true);
				GOT1Node3.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				GOT1Node4.SetActive(true);
				GOT1Node4.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				GOT1Triangle1.SetActive(true);
				GOT1Triangle1.GetComponent<Image>().CrossFadeAlpha(0.0f, 0.0f, false);
				yield return new WaitForSeconds(0.1f);

				GOT1Node3.GetComponent<Image>().CrossFadeAlpha(1.0f, 0.75f, false);
				GOT1Node3Shadow.GetComponent<Image>().CrossFadeAlpha(1.0f, 0.85f, false);
				yield return new WaitForSeconds(0.25f);
				GOT1Node4.GetComponent<Image>().CrossFadeAlpha(1.0f, 0.75f, false);
				GOT1Node4Shadow.GetComponent<Image>().CrossFadeAlpha(1.0f, 0.85f, false);
				yield return new WaitForSeconds(0.25f);
				GOT1Triangle1.GetComponent<Image>().CrossFadeAlpha(1.0f, 0.75f, false);
				yield return new WaitForSeconds(0.85f);

				// The set now offers 3, which goes to node4. Node4 and node3 each get their own
				// hand animation and click wait.
				iTween.PunchScale(GOT1NumberSet, Vector3.one *1.05f, 0.5f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.0f, false);
				GOT1RandomNumber.GetComponent<Text>().text = "3";
				iTween.MoveFrom (GOT1RandomNumber, GOT1NumberSet.transform.position, 0.66f);
				iTween.ScaleFrom (GOT1RandomNumber, Vector3.one * 0.2f, 0.35f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
				yield return new WaitForSeconds (0.7f);

				//	highlight node4
				StartCoroutine ("Tut1HandNode4");
				GOT1Node4.GetComponent<Button>().interactable = true;
				EventSystem.current.SetSelectedGameObject(GOT1Node4);
				yield return StartCoroutine("WaitForKeyTut1N4clicked");

				GOT1Node4.GetComponent<Button>().interactable = false;
				GOT1Hand.SetActive(false);
				iTween.PunchScale(GOT1Node4,Vector3.one*1.1f, 1.0f);
				iTween.PunchScale(GOT1Node4Shadow,Vector3.one*1.1f, 1.0f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
				GameObject GOT1RandomNumberClone4 = Instantiate(GOT1RandomNumber);
				GOT1RandomNumberClone4.transform.SetParent (GOTutScreen1.transform, false);
				GOT1RandomNumberClone4.tag = "TutClone";
				iTween.ScaleTo(GOT1RandomNumberClone4, Vector3.one * 0.5f, 0.95f);
				iTween.MoveTo(GOT1RandomNumberClone4,iTween.Hash("position",GOT1Node4.transform.position,"time",0.95f,"easeType",iTween.EaseType.easeInOutCubic));
				Destroy (GOT1RandomNumberClone4,0.96f);
				yield return new WaitForSeconds(0.97f);

				// Node4 takes the 3 from the set. Node3 later takes the 1 that follows.
				GOT1Node4.transform.Find ("Text").GetComponent<Text> ().text = "3";
				iTween.PunchScale(GOT1Node4,Vector3.one*0.75f, 0.5f);
				iTween.PunchScale(GOT1Node4Shadow,Vector3.one*0.75f, 0.5f);
				yield return new WaitForSeconds(0.35f);

				iTween.PunchScale(GOT1NumberSet, Vector3.one *1.05f, 0.5f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.0f, false);
				GOT1RandomNumber.GetComponent<Text>().text = "1";
				iTween.MoveFrom (GOT1RandomNumber, GOT1NumberSet.transform.position, 0.66f);
				iTween.ScaleFrom (GOT1RandomNumber, Vector3.one * 0.2f, 0.35f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
				yield return new WaitForSeconds (0.7f);

				//	highlight node3
				StartCoroutine ("Tut1HandNode3");
				GOT1Node3.GetComponent<Button>().interactable = true;
				EventSystem.current.SetSelectedGameObject(GOT1Node3);
				yield return StartCoroutine("WaitForKeyTut1N3clicked");

				GOT1Node3.GetComponent<Button>().interactable = false;
				GOT1Hand.SetActive(false);
				iTween.PunchScale(GOT1Node3,Vector3.one*0.35f, 1.0f);
				iTween.PunchScale(GOT1Node3Shadow,Vector3.one*0.35f, 1.0f);
				GOT1RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
				GameObject GOT1RandomNumberClone5 = Instantiate(GOT1RandomNumber);
				GOT1RandomNumberClone5.transform.SetParent (GOTutScreen1.transform, false);
				GOT1RandomNumberClone5.tag = "TutClone";
				iTween.ScaleTo(GOT1RandomNumberClone5, Vector3.one * 0.5f, 0.95f);
				iTween.MoveTo(GOT1RandomNumberClone5,iTween.Hash("position",GOT1Node3.transform.position,"time",0.95f,"easeType",iTween.EaseType.easeInOutCubic));
				Destroy (GOT1RandomNumberClone5,0.96f);
				yield return new WaitForSeconds(0.97f);

				GOT1Node3.transform.Find ("Text").GetComponent<Text> ().text = "1";
				iTween.PunchScale(GOT1Node3,Vector3.one*0.75f, 0.5f);
				iTween.PunchScale(GOT1Node3Shadow,Vector3.one*0.75f, 0.5f);
				yield return new WaitForSeconds(0.35f);

				// With all three nodes filled, the set and its label fade out and the extra text
				// pops in from zero scale. It is held for two seconds and then faded out over one.
				GOT1NumberSet.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.5f, false);
                GOT1RandomNumberLabel.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.5f, false);
                GOT1ExtraText.SetActive(true);
				iTween.ScaleFrom(GOT1ExtraText, Vector3.one * 0.0f, 0.66f);
				yield return new WaitForSeconds (2.0f);

				GOT1ExtraText.GetComponent<Text>().CrossFadeAlpha(0.0f, 1.0f, false);
				yield return new WaitForSeconds(0.5f);

				// MoveIndicatorsTut1 is called from node3 and from node4 toward node5, then both
				// nodes' texts are set to 0. The 1.77 second wait gives that time before node5
				// changes.
				MoveIndicatorsTut1(GOT1Node3,GOT1Node5);
				MoveIndicatorsTut1(GOT1Node4,GOT1Node5);
				GOT1Node3.transform.Find ("Text").GetComponent<Text> ().text = "0";
				GOT1Node4.transform.Find ("Text").GetComponent<Text> ().text = "0";
				yield return new WaitForSeconds(1.77f);

				iTween.PunchScale (GOT1Node5, Vector3.one * 1.025f, 2.0f);
				iTween.PunchScale (GOT1Node5Shadow, Vector3.one * 1.025f, 2.0f);
				// Node5 switches to WonColor with text 0, the state the reset block at the top
				// undoes.
				GOT1Node5.GetComponent<Image>().color = WonColor;
				GOT1Node5.transform.Find ("Text").GetComponent<Text> ().text = "0";
				yield return new WaitForSeconds(1.5f);
                
				// All seven pieces get the same 365 upward shift over 2.5 seconds, so they move as
				// one group. This is the displacement the anchoredPosition reset undoes on a
				// replay.
				iTween.MoveBy(GOT1Node5, iTween.Hash("y", 365f, "time", 2.5f));
				iTween.MoveBy(GOT1Node4, iTween.Hash("y", 365f, "time", 2.5f));
				iTween.MoveBy(GOT1Node3, iTween.Hash("y", 365f, "time", 2.5f));
				iTween.MoveBy(GOT1Node5Shadow, iTween.Hash("y", 365f, "time", 2.5f));
				iTween.MoveBy(GOT1Node4Shadow, iTween.Hash("y", 365f, "time", 2.5f));
				iTween.MoveBy(GOT1Node3Shadow, iTween.Hash("y", 365f, "time", 2.5f));
				iTween.MoveBy(GOT1Triangle1, iTween.Hash("y", 365f, "time", 2.5f));

				GOT1NumberSet.SetActive(false);
				GOT1RandomNumberLabel.SetActive(false);
                // Once set, every later entry while FirstGame is 1 takes the static branch.
                backtoTut1 = true;

				GOButtonCloseTutorial.SetActive(true);

                yield return new WaitForSeconds(0.1f);

				GOT1NextBtn.SetActive(true);
				GOT1NextBtnShadow.SetActive(true);
				GOT1Navigation.SetActive(true);
				GOT1TextTutorial.SetActive(true);
                // Gives the next button focus so keyboard or controller navigation can continue
                // from here.
                EventSystem.current.SetSelectedGameObject(GOTutScreen1BntNext);

            }

            else {
				// Static layout for repeat visits or non-first games: navigation and text shown,
				// every node, shadow, triangle and number hidden, and buttons disabled. It also
				// shows the white overlay, which the scripted path keeps hidden.
				GOT1ExtraText.SetActive(false);
				GOT1NextBtn.SetActive(true);
				GOT1NextBtnShadow.SetActive(true);
				GOT1Navigation.SetActive(true);
				GOT1TextTutorial.SetActive(true);
				GOT1RandomNumber.SetActive(false);
                GOT1RandomNumberLabel.SetActive(false);
                GOT1NumberSet.SetActive(false);
				GOT1Node1.SetActive(false);
				GOT1Node2.SetActive(false);
				GOT1Node3.SetActive(false);
				GOT1Node4.SetActive(false);
				GOT1Node5.SetActive(false);
				GOT1Node6.SetActive(false);
				GOT1Node3Shadow.SetActive(false);
				GOT1Node4Shadow.SetActive(false);
				GOT1Node5Shadow.SetActive(false);

				GOT1Node1.GetComponent<Button>().interactable = false;
				GOT1Node2.GetComponent<Button>().interactable = false;
				GOT1Node3.GetComponent<Button>().interactable = false;
				GOT1Node4.GetComponent<Button>().interactable = false;
				GOT1Node5.GetComponent<Button>().interactable = false;
				GOT1Node6.GetComponent<Button>().interactable = false;
				GOT1Triangle1.SetActive(false);
				GOT1Triangle2.SetActive(false);
				GOT1Triangle3.SetActive(false);
				GOT1OverlayWhite1.SetActive(true);
			}
		}
	}
}
