/*
 * Holds all of GameLogic's state as field declarations, with no methods: scene object references,
 * the numbers being dealt, per-ring counters and flags, tutorial and popup counters, touch and
 * camera tracking values, and default UI strings. Public fields are serialized by Unity and set in
 * the Inspector, where the Header and Space attributes only group and space them. Private fields
 * are not serialized and start at their C# defaults (zero, false or null) unless given an
 * initializer. Because the class is partial, every partial declaration of GameLogic shares these
 * same fields.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.ImageEffects;

public partial class GameLogic : MonoBehaviour {
	[Header("World Map GO ")]
	[Space(5)]
	public GameObject GOMap;
	public Light GOLight;
	/// <summary>
	/// These mode settings are ints, not bools, so any integer can be stored; nothing in these
	/// declarations limits them to 0 and 1.
	/// </summary>
	public int SetNight;
	public int ZenMode;
    public int BatterySave;
    public int PerformanceMode;
    public int ContrastMode;
	public int NewbieLevels;
	/// <summary>
	/// The explicit 0 equals the C# default; for this public field it is also the value a newly
	/// added component starts with, after which the saved scene value takes precedence.
	/// </summary>
	public int level = 0;
	private int LostInARow;
	public int randomNumber;
	public int randomNumberNext;
	/// <summary>
	/// Unlike the two public numbers above, this one is private and unserialized, so it starts at 0
	/// on every new instance and never appears in the Inspector.
	/// </summary>
	private int randomNumberPrev;
	private int randomArraySet = 0;
	private int randomArrayGroup = 0;
	private int score = 0;
	private int counter = 0;
	public int ringsWon;
	/// <summary>
	/// Both effect references are private with no initializer, so they stay null until assigned;
	/// their types come from the Standard Assets image-effects namespace imported above.
	/// </summary>
	private BloomOptimized glowFX;
	private VignetteAndChromaticAberration vignetteFX;


	[Header("Interface GO")]
	[Space(5)]
	public GameObject GOCanvas;
	public GameObject GOMenusCanvas;
	public GameObject GOMenu;
	public GameObject GOResetConfirmationPopup;
	public GameObject GOHardmodePopup;
	public GameObject GOCreditsPopup;
	public GameObject GOLanguagePopup;
	public GameObject GOMenuButtonIcon;
	public GameObject GOGameOverCenter;
	public GameObject GOGameOverHidden;
	public GameObject GOGameOverBcg;
	public GameObject GOMenuBcg;
	public GameObject GOConfirmBcg;
	public GameObject GOBackground;
	public GameObject GOMenuBcgL1;
	public GameObject GOMenuBcgL2;
	public GameObject GOButtonOpenMenu;
	public GameObject GOButtonDistractionFree;
	public GameObject GOButtonDistractionLabel;
	public GameObject GOButtonTakeScreenshot;
	public GameObject GOButtonCloseMenu;


	public GameObject GOButtonSoundToggleImage;
	public GameObject GOButtonMusicToggleImage;
    public GameObject GOButtonNightToggleImage;
	public GameObject GOButtonChallengeToggleImage;
	public GameObject GOButtonZenToggleImage;
    public GameObject GoBatteryIcon;
    public GameObject GoPerformanceIcon;
	public GameObject GOBcgIntroMask; 
	public GameObject ImgProgress;
	public GameObject ImgProgressMenu;
	public GameObject labelProgress;

	public GameObject GOPanoramaTutorial;
	public GameObject GOPanoramaTutorialBtn;
	public GameObject GOHardmodeBcg;
	public GameObject GOTut1Bcg;
	public GameObject GOTut2Bcg;
	public GameObject GOTut3Bcg;
	public GameObject GOTut4Bcg;
	public GameObject GOTut5Bcg;
	public int panoramaTutorialRotated;
	public int hardModeTutorialshowed;
	
	public int lostSeries;
	public int menuRotated;
	private int gameoverRotated;
	private int creditsRotated;
	private int languageRotated;
	private int resetPopupRotated;
	
	private bool quickInstruction = false;
	
	
	private int latestRingTouched;
	private int hardModeRotated;
	
	
	[Header("Rings controls")]
	[Space(5)]
	public int sumRingOne;
	public int sumRingTwo;
	public int sumRingThree;
	public int sumRingFour;
	public int sumRingFive;
	public int sumRingSix; 
	
	
	
	
	/// <summary>
	/// Private counterparts of the ring sums; they are not serialized and start at 0.
	/// </summary>
	private int movesRingOneStored;
	private int movesRingTwoStored;
	private int movesRingThreeStored;
	private int movesRingFourStored;
	private int movesRingFiveStored;
	private int movesRingSixStored;
	
	/// <summary>
	/// The false initializers match the C# default for bool, so removing them would change nothing.
	/// </summary>
	private bool successRingOne = false;
	private bool successRingTwo = false;
	private bool successRingThree = false;
	private bool successRingFour = false;
	private bool successRingFive = false;
	private bool successRingSix = false;
	
	
	[Header("Audio")]
	[Space(5)]
	public  AudioSource[] triangles;

    [Header("UI Gameover ")]
	[Space(5)]
	public GameObject GOGameOver;
	public GameObject GOGameOverBcgL1;
	public GameObject GOGameOverBcgL2;
	public GameObject GOGameOverShield;

	public GameObject GOOutOfMoves;
	public GameObject GOBadMove;
	public string BadNumber;



	
	[Header("UI Menus & Game")]
	[Space(5)]
	public GameObject GOGreat;
	public GameObject GOTextTutorial;
	public GameObject GOTextTutorialHigher;
	public GameObject GOSkipTutorial;
	
	public GameObject GOrandomNumber;
	public GameObject GOrandomNumberNext;
	public GameObject GONumberNextLabel;
	
	
	public GameObject GOscore;
	public GameObject GOGOscore;
	public GameObject GOGamesLeft;
	public GameObject GONewRecord;
	
	public GameObject GOBestScore;
	public GameObject GOBestScoreSecond;
	public GameObject GOBestScoreThird;
	/// <summary>
	/// Private and unserialized, so it starts at 0 on each new instance and is not kept in the
	/// scene.
	/// </summary>
	private int bestscore;

	
	public GameObject GOMenuBestscore;
	
	
	
	public GameObject GOBcgGradient;
	public GameObject GOBcgGradientSky;
	public GameObject GOBarLeft;
	public GameObject GOBarRight;
    

	public GameObject GOlevelText;
	public GameObject TextMenuLabel;
	public GameObject TextScoreLabel;
	public GameObject RandomNumberTextChild;	
	
	public GameObject GOTipText;
	public GameObject GOTipWelcomeText;
	public GameObject GOTipWelcomeTextHelper;
	
	public GameObject GONumbersLabel;
	
	public GameObject GOWOnRingBucket;
	
	
	
	public GameObject GOQInstrButton;
	public GameObject GOQInstrButtonIcon;
	public GameObject GOQInstr;
	
	[Header("UI Rings ")]
	[Space(5)]
	public GameObject GOsumRingOne;
	public GameObject GOsumRingTwo;
	public GameObject GOsumRingThree;
	public GameObject GOsumRingFour;
	public GameObject GOsumRingFive;
	public GameObject GOsumRingSix;

	[Space(5)]
	public GameObject GOBar12;
	public GameObject GOBar13;
	
	public GameObject GOBar26;
	public GameObject GOBar23;
	public GameObject GOBar24;
	
	public GameObject GOBar34;
	public GameObject GOBar35;
	
	public GameObject GOBar45;
	public GameObject GOBar46;
	
	/// <summary>
	/// An unassigned Color holds all four components at zero, which is fully transparent black,
	/// until a value is set in the Inspector.
	/// </summary>
	public Color TriangleDefaultColor;

	public Sprite TriangleImg;
	public Sprite TriangleWonImg;
	public Sprite TrianglostImg;
	
	public GameObject GOtriangleOne;
	public GameObject GOtriangleTwo;
	public GameObject GOtriangleThree;
	
	
	[Space(5)]
	public GameObject GOShadowRingOne;
	public GameObject GOShadowRingTwo;
	public GameObject GOShadowRingThree;
	public GameObject GOShadowRingFour;
	public GameObject GOShadowRingFive;
	public GameObject GOShadowRingSix;
	
	/// <summary>
	/// This pair is serialized separately from TriangleDefaultColor above, so each keeps its own
	/// Inspector value.
	/// </summary>
	public Color TriangleColorDefault;
	public Color TriangleColorInactive;
	
	
	public bool moveToRingOne;
	public bool moveToRingTwo;
	public bool moveToRingThree;
	public bool moveToRingFour;
	public bool moveToRingFive;
	public bool moveToRingSix;
	

	[Header("UI Misc")]
	[Space(5)]
	private GameObject RandomNumberClone;
	
	public GameObject GOIndicator;
	public GameObject GOSumIndicator;
	public GameObject GOMovesIndicator;
	public GameObject GOTutorialIndicator;
	
	public GameObject GONumberOverflow;
	
	public GameObject GOMovesCounter;
	public GameObject GOMovesLabel;
	
	public GameObject GOPanoramaIcon;
	
	public GameObject GOTitleImage;
	

	/// <summary>
	/// Public, so its length and entries come from the Inspector.
	/// </summary>
	public Color[] WonColors;

	private Color presentBcgColor;
	
 	/// <summary>
 	/// Three private floats that all start at 0.
 	/// </summary>
 	private float tempHue;
	private float tempSat;
	private float tempBri;
	
	private Color iddleGOsumRingOneColor;
	private int prevRandom;
	private int prevRandomNext;
	private bool distractionFree;
	private float fogCurrent;
	
	private Vector3 currentMouseClickWorldSpace;
	
	public GameObject GOLookAtTarget;
	
	
	public int altGameMode;
	
	private bool touchSingleEnabled;
	private int tapCount;
	/// <summary>
	/// Starts at 0 like every other unset float here.
	/// </summary>
	private float doubleTapTimer;
	private ParticleSystem ps;

	private int justRandomNumber;
	private int anotherChance;
	
	private int tutorialStep1;
	private int tutorialStep2;
	private int tutorialStep3;
	private int tutorialStep4;
	private int tutorialStep5;
	
	private bool movesTouchDown;
	private bool numbersTouchDown;
	
	/// <summary>
	/// With no access modifier this field is private under C# rules; the 0.0f initializer equals
	/// the default.
	/// </summary>
	float fingerStartTime  = 0.0f;
	
	private bool isSwipe;
	private int iconRotated;
	private int loopmode;
	private int seenPanorama;
	
	private bool zoomExitMode;
	private bool justWonRing;
	
	private bool isTraveling;
	
	public bool tutorialMode;
	
	private Vector3 mouse_pos;
	private Transform target;
	private Vector3 object_pos;
	private float screenXpos;
	private float screenYpos;
	
	private float cameraOffsetX;
	private float cameraOffsetY;
	
	private int pressureApplied;
	
	private int pressureAppliedToExit;
	
	/// <summary>
	/// Holds null until assigned, like the other private object references.
	/// </summary>
	private IOSBridge iosbrd;
	
	public int langNo;
	public int FirstGame;

	/// <summary>
	/// These public strings are serialized, so the English initializers are only the values for a
	/// newly added component; text saved in the scene replaces them.
	/// </summary>
	public string textCongrats = "Congratulations!";
	public string textGreat = "Great!";
	public string textNice = "Nice!";
	public string textNumbers = "numbers";
	public string textTapToStart = "∙ press any key to start ∙";
	public string textTapToContinue = "∙ press any key to continue ∙";
	/// <summary>
	/// Starts and ends with a newline, so it prints on its own line between any surrounding text.
	/// </summary>
	public string textOhNo = "\nOh no! Equal numbers on connected nodes!\n";
	public string textOhNoNewbie = "\nOh no! Equal numbers next to each other!\n";
	
	
	public Animation GOMapAnim;
	
	
	/// <summary>
	/// Private reference with no initializer, null until assigned.
	/// </summary>
	private TiltController gyro;
	
	private int storedRing1;
	
	
	[Header("Menu Buttons")]
	[Space(5)]
	public GameObject GOMenuButtonHardMode; 
	public GameObject GOMenuButtonStartAgain;
	public GameObject GOMenuButtonLanguage;
	public GameObject GOMenuButtonCredits;
	public GameObject QuickHelpButtonClosePopup;
	public GameObject GOGameOverButtonReply;
	public GameObject GOHardmodeButtonCancel;
	public GameObject GOResetButtonCancel;
	public GameObject GOLanguageButtonExit;
	public GameObject GOTutorialButtonNext;
	public GameObject GOCreditsButtonInside;
	
	
	/// <summary>
	/// Public, so its Inspector value is saved with the scene.
	/// </summary>
	public float tempZoomFovUpdated;

	private float latestCamXPos;
	private float latestCamYPos;
	private bool justForceTouched;
	public Vector2 currentPosition;
	public Vector2 pastPosition;
	public float currentRotationX;
	public float currentRotationY;
	
	/// <summary>
	/// The C# default for Quaternion has all four components at zero, which is not the identity
	/// rotation; the Vector3 below starts at (0, 0, 0).
	/// </summary>
	public Quaternion currentRotation;
	public Vector3 currentRotationV3;
	
	/// <summary>
	/// Private rotation components that start at 0.
	/// </summary>
	private float rotationX;
	private float rotationY;
	private float rotationZ;
	
	private float camTFZoomOffsetX;
	private float camTFZoomOffsetY;
	
	private GameObject currentButton;
	/// <summary>
	/// Public and serialized, while the two neighbouring button references are private and start at
	/// null.
	/// </summary>
	public GameObject lastSelectedButton;
	private GameObject currentSelectedButton_Recent; 

}
