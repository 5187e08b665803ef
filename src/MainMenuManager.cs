/*
 * Manages which menu UI prefabs are on screen: a centred window, a left panel, a right panel and
 * an overlap window layered on top. Each slot is tracked by a name string plus its instantiated
 * object. ToggleWindowPanel is the single entry point: it resolves names to prefabs through
 * GetPrefabFromName, opens, replaces or closes slots, and records the resulting window/left/right
 * triple through AddBreadcrumbs. It then pauses or resumes gameplay input and HUD elements
 * depending on whether anything is open. A "Back" request pops that history and re-enters
 * ToggleWindowPanel with the restored triple. Behaviour also branches on the loaded scene index: 1
 * drives the main menu slider, above 1 touches gameplay controllers, and above 2 the world map
 * objects.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainMenuManager : MonoBehaviour
{

	/// <summary>
	/// Name of the prefab currently shown in each slot; string.Empty means the slot is closed.
	/// These names, not the object references, decide every open, replace or close choice in
	/// ToggleWindowPanel.
	/// </summary>
	public string LeftPanelString = string.Empty;
	public string RightPanelString = string.Empty;
	public string WindowString = string.Empty;
	public string OverlapWindowString = string.Empty;

	/// <summary>
	/// Prefabs looked up by name in GetPrefabFromName, which lists the names each one answers to.
	/// </summary>
	public GameObject LanguagePanelPrefab;
	public GameObject InventoryPanelPrefab;
	public GameObject ItemInventoryPanelPrefab;
	public GameObject EquipPanelPrefab;
	public GameObject ConfigWindowPrefab;
	public GameObject ShopWindowPrefab;
	public GameObject StatsWindowPrefab;
	public GameObject ItemDetailsPrefabLeft;
	public GameObject ItemDetailsPrefabRight;
	public GameObject ItemInventoryItemDetailsPrefab;
	public GameObject CraftingItemDetailsPrefab;
	public GameObject EquipItemDetailsPrefab;
	public GameObject SmithingItemDetailsPrefab;
	public GameObject BrewingItemDetailsPrefab;
	public GameObject ConfirmDropItemPrefab;
	public GameObject TaskWindowPrefab;
	public GameObject ConfirmGameExitPrefab;
	public GameObject CraftingPanelPrefab;
	public GameObject SmithingPanelPrefab;
	public GameObject BrewingPanelPrefab;
	public GameObject InGameMainMenuPrefab;
	public GameObject InGameMainMenuFreePrefab;
	public GameObject StartSinglePlayerPrefab;
	public GameObject CreateNewSinglePlayerPrefab;
	public GameObject GenderSelectPanel;
	public GameObject ContactPrefab;
	public GameObject DeathScreenPrefab;
	public GameObject UpdatesScreenPrefab;


	/// <summary>
	/// Live instances for the four slots, paired with the name strings above. A reference can still
	/// point at a destroyed object after its name is cleared, so the open paths destroy any
	/// non-null leftover before instantiating.
	/// </summary>
	public GameObject LeftPanelObject;
	public GameObject RightPanelObject;
	public GameObject WindowObject;
	public GameObject OverlapWindowObject;
	/// <summary>
	/// Swapped onto the ConfigBackIcon GUITexture: backIconTexture while a panel is open,
	/// configIconTexture once all are closed.
	/// </summary>
	public Texture2D configIconTexture;
	public Texture2D backIconTexture;

	private float _timeLast;
	/// <summary>
	/// Navigation history as a flat list of triples in the order window, left, right. Awake seeds
	/// one all-empty triple that Back never removes, so the length is always a multiple of three
	/// and at least three.
	/// </summary>
	private List<string> breadcrumbsLastWindowPanels;
	/// <summary>
	/// True while a window, left or right panel is open; an overlap window alone leaves it false.
	/// </summary>
	public bool anyWindowOpen;

	public string selectedInventoryItemCellName = string.Empty;

	/// <summary>
	/// AndroidController is disabled while panels are open and re-enabled on handheld devices when
	/// all close; PcController is only ever enabled, on non-handheld devices.
	/// </summary>
	public GameObject AndroidController;
	public GameObject CrosshairObject;
	public GameObject PcController;

	/// <summary>
	/// Set once in Start from stored preferences and game memory; IS_FREE_GAME decides which
	/// in-game main menu prefab GetPrefabFromName returns.
	/// </summary>
	public bool IS_FREE_GAME;
	public bool IS_MULTIPLAYER_GAME;
	public bool IS_ADMIN;

	public string CURRENT_GAME_ID = string.Empty;

	void Awake()
	{
		// Seed the bottom breadcrumb (empty window, left and right), the state Back returns to
		// when nothing else is recorded.
		breadcrumbsLastWindowPanels = new List<string> ();
		breadcrumbsLastWindowPanels.Add (string.Empty);
		breadcrumbsLastWindowPanels.Add (string.Empty);
		breadcrumbsLastWindowPanels.Add (string.Empty);

		// In scenes above index 1, show the crosshair if a bow is the selected item, and lock the
		// cursor unless running on a handheld device.
		if (Application.loadedLevel > 1) {
			if (InventoryItemFunctions.GetSelectedConstantInventoryItem().ItemName == "Longbow" || InventoryItemFunctions.GetSelectedConstantInventoryItem().ItemName == "Composite bow") {
				CrosshairObject.SetActive (true);
			}

			if (SystemInfo.deviceType != DeviceType.Handheld) {
				Screen.lockCursor = true;
			}
		}

	}


	// Use this for initialization
	void Start ()
	{

		// A stored string of exactly "1" counts as true; anything else, including a missing key
		// (returned as an empty string), counts as false.
		if (PlayerPrefs.GetString ("AppIsAdmin") == "1") {
			IS_ADMIN = true;
		} else {
			IS_ADMIN = false;
		}
		if (PlayerPrefs.GetString ("AppIsFree") == "1") {
			IS_FREE_GAME = true;
		} else {
			IS_FREE_GAME = false;
		}
		// Any nonzero stored value for the current game marks it as multiplayer.
		if (GameMemory.GetInt (CurrentGame.instance.CURRENT_GAME_ID, "PlayingMultiplayer") == 0) {
			IS_MULTIPLAYER_GAME = false;
		} else {
			IS_MULTIPLAYER_GAME = true;
		}
	}

	/// <summary>
	/// Opens, replaces or closes slots. A non-empty _windowString other than "Back" targets the
	/// centred window and first closes the side and overlap panels; otherwise the left and right
	/// arguments are applied. The overlap argument is applied after either case, then the triple is
	/// recorded and input and HUD are updated.
	/// </summary>
	public void ToggleWindowPanel (string _leftPanelString, string _rightPanelString, string _windowString, string _overlapWindowString)
	{
		// "Back" was pressed
		if (_windowString == "Back") {
		
			// Back with nothing open has no history to return to, so it opens the exit
			// confirmation in scenes below index 2, or the in-game main menu elsewhere.
			if (LeftPanelString == string.Empty && RightPanelString == string.Empty && OverlapWindowString == string.Empty && WindowString == string.Empty) {

				if (Application.loadedLevel < 2) {
					ToggleWindowPanel (string.Empty, string.Empty, "ConfirmWindowExit", string.Empty);
				} else {
					ToggleWindowPanel (string.Empty, string.Empty, "GameMainMenu", string.Empty);
				}
				return;
			}

			// Can't back up from a window
			if (WindowString == "Death") {
				return;
			}

			// Drop the top triple, which records the current state, so the new top is the state to
			// return to. With six entries, e.g. the seed plus ("", "Inventory", "ItemDetails
			// InventoryRight"), three are removed and the target becomes all empty. When only the
			// seed remains, Back simply closes everything.
			if (breadcrumbsLastWindowPanels.Count > 3) {
				breadcrumbsLastWindowPanels.RemoveAt (breadcrumbsLastWindowPanels.Count - 1);
				breadcrumbsLastWindowPanels.RemoveAt (breadcrumbsLastWindowPanels.Count - 1);
				breadcrumbsLastWindowPanels.RemoveAt (breadcrumbsLastWindowPanels.Count - 1);
			}
			_windowString = breadcrumbsLastWindowPanels [breadcrumbsLastWindowPanels.Count - 3];
			_leftPanelString = breadcrumbsLastWindowPanels [breadcrumbsLastWindowPanels.Count - 2];
			_rightPanelString = breadcrumbsLastWindowPanels [breadcrumbsLastWindowPanels.Count - 1];

			// Destroy left if appropriate
			if (LeftPanelString != string.Empty && LeftPanelString != _leftPanelString) {
				Destroy (LeftPanelObject);
				LeftPanelString = string.Empty;
			}

			// Destroy right if appropriate
			if (RightPanelString != string.Empty && RightPanelString != _rightPanelString) {
				Destroy (RightPanelObject);
				RightPanelString = string.Empty;
			}
				
			// Destroy window if appropriate
			if (WindowString != string.Empty && WindowString != _windowString) {
				Destroy (WindowObject);
				WindowString = string.Empty;
			}

			// Destroy overlap window if open
			if (OverlapWindowString != string.Empty) {
				Destroy (OverlapWindowObject);
				OverlapWindowString = string.Empty;
			}

			// When the Inventory panel stays open, clear the stored item-details selection for the
			// current game (empty name, cell -1).
			if (LeftPanelString == "Inventory" && _leftPanelString == "Inventory") {
				GameMemory.Set (CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetails", string.Empty);
				GameMemory.Set (CurrentGame.instance.CURRENT_GAME_ID, "CurrentSelectedItemDetailsCellNum", -1);
			}
				
			// Re-enter with the restored triple and no overlap. The top breadcrumb already equals
			// this triple, so AddBreadcrumbs pushes nothing. This outer call then continues below
			// with the three arguments now holding the restored values.
			ToggleWindowPanel (_leftPanelString, _rightPanelString, _windowString, string.Empty);

		// Is a button action coming from an opened LEFT window, a RIGHT window, a WINDOW, or an OVERLAP window
		} else if (_windowString != string.Empty) {

			// Can't back up from a window
			if (WindowString == "Death" && _windowString == "Death") {
				return;
			}

			// If any left, right or overlap panels are open, close them
			if (LeftPanelString != string.Empty) {
				LeftPanelString = string.Empty;
				Destroy (LeftPanelObject);
			}
			if (RightPanelString != string.Empty) {
				RightPanelString = string.Empty;
				Destroy (RightPanelObject);
			}
			if (OverlapWindowString != string.Empty) {
				OverlapWindowString = string.Empty;
				Destroy (OverlapWindowObject);
			}
				
			// The window slot is a toggle: when empty it opens the named prefab, the same name
			// closes it, and a different name replaces it. An unknown name (null prefab) opens
			// nothing and leaves the slot empty, even when replacing, because the old window is
			// already gone.
			if (WindowString == string.Empty) {

				GameObject windowPrefab = GetPrefabFromName (_windowString);
				if (windowPrefab != null) {
					WindowString = _windowString;
					if (WindowObject != null) {
						Destroy (WindowObject);
						WindowObject = null;
					}

					// Every window and overlap instance is placed at the origin at depth z 60.884;
					// the side panels use the same depth.
					WindowObject = Instantiate (windowPrefab, new Vector3 (0, 0, 60.884f), Quaternion.identity) as GameObject;
				}

			// Close a window when user selects the same window button again
			} else if (WindowString == _windowString) {
				WindowString = string.Empty;
				Destroy (WindowObject);
			} else if (WindowString != string.Empty) {

				WindowString = string.Empty;
				Destroy (WindowObject);

				GameObject windowPrefab = GetPrefabFromName (_windowString);
				if (windowPrefab != null) {
					WindowString = _windowString;
					if (WindowObject != null) {
						Destroy (WindowObject);
						WindowObject = null;
					}

					WindowObject = Instantiate (windowPrefab, new Vector3 (0, 0, 60.884f), Quaternion.identity) as GameObject;
				}
			}

		// Is a button action from toggling left panels
		} else {
			
			// Is a LEFT panel button action
			if (_leftPanelString != string.Empty) {

				// Close any other open prefab windows
				if (WindowString != string.Empty) {
					
					WindowString = string.Empty;
					Destroy (WindowObject);
				}

				// Completely new left panel is being opened
				if (LeftPanelString == string.Empty) {


					// Unlike the window, requesting the left panel that is already open changes
					// nothing: no branch here closes it. Side panels close only through Back or
					// when a window opens.
					GameObject leftPanelPrefab = GetPrefabFromName (_leftPanelString);
					if (leftPanelPrefab != null) {
						LeftPanelString = _leftPanelString;
						if (LeftPanelObject != null) {
							Destroy (LeftPanelObject);
							LeftPanelObject = null;
						}

						LeftPanelObject = Instantiate (leftPanelPrefab, new Vector3 (.244f, 0.421f, 60.884f), Quaternion.identity) as GameObject;
					}

				} else if (LeftPanelString != string.Empty && LeftPanelString != _leftPanelString) {
					
					LeftPanelString = string.Empty;
					Destroy (LeftPanelObject);

					GameObject leftPanelPrefab = GetPrefabFromName (_leftPanelString);
					if (leftPanelPrefab != null) {
						LeftPanelString = _leftPanelString;
						if (LeftPanelObject != null) {
							Destroy (LeftPanelObject);
							LeftPanelObject = null;
						}

						// A replacing left panel goes to (0.252, 0.444), while one opened into an
						// empty slot goes to (0.244, 0.421).
						LeftPanelObject = Instantiate (leftPanelPrefab, new Vector3 (0.252f, 0.444f, 60.884f), Quaternion.identity) as GameObject;
					}

				}
			
			}

			// Is a RIGHT panel button action
			if (_rightPanelString != string.Empty) {

				// Close any other open prefab windows
				if (WindowString != string.Empty) {
					// Left and right can both be applied in one call, e.g. ("Inventory",
					// "ItemDetails InventoryRight"); each side independently closes any open
					// window first.
					WindowString = string.Empty;
					Destroy (WindowObject);
				}

				// Completely new right panel is being opened
				if (RightPanelString == string.Empty) {
					

					// The right panel follows the same rules as the left (open when empty, replace
					// when different, no change for the same name), and both of its paths place it
					// at (0.753, 0.444).
					GameObject rightPanelPrefab = GetPrefabFromName (_rightPanelString);
					if (rightPanelPrefab != null) {
						RightPanelString = _rightPanelString;
						if (RightPanelObject != null) {
							Destroy (RightPanelObject);
							RightPanelObject = null;
						}

						RightPanelObject = Instantiate (rightPanelPrefab, new Vector3 (.753f, 0.444f, 60.884f), Quaternion.identity) as GameObject;
					}

				} else if (RightPanelString != string.Empty && RightPanelString != _rightPanelString) {
					RightPanelString = string.Empty;
					Destroy (RightPanelObject);

					GameObject rightPanelPrefab = GetPrefabFromName(_rightPanelString);
					if (rightPanelPrefab != null) {
						RightPanelString = _rightPanelString;
						if (RightPanelObject != null) {
							Destroy (RightPanelObject);
							RightPanelObject = null;
						}

						RightPanelObject = Instantiate (rightPanelPrefab, new Vector3 (.753f, 0.444f, 60.884f), Quaternion.identity) as GameObject;
					}

				}

			}

		}

		// Instantiate overlap window on top of all other panels, if opened
		if (_overlapWindowString != string.Empty) {

			// The overlap slot toggles like the window slot and runs after every branch above, so
			// it layers on top of whatever they left open. In the window branch the old overlap
			// was already closed, so a non-empty overlap argument opens it fresh.
			if (OverlapWindowString == string.Empty) {

				GameObject overlapWindowPrefab = GetPrefabFromName (_overlapWindowString);
				if (overlapWindowPrefab != null) {
					OverlapWindowString = _overlapWindowString;
					if (OverlapWindowObject != null) {
						Destroy (OverlapWindowObject);
						OverlapWindowObject = null;
					}

					OverlapWindowObject = Instantiate (overlapWindowPrefab, new Vector3 (0, 0, 60.884f), Quaternion.identity) as GameObject;
				}

			// Close the overlap window if user selects the same window button again
			}else if(OverlapWindowString == _overlapWindowString){
				OverlapWindowString = string.Empty;
				Destroy(OverlapWindowObject);
			} else if (OverlapWindowString != string.Empty) {

				OverlapWindowString = string.Empty;
				Destroy (OverlapWindowObject);

				GameObject overlapWindowPrefab = GetPrefabFromName (_overlapWindowString);
				if (overlapWindowPrefab != null) {
					OverlapWindowString = _overlapWindowString;
					if (OverlapWindowObject != null) {
						Destroy (OverlapWindowObject);
						OverlapWindowObject = null;
					}

					OverlapWindowObject = Instantiate (overlapWindowPrefab, new Vector3 (0, 0, 60.884f), Quaternion.identity) as GameObject;
				}
			}

		}

		// Record the resulting window/left/right triple; the overlap name is never passed, so Back
		// cannot return to an overlap window.
		AddBreadcrumbs (_windowString, _leftPanelString,_rightPanelString);

		// Enable or disable input based on whether or not any panels are open
		if (WindowString != string.Empty || LeftPanelString != string.Empty || RightPanelString != string.Empty) {
			// Open state is judged from the slot names after all the changes above, not from the
			// arguments.
			anyWindowOpen = true;

			// Scenes above index 1 have a GameController; its input is paused while panels are up.
			if (Application.loadedLevel > 1) {	
				GameController.instance.pausedInput = true;
			}

			// Temporarily don't show world map paper while in 3D panel
			if (Application.loadedLevel > 2) {
				if (InventoryItemFunctions.GetSelectedConstantInventoryItem ().ItemName == "World map") {
					GameObject.Find ("_Controllers").GetComponent<WeaponController> ().WorldMapObject.SetActive (false);
					GameObject.Find ("_Controllers").GetComponent<WeaponController> ().WorldMapPaperObject.SetActive (false);
				}

			}

			// Slide panels closed
			if (Application.loadedLevel == 1) {
				GameObject.Find ("MainMenus").GetComponent<MainMenuSlider> ().SlideClose ();
			}
				

			// Unlock the cursor on non-handheld devices while a panel is open; the close path
			// locks it again.
			if (SystemInfo.deviceType != DeviceType.Handheld) {
				Screen.lockCursor = false;
			}


			// Except on the death screen, the config button becomes a Back button: its icon
			// switches to backIconTexture and its window field is set to "Back". The close path
			// sets both back.
			if (WindowString != "Death") {
				GameObject.Find ("ConfigBackIcon").GetComponent<GUITexture> ().texture = backIconTexture;
				GameObject.Find ("Button_Config_Window").GetComponent<ButtonActionToggleWindowPanel> ().window = "Back";
			
				if (WindowString == "Death") {
					GameObject.Find ("TopBarPanel").GetComponent<TopPanelEffect> ().ToggleVisible (false);
				} else {
					GameObject.Find ("TopBarPanel").GetComponent<TopPanelEffect> ().ToggleVisible (true);
				}

				if (Application.loadedLevel > 1) {
					
					// In gameplay scenes, pause input and hide each HUD element that exists
					// (bottom bar, stat bar, enemy UI, control panel), along with the Android
					// controller and the crosshair.
					GameController.instance.TogglePausedInput(true);
					if (GameObject.Find ("BottomBar") != null) {
						GameObject.Find ("BottomBar").GetComponent<TopPanelEffect>().ToggleVisible (false);
					}
					if (GameObject.Find ("TopStatBar") != null) {
						GameObject.Find ("TopStatBar").GetComponent<TopPanelEffect> ().ToggleVisible (false);
					}
					if (GameObject.Find ("EnemyStatUI") != null) {
						GameObject.Find ("EnemyStatUI").GetComponent<TopPanelEnemyEffect> ().ToggleVisible (false);
					}

					if (GameObject.Find ("ControlPanel") != null) {
						GameObject.Find ("ControlPanel").GetComponent<TopPanelEffect> ().ToggleVisible (false);
					}

					AndroidController.SetActive (false);

					if (CrosshairObject != null) {
						CrosshairObject.SetActive (false);
					}
				}
				
			}

		// Close all panels - no windows are open
		} else {
			// All slots are closed, so the open-state changes are undone: input resumes, HUD
			// returns, the controller for the device is enabled and the config button is reset.
			anyWindowOpen = false;

			// Slide panels open
			if (Application.loadedLevel == 1) {
				GameObject.Find ("MainMenus").GetComponent<MainMenuSlider> ().SlideOpen ();
			} else if (Application.loadedLevel > 1) {
				
				// Re-show world map paper if appropriate
				if (Application.loadedLevel > 2) {
					if (InventoryItemFunctions.GetSelectedConstantInventoryItem ().ItemName == "World map") {
						GameObject.Find ("_Controllers").GetComponent<WeaponController> ().WorldMapObject.SetActive (true);
						GameObject.Find ("_Controllers").GetComponent<WeaponController> ().WorldMapPaperObject.SetActive (true);
					}

				}

				GameController.instance.pausedInput = false;

				// Re-show crosshair if appropriate
				if (InventoryItemFunctions.GetSelectedConstantInventoryItem ().InventoryItemTypeObject == Inventory_Item.InventoryItemType.Bow || InventoryItemFunctions.GetSelectedConstantInventoryItem ().InventoryItemTypeObject == Inventory_Item.InventoryItemType.FishingRod) {
					// The crosshair returns for any bow or fishing rod type, a wider test than the
					// two bow names Awake checks.
					CrosshairObject.SetActive (true);
				}

				GameController.instance.TogglePausedInput(false);

				// Enable android controller if on android platform
				if (SystemInfo.deviceType == DeviceType.Handheld) {
					AndroidController.SetActive (true);
					
				// Enable pc controller on pc
				} else {
					PcController.SetActive (true);
					Screen.lockCursor = true;
				}

				// The enemy stat UI stays hidden when panels close; only the bottom bar is shown
				// again here.
				if (GameObject.Find ("EnemyStatUI") != null) {
					GameObject.Find ("EnemyStatUI").GetComponent<TopPanelEnemyEffect> ().ToggleVisible (false);
				}
				if (GameObject.Find ("BottomBar") != null) {
					GameObject.Find ("BottomBar").GetComponent<TopPanelEffect>().ToggleVisible (true);
				}
			}

			// Sets config icon
			if (GameObject.Find ("ConfigBackIcon") != null) {
				GameObject.Find ("ConfigBackIcon").GetComponent<GUITexture> ().texture = configIconTexture;
			}
			if (GameObject.Find ("Button_Config_Window") != null) {
				GameObject.Find ("Button_Config_Window").GetComponent<ButtonActionToggleWindowPanel> ().window = "Config";
			}

			// These steps run for every scene index: the top bar is hidden, the top stat bar
			// shown, and the control panel shown only on handheld devices.
			if (GameObject.Find ("TopBarPanel") != null) {
				GameObject.Find ("TopBarPanel").GetComponent<TopPanelEffect> ().ToggleVisible (false);
			}


			if (GameObject.Find ("TopStatBar") != null) {
				GameObject.Find ("TopStatBar").GetComponent<TopPanelEffect> ().ToggleVisible (true);
			}


			if (GameObject.Find ("ControlPanel") != null && SystemInfo.deviceType == DeviceType.Handheld) {
				GameObject.Find ("ControlPanel").GetComponent<TopPanelEffect> ().ToggleVisible (true);
			}

		}

	}

	/// <summary>
	/// Maps a slot name to its prefab by exact match, or returns null when nothing matches, in
	/// which case callers open nothing. Names starting with "ItemDetails" pick a details prefab by
	/// their second space-separated word, e.g. "ItemDetails Craft" gives CraftingItemDetailsPrefab.
	/// Because &amp;&amp; short-circuits, word [1] is read only when the first word is
	/// "ItemDetails", so a bare "ItemDetails" with no second word indexes past the split array.
	/// </summary>
	private GameObject GetPrefabFromName (string _name)
	{
		GameObject prefab;
		if (_name == "Config") {
			prefab = ConfigWindowPrefab;
		} else if (_name == "Language") {
			prefab = LanguagePanelPrefab;
		} else if (_name == "Shop") {
			prefab = ShopWindowPrefab;
		} else if (_name == "Stats") {
			prefab = StatsWindowPrefab;
		} else if (_name == "Inventory") {
			prefab = InventoryPanelPrefab;
		} else if (_name == "ItemInventory") {
			prefab = ItemInventoryPanelPrefab;
		} else if (_name == "Equip") {
			prefab = EquipPanelPrefab;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "InventoryLeft") {
			prefab = ItemDetailsPrefabLeft;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "InventoryRight") {
			prefab = ItemDetailsPrefabRight;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "Craft") {
			prefab = CraftingItemDetailsPrefab;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "Equip") {
			prefab = EquipItemDetailsPrefab;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "Smith") {
			prefab = SmithingItemDetailsPrefab;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "Brew") {
			prefab = BrewingItemDetailsPrefab;
		} else if (_name.Split (' ') [0] == "ItemDetails" && _name.Split (' ') [1] == "InventoryLoot") {
			prefab = ItemInventoryItemDetailsPrefab;
		} else if (_name == "Task") {
			prefab = TaskWindowPrefab;
		} else if (_name == "ConfirmDropItem") {
			prefab = ConfirmDropItemPrefab;
		} else if (_name == "Crafting") {
			prefab = CraftingPanelPrefab;
		} else if (_name == "Smithing") {
			prefab = SmithingPanelPrefab;
		} else if (_name == "Brewing") {
			prefab = BrewingPanelPrefab;
		} else if (_name == "StartSinglePlayer") {
			prefab = StartSinglePlayerPrefab;
		} else if (_name == "GenderSelectPanel") {
			prefab = GenderSelectPanel;
		} else if (_name == "CreateNewSinglePlayer") {
			prefab = CreateNewSinglePlayerPrefab;
		} else if (_name == "ConfirmWindowExit") {
			prefab = ConfirmGameExitPrefab;
		} else if (_name == "GameMainMenu") {
			// GameMainMenu is the only name whose prefab depends on state: IS_FREE_GAME, set in
			// Start, chooses between the two in-game menu prefabs.
			if (!IS_FREE_GAME) {
				prefab = InGameMainMenuFreePrefab;
			} else {
				prefab = InGameMainMenuPrefab;
			}
		} else if (_name == "Contact") {
			prefab = ContactPrefab;
		} else if (_name == "Death") {
			prefab = DeathScreenPrefab;
		} else if (_name == "Updates") {
			prefab = UpdatesScreenPrefab;
		} else {
			prefab = null;
		}

		return prefab;

	}

	/// <summary>
	/// Pushes a window/left/right triple onto the history used by Back. Only the left and right
	/// names are compared with the top entry, so a change to the window alone is not recorded. For
	/// example, opening "Config" from the seed state passes ("Config", "", ""), which matches the
	/// seed's empty left and right, so nothing is added and Back returns to all-empty.
	/// </summary>
	private void AddBreadcrumbs (string _windowString, string _leftPanelString, string _rightPanelString)
	{
		// "Back" was pressed
		if (_windowString == "Back") {
			return;
		}

		// Ignore if already on bottom of breadcrumb
		int breadcrumbsCount = breadcrumbsLastWindowPanels.Count;
		// The seed keeps the count at three or more, so the Count-1 and Count-2 reads stay in
		// range.
		if (breadcrumbsLastWindowPanels [breadcrumbsCount - 1] == _rightPanelString && breadcrumbsLastWindowPanels [breadcrumbsCount - 2] == _leftPanelString) {
			return;
		}

		// Don't show item details in crafting
		if (breadcrumbsLastWindowPanels [breadcrumbsCount - 2] == "ItemDetails Craft") {
			return;
		}


		// Entries are appended in window, left, right order, matching the Count-3, Count-2 and
		// Count-1 reads in the Back branch.
		breadcrumbsLastWindowPanels.Add (_windowString);
		breadcrumbsLastWindowPanels.Add (_leftPanelString); 
		breadcrumbsLastWindowPanels.Add (_rightPanelString);
	

	}
}
