/*
 * Maps control buttons to player actions by this object's name. Names split on '_' choose
 * TryInteract or TriggerObject on WeaponController, with true for ActionButtonImage and false for
 * SecondaryActionButtonImage; JumpButtonImage jumps and RunButtonImage toggles running.
 * ButtonAction and ButtonActionRelease messages, such as ControlPanelButtonEffect broadcasts,
 * drive Action and ActionRelease.
 */
using UnityEngine;

public class ControlPanelActionButton : MonoBehaviour {
	Transform _transform;
	CharController playerController;

	Player playerManager;

	float lastToggleTime = 0;

	void Start () {
		_transform = transform;
		playerManager = GameObject.Find("_PlayerManager").GetComponent<Player>();
	}

	// Update is called once per frame
	void Update () {
		// The Player-tagged object may not exist at Start, so its controller is looked up each
		// frame until found.
		if(playerController == null && GameObject.FindWithTag("Player") != null)
		{
			playerController = GameObject.FindWithTag("Player").GetComponent<CharController>();
		}
	}

	void ButtonAction()
	{
		Action();
	}

	void ButtonActionRelease()
	{
		ActionRelease();
	}

	public void ActionRelease()
	{
		// For example, ActionButtonImage_Fire stops its trigger on release, while
		// ActionButtonImage and ActionButtonImage_Interact do nothing.
		string[] splitName = _transform.name.Split('_');
		
		if(splitName.Length == 2 && splitName[0] == "ActionButtonImage" && splitName[1] != "Interact")
		{
			WeaponController.instance.StopTriggerObject();
		}
	}

	public void Action()
	{
		string[] splitName = _transform.name.Split('_');
		
		if (splitName[0] == "ActionButtonImage")
		{
			if(splitName.Length == 1)
			{
				WeaponController.instance.TryInteract(true);
			}
			else
				if(splitName[1] != null && splitName[1] == "Interact")
			{
				WeaponController.instance.TryInteract(true);
			}
			else
			{
				WeaponController.instance.TriggerObject(true);
			}
		}

		if (splitName[0] == "SecondaryActionButtonImage")
		{
			if(splitName[1] != null && splitName[1] == "Interact")
			{
				WeaponController.instance.TryInteract(false);
			}
			else
			{
				WeaponController.instance.TriggerObject(false);
			}
		}
		else if(_transform.name == "JumpButtonImage")
		{
			playerController.DoJump();
		}
		else if(_transform.name == "RunButtonImage")
		{
			if(playerManager.IsBoating)
				return;

			// A held button sends ButtonAction every frame, so running toggles at most once per
			// 0.5 s.
			if(lastToggleTime < Time.time)
			{
				lastToggleTime = Time.time + 0.5f;
				playerController.ToggleRun();
			}
		}
	}
}
