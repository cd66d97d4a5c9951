/*
 * Plays a scripted animation on the fourth tutorial screen as a Unity coroutine. It first stops
 * the other screen coroutines, then resets the screen's nodes, bars and text. It then makes a
 * number appear three times (1, 2, 1) and sends a clone of it to a node: node 1, then node 3, then
 * node 1 again. After the third arrival it shows bar13, colours nodes 1 and 3 with FailureColor,
 * and reveals the screen's text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public partial class Tutorial : MonoBehaviour {

    /// <summary>
    /// Stopping coroutines by name only halts ones that were started by the same string, so the
    /// other screens must be started through StartCoroutine with their method names for these calls
    /// to take effect.
    /// </summary>
    public IEnumerator AnimTutScreen4() {


        StartCoroutine("DestroyClones");
        StopCoroutine("AnimTutScreen1");
        StopCoroutine("AnimTutScreen2");
        StopCoroutine("AnimTutScreen3");
        StopCoroutine("AnimTutScreen5");


        // When isTutScreen4 is false the coroutine does nothing after the stop calls and ends at
        // once.
        if (isTutScreen4)  {

            GOTut4Text.SetActive(false);
            // Anchoring min and max to the top centre makes the anchoredPosition below an offset
            // from the top edge.
            GOT4RandomNumber.GetComponent<RectTransform>().anchorMin = new Vector2(0.5f, 1.0f);
            GOT4RandomNumber.GetComponent<RectTransform>().anchorMax = new Vector2(0.5f, 1.0f);

            GOT4RandomNumber.GetComponent<RectTransform>().anchoredPosition = new Vector2(0.0f, -99.38f);
            GOT4RandomNumber.GetComponent<RectTransform>().localScale = Vector2.one;
            // A zero duration hides the number at once, so it can fade in later without a flash.
            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);
            GOT4bar13.SetActive(false);
            GOT4bar34.SetActive(false);

            // Every node count starts at "0" on each run, so replays don't keep the values from
            // the last pass.
            GOT4Node1.transform.Find("Text").GetComponent<Text>().text = "0";
            GOT4Node2.transform.Find("Text").GetComponent<Text>().text = "0";
            GOT4Node3.transform.Find("Text").GetComponent<Text>().text = "0";
            GOT4Node4.transform.Find("Text").GetComponent<Text>().text = "0";
            GOT4Node5.transform.Find("Text").GetComponent<Text>().text = "0";
            GOT4Node6.transform.Find("Text").GetComponent<Text>().text = "0";

            // Only nodes 1, 2 and 3 get GrayColor again, which clears the FailureColor set at the
            // end of the last run.
            GOT4Node1.GetComponent<Image>().color = GrayColor;
            GOT4Node3.GetComponent<Image>().color = GrayColor;
            GOT4Node2.GetComponent<Image>().color = GrayColor;
            GOT4RandomNumber.GetComponent<Text>().text = "1";
            yield return new WaitForSeconds(0.5f);

            iTween.PunchScale(GOT4NumberSet, Vector3.one * 1.05f, 0.5f);
            // MoveFrom and ScaleFrom start the number at the number set's position and at 0.2
            // scale, then tween it back to its reset spot and full size over 0.35 s.
            iTween.MoveFrom(GOT4RandomNumber, iTween.Hash("position", GOT4NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeOutQuint));
            iTween.ScaleFrom(GOT4RandomNumber, Vector2.one * 0.2f, 0.35f);
            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
            yield return new WaitForSeconds(1.1f);
            //animation of numberIn
            iTween.PunchScale(GOT4Node1, Vector3.one * 1.05f, 1.0f);

            // The original is hidden at once so that only the clone is seen flying to the node.
            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

            // The clone is given the "TutClone" tag and a parent under the screen, so it stays
            // inside that screen's hierarchy.
            GameObject GOT4RandomNumberClone = Instantiate(GOT4RandomNumber);
            GOT4RandomNumberClone.tag = "TutClone";
            GOT4RandomNumberClone.transform.SetParent(GOTutScreen4.transform, false);
            iTween.ScaleTo(GOT4RandomNumberClone, Vector3.one * 0.5f, 1.25f);
            iTween.MoveTo(GOT4RandomNumberClone, iTween.Hash("position", GOT4Node1.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeOutQuint));
            // Destroying at 1.26 s, just after the 1.25 s tween ends, removes the clone when it
            // lands. The coroutine waits the same time before it updates the node.
            Destroy(GOT4RandomNumberClone, 1.26f);
            yield return new WaitForSeconds(1.26f);

            // The node's text changes only after the clone has arrived and been removed.
            GOT4Node1.transform.Find("Text").GetComponent<Text>().text = "1";
            iTween.PunchScale(GOT4Node1, Vector3.one * 1.10f, 1.0f);
            yield return new WaitForSeconds(0.5f);



            //second
            GOT4RandomNumber.GetComponent<RectTransform>().localScale = Vector2.one;
            // The second value, "2", is sent to node 3 by the same steps as the first.
            GOT4RandomNumber.GetComponent<Text>().text = "2";

            iTween.PunchScale(GOT4NumberSet, Vector3.one * 1.05f, 0.5f);
            iTween.ScaleFrom(GOT4RandomNumber, Vector2.one * 0.2f, 0.35f);
            iTween.MoveFrom(GOT4RandomNumber, iTween.Hash("position", GOT4NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeOutQuint));
            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
            yield return new WaitForSeconds(1.1f);
            //animation of numberIn
            iTween.PunchScale(GOT4Node3, Vector3.one * 1.05f, 1.0f);

            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

            GameObject GOT4RandomNumberClone2 = Instantiate(GOT4RandomNumber);
            GOT4RandomNumberClone2.transform.SetParent(GOTutScreen4.transform, false);

            GOT4RandomNumberClone2.tag = "TutClone";
            iTween.ScaleTo(GOT4RandomNumberClone2, Vector3.one * 0.5f, 1.25f);
            iTween.MoveTo(GOT4RandomNumberClone2, iTween.Hash("position", GOT4Node3.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeOutQuint));
            Destroy(GOT4RandomNumberClone2, 1.26f);
            yield return new WaitForSeconds(1.26f);

            GOT4Node3.transform.Find("Text").GetComponent<Text>().text = "2";
            iTween.PunchScale(GOT4Node3, Vector3.one * 1.10f, 1.0f);
            yield return new WaitForSeconds(0.5f);


            //three one

            GOT4RandomNumber.GetComponent<RectTransform>().localScale = Vector2.one;
            // The third value, "1", goes back to node 1, so node 1 has now had two arrivals.
            GOT4RandomNumber.GetComponent<Text>().text = "1";

            iTween.PunchScale(GOT4NumberSet, Vector3.one * 1.05f, 0.5f);
            iTween.ScaleFrom(GOT4RandomNumber, Vector3.one * 0.2f, 0.35f);
            iTween.MoveFrom(GOT4RandomNumber, iTween.Hash("position", GOT4NumberSet.transform.position, "time", 0.35f, "easeType", iTween.EaseType.easeOutQuint));
            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(1.0f, 0.35f, false);
            yield return new WaitForSeconds(1.1f);
            //animation of numberIn
            iTween.PunchScale(GOT4Node1, Vector3.one * 1.05f, 1.0f);

            GOT4RandomNumber.GetComponent<Text>().CrossFadeAlpha(0.0f, 0.0f, false);

            GameObject GOT4RandomNumberClone3 = Instantiate(GOT4RandomNumber);
            GOT4RandomNumberClone3.transform.SetParent(GOTutScreen4.transform, false);
            GOT4RandomNumberClone3.tag = "TutClone";
            iTween.ScaleTo(GOT4RandomNumberClone3, Vector3.one * 0.5f, 1.25f);
            iTween.MoveTo(GOT4RandomNumberClone3, iTween.Hash("position", GOT4Node1.transform.position, "time", 1.25f, "easeType", iTween.EaseType.easeOutQuint));
            Destroy(GOT4RandomNumberClone3, 1.26f);
            yield return new WaitForSeconds(1.26f);

            // Node 1 now shows "2", and bar13 appears between nodes 1 and 3.
            GOT4Node1.transform.Find("Text").GetComponent<Text>().text = "2";
            GOT4bar13.SetActive(true);
            iTween.PunchScale(GOT4Node1, Vector3.one * 1.25f, 2.0f);
            iTween.PunchScale(GOT4Node3, Vector3.one * 1.25f, 2.0f);
            // Both nodes that bar13 joins turn FailureColor, and the explanation text is shown
            // with a stronger punch.
            GOT4Node1.GetComponent<Image>().color = FailureColor;
            GOT4Node3.GetComponent<Image>().color = FailureColor;
            GOTut4Text.SetActive(true);
            iTween.PunchScale(GOTut4Text, Vector3.one * 0.75f, 1.0f);

        }

    }

}
