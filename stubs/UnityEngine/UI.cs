// Stand-in for Unity's SceneManagement, EventSystems and UI (headless): scene loading by name,
// the selected object, and an input field with its text and focus only.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager {
		/// <summary>Switches scene at the end of the frame, as Unity does.</summary>
		public static void LoadScene (string sceneName) {
			Application.LoadLevel(sceneName);
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class UIBehaviour : MonoBehaviour { }

	public class EventSystem : UIBehaviour {
		static EventSystem currentSystem;

		public static EventSystem current {
			get {
				if (currentSystem == null) {
					currentSystem = new GameObject("EventSystem").AddComponent<EventSystem>();
				}
				return currentSystem;
			}
		}

		void Awake () {
			currentSystem = this;
		}

		public void SetSelectedGameObject (GameObject selected) { }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : EventSystems.UIBehaviour { }

	public class Text : Graphic {
		public string text = string.Empty;
	}

	/// <summary>Text and focus only: the host types into the focused field.</summary>
	public class InputField : EventSystems.UIBehaviour {
		public string text = string.Empty;
		public Graphic placeholder;
		public bool isFocused { get; private set; }

		public void ActivateInputField () {
			isFocused = true;
		}

		public void DeactivateInputField () {
			isFocused = false;
		}

		public void Select () {
			EventSystems.EventSystem.current.SetSelectedGameObject(gameObject);
		}
	}
}
