/*
 * Drives the game through Scene the way Program.Main does: clicking buttons, pressing keys,
 * swiping and waiting so that frames run, then checking the UI objects' activity, positions, texts
 * and colours. Each test builds a fresh Scene. FirstLaunch gives it a prefs file that does not
 * exist yet, and LaterLaunch closes that first tutorial and starts again on the same file, so the
 * game sees a returning player. Tests run one at a time because PlayerPrefs.path,
 * EventSystem.current and Analytics.events are statics that every scene shares.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;
using Xunit;

// The engine stand-in keeps one scene at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests {
	/// <summary>
	/// The colours a won node and a clashing node end in, written as 0–255 channels divided by 255,
	/// so 184 becomes about 0.722.
	/// </summary>
	static readonly Color WonColor = new Color (12.0f / 255.0f, 184.0f / 255.0f, 164.0f / 255.0f, 1f);
	static readonly Color FailureColor = new Color (155.0f / 255.0f, 0f, 65.0f / 255.0f, 1f);

	/// <summary>
	/// Runs a tenth of a second of frames before returning, as Program.Main does, so the first
	/// frame's work is done before a test acts.
	/// </summary>
	static Scene Launch (string prefs) {
		var scene = new Scene (prefs);
		scene.Wait (0.1f);
		return scene;
	}

	static Scene FirstLaunch () {
		// A new GUID name means no saved prefs, so GetInt("firstgame", 1) gives 1 and the tutorial
		// opens.
		return Launch (Path.Combine (Path.GetTempPath (), Guid.NewGuid () + ".prefs"));
	}

	/// <summary>A start after the first tutorial was closed.</summary>
	static Scene LaterLaunch () {
		var scene = FirstLaunch ();
		scene.Click ("close");
		// The second scene reads the prefs the closed tutorial saved, so Start skips the tutorial
		// and deals a match.
		return Launch (PlayerPrefs.path);
	}

	static string Text (GameObject ui) {
		return ui.GetComponent<Text> ().text;
	}

	static string Number (GameObject node) {
		// A node's number is on the "Text" child that Scene.Ui adds under each field's object, not
		// on the node itself.
		return Text (node.transform.Find ("Text").gameObject);
	}

	static Color Colour (GameObject node) {
		return node.GetComponent<Image> ().color;
	}

	/// <summary>Screen current sits at x = 0 and the others one width apart.</summary>
	static void AssertOnScreen (Scene scene, int current) {
		var t = scene.tutorial;
		var screens = new[] { t.GOTutScreen1, t.GOTutScreen2, t.GOTutScreen3, t.GOTutScreen4, t.GOTutScreen5 };
		// For example, with current = 2, screen 1 must sit at -1080, screen 2 at 0 and screen 5 at
		// 3240, to one decimal place.
		for (int k = 1; k <= 5; k++) Assert.Equal ((k - current) * Scene.Width, screens[k - 1].transform.position.x, 1);
	}

	/// <summary>
	/// The 0.6 s after each press lets the slide finish; the quick-press test shows that a press
	/// 0.3 s after another is dropped.
	/// </summary>
	static void Move (Scene scene, params string[] buttons) {
		foreach (var button in buttons) {
			scene.Click (button);
			scene.Wait (0.6f);
		}
	}

	/// <summary>
	/// Flying numbers are found by their "TutClone" tag; a null name returns every clone.
	/// </summary>
	static GameObject[] Clones (string name = null) {
		return GameObject.FindGameObjectsWithTag ("TutClone").Where (clone => name == null || clone.name == name).ToArray ();
	}

	[Fact]
	public void OpeningTheTutorialLaysTheScreensOutFromScreenOne () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		// Leaving the tutorial on screen three makes the reopen prove that the layout is reset to
		// screen one.
		Move (scene, "next", "next", "close");
		scene.Click ("tutorial");
		scene.Wait (0.1f);
		Assert.True (scene.tutorial.GOTutorialCanvas.activeSelf);
		AssertOnScreen (scene, 1);
		Assert.Same (scene.tutorial.GOTutScreen1BntNext, EventSystem.current.currentSelectedGameObject);
		Assert.True (scene.gameLogic.tutorialMode);
	}

	[Fact]
	public void FirstGameWalkthroughWaitsForEachTapAndEndsWithNodeFiveWon () {
		var scene = FirstLaunch ();
		var t = scene.tutorial;
		scene.Wait (6f);
		// After the opening wait the demo waits on the player: each tap on the highlighted node
		// adds one number.
		scene.Click ("node5");
		scene.Wait (6f);
		// One tap adds one number; the next waits for the next tap.
		Assert.Equal ("1", Number (t.GOT1Node5));
		Assert.False (t.GOT1NextBtn.activeSelf);
		scene.Click ("node5");
		scene.Wait (3f);
		scene.Click ("node5");
		scene.Wait (4f);
		scene.Click ("node4");
		scene.Wait (3f);
		scene.Click ("node3");
		scene.Wait (8f);
		// Node five ends won and emptied, and only then are Next and Close shown.
		Assert.Equal (WonColor, Colour (t.GOT1Node5));
		Assert.Equal ("0", Number (t.GOT1Node5));
		Assert.True (t.GOT1NextBtn.activeSelf);
		Assert.True (t.GOButtonCloseTutorial.activeSelf);
	}

	[Fact]
	public void LaterGameShowsTheStaticScreenOne () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		scene.Wait (0.1f);
		// A returning player gets screen one without the first-game walkthrough: no node, only the
		// Next button and the overlay.
		Assert.False (scene.tutorial.GOT1Node5.activeSelf);
		Assert.True (scene.tutorial.GOT1NextBtn.activeSelf);
		Assert.True (scene.tutorial.GOT1OverlayWhite1.activeSelf);
	}

	[Fact]
	public void NextPrevArrowKeysAndSwipesMoveOneScreenAtATime () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		Move (scene, "next");
		AssertOnScreen (scene, 2);
		scene.Key ("RightArrow");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 3);
		// A left swipe goes forward one screen, like RightArrow, and a right swipe goes back.
		scene.Swipe ("left");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 4);
		scene.Swipe ("right");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 3);
		scene.Key ("LeftArrow");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 2);
		Move (scene, "prev");
		AssertOnScreen (scene, 1);
	}

	[Fact]
	public void QuickSecondPressIsDroppedAndPrevOnScreenOneMovesNothing () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		Move (scene, "prev");
		AssertOnScreen (scene, 1);
		scene.Click ("next");
		scene.Wait (0.3f);
		// This press comes 0.3 s after the last, while the slide is still running, so the screen
		// stays at two.
		scene.Click ("next");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 2);
		Move (scene, "next");
		AssertOnScreen (scene, 3);
	}

	[Fact]
	public void ShortSlowAndVerticalSwipesAreIgnored () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		Move (scene, "next");
		// Too short at 150 px, too slow at 0.6 s, and vertical: none of these three moves a
		// screen.
		scene.Swipe ("right", 150f);
		scene.Swipe ("right", 300f, 0.6f);
		scene.Swipe ("up");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 2);
	}

	[Fact]
	public void ForwardSwipeFromScreenOneWorksOnlyAfterABackSwipeOntoIt () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		// The first left swipe on screen one is ignored; after Next and a right swipe back onto
		// screen one, the same swipe moves forward.
		scene.Swipe ("left");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 1);
		Move (scene, "next");
		scene.Swipe ("right");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 1);
		scene.Swipe ("left");
		scene.Wait (0.6f);
		AssertOnScreen (scene, 2);
	}

	[Fact]
	public void ScreenTwoDemoEndsWithNodeThreeWon () {
		// The alternate game mode leaves "4" in both merged cells.
		foreach (var (mode, left) in new[] { (0, "0"), (1, "4") }) {
			var scene = LaterLaunch ();
			// The mode is set before the tutorial opens, so the demo on screen two plays in it.
			scene.gameLogic.altGameMode = mode;
			scene.Click ("tutorial");
			Move (scene, "next");
			scene.Wait (24f);
			Assert.Equal (WonColor, Colour (scene.tutorial.GOT2Node3));
			Assert.Equal (left, Number (scene.tutorial.GOT2Node3));
		}
	}

	[Fact]
	public void ScreenTwoNumbersStartTheirFlightAtTheirNodes () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		Move (scene, "next");
		GameObject[] numbers = Clones ("Text(Clone)");
		// Polls one frame at a time, for up to 600 frames, until the first flying numbers exist,
		// so their position is checked on the frame they appear.
		for (int frame = 0; frame < 600 && numbers.Length == 0; frame++) {
			scene.Wait (Engine.step);
			numbers = Clones ("Text(Clone)");
		}
		Assert.NotEmpty (numbers);
		foreach (var number in numbers) {
			Assert.Equal (scene.tutorial.GOT2Node1.transform.position.x, number.transform.position.x, 1);
			Assert.Equal (scene.tutorial.GOT2Node1.transform.position.y, number.transform.position.y, 1);
		}
	}

	[Fact]
	public void ScreenThreeDemoColoursAllSixNodes () {
		var scene = LaterLaunch ();
		var t = scene.tutorial;
		scene.Click ("tutorial");
		Move (scene, "next", "next");
		scene.Wait (4.5f);
		foreach (var node in new[] { t.GOT3Node1, t.GOT3Node2, t.GOT3Node3, t.GOT3Node4, t.GOT3Node5, t.GOT3Node6 }) {
			Assert.Equal (WonColor, Colour (node));
		}
		Assert.True (t.GOTut3Text.activeSelf);
	}

	[Fact]
	public void ScreenFourDemoEndsWithNodesOneAndThreeClashing () {
		var scene = LaterLaunch ();
		var t = scene.tutorial;
		scene.Click ("tutorial");
		// Four Nexts and one Prev arrive on screen four from screen five, and the demo starts
		// afresh there.
		Move (scene, "next", "next", "next", "next", "prev");
		scene.Wait (9f);
		Assert.Equal (FailureColor, Colour (t.GOT4Node1));
		Assert.Equal (FailureColor, Colour (t.GOT4Node3));
		Assert.True (t.GOT4bar13.activeSelf);
		// A replay starts from the grey board again.
		Move (scene, "next", "prev");
		Assert.Equal (Colour (t.GOT4Node2), Colour (t.GOT4Node1));
		Assert.NotEqual (FailureColor, Colour (t.GOT4Node1));
	}

	[Fact]
	public void ScreenFiveDemoRaisesTheMovesCounterByTheBonus () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		Move (scene, "next", "next", "next", "next");
		var counts = new List<string> ();
		// Keeps each distinct counter value over 900 frames; the demo spends three moves and the
		// bonus adds one back.
		for (int frame = 0; frame < 900; frame++) {
			var count = Text (scene.tutorial.GOT5MovesCounter);
			if (counts.LastOrDefault () != count) counts.Add (count);
			scene.Wait (Engine.step);
		}
		Assert.Equal (new[] { "33", "32", "31", "30", "31" }, counts.Take (5));
	}

	[Fact]
	public void LeavingAScreenRemovesItsFlyingClones () {
		var scene = LaterLaunch ();
		scene.Click ("tutorial");
		Move (scene, "next", "next");
		// A right swipe from screen three goes back to screen two, whose demo has numbers in
		// flight 1.8 s later.
		scene.Swipe ("right");
		scene.Wait (1.8f);
		Assert.NotEmpty (Clones ());
		scene.Click ("next");
		// Checked without a wait: the clones must be gone within the same frame as the click.
		Assert.Empty (Clones ());
	}

	[Fact]
	public void EscapeClosesTheTutorialOnlyWhileItIsOpenAndTogglesTheMenuBack () {
		var scene = LaterLaunch ();
		var gl = scene.gameLogic;
		// Setting the counter to 20 shows later that closing the tutorial leaves the match running
		// instead of dealing a new one.
		gl.GOMovesCounter.GetComponent<Text> ().text = "20";
		// With the tutorial closed, Escape records no analytics event.
		scene.Key ("Escape");
		Assert.Empty (Analytics.events);
		scene.Click ("tutorial");
		scene.Click ("menu");
		scene.Key ("Escape");
		Assert.False (scene.tutorial.GOTutorialCanvas.activeSelf);
		Assert.True (gl.GOCanvas.activeSelf);
		Assert.False (gl.tutorialMode);
		Assert.False (gl.GOMenu.activeSelf);
		Assert.Equal (0, gl.menuRotated);
		Assert.Equal (new[] { "Tutorial abandoned" }, Analytics.events);
		// A later game goes on with its match.
		Assert.Equal ("20", Text (gl.GOMovesCounter));
	}

	[Fact]
	public void NextOnScreenFiveClosesTheFirstTutorialIntoAMatch () {
		var scene = FirstLaunch ();
		var gl = scene.gameLogic;
		Assert.False (gl.GOCanvas.activeSelf);
		// Five Nexts pass screen five and close the tutorial, which saves firstgame as 0 and
		// starts the first match.
		Move (scene, "next", "next", "next", "next", "next");
		Assert.False (scene.tutorial.GOTutorialCanvas.activeSelf);
		Assert.True (gl.GOCanvas.activeSelf);
		Assert.Equal (0, gl.FirstGame);
		Assert.Equal (0, PlayerPrefs.GetInt ("firstgame", 1));
		Assert.Equal ("33", Text (gl.GOMovesCounter));
		Assert.Contains ("Tutorial abandoned", Analytics.events);
	}

	[Fact]
	public void SwitchingLanguageRelabelsSavesAndBringsTheButtonsBack () {
		var scene = FirstLaunch ();
		var tr = scene.translations;
		scene.Wait (1.2f);
		// At once the overlay covers the buttons and they stop taking clicks; the new strings
		// appear 0.2 s later, and the overlay goes 1 s after that.
		scene.Click ("lang", 1);
		Assert.True (tr.LanguageOverlay.activeSelf);
		Assert.False (tr.ButtonsLanguage[0].GetComponent<Button> ().interactable);
		scene.Wait (0.2f);
		Assert.Equal ("Następny", Text (tr.GOTut1NextText));
		Assert.Equal ("Wspaniale!", scene.gameLogic.textGreat);
		Assert.Equal ("∙ kliknij, aby zacząć ∙", Text (scene.gameLogic.GOTipWelcomeText));
		Assert.Equal (1, PlayerPrefs.GetInt ("Language"));
		scene.Wait (1f);
		Assert.False (tr.LanguageOverlay.activeSelf);
		Assert.All (tr.ButtonsLanguage, button => Assert.True (button.GetComponent<Button> ().interactable));
	}

	[Fact]
	public void ZAndXKeysSwitchToLanguagesNineAndTen () {
		var scene = LaterLaunch ();
		scene.Wait (0.2f);
		scene.Click ("tutorial");
		Assert.NotNull (EventSystem.current.currentSelectedGameObject);
		// z picks language 9 and x picks language 10, and a key press also clears the selected
		// button.
		scene.Key ("z");
		scene.Wait (0.2f);
		Assert.Equal ("RU", Text (scene.translations.GOButtonQuit));
		Assert.Null (EventSystem.current.currentSelectedGameObject);
		scene.Key ("x");
		scene.Wait (0.2f);
		Assert.Equal ("PT", Text (scene.translations.GOButtonQuit));
	}

	[Fact]
	public void FirstLaunchOpensTheTutorialAndTheNextStartsAMatchInTheSavedLanguage () {
		var scene = FirstLaunch ();
		Assert.True (scene.tutorial.GOTutorialCanvas.activeSelf);
		Assert.True (scene.gameLogic.tutorialMode);
		// The counter is empty because NewGame is not started on a first game.
		Assert.Equal ("", Text (scene.gameLogic.GOMovesCounter));
		scene.Click ("lang", 2);
		scene.Click ("close");
		scene = Launch (PlayerPrefs.path);
		scene.Wait (0.2f);
		Assert.False (scene.tutorial.GOTutorialCanvas.activeSelf);
		Assert.Equal ("33", Text (scene.gameLogic.GOMovesCounter));
		Assert.Equal ("Weiter", Text (scene.translations.GOTut1NextText));
	}

	[Fact]
	public void NewMatchEmptiesTheRingsAndDealsFromOneToThree () {
		var scene = LaterLaunch ();
		var gl = scene.gameLogic;
		gl.sumRingFive = 7;
		var dealt = new HashSet<int> ();
		for (int round = 0; round < 60; round++) {
			// NewGame's body has no yield before its end, so StartCoroutine runs it fully before
			// returning and the checks can follow at once.
			gl.StartCoroutine ("NewGame");
			Assert.Equal (Text (gl.GOrandomNumber), gl.randomNumber.ToString ());
			Assert.Equal (Text (gl.GOrandomNumberNext), gl.randomNumberNext.ToString ());
			dealt.Add (gl.randomNumber);
			dealt.Add (gl.randomNumberNext);
		}
		// 60 rounds give 120 draws, so the chance that one of the three values never appears is
		// about 3 × (2/3)^120, roughly 2e-21.
		Assert.Equal (new[] { 1, 2, 3 }, dealt.OrderBy (n => n));
		Assert.Equal (0, gl.sumRingFive);
		foreach (var sum in new[] { gl.GOsumRingOne, gl.GOsumRingTwo, gl.GOsumRingThree, gl.GOsumRingFour, gl.GOsumRingFive, gl.GOsumRingSix }) {
			Assert.Equal ("0", Text (sum));
		}
		Assert.Equal ("0", Text (gl.GOscore));
		Assert.Equal ("33", Text (gl.GOMovesCounter));
	}

	[Fact]
	public void MenuOpensAndCloses () {
		var scene = LaterLaunch ();
		// Each click flips both GOMenu and menuRotated, so two clicks bring the game back to where
		// it started.
		scene.Click ("menu");
		Assert.True (scene.gameLogic.GOMenu.activeSelf);
		Assert.Equal (1, scene.gameLogic.menuRotated);
		scene.Click ("menu");
		Assert.False (scene.gameLogic.GOMenu.activeSelf);
		Assert.Equal (0, scene.gameLogic.menuRotated);
	}
}
