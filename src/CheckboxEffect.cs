/*
 * A tappable checkbox that shows or hides its child Tick, turns the main camera's AudioListener on
 * or off to match, and saves the state in GameMemory under the current game id and this object's
 * name.
 */
using UnityEngine;

public class CheckboxEffect : MonoBehaviour {
	private int isTicked = 0;
	GameObject tick;
	AudioListener audioListener;

	void Awake() {
		tick = transform.Find("Tick").gameObject;
		audioListener = Camera.main.GetComponent<AudioListener>();

		// Only a stored 1 starts ticked; the AudioListener is left as it is until the first
		// toggle.
		isTicked = GameMemory.GetInt(CurrentGame.instance.CURRENT_GAME_ID, transform.name);
		
		if(isTicked == 1)
		{
			tick.SetActive(true);
		}
		else
		{
			tick.SetActive(false);
		}
	}

	void Update () {
		HandleInput();
	}

	void HandleInput()
	{
		if(Input.touchCount == 1)
		{
			Touch touch = Input.touches[0];
			if(touch.phase == TouchPhase.Began && this.GetComponent<GUITexture>().HitTest(touch.position))
			{
				ToggleTick();
			}
		}
		else if(Input.GetMouseButtonDown(0) && this.GetComponent<GUITexture>().HitTest(Input.mousePosition))
		{
			ToggleTick();
		}
	}

	void ToggleTick()
	{
		if(isTicked > 0)
		{
			tick.SetActive(false);
			// Unticked is saved as -1, so after any toggle the stored value is 1 or -1.
			isTicked = -1;
			
			audioListener.enabled = false;

			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, transform.name, isTicked);
		}
		else if(isTicked < 1)
		{
			tick.SetActive(true);
			audioListener.enabled = true;

			isTicked = 1;
			GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, transform.name, isTicked);
		}
	}
}
