// Bare stand-ins, only so that the declarations and using lines in src/ compile: the Unity Standard
// Assets image effects, the DarkTonic MasterAudio plug-in, the iOS native bridge and the tilt
// (gyroscope) controller. src/ declares these and calls nothing on them.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {

	public class BloomOptimized : MonoBehaviour {
	}

	public class VignetteAndChromaticAberration : MonoBehaviour {
	}
}

namespace DarkTonic.MasterAudio {

	public class MasterAudio : MonoBehaviour {
	}
}

/// <summary>Stands for the iOS native bridge.</summary>
public class IOSBridge : MonoBehaviour {
}

/// <summary>Stands for the tilt (gyroscope) controller.</summary>
public class TiltController : MonoBehaviour {
}
