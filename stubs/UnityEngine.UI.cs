// Stand-in for the parts of the Unity engine that src/ uses beside UnityEngine itself: UnityEngine.UI,
// UnityEngine.EventSystems, UnityEngine.SceneManagement, UnityEngine.Events and UnityEngine.Analytics.
// Only the members that src/ uses, written from its calls; nothing is drawn and nothing is sent.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI {

	public class Graphic : Component {
		public Color color = new Color (1f, 1f, 1f);

		/// <summary>
		/// The alpha the last CrossFadeAlpha faded to, which the graphic is left at.
		/// </summary>
		public float alpha { get; private set; } = 1f;

		public void CrossFadeAlpha (float alpha, float duration, bool ignoreTimeScale) {
			this.alpha = alpha;
		}
	}

	public class Text : Graphic {
		public string text = "";
	}

	public class Image : Graphic {
	}

	public class Button : Component {
		public bool interactable = true;
	}
}

namespace UnityEngine.EventSystems {

	/// <summary>
	/// Always present; keeps the selected object.
	/// </summary>
	public class EventSystem {
		public static EventSystem current = new EventSystem ();

		public GameObject currentSelectedGameObject { get; private set; }

		public void SetSelectedGameObject (GameObject selected) {
			currentSelectedGameObject = selected;
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
	}
}

namespace UnityEngine.Events {

	public class UnityEvent {
	}
}

namespace UnityEngine.Analytics {

	/// <summary>
	/// Stands in for the analytics service: each event is recorded for the host and written to the
	/// console as one line.
	/// </summary>
	public static class Analytics {
		public static readonly List<string> events = new List<string> ();

		public static void CustomEvent (string customEventName, IDictionary<string, object> eventData) {
			events.Add (customEventName);
			Console.WriteLine ("analytics: " + customEventName);
		}
	}
}
