/*
 * Holds the scene objects for a five-screen tutorial and lays the screens out side by side, one
 * screen width apart, when the scene starts. The previous and next handlers do not move anything
 * themselves; they only record a request in a flag, and only while the debounce flag is open. The
 * two Frees coroutines reopen that debounce flag 0.55 seconds after they are started. The
 * remaining private fields hold which screen is current, the swipe thresholds and progress through
 * the first screen's node clicks.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;


public partial class Tutorial : MonoBehaviour {

    public GameObject GOTutorialCanvas;
    public GameObject GOButtonCloseTutorial;

    [Header("tutorial  Next Buttons")]
    private GameObject CurrentBntNext;
    /// <summary>
    /// Each screen has its own next button, assigned in the Inspector; CurrentBntNext is private,
    /// so Unity does not serialize it and it must be set from code.
    /// </summary>
    public GameObject GOTutScreen1BntNext;
    public GameObject GOTutScreen2BntNext;
    public GameObject GOTutScreen3BntNext;
    public GameObject GOTutScreen4BntNext;
    public GameObject GOTutScreen5BntNext;

    

    [Header("tutorial Root Screens")]
    public GameObject GOTutScreen1;
    public GameObject GOTutScreen2;
    public GameObject GOTutScreen3;
    public GameObject GOTutScreen4;
    public GameObject GOTutScreen5;


   [Header("1 Tut Screen Assets ")]
   [Space (5)]
   public GameObject GOT1NumberSet;

   public GameObject GOT1RandomNumber;
   public GameObject GOT1NextBtn;
   public GameObject GOT1NextBtnShadow;

   public GameObject GOT1Navigation;
   public GameObject GOT1Hand;
   public GameObject GOT1OverlayWhite1;
   public GameObject GOIndicatorTut1;
   public GameObject GOT1TextTutorial;
   public GameObject GOT1RandomNumberLabel;
   public GameObject GOT1ExtraText;

   /// <summary>
   /// Starts false, so no return to the first screen is pending at load.
   /// </summary>
   private bool backtoTut1 = false;
   [Space (5)]
   public GameObject GOT1Triangle1;
   public GameObject GOT1Triangle2;
   public GameObject GOT1Triangle3;

   public GameObject GOT1Node1;
   public GameObject GOT1Node2;
   public GameObject GOT1Node3;
   public GameObject GOT1Node4;
   public GameObject GOT1Node5;
   public GameObject GOT1Node6;
   public GameObject GOT1Node3Shadow;
   public GameObject GOT1Node4Shadow;
   public GameObject GOT1Node5Shadow;


   [Header("2 Tut Screen Assets ")]
   [Space (5)]
   public GameObject GOT2NumberSet;

   public GameObject GOT2RandomNumber;
  
   public GameObject GOIndicatorTut2; 
   public GameObject GOTut2Text;
   public GameObject GOTut2Text2;

   [Space (5)]
   public GameObject GOT2Node1;
   public GameObject GOT2Node2;
   public GameObject GOT2Node3;
   public GameObject GOT2Node4;
   public GameObject GOT2Node5;
   public GameObject GOT2Node6;

   [Header("3 Tut Screen Assets ")]
   [Space (5)]
   public GameObject GOT3NumberSet;

   public GameObject GOT3RandomNumber;
   public GameObject GOTut3Text;

   [Space (5)]
   public GameObject GOT3Node1;
   public GameObject GOT3Node2;
   public GameObject GOT3Node3;
   public GameObject GOT3Node4;
   public GameObject GOT3Node5;
   public GameObject GOT3Node6;


   [Header("4 Tut Screen Assets ")]
   [Space (5)]
   public GameObject GOT4NumberSet;

   public GameObject GOT4RandomNumber;

   public GameObject GOT4bar13;
   public GameObject GOT4bar34;
   public GameObject GOTut4Text;

    [Space (5)]
   public GameObject GOT4Node1;
   public GameObject GOT4Node2;
   public GameObject GOT4Node3;
   public GameObject GOT4Node4;
   public GameObject GOT4Node5;
   public GameObject GOT4Node6;


   [Header("5 Tut Screen Assets ")]
   [Space (5)]
   public GameObject GOT5Hand;
   public GameObject GOT5NumberSet;

   public GameObject GOT5RandomNumber;
   public GameObject GOIndicatorTut5;
   public GameObject GOT5MovesCounter;

   [Space (5)]
   public GameObject GOT5Node1;
   public GameObject GOT5Node2;
   public GameObject GOT5Node3;
   public GameObject GOT5Node4;
   public GameObject GOT5Node5;
   public GameObject GOT5Node6;

    


    /// <summary>
    /// Each channel is a 0–255 value divided by 255 to fit Unity's 0–1 Color range, for example
    /// 184/255 ≈ 0.72 for green; alpha 1 is fully opaque.
    /// </summary>
    private Color WonColor = new Color(12.0f/255.0f, 184.0f/255.0f,  164.0f/255.0f, 1f);
    public Color GrayColor = new Color(128.0f/255.0f, 128.0f/255.0f,  128.0f/255.0f, 1f);
    public Color FailureColor = new Color(155.0f/255.0f, 0f,          65.0f/255.0f, 1f);



    

    /// <summary>
    /// Only the first screen flag starts true, matching Start, which places screen 1 at x = 0.
    /// </summary>
    private bool  isTutScreen1         = true;
    private bool  isTutScreen2         = false;
    private bool  isTutScreen3         = false;
    private bool  isTutScreen4         = false;
    private bool  isTutScreen5         = false;


    private bool    TutorialBtnNext    = false;
    private bool    TutorialBtnPrev    = false;
    /// <summary>
    /// Starts true so the first press is accepted; each Frees coroutine sets it back to true.
    /// </summary>
    private bool    TutorialBtnDBClick = true;

    private bool tutorialMode              = false;
    private bool tutorialViewTransition    = false;


    private int altGameMode = 0;  


    private Vector2 fingerStartPos = Vector2.zero;
    private float   fingerStartTime  = 0.0f;
    /// <summary>
    /// Swipe limits: at least 200 units of travel within at most 0.5 seconds.
    /// </summary>
    private float   minSwipeDist     = 200.0f;
    private float   maxSwipeTime     = 0.5f;
     private bool    isSwipe          =false;
    private float   screenWidth= 0.0f;
    /// <summary>
    /// Screen.width is read once, and screen k is placed at x = (k−1)·width with time 0, so every
    /// move lands immediately; with a width of 1080, screen 3 lands at 2160 and screen 5 at 4320.
    /// </summary>
    void Start(){

        screenWidth = Screen.width;
    iTween.MoveTo(GOTutScreen1,iTween.Hash("x",0,"y",0,"time",0));
    iTween.MoveTo(GOTutScreen2,iTween.Hash("x",screenWidth,"y",0,"time",0));
    iTween.MoveTo(GOTutScreen3,iTween.Hash("x",2*screenWidth,"y",0,"time",0));
    iTween.MoveTo(GOTutScreen4,iTween.Hash("x",3*screenWidth,"y",0,"time",0));
    iTween.MoveTo(GOTutScreen5,iTween.Hash("x",4*screenWidth,"y",0,"time",0));
    }
    
    /// <summary>
    /// A press made while TutorialBtnDBClick is false is dropped rather than queued, and the same
    /// holds for TutorialPrevScreen.
    /// </summary>
    public void TutorialNextScreen(){

      if(TutorialBtnDBClick){
          TutorialBtnNext = true;
      }

    }
    public void TutorialPrevScreen(){

      if(TutorialBtnDBClick){
          TutorialBtnPrev = true;
      }

    }

   
    /// <summary>
    /// Has to run through StartCoroutine, since calling it directly only builds the iterator and
    /// never waits or resets the flag; the Prev version has the same 0.55-second body.
    /// </summary>
    public IEnumerator FreesTutorialNextScreen() {

        yield return new WaitForSeconds(0.55f);
        TutorialBtnDBClick = true;
    }
    public IEnumerator FreesTutorialPrevScreen() {

        yield return new WaitForSeconds(0.55f);
        TutorialBtnDBClick = true;
    }

   


    /// <summary>
    /// Tracks first-screen progress: which of nodes 3, 4 and 5 have been clicked, all false at
    /// load, plus a counter that starts at zero.
    /// </summary>
    int TutFirstGame = 0;
    private bool tut1Node5clicked = false;
    private bool tut1Node3clicked = false;
    private bool tut1Node4clicked = false;
    int counter = 0;
}
