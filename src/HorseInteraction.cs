/*
 * Handles the player using a horse. Feeding the selected inventory item either tries to tame the
 * horse or raises its taming. With no feedable item selected, a tamed horse is mounted through
 * HorseRideInteract. TamingValue on HorseStatController is the shared state: a value above 0 means
 * tamed, and a tamed horse stops roaming.
 */
using UnityEngine;

public class HorseInteraction : MonoBehaviour
{
	private HorseStatController myHorseController;

	// Use this for initialization
	void Start ()
	{
		// Start must run before ActivateObject reads myHorseController; a horse loaded with
		// positive taming stops roaming at once.
		myHorseController = GetComponent<HorseStatController>();
		if (myHorseController.TamingValue > 0)
		{
			//already tamed to some degree, make it stand still
			GetComponent<MobBrain>().DoesRoam = false;
			GetComponent<MobRoam>().StopAllMovement();
		}
	}
	
	private void ActivateObject()
	{
		// if player selected feedable item
		if (InventoryItemFunctions.GetSelectedConstantInventoryItem().IsFeedableToAnimals)
		{
			// A value below 1 means wild. Each feeding then has a one-in-five chance to tame,
			// because Random.Range with int bounds excludes 5 and returns 0 to 4.
			if (myHorseController.TamingValue < 1)
			{
				// taming chance
				if (UnityEngine.Random.Range(0,5) == 0)
				{
					ChatFunctions.AddChatMessage("game","Successfully tamed this animal.");
					ChatFunctions.AddChatMessage("game","Continue to feed this animal or it will go wild again.");
					// Taming adds the item's HungerHealAmount to the value, and the progress bar
					// shows the result.
					myHorseController.TamingValue += InventoryItemFunctions.GetSelectedConstantInventoryItem().HungerHealAmount;
					GetComponent<MobBrain>().DoesRoam = false;
					GetComponent<MobRoam>().StopAllMovement();
					GetComponent<MobAnimator>().DoAnimation(MobBrain.MobStates.Idle);

					GameObject.Find("HorseTamingProgress").GetComponent<HorseDisplayBar>().ShowDisplayTemp(myHorseController.TamingValue);
				}
				else
				{
					// didn't get tamed, still wild
					// animal but did not tame, more relaxed
					ChatFunctions.AddChatMessage("game","You give this horse " + InventoryItemFunctions.GetSelectedConstantInventoryItem().ItemName);
					ChatFunctions.AddChatMessage("game","This horse feels more relaxed.");
					GameObject.Find("HorseTamingProgress").GetComponent<HorseDisplayBar>().ShowDisplayTemp(0);
				}
			}
			else
			{
				// tamed but not fully, give stat increase
				int newTamingValue = myHorseController.TamingValue + InventoryItemFunctions.GetSelectedConstantInventoryItem().HungerHealAmount;
				// Capped at 100: for example, 95 plus an item amount of 10 gives 105, which is
				// stored as 100.
				if (newTamingValue > 100)
				{
					newTamingValue = 100;
				}
				myHorseController.TamingValue = newTamingValue;
				ChatFunctions.AddChatMessage("game","You feed the horse " + InventoryItemFunctions.GetSelectedConstantInventoryItem().ItemName + ".");
				GameObject.Find("HorseTamingProgress").GetComponent<HorseDisplayBar>().ShowDisplayTemp(myHorseController.TamingValue);
			}
			
			// One item is used up on every feeding, whether it tamed the horse or not, and then
			// the inventory display is refreshed.
			InventoryItemFunctions.UseItem(InventoryItemFunctions.GetSelectedConstantInventoryCellNum(), 1);
			
			UIFunctions.RefreshConstantInventory();
		}
		else
		{
			// if tamed, then allow to ride
			if (myHorseController.TamingValue > 0)
			{
				GetComponent<HorseRideInteract>().TryGetOnHorse();
			}
			else
			{
				// display message
				ChatFunctions.AddChatMessage("game","You need to tame this horse before riding.");
			}
		}
	}
}
