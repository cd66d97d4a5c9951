using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class GameLogic : MonoBehaviour {

	/// <summary>
	/// Reads the "firstgame" pref, which is 1 until the first tutorial is closed, and the saved
	/// "Language". A first game opens the tutorial; any later one starts a match at once.
	/// </summary>
	void Start () {
		FirstGame = PlayerPrefs.GetInt("firstgame", 1);
		if (FirstGame == 1) {
			// Saved as 1, so that Tutorial.StopTutorial finds it set and starts the first match.
			PlayerPrefs.SetInt("firstgame", 1);
			PlayerPrefs.Save();
		}
		StartCoroutine(GetComponent<Translations>().SetLanguage(PlayerPrefs.GetInt("Language")));
		if (FirstGame == 1) {
			GetComponent<Tutorial>().StartTutorial();
		} else {
			StartCoroutine("NewGame");
		}
	}

	/// <summary>
	/// Started by name. Every round starts with empty rings, a score of 0, 33 moves and two numbers
	/// dealt from 1 to 3, the set the tutorial deals.
	/// </summary>
	public IEnumerator NewGame () {
		sumRingOne = 0;
		sumRingTwo = 0;
		sumRingThree = 0;
		sumRingFour = 0;
		sumRingFive = 0;
		sumRingSix = 0;
		GOsumRingOne.GetComponent<Text>().text = sumRingOne.ToString();
		GOsumRingTwo.GetComponent<Text>().text = sumRingTwo.ToString();
		GOsumRingThree.GetComponent<Text>().text = sumRingThree.ToString();
		GOsumRingFour.GetComponent<Text>().text = sumRingFour.ToString();
		GOsumRingFive.GetComponent<Text>().text = sumRingFive.ToString();
		GOsumRingSix.GetComponent<Text>().text = sumRingSix.ToString();
		successRingOne = false;
		successRingTwo = false;
		successRingThree = false;
		successRingFour = false;
		successRingFive = false;
		successRingSix = false;
		score = 0;
		GOscore.GetComponent<Text>().text = score.ToString();
		GOMovesCounter.GetComponent<Text>().text = "33";
		// Random.Range leaves out its upper bound, so this deals 1, 2 or 3.
		randomNumber = Random.Range(1, 4);
		randomNumberNext = Random.Range(1, 4);
		GOrandomNumber.GetComponent<Text>().text = randomNumber.ToString();
		GOrandomNumberNext.GetComponent<Text>().text = randomNumberNext.ToString();
		GOCanvas.SetActive(true);
		yield break;
	}

	/// <summary>
	/// Called by Translations.SetLanguage once the strings are set: rewrites the tip shown before
	/// play in the new language.
	/// </summary>
	public void UpdateTipOnLanguageChange () {
		GOTipWelcomeText.GetComponent<Text>().text = textTapToStart;
	}

	/// <summary>
	/// Opens the menu when it is closed and closes it when it is open. menuRotated is 1 while it is
	/// open.
	/// </summary>
	public void ToggleShowMenu () {
		if (menuRotated == 0) {
			GOMenu.SetActive(true);
			menuRotated = 1;
		} else {
			GOMenu.SetActive(false);
			menuRotated = 0;
		}
	}
}
