/*
 * Runs a five-screen sideways tutorial carousel once per frame, using the right/left arrow keys,
 * two on-screen button flags and horizontal touch swipes. Five isTutScreenN flags record the
 * visible screen, and each else-if chain acts on the first true flag it tests. Every step tweens
 * all five screen objects so the target sits at x = 0 and the others sit at whole multiples of
 * screenWidth on either side. Each step also resets five number objects, stops the outgoing
 * screen's animation coroutine and starts the incoming one, then moves the flag. Key and button
 * steps also start clean-up coroutines and move UI selection; swipe steps do neither.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public partial class Tutorial : MonoBehaviour {


    // Update is called once per frame
    void Update () {
		// Each of the three exit keys is checked only while tutorialMode is true. The joystick
		// names are Input Manager button strings. StopTutorial does not end this Update, so the
		// arrow-key and touch blocks below still run in the same frame.
		if((Input.GetKeyUp (KeyCode.Escape) && tutorialMode)||(Input.GetKeyUp("joystick button 1") && tutorialMode)||(Input.GetKeyUp("joystick button 6") && tutorialMode)) {
            StopTutorial();
		}
		// Forward step. GetKeyUp is true only in the frame the key is released, so one press moves
		// one screen. TutorialBtnNext is a field flag that this block clears at its end. Neither
		// trigger checks tutorialMode.
		if(Input.GetKeyUp(KeyCode.RightArrow)||TutorialBtnNext) {
			// The string form of StartCoroutine requires a coroutine method with this exact name
			// on this component. It also lets StopCoroutine(string) stop it later. It runs before
			// the screen flags change.
			StartCoroutine ("DestroyClones");
			TutorialBtnDBClick = false;
			StartCoroutine ("FreesTutorialNextScreen");
			// The forward chain tests screen 1 first. If two flags were ever true together, only
			// the lower-numbered screen would advance in this press.
			if(isTutScreen1) {
				// Selection moves to the next-button of the screen being entered, so a gamepad or
				// keyboard submit acts on the visible button. CurrentBntNext keeps a copy of that
				// choice.
				EventSystem.current.SetSelectedGameObject(GOTutScreen2BntNext);
                CurrentBntNext = GOTutScreen2BntNext;
                // Each screen k is sent to x = (k − target) × screenWidth. For example, entering
                // screen 2 with screenWidth 800 gives screen 1 −800, screen 2 0, screen 3 800,
                // screen 4 1600 and screen 5 2400. Every tween lasts 0.5 s with easeOutExpo. This
                // branch also pins y to 0.
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-1 * screenWidth),"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",0,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x",screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",2*screenWidth ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x",3*screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen1 = false;
				isTutScreen2 = true;
				// All five number objects go back to the same fixed anchored offset on every
				// transition. Anything the screen animations did to their position is thrown away
				// before the next screen's animation starts.
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				// The screen being left has its animation stopped by name, and the screen entered
				// has its own started by name.
				StopCoroutine ("AnimTutScreen1");
				// StopCoroutine with a name stops only coroutines started by that same string
				// form. That is why every animation here is started by name rather than by
				// IEnumerator.
				StartCoroutine ("AnimTutScreen2");
			}else if(isTutScreen2) {
				EventSystem.current.SetSelectedGameObject(GOTutScreen3BntNext);
                CurrentBntNext = GOTutScreen3BntNext;
                // The screen 2→3 tweens pass no "y" key, so only x is animated and each screen
                // keeps its current y.
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType", iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",1*screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x",2 * screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen2 = false;
				isTutScreen3 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen2");
				StartCoroutine ("AnimTutScreen3");
			}else if(isTutScreen3) {
				// Entering screen 4: screens 1–3 go to −3w, −2w and −w, screen 4 to 0, and screen
				// 5 to +w.
				EventSystem.current.SetSelectedGameObject(GOTutScreen4BntNext);
                CurrentBntNext = GOTutScreen4BntNext;
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-3 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x", (-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x", 1 * screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen3 = false;
				isTutScreen4 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen3");
				StartCoroutine ("AnimTutScreen4");
			}else if(isTutScreen4) {
				// Entering the last screen shifts everything one more width left, so screen 1 ends
				// at −4 × screenWidth.
				EventSystem.current.SetSelectedGameObject(GOTutScreen5BntNext);
                CurrentBntNext = GOTutScreen5BntNext;
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-4 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-3 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen4 = false;
				isTutScreen5 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen4");
				StartCoroutine ("AnimTutScreen5");
			} else if(isTutScreen5) {
				// Next on the last screen leaves the carousel where it is and closes the tutorial
				// instead. After this all five flags are false, so later Next or Prev input
				// matches no branch until a flag is set again.
				isTutScreen5 = false;
				StopTutorial();
				// Selection is cleared rather than moved, because no next-button remains to
				// target.
				EventSystem.current.SetSelectedGameObject(null);
			}
              
			// Clearing the button flag here makes a single button press act once. The flag is
			// cleared even when no branch matched.
			TutorialBtnNext = false;
		}
		// Backward step, tested after the forward block. If both arrows are released in the same
		// frame, the forward step runs first and this one then steps back from the new screen. On
		// screen 1 no branch matches, but DestroyClones and FreesTutorialPrevScreen still start
		// and TutorialBtnDBClick is still cleared.
		if(Input.GetKeyUp(KeyCode.LeftArrow)||TutorialBtnPrev) {
			StartCoroutine ("DestroyClones");
			TutorialBtnDBClick = false;
			StartCoroutine ("FreesTutorialPrevScreen");
			// The backward chain tests screen 5 first, the reverse of the forward chain, so the
			// highest true flag moves back.
			if(isTutScreen5) {
				// Going back selects the next-button of the screen being entered, the same rule
				// the forward path uses.
				EventSystem.current.SetSelectedGameObject(GOTutScreen4BntNext);
                CurrentBntNext = GOTutScreen4BntNext;
                // Entering screen 4 from 5 uses the same layout as entering it from 3: −3w, −2w,
                // −w, 0, +w.
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-3 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x", 1 * screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen5 = false;
				isTutScreen4 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen5");
				StartCoroutine ("AnimTutScreen4");
			}else if(isTutScreen4) {
				EventSystem.current.SetSelectedGameObject(GOTutScreen3BntNext);
                CurrentBntNext = GOTutScreen3BntNext;
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",1*screenWidth,"time",0.5f,"easeType", iTween.EaseType.easeOutExpo));
				iTween.MoveTo (GOTutScreen5,iTween.Hash("x",2*screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
				isTutScreen4 = false;
				isTutScreen3 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen4");
				StartCoroutine ("AnimTutScreen3");
			}else if(isTutScreen3) {
				// Returning to screen 2 restores the layout from the 1→2 step, including y = 0.
				EventSystem.current.SetSelectedGameObject(GOTutScreen2BntNext);
				CurrentBntNext = GOTutScreen2BntNext;
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-1 * screenWidth),"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x",0,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x",screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",2*screenWidth ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x",3*screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen3 = false;
				isTutScreen2 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen3");	
				StartCoroutine ("AnimTutScreen2");
			}else if(isTutScreen2) {
				// Returning to screen 1 puts it at x = 0, with screens 2–5 at 1, 2, 3 and 4 widths
				// to the right.
				EventSystem.current.SetSelectedGameObject(GOTutScreen1BntNext);
				CurrentBntNext = GOTutScreen1BntNext;
                // This branch does not set backtoTut1; only the swipe path back to screen 1 does.
                iTween.MoveTo (GOTutScreen1,iTween.Hash("x",0 ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen2,iTween.Hash("x", screenWidth,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen3,iTween.Hash("x", 2*screenWidth, "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen4,iTween.Hash("x",3*screenWidth ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                iTween.MoveTo (GOTutScreen5,iTween.Hash("x",4*screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                isTutScreen2 = false;
				isTutScreen1 = true;
				GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
				StopCoroutine ("AnimTutScreen2");	
				// The screen 1 animation is started again here, with no StopCoroutine for it
				// first.
				StartCoroutine ("AnimTutScreen1");
			}
			TutorialBtnPrev = false;
		}


		// Touches are read only in tutorial mode and only while tutorialViewTransition is false.
		// Every active touch is checked, but all fingers share one start time and one start
		// position, so a second finger's Began overwrites the first finger's values.
		if(Input.touchCount > 0 && tutorialMode && !tutorialViewTransition){
			foreach (Touch touch in Input.touches) {
				switch(touch.phase) {
				case TouchPhase.Began:
					// Began arms the gesture and records where and when it started. Moved and
					// Stationary phases match no case and are ignored.
					isSwipe = true;
					fingerStartTime = Time.time;
					fingerStartPos = touch.position;
					break;
				case TouchPhase.Canceled:
					// A cancelled touch disarms the gesture, so its Ended phase, if one arrives,
					// fails the isSwipe test.
					isSwipe = false;
					break;
				case TouchPhase.Ended:
					// A swipe needs to be both quick and long. For example, with maxSwipeTime 0.5
					// and minSwipeDist 50, a 0.3 s drag over 120 pixels counts, while a 0.8 s drag
					// or a 30-pixel flick does not.
					float gestureTime = Time.time - fingerStartTime;
					float gestureDist = (touch.position - fingerStartPos).magnitude;
					if(isSwipe && gestureTime < maxSwipeTime && gestureDist > minSwipeDist) {
						Vector2 direction = touch.position - fingerStartPos;
						Vector2 swipeType = Vector2.zero;
						// The dominant axis decides the type. For example, a drag from (100,300)
						// to (400,320) gives direction (300,20), so it becomes Vector2.right. An
						// exact tie counts as vertical.
						if(Mathf.Abs(direction.x) > Mathf.Abs(direction.y)) {
							swipeType = Vector2.right * Mathf.Sign(direction.x);
						}else {
							swipeType = Vector2.up * Mathf.Sign(direction.y);
						}
						// Vertical swipes set only y, so x stays 0 and they are skipped.
						if(swipeType.x != 0.0f) {
							// A positive x means the finger moved right, which steps back a
							// screen. A negative x steps forward.
							if(swipeType.x > 0.0f) {
								// Swipe steps only tween, move the flags and swap animations.
								// Unlike the key path, they leave UI selection, CurrentBntNext and
								// the clean-up coroutines alone.
								if(isTutScreen5) {
                                    // Screen 5→4 by swipe uses the same x targets as the Prev-key
                                    // branch for that step.
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-3 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x", 1 * screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen5 = false;
									isTutScreen4 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen5");
									StartCoroutine ("AnimTutScreen4");
								}else if(isTutScreen4) {
                                    // In this branch screen 4 is sent to screenWidth, written
                                    // without the 1× form used elsewhere, which gives the same
                                    // value.
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x",2*screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen4 = false;
									isTutScreen3 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen4");
									StartCoroutine ("AnimTutScreen3");
								}else if(isTutScreen3) {
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-1 * screenWidth),"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",0,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x",screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",2*screenWidth ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x",3*screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen3 = false;
									isTutScreen2 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen3");
									StartCoroutine ("AnimTutScreen2");
								}else if(isTutScreen2) {
                                    // Swiping back onto screen 1 uses the same layout as the
                                    // Prev-key return: 0, w, 2w, 3w and 4w.
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",0 ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x", screenWidth,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x", 2*screenWidth, "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",3*screenWidth ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x",4*screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen2 = false;
									isTutScreen1 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen2");
									// This is the only place in this method that sets backtoTut1.
									// A leftward swipe from screen 1 is honoured only when this
									// flag is true.
									backtoTut1 = true;
									StartCoroutine ("AnimTutScreen1");
								}
							}else {
								// Screen 1 advances by swipe only after the user has swiped back
								// to it. On its first showing, or after returning with the Prev
								// key, a leftward swipe on screen 1 does nothing.
								if(isTutScreen1 && backtoTut1) {
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-1 * screenWidth),"y",0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",0,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x",screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",2*screenWidth ,"y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x",3*screenWidth , "y", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen1 = false;
									isTutScreen2 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen1");
									StartCoroutine ("AnimTutScreen2");
								}else if(isTutScreen2) {
                                    // A leftward swipe from screen 2 moves to screen 3 with the
                                    // same targets as the Next-key step: −2w, −w, 0, w, 2w.
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x",0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x",2*screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen2 = false;
									isTutScreen3 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen2");
									StartCoroutine ("AnimTutScreen3");
								}else if(isTutScreen3) {
                                    // A leftward swipe from screen 3 lays the carousel out for
                                    // screen 4: −3w, −2w, −w, 0, w.
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-3 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x", 1 * screenWidth,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen3 = false;
									isTutScreen4 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen3");
									StartCoroutine ("AnimTutScreen4");
								}else if(isTutScreen4) {
                                    // A leftward swipe from screen 4 reaches the last screen. This
                                    // chain has no screen 5 branch, so a leftward swipe on the
                                    // last screen does nothing, while Next would close the
                                    // tutorial.
                                    iTween.MoveTo (GOTutScreen1,iTween.Hash("x",(-4 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen2,iTween.Hash("x",(-3 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen3,iTween.Hash("x",(-2 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen4,iTween.Hash("x",(-1 * screenWidth),"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    iTween.MoveTo (GOTutScreen5,iTween.Hash("x", 0,"time",0.5f,"easeType",iTween.EaseType.easeOutExpo));
                                    isTutScreen4 = false;
									isTutScreen5 = true;
									GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -99.38f);
									StopCoroutine ("AnimTutScreen4");
									StartCoroutine ("AnimTutScreen5");
								}
							}
						}
					}
					// The break ends the Ended case. isSwipe stays true afterwards until the next
					// Began or Canceled.
					break;
				}
			}
		}
	}
}
