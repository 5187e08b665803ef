/*
 * Lists smithable items for the "iron" or "steel" category, each carrying in ItemAmount how many
 * the player can make now. It also removes a recipe's ingredients from the inventory when
 * something is smithed. Creative mode, read from GameMemory for the current game, skips both the
 * count, giving a fixed 10, and the deduction.
 */
using UnityEngine;
using System.Collections.Generic;

public class SmithingRecipes : MonoBehaviour
{
	public static List<Inventory_Item> GetSmithableItems(string _category)
	{
		List<Inventory_Item> items = new List<Inventory_Item>();
		
		// Any other category yields an empty list.
		if (_category == "iron")
		{
			Inventory_IronMacheteBlade ironMacheteBlade = new Inventory_IronMacheteBlade();
			// The count comes from a second fresh instance, so it reads that instance's default
			// per-craft recipe amounts.
			ironMacheteBlade.ItemAmount = GetQuantityCanSmith(new Inventory_IronMacheteBlade());
			items.Add(ironMacheteBlade);
			Inventory_IronHammerHead ironHammerHead = new Inventory_IronHammerHead();
			ironHammerHead.ItemAmount = GetQuantityCanSmith(new Inventory_IronHammerHead());
			items.Add(ironHammerHead);
			Inventory_IronHatchetHead ironHatchetHead = new Inventory_IronHatchetHead();
			ironHatchetHead.ItemAmount = GetQuantityCanSmith(new Inventory_IronHatchetHead());
			items.Add(ironHatchetHead);
			Inventory_IronPickaxeHead ironPickaxeHead = new Inventory_IronPickaxeHead();
			ironPickaxeHead.ItemAmount = GetQuantityCanSmith(new Inventory_IronPickaxeHead());
			items.Add(ironPickaxeHead);
			Inventory_IronShovelHead ironShovelHead = new Inventory_IronShovelHead();
			ironShovelHead.ItemAmount = GetQuantityCanSmith(new Inventory_IronShovelHead());
			items.Add(ironShovelHead);
			Inventory_IronArrowTip ironArrowTip = new Inventory_IronArrowTip();
			ironArrowTip.ItemAmount = GetQuantityCanSmith(new Inventory_IronArrowTip());
			items.Add(ironArrowTip);
			Inventory_Cauldron cauldron = new Inventory_Cauldron();
			cauldron.ItemAmount = GetQuantityCanSmith(new Inventory_Cauldron());
			items.Add(cauldron);
			Inventory_IronNail ironNail = new Inventory_IronNail();
			ironNail.ItemAmount = GetQuantityCanSmith(new Inventory_IronNail());
			items.Add(ironNail);
			Inventory_GlassblowingPipe pipe = new Inventory_GlassblowingPipe();
			pipe.ItemAmount = GetQuantityCanSmith(new Inventory_GlassblowingPipe());
			items.Add(pipe);
		}
		else if (_category == "steel")
		{
			Inventory_SteelMacheteBlade steelMacheteBlade = new Inventory_SteelMacheteBlade();
			steelMacheteBlade.ItemAmount = GetQuantityCanSmith(new Inventory_SteelMacheteBlade());
			items.Add(steelMacheteBlade);
			Inventory_SteelHammerHead steelHammerHead = new Inventory_SteelHammerHead();
			steelHammerHead.ItemAmount = GetQuantityCanSmith(new Inventory_SteelHammerHead());
			items.Add(steelHammerHead);
			Inventory_SteelHatchetHead steelHatchetHead = new Inventory_SteelHatchetHead();
			steelHatchetHead.ItemAmount = GetQuantityCanSmith(new Inventory_SteelHatchetHead());
			items.Add(steelHatchetHead);
			Inventory_SteelPickaxeHead steelPickaxeHead = new Inventory_SteelPickaxeHead();
			steelPickaxeHead.ItemAmount = GetQuantityCanSmith(new Inventory_SteelPickaxeHead());
			items.Add(steelPickaxeHead);
			Inventory_SteelShovelHead steelShovelHead = new Inventory_SteelShovelHead();
			steelShovelHead.ItemAmount = GetQuantityCanSmith(new Inventory_SteelShovelHead());
			items.Add(steelShovelHead);
			Inventory_BrewingSpoon brewingSpoon = new Inventory_BrewingSpoon();
			brewingSpoon.ItemAmount = GetQuantityCanSmith(new Inventory_BrewingSpoon());
			items.Add(brewingSpoon);
			Inventory_SteelBowl bowl = new Inventory_SteelBowl();
			bowl.ItemAmount = GetQuantityCanSmith(new Inventory_SteelBowl());
			items.Add(bowl);
			Inventory_SteelArrowTip steelArrowTip = new Inventory_SteelArrowTip();
			steelArrowTip.ItemAmount = GetQuantityCanSmith(new Inventory_SteelArrowTip());
			items.Add(steelArrowTip);
		}
		
		return items;
	}
	
	/// <summary>
	/// Returns the smallest whole number of crafts any single ingredient allows, using integer
	/// division of the inventory total by the per-craft amount. For example, 25 bone at 10 each
	/// gives 2 and 5 vials at 1 each gives 5, so the result is 2. Entries named "empty" are
	/// skipped, and if none remain, -1 is returned. A per-craft amount of zero raises a division
	/// error.
	/// </summary>
	public static int GetQuantityCanSmith(Inventory_Item _item)
	{
		if (GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "CurrentMode") == "creative")
		{
			return 10;//Amount of max items
		}
		else
		{
			List<Inventory_Item> playerInv = InventoryItemFunctions.GetInventoryItems(0);
			// -1 means no ingredient has been counted yet, so the first counted one always sets
			// the minimum.
			int qtyAmount = -1;
			int qtyAmountFromItem = 0;
			
			for (int i = 0; i < _item.ItemsNeededToCraft.Count; i++)
			{
				Inventory_Item item = _item.ItemsNeededToCraft[i];
				string name = item.ItemName;
				if (name != "empty")
				{
					qtyAmountFromItem = 0;
					
					qtyAmountFromItem = InventoryItemFunctions.GetTotalItemAmountInInventory(item) / item.ItemAmount;
					if (qtyAmount == -1 || qtyAmountFromItem < qtyAmount)
					{
						qtyAmount = qtyAmountFromItem;
					}
				}
			}
			
			return qtyAmount;
		}
	}
	
	public static bool DeductItemRecipeFromInventory(Inventory_Item _item)
	{
		// Creative mode reports success without touching the inventory.
		if (GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "CurrentMode") == "creative")
		{
			return true;
		}
		else
		{
			bool didItWork = true;
			
			for (int i = 0; i < _item.ItemsNeededToCraft.Count; i++)
			{
				// Scales each ingredient in place by the number being crafted, e.g. 3 brew bases
				// turn 10 bone into 30. The recipe entries on _item keep the scaled amounts after
				// the call.
				_item.ItemsNeededToCraft[i].ItemAmount *= _item.ItemAmount;
				// Stops at the first ingredient that cannot be removed and returns false;
				// ingredients removed before it are not restored here.
				if (!InventoryItemFunctions.RemovePlayerInventoryItem(_item.ItemsNeededToCraft[i], -1))
				{
					didItWork = false;
					break;
				}
			}
			
			return didItWork;
		}
	}
}
