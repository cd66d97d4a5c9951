/*
 * Plays the tutorial's UI effects with iTween and uGUI Text and Image components. The
 * MoveIndicatorsTut methods clone a prefab and the source's "Text" child, then fly both onto a
 * target, shrinking or fading them, and FadeColor tints the clone toward WonColor.
 * MovesRingWonAnimation pops a "+bonus" clone beside the moves counter, sends it back into the
 * counter, then shows the new total. Every clone is tagged "TutClone" and removed by its own
 * delayed Destroy, and DestroyClones clears any still present while resetting the random-number
 * tweens.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Tutorial : MonoBehaviour
{
	/// <summary>
	/// Must be started with StartCoroutine, since an iterator body does not run until it is
	/// enumerated. The first number goes back to y -135.38 and the other four share y -99.38.
	/// </summary>
	public IEnumerator DestroyClones()
	{
		//stop all random number animations
		iTween.Stop(GOT1RandomNumber);
		iTween.Stop(GOT2RandomNumber);
		iTween.Stop(GOT3RandomNumber);
		iTween.Stop(GOT4RandomNumber);
		iTween.Stop(GOT5RandomNumber);
		GOTut2Text.SetActive(false);

		GOT1RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -135.38f);
		GOT2RandomNumber.GetComponent<RectTransform>().anchoredPosition = 
        GOT3RandomNumber.GetComponent<RectTransform>().anchoredPosition = 
        GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = 
        GOT5RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, -99.38f);

		// FindGameObjectsWithTag returns only active objects. Clones still in flight are destroyed
		// now rather than waiting for their delayed Destroy.
		foreach (GameObject obj in GameObject.FindGameObjectsWithTag("TutClone"))
		{
			Destroy(obj);
		}

		yield return new WaitForSeconds(0);
	}

	IEnumerator MovesRingWonAnimation(int scoreBonus)
	{
		// int.Parse throws if the counter text is not an integer. The new total is computed here
		// but only shown after 1.25 + 1.05 + 0.25 = 2.55 seconds.
		int moves = int.Parse(GOT5MovesCounter.GetComponent<Text>().text);
		moves += scoreBonus;
		// Pop the increment

		GOT5MovesCounter.GetComponent<RectTransform>().localScale = Vector3.one;
		yield return new WaitForSeconds(1.25f);
		// Because SetParent below keeps local values, the clone sits 2 units left of and 16 units
		// below the counter's anchored position inside GOTutScreen5.
		GameObject MovesCounter1 = Instantiate(GOT5MovesCounter,
				new Vector2(GOT5MovesCounter.GetComponent<RectTransform>().anchoredPosition.x - 2f, GOT5MovesCounter.GetComponent<RectTransform>().anchoredPosition.y - 16f), Quaternion.identity);
		MovesCounter1.tag = "TutClone";
		MovesCounter1.transform.SetParent(GOTutScreen5.transform, false);
		// Hiding the clone instantly lets it fade in at full alpha below. Its child label is
		// hidden so it shows only "+N".
		MovesCounter1.GetComponent<Text>().CrossFadeAlpha(0f, 0, false);
		MovesCounter1.transform.Find("GOTut5MovesText").gameObject.SetActive(false);
		MovesCounter1.GetComponent<Text>().text = "+" + scoreBonus;
		MovesCounter1.GetComponent<Text>().CrossFadeAlpha(1f, 0.1f, false);
		GOT5MovesCounter.GetComponent<Text>().CrossFadeAlpha(0.35f, 0.1f, false);
		iTween.ScaleFrom(MovesCounter1, Vector3.one * 0.1f, 0.75f);
		yield return new WaitForSeconds(1.05f);
		// The clone flies into the counter over 0.65 seconds while shrinking and fading. Its
		// Destroy at 0.651 seconds comes just after the tween ends.
		iTween.MoveTo(MovesCounter1, GOT5MovesCounter.transform.position, 0.65f);
		iTween.ScaleTo(MovesCounter1, Vector3.one * 0.2f, 0.65f);
		MovesCounter1.GetComponent<Text>().CrossFadeAlpha(0f, 0.65f, false);
		Destroy(MovesCounter1, 0.651f);
		// The counter is restored and updated 0.25 seconds into the flight, so the new number
		// appears before the clone arrives.
		yield return new WaitForSeconds(0.25f);
		//then add it to the Move Ring
		GOT5MovesCounter.GetComponent<Text>().CrossFadeAlpha(1f, 0.1f, false);
		GOT5MovesCounter.GetComponent<Text>().text = moves.ToString();
		iTween.PunchScale(GOT5MovesCounter, Vector3.one * 1.1f, 1.5f);
	}

	/// <summary>
	/// MoveIndicatorsTut5 works the same way with its own prefab and screen, and MoveIndicatorsTut1
	/// also uses a 1.75-second flight.
	/// </summary>
	public void MoveIndicatorsTut2(GameObject GOfrom, GameObject GOto)
	{
		float vanishTime = 1.25f;
		GameObject GOinstanceTut2 = Instantiate(GOIndicatorTut2, GOfrom.transform.position, Quaternion.identity);
		GOinstanceTut2.tag = "TutClone";
		GOinstanceTut2.transform.SetParent(GOTutScreen2.transform, false);
		// SetParent with false kept the spawn position as a local offset. Setting the world
		// position again puts the clone exactly on GOfrom.
		GOinstanceTut2.transform.position = GOfrom.transform.position;
		iTween.MoveTo(GOinstanceTut2, iTween.Hash("position", GOto.transform.position, "time", vanishTime, "easeType", iTween.EaseType.easeInOutCubic));
		iTween.ScaleTo(GOinstanceTut2, Vector3.one * 0.5f, vanishTime);
		// The tint lasts 0.5 seconds, so it finishes well before the 1.25-second flight and the
		// Destroy 0.01 seconds after it.
		StartCoroutine(FadeColor(GOinstanceTut2));
		Destroy(GOinstanceTut2, vanishTime + 0.01f);

		//also instantiate number
		GameObject GOinstanceTut2Text = Instantiate(GOfrom.transform.Find("Text").gameObject, GOfrom.GetComponent<RectTransform>().anchoredPosition, Quaternion.identity);
		GOinstanceTut2Text.transform.SetParent(GOTutScreen2.transform, false);
		GOinstanceTut2Text.tag = "TutClone";
		GOinstanceTut2Text.transform.position = GOfrom.transform.position;
		iTween.MoveTo(GOinstanceTut2Text, iTween.Hash("position", GOto.transform.position, "time", vanishTime, "easeType", iTween.EaseType.easeInOutCubic));
		GOinstanceTut2Text.GetComponent<Text>().CrossFadeAlpha(0, vanishTime, false);
		Destroy(GOinstanceTut2Text, vanishTime + 0.01f);
	}

	public void MoveIndicatorsTut5(GameObject GOfrom, GameObject GOto)
	{
		float vanishTime = 1.25f;
		GameObject GOinstanceTut5 = Instantiate(GOIndicatorTut5, GOfrom.transform.position, Quaternion.identity);
		GOinstanceTut5.transform.SetParent(GOTutScreen5.transform, false);
		GOinstanceTut5.tag = "TutClone";
		GOinstanceTut5.transform.position = GOfrom.transform.position;
		iTween.MoveTo(GOinstanceTut5, iTween.Hash("position", GOto.transform.position, "time", vanishTime, "easeType", iTween.EaseType.easeInOutCubic));
		iTween.ScaleTo(GOinstanceTut5, Vector3.one * 0.5f, vanishTime);
		StartCoroutine(FadeColor(GOinstanceTut5));
		Destroy(GOinstanceTut5, vanishTime + 0.01f);
		//also instantiate number
		GameObject GOinstanceTut5Text = Instantiate(GOfrom.transform.Find("Text").gameObject, GOfrom.GetComponent<RectTransform>().anchoredPosition, Quaternion.identity);
		GOinstanceTut5Text.transform.SetParent(GOTutScreen5.transform, false);
		GOinstanceTut5Text.tag = "TutClone";
		GOinstanceTut5Text.transform.position = GOfrom.transform.position;
		iTween.MoveTo(GOinstanceTut5Text, iTween.Hash("position", GOto.transform.position, "time", vanishTime, "easeType", iTween.EaseType.easeInOutCubic));
		GOinstanceTut5Text.GetComponent<Text>().CrossFadeAlpha(0, vanishTime, false);
		Destroy(GOinstanceTut5Text, vanishTime + 0.01f);
	}

	public void MoveIndicatorsTut1(GameObject GOfrom, GameObject GOto)
	{
		float vanishTime = 1.75f;
		GameObject GOinstanceTut1 = Instantiate(GOIndicatorTut1, GOfrom.transform.position, Quaternion.identity);
		GOinstanceTut1.transform.SetParent(GOTutScreen1.transform, false);
		GOinstanceTut1.tag = "TutClone";
		GOinstanceTut1.transform.position = GOfrom.transform.position;
		iTween.MoveTo(GOinstanceTut1, iTween.Hash("position", GOto.transform.position, "time", vanishTime, "easeType", iTween.EaseType.easeInOutCubic));
		iTween.ScaleTo(GOinstanceTut1, Vector3.one * 0.5f, vanishTime);
		StartCoroutine(FadeColor(GOinstanceTut1));
		Destroy(GOinstanceTut1, vanishTime + 0.01f);
		//also instantiate number
		GameObject GOinstanceTut1Text = Instantiate(GOfrom.transform.Find("Text").gameObject, GOfrom.GetComponent<RectTransform>().anchoredPosition, Quaternion.identity);
		GOinstanceTut1Text.transform.SetParent(GOTutScreen1.transform, false);
		GOinstanceTut1Text.tag = "TutClone";
		GOinstanceTut1Text.transform.position = GOfrom.transform.position;
		iTween.MoveTo(GOinstanceTut1Text, iTween.Hash("position", GOto.transform.position, "time", vanishTime, "easeType", iTween.EaseType.easeInOutCubic));
		GOinstanceTut1Text.GetComponent<Text>().CrossFadeAlpha(0, vanishTime, false);
		Destroy(GOinstanceTut1Text, vanishTime + 0.01f);
	}


	/// <summary>
	/// The clone must have an Image component. Each frame reads the current color and lerps it
	/// toward WonColor by timer/fadeTime, so the pull compounds from frame to frame. The loop stops
	/// once timer reaches 0.5 with no final assignment, so the last step uses a progress below 1.
	/// </summary>
	public IEnumerator FadeColor(GameObject GOinstance)
	{
		float fadeTime = 0.5f;
		for (float timer = 0; timer < fadeTime; timer += Time.deltaTime)
		{
			float progress = timer / fadeTime;
			Color startColor = GOinstance.GetComponent<Image>().color;
			GOinstance.GetComponent<Image>().color = Color.Lerp(startColor, WonColor, progress);
			yield return null;
		}
	}
}
