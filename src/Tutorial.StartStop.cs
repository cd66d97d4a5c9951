/*
 * Runs the interactive tutorial alongside GameLogic on the same GameObject and animates a pointing
 * hand over tutorial nodes. StartTutorial places the five tutorial screens side by side, marks
 * screen one as current and starts its coroutine by name. StopTutorial stops all five screen
 * coroutines by name and hands control back to GameLogic. The node click handlers set flags that
 * the WaitFor coroutines poll each frame and then clear, so each wait consumes one click. The
 * tutorialMode flag is set on both components when the tutorial starts and cleared on both when it
 * stops.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;
using Random=UnityEngine.Random;

using AnimationState = UnityEngine.AnimationState;

public partial class Tutorial : MonoBehaviour {

    public void StartTutorial() {
        EventSystem.current.SetSelectedGameObject(GOTutScreen1BntNext);
        var script = GetComponent<GameLogic>();
        script.tutorialMode = true;
        tutorialMode =  true;
        altGameMode = script.altGameMode;
        // Screens are placed instantly at x = 0, w, 2w, 3w and 4w, one screen width apart. With
        // screenWidth 800, screen 4 sits at x 2400, ready to slide into view.
        iTween.MoveTo(GOTutScreen1, iTween.Hash("x", 0, "y", 0, "time", 0));
        iTween.MoveTo(GOTutScreen2, iTween.Hash("x", screenWidth, "y", 0, "time", 0));
        iTween.MoveTo(GOTutScreen3, iTween.Hash("x", 2 * screenWidth, "y", 0, "time", 0));
        iTween.MoveTo(GOTutScreen4, iTween.Hash("x", 3 * screenWidth, "y", 0, "time", 0));
        iTween.MoveTo(GOTutScreen5, iTween.Hash("x", 4 * screenWidth, "y", 0, "time", 0));
        isTutScreen2 = false;
        isTutScreen3 = false;
        isTutScreen4 = false;
        isTutScreen5 = false;
        isTutScreen1 = true;
        GOTutorialCanvas.SetActive(true);
        // The coroutine is started by string so that StopTutorial can stop it by the same name,
        // because StopCoroutine(string) only stops coroutines started by string.
        StartCoroutine("AnimTutScreen1");
    }

    public void StopTutorial () {
        // Stopping all five by name ends whichever screen is running. Stopping a coroutine that is
        // not running has no effect.
        StopCoroutine("AnimTutScreen1");
        StopCoroutine("AnimTutScreen2");
        StopCoroutine("AnimTutScreen3");
        StopCoroutine("AnimTutScreen4");
        StopCoroutine("AnimTutScreen5");
        var script = GetComponent<GameLogic>();
        script.GOCanvas.SetActive(true);
        script.tutorialMode = false;
        script.GOSkipTutorial.SetActive(false);
        script.lostSeries = 0;
        tutorialMode = false;
        GOTutorialCanvas.SetActive(false);
        script.GOGreat.SetActive(false);
        if (script.menuRotated == 1) script.ToggleShowMenu();
        // GetInt returns 0 for a missing key, so this branch runs only when firstgame was stored
        // as 1. Clearing and saving the flag makes it run once, and the new game then runs on
        // GameLogic's coroutine.
        if (PlayerPrefs.GetInt("firstgame") == 1) {
            script.FirstGame = 0;
            PlayerPrefs.SetInt("firstgame", 0);
            PlayerPrefs.Save();
            script.StartCoroutine("NewGame");
        }
        Analytics.CustomEvent("Tutorial abandoned", new Dictionary<string, object>
        {
        });        
    }

    public void Node3clicked () {
        tut1Node3clicked = true;
    }

    public void Node4clicked () {
        tut1Node4clicked = true;
    }

    public void Node5clicked () {
        tut1Node5clicked = true;
    }

    /// <summary>
    /// Waits frame by frame until Node3clicked sets the flag, then resets it so that a later wait
    /// needs a fresh click. A click made before the wait starts still satisfies it.
    /// </summary>
    IEnumerator WaitForKeyTut1N3clicked() {
        while(!tut1Node3clicked){
        yield return null;
    }
    tut1Node3clicked = false;
    }

    IEnumerator WaitForKeyTut1N4clicked() {
        while(!tut1Node4clicked){
        yield return null;
    }
    tut1Node4clicked = false;
    }

    IEnumerator WaitForKeyTut1N5clicked() {
        while(!tut1Node5clicked){
        yield return null;
    }
    tut1Node5clicked = false;
    }

    /// <summary>
    /// Unlike the node waits, this reacts to any left mouse press. GetMouseButtonDown is true only
    /// in the frame of the press.
    /// </summary>
    IEnumerator WaitForKeyDown() {
         while(!Input.GetMouseButtonDown(0)){
            yield return null;
         }
    }

    /// <summary>
    /// The hand is hidden, anchored at (-40, -177), then faded in while rising 30 units over 0.35
    /// s. It then shrinks toward 0.7 scale, is scaled back to 1 after 0.35 s, and fades to 30%
    /// alpha. The whole coroutine takes about 0.95 s.
    /// </summary>
    public IEnumerator Tut1HandNode3() {
        GOT1Hand.SetActive(true);
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(0f, 0, false);
        iTween.MoveBy(GOT1Hand, iTween.Hash("y", -30f, "time", 0));
        GOT1Hand.GetComponent<RectTransform>().anchoredPosition = new Vector2(-40f, -177f);  
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(1f, 0.35f, false);
        iTween.MoveBy(GOT1Hand, iTween.Hash("y", 30f, "time", 0.35f, "easeType", "easeOutSine"));
        yield return new WaitForSeconds (0.5f);
        iTween.ScaleTo(GOT1Hand, Vector3.one * .7f, 1);
        yield return new WaitForSeconds (.35f);
        iTween.ScaleTo(GOT1Hand, Vector3.one, .35f);
        yield return new WaitForSeconds (.1f);
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(.3f, 0.35f, false);
    }

    /// <summary>
    /// Runs the same sequence as the node 3 hand, mirrored to x = 40.
    /// </summary>
    public IEnumerator Tut1HandNode4() {
        GOT1Hand.SetActive(true);
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(0f, 0, false);
        iTween.MoveBy(GOT1Hand, iTween.Hash("y", -30f, "time", 0));
        GOT1Hand.GetComponent<RectTransform>().anchoredPosition = new Vector2(40f, -177f);  
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(1f, 0.35f, false);
        iTween.MoveBy(GOT1Hand, iTween.Hash("y", 30f, "time", 0.35f, "easeType", "easeOutSine"));
        yield return new WaitForSeconds (0.5f);
        iTween.ScaleTo(GOT1Hand, Vector3.one * .7f, 1);
        yield return new WaitForSeconds (.35f);
        iTween.ScaleTo(GOT1Hand, Vector3.one, .35f);
        yield return new WaitForSeconds (.1f);
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(.3f, 0.35f, false);
    }

    /// <summary>
    /// This node 5 variant sits at (0, -110), with slower 0.5 s fades and moves and a longer 0.85 s
    /// first pause.
    /// </summary>
    public IEnumerator Tut1HandNode5() {
        GOT1Hand.SetActive(true);
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(0f, 0, false);
        iTween.MoveBy(GOT1Hand, iTween.Hash("y", -30f, "time", 0));
        GOT1Hand.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -110f);  
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(1f, 0.5f, false);
        iTween.MoveBy(GOT1Hand, iTween.Hash("y", 30f, "time", 0.5f, "easeType", "easeOutSine"));
        yield return new WaitForSeconds (0.85f);
        iTween.ScaleTo(GOT1Hand, Vector3.one * .7f, 1);
        yield return new WaitForSeconds (.35f);
        iTween.ScaleTo(GOT1Hand, Vector3.one, .5f);
        yield return new WaitForSeconds (.1f);
        GOT1Hand.GetComponent<Image>().CrossFadeAlpha(.3f, 0.5f, false);
    }
}
