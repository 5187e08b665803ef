/*
 * Drives what the player does with the item in the selected hotbar slot: holding it, using it with
 * primary or secondary input, and resolving what a swing hits. WearWeapon decides how an item is
 * held. It can be shown through the WeaponHolder, swapped for an empty hand, or turned into a
 * placement preview, and the result is stored in CurrentItem, which the other methods read.
 * TriggerObject branches on the item type. Swings and tool uses start the DoAnimation coroutine,
 * which waits the item's fireTime and then calls CheckRaycastCollisionAction to gather, damage or
 * cook. Bow draws advance in Update through ChargingWeaponStartTime and fire in StopTriggerObject.
 * A shared nextFire timestamp throttles uses and interactions.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class WeaponController : MonoBehaviour
{

    /// <summary>
    /// Awake stores the component here, so when more than one exists the one that woke last is the
    /// one other code reaches.
    /// </summary>
    public static WeaponController instance;
    /// <summary>
    /// Written only by WearWeapon, and null when null was passed in. TriggerObject returns at once
    /// on null. Update, StopTriggerObject, DoAnimation and the hit checks read it directly.
    /// </summary>
    public Inventory_Item CurrentItem;

    /// <summary>
    /// A Time.time before which uses are ignored. Each action pushes it forward by its own
    /// cooldown: 1, 1.25, 1.5 or 2 seconds, or the item's fireTime. Setting it to 0 lets the next
    /// use through at once.
    /// </summary>
    private float nextFire = 0.0f;
    private string lastAnimStr;
    /// <summary>
    /// Found by the Player tag in Update or WearWeapon. The 25 unit snap-box range and the 6 unit
    /// building-hit range are both measured from its position.
    /// </summary>
    private Transform playerTrans;
    /// <summary>
    /// Set while DoAnimation holds its animator float, and cleared after the wait. While it is set,
    /// new DoAnimation runs do nothing and tool and fishing uses are refused.
    /// </summary>
    public bool isFiring;

    /// <summary>
    /// The placement preview for a held Deployable. WearWeapon replaces or destroys it.
    /// TriggerObject copies its snapped pose into a placed object and then destroys it.
    /// </summary>
    public GameObject CurrentDeployingObject;

    //track wear on weapon
    private float nextDamageWornItemTime;

    //for bows ect. the time it is charging
    public CharController playerController;
    /// <summary>
    /// Zero means no draw is in progress. Otherwise it holds the Time.time at which the draw began,
    /// or the marker 1000 once the bow is fully drawn.
    /// </summary>
    private float ChargingWeaponStartTime;
    public GameObject ArrowPrefab;
    public GameObject CompassUIObject;
    public GameObject WorldMapPaperObject;
    public GameObject WorldMapObject;
    public AudioClip SwooshSound, WoodHitSound, FleshHitSound, StoneHitSound, DeploySound;
    /// <summary>
    /// Set by TriggerObject for shovel and fishing-rod uses, so that the next DoAnimation run does
    /// the dig or idle-fishing step. DoAnimation clears them.
    /// </summary>
    private bool isDigging, isFishing;
    /// <summary>
    /// Shown by WearWeapon only while the selected hotbar item is a bow or a fishing rod.
    /// </summary>
    public GameObject crosshairObject;

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Each frame this finds the player if it is missing, applies timed wear to the held item, and
    /// advances a bow draw.
    /// </summary>
    void Update()
    {
        //make sure there is a player reference
        if (playerTrans == null)
        {
            // The lookup is retried every frame until an object tagged Player exists. On the first
            // success the selected hotbar item is equipped and the hotbar is redrawn, so the held
            // item appears once the player spawns.
            if (GameObject.FindWithTag("Player") != null)
            {
                playerTrans = GameObject.FindWithTag("Player").transform;
                playerController = GameObject.FindWithTag("Player").GetComponent<CharController>();
                Debug.Log("NAME2: " + GameObject.FindWithTag("Player").transform.name);
                WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
                UIFunctions.RefreshConstantInventory();
            }
        }

        //weapon degragation
        if (nextDamageWornItemTime != 0 && nextDamageWornItemTime < Time.time)
        {
            // Runs only after WearWeapon has armed the timer. Each expiry damages the selected
            // slot and re-arms the timer for another ItemDegradableSecsPerDamage seconds. With a
            // rate of 30, wear is applied at 30, 60 and 90 seconds of holding. An item with no
            // rate disarms the timer by storing 0.
            if (CurrentItem.ItemDegradableSecsPerDamage > 0)
            {
                //do damage for selected slot - remember one is deducted before
                InventoryItemFunctions.DamageUseInventoryItem(20);

                nextDamageWornItemTime = Time.time + CurrentItem.ItemDegradableSecsPerDamage;
            }
            else
            {
                nextDamageWornItemTime = 0;
            }

        }


        //if charging bow
        if (ChargingWeaponStartTime != 0)
        {
            // The difference only means seconds held before the 1000 marker is stored, which is
            // why both branches below test for the marker.
            float chargeTime = (Time.time - ChargingWeaponStartTime);
            // The != 1000 check makes the switch to aiming happen once. After that the else-if
            // runs with the 1000 marker, which counts as a full charge of 1, so the clamp holds
            // the view at 40.
            if (chargeTime > .81f && ChargingWeaponStartTime != 1000f)
            {
                ChargingWeaponStartTime = 1000f;
                // Moves the player animator from the draw pose to the aim pose. This happens once
                // per draw, because the marker blocks this branch afterwards.
                playerController.anim.SetFloat("ChargingBow", 0);
                playerController.anim.SetFloat("AimingBow", 1);
                //play bow string pull sound and such
                if (CurrentItem.ItemName != "empty")
                {
                    // The bow model in the scene is found by WORN_ followed by the item name. When
                    // no such object exists, only the player animator changes.
                    if ((GameObject.Find("WORN_" + CurrentItem.ItemName)) != null)
                    {
                        GameObject.Find("WORN_" + CurrentItem.ItemName).GetComponent<Animation>().CrossFade("Charged");
                    }
                }

            }
            else if (Camera.main.fieldOfView > 40)
            {

                float clampTime = chargeTime;
                // A negative value appears while Time.time is still below the 1000 marker. It is
                // also treated as a full charge.
                if(clampTime < 0 || ChargingWeaponStartTime == 1000f)
                {
                    clampTime = 1;
                }
                // The zoom narrows 20 degrees per second of charge. For example, chargeTime 0.5
                // gives 50 and chargeTime 0.81 gives about 43.8.
                Camera.main.fieldOfView = 60 - (clampTime * 20);
                if (Camera.main.fieldOfView < 40)
                {
                    Camera.main.fieldOfView = 40;
                }else if (Camera.main.fieldOfView > 60)
                {
                    Camera.main.fieldOfView = 60;
                }
            }
        }
    }



    /// <summary>
    /// Equips an item. It resets the bow animator floats and the zoom. It then swaps the item for
    /// an empty hand, arms wear, or builds a placement preview. Non-deployables are passed to the
    /// WeaponHolder, CurrentItem is stored, and the compass, map and crosshair are set. It returns
    /// early without touching CurrentItem when no player exists yet, when a deployable is chosen in
    /// CaveWorld, or when no WeaponHolder is found.
    /// </summary>
    public void WearWeapon(Inventory_Item _item)
    {
        
        //dot a reference to player char controller if need be
        if (playerController == null)
        {
            if (GameObject.FindWithTag("Player") != null)
            {
                playerTrans = GameObject.FindWithTag("Player").transform;
                playerController = GameObject.FindWithTag("Player").GetComponent<CharController>();
            }
            else
            {
                return;
            }
        }

        //if the player hit collider is there
        if ((GameObject.Find("PlayerHitCollider")) != null)
        {
            if (playerController != null)
            {
                // Clears any bow pose left from a draw or shot, so a newly equipped item starts
                // from neutral animator floats.
                playerController.anim.SetFloat("ChargingBow", 0);
                playerController.anim.SetFloat("AimingBow", 0);
                playerController.anim.SetFloat("ShootingBow", 0);
            }
        }
        
        //reset camera fov
        Camera.main.fieldOfView = 60;

        //reset compass and map
        string itemName = "";

        if (_item == null)
        {
            CurrentItem = null;
        }
        else
        {
            UIFunctions.DoActionButtonDisplay(_item);

            // && binds tighter than ||, so this reads as (None and not cookable) or Smeltable or
            // Clothing. Such items are held as an empty hand. Inventory_Empty replaces them, so
            // both CurrentItem and the WeaponHolder see nothing held.
            if (_item.InventoryItemTypeObject == Inventory_Item.InventoryItemType.None && !_item.isCookable
                || _item.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Smeltable
                 || _item.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Clothing)
            {
                itemName = _item.ItemName;
                _item = new Inventory_Empty();
            }
            else if (_item.ItemWearable)
            {

                //is item degradable by time
                if (_item.ItemDegradableSecsPerDamage > 0)
                {
                    // Arms the wear timer that Update checks each frame.
                    nextDamageWornItemTime = Time.time + _item.ItemDegradableSecsPerDamage;
                }


            }
            else if (_item.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Deployable)
            {

                //remove the last deploying object
                if (CurrentDeployingObject != null)
                {
                    // The old preview is removed before the CaveWorld check, so choosing a
                    // deployable there leaves no preview and keeps the previous CurrentItem.
                    Destroy(CurrentDeployingObject);
                }

                // No preview is made in CaveWorld. Elsewhere the preview prefab is loaded from
                // Resources under Prefabs/Deployables/, named Deployable_ followed by the item
                // name.
                if(Application.loadedLevelName == "CaveWorld")
                {
                    return;
                }

                //add a new deploying object
                CurrentDeployingObject = (GameObject)Instantiate((GameObject)Resources.Load("Prefabs/Deployables/Deployable_" + _item.ItemName, typeof(GameObject)));


                //if need be run snap actions
                if (CurrentDeployingObject.GetComponent<Deployable_BuildingComponent>() != null)
                {
                    // Only the first snap flag that is set is acted on, in this order: wall boxes,
                    // panel sides, foundation sides, then panel. Pieces with a BuildingComponent
                    // but none of these flags reveal nothing.
                    Deployable_BuildingComponent buildingComponent = CurrentDeployingObject.GetComponent<Deployable_BuildingComponent>();


                    if (buildingComponent.SnapToWallColliders && lastCollidersVisible != "wall")
                    {
                        lastCollidersVisible = "wall";
                        //hide other colliders
                        HideVisibleColliders();

                        //show hidden wall colliders 
                        GameObject[] foundationObjects = GameObject.FindGameObjectsWithTag("BuildingWood");
                        // Scans every BuildingWood object for ones named FoundationWallBox. Those
                        // within 25 units of the player get their collider and renderer turned on,
                        // and are listed so HideVisibleColliders can turn them off again.
                        for (var index = 0; index < foundationObjects.Length; index++)
                        {
                            if (foundationObjects[index].name == "FoundationWallBox")
                            {
                                if (Vector3.Distance(playerTrans.position, foundationObjects[index].transform.position) < 25)
                                {
                                    foundationObjects[index].GetComponent<Collider>().enabled = true;
                                    foundationObjects[index].GetComponent<Renderer>().enabled = true;

                                    currentVisibleColliders.Add(foundationObjects[index]);
                                }
                            }

                        }

                    }
                    else if (buildingComponent.SnapToPanelSides && lastCollidersVisible != "panel")
                    {
                        lastCollidersVisible = "panel";
                        //hide other colliders
                        HideVisibleColliders();

                        //show hidden wall colliders 
                        GameObject[] foundationObjects = GameObject.FindGameObjectsWithTag("BuildingWood");
                        // Same scan, but for PanelSideBox objects within 25 units.
                        for (var index = 0; index < foundationObjects.Length; index++)
                        {
                            if (foundationObjects[index].name == "PanelSideBox")
                            {
                                if (Vector3.Distance(playerTrans.position, foundationObjects[index].transform.position) < 25)
                                {
                                    foundationObjects[index].GetComponent<Collider>().enabled = true;
                                    foundationObjects[index].GetComponent<Renderer>().enabled = true;

                                    currentVisibleColliders.Add(foundationObjects[index]);
                                }
                            }

                        }

                    }
                    else if (buildingComponent.SnapToFoundationColliders && lastCollidersVisible != "foundation")
                    {
                        lastCollidersVisible = "foundation";
                        //hide other colliders
                        HideVisibleColliders();

                        //show hidden wall colliders 
                        GameObject[] foundationObjects = GameObject.FindGameObjectsWithTag("BuildingWood");
                        // Same scan, but for FoundationSide objects within 25 units.
                        for (var index = 0; index < foundationObjects.Length; index++)
                        {
                            if (foundationObjects[index].name == "FoundationSide")
                            {
                                if (Vector3.Distance(playerTrans.position, foundationObjects[index].transform.position) < 25)
                                {
                                    foundationObjects[index].GetComponent<Collider>().enabled = true;
                                    foundationObjects[index].GetComponent<Renderer>().enabled = true;

                                    currentVisibleColliders.Add(foundationObjects[index]);
                                }
                            }

                        }

                    }
                    else if (buildingComponent.SnapToPanel && lastCollidersVisible != "none")
                    {
                        // Panel pieces reveal no boxes. Any set already shown is hidden.
                        lastCollidersVisible = "none";
                        //hide other colliders
                        HideVisibleColliders();

                    }

                }
            }

            //remove the last deploying object - unless is thi the case
            if (_item.InventoryItemTypeObject != Inventory_Item.InventoryItemType.Deployable)
            {
                // Any non-deployable item ends placement. The preview is destroyed and the
                // revealed snap boxes are hidden. If no preview exists, the boxes are left as they
                // are.
                if (CurrentDeployingObject != null)
                {
                    Destroy(CurrentDeployingObject);
                    CurrentDeployingObject = null;

                    if (currentVisibleColliders.Count > 0)
                    {
                        HideVisibleColliders();
                    }
                }

                // Without a WeaponHolder in the scene the method stops here, before CurrentItem,
                // the compass, the map and the crosshair are updated.
                if (GameObject.Find("WeaponHolder") == null)
                {
                    return;
                }

                if (GameObject.Find("WeaponHolder").GetComponent<WeaponHolder>() != null)
                {
                    GameObject.Find("WeaponHolder").GetComponent<WeaponHolder>().WearWeapon(_item);
                }
            }



            // Deployables and empty hands are stored here too, and TriggerObject branches on this
            // value.
            this.CurrentItem = _item;

            if (itemName == "Compass")
            {
                // Because itemName is set only for empty-hand items, the compass shows only when
                // one named Compass is selected.
                CompassUIObject.SetActive(true);
            }
            else
            {
                CompassUIObject.SetActive(false);
            }

            if (itemName == "World map")
            {
                // In CaveWorld the map is refused with a chat message, and the map objects keep
                // their current state.
                if (Application.loadedLevelName == "CaveWorld")
                {
                    ChatFunctions.AddChatMessage("game", "You can't use that here.");
                }
                else
                {
                    WorldMapPaperObject.SetActive(true);
                    WorldMapObject.SetActive(true);
                }
            }
            else
            {
                // Other items close the map only when the StartingMultiplayer preference is 0.
                // Otherwise the map objects keep their state.
                if (PlayerPrefs.GetInt("StartingMultiplayer") == 0)
                {
                    WorldMapPaperObject.SetActive(false);
                    WorldMapObject.SetActive(false);
                }

            }
        }

        // Reads the selected hotbar slot rather than _item, so the crosshair follows the slot even
        // when _item was null or replaced by an empty hand.
        if (InventoryItemFunctions.GetSelectedConstantInventoryItem().InventoryItemTypeObject == Inventory_Item.InventoryItemType.Bow ||
            InventoryItemFunctions.GetSelectedConstantInventoryItem().InventoryItemTypeObject == Inventory_Item.InventoryItemType.FishingRod)
        {
            crosshairObject.SetActive(true);
        }
        else
        {
            crosshairObject.SetActive(false);
        }
    }


    //show or hide visible colliders
    private List<GameObject> currentVisibleColliders = new List<GameObject>();
    /// <summary>
    /// Names the set of snap boxes last revealed: wall, panel, foundation or none.
    /// HideVisibleColliders resets it to empty.
    /// </summary>
    private string lastCollidersVisible = "";
    /// <summary>
    /// Turns off the collider and renderer of every object WearWeapon revealed, then empties the
    /// list. With an empty list it only resets the marker.
    /// </summary>
    private void HideVisibleColliders()
    {
        lastCollidersVisible = "";
        for (var index = 0; index < currentVisibleColliders.Count; index++)
        {
            currentVisibleColliders[index].GetComponent<Collider>().enabled = false;
            currentVisibleColliders[index].GetComponent<Renderer>().enabled = false;

        }

        currentVisibleColliders.Clear();
    }


    /// <summary>
    /// Releases a bow draw. It resets the zoom and animator, plays the shot, works out damage, and
    /// spends one arrow of the type TriggerObject stored. If that succeeds it fires through the
    /// launcher on the object named Main Camera, then sets a 1.25 second cooldown. It does nothing
    /// in LobbyMP, for items other than bows, or when no draw is in progress.
    /// </summary>
    public void StopTriggerObject()
    {
        if (Application.loadedLevelName == "LobbyMP")
        {
            return;
        }

        if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Bow)
        {
            if (ChargingWeaponStartTime != 0f)
            {
                // The zoom is restored to 60 before the shot, whatever the draw reached.
                Camera.main.fieldOfView = 60;
                // With the 1000 marker stored, the charge is full and counts as a full pull of 1.
                // A release before full charge passes the real seconds held.
                float pullArrowBackTime = (Time.time - ChargingWeaponStartTime);
                if (pullArrowBackTime < 0 || ChargingWeaponStartTime == 1000f)
                {
                    pullArrowBackTime = 1;
                }
                //reset colain display
                playerController.anim.SetFloat("ChargingBow", 0);
                playerController.anim.SetFloat("AimingBow", 0);
                // DoAnimation sets ShootingBow to 1 for the bow's fireTime, then runs the hit
                // check for the selected item. If another run holds isFiring, this one does
                // nothing.
                StartCoroutine(DoAnimation("ShootingBow", 1f));

                //play animations
                if (GameObject.Find("WORN_" + CurrentItem.ItemName) != null)
                {
                    GameObject.Find("WORN_" + CurrentItem.ItemName).GetComponent<Animation>().CrossFade("Shot");
                    GameObject.Find("WORN_" + CurrentItem.ItemName).GetComponent<Animation>().PlayQueued("Idle");
                }

                // Damage adds the bow's multiplier to that of the first arrow-type item,
                // multiplies by 10 and truncates. Bow 1.5 with arrow 0.5 gives 20; bow 1.2 with
                // arrow 0.25 gives 14.5, stored as 14.
                float bowMultiplier = CurrentItem.DamageMultiplier;
                float arrowMultiplier = InventoryItemFunctions.CheckForFirstItemByItemAmmoType(Inventory_Item.InventoryAmmoType.Arrow).DamageMultiplier;
                float damageMultiplierResult = (bowMultiplier + arrowMultiplier);
                float finalDamage = (int)(10 * damageMultiplierResult);

                // The arrow flies only if an item with the name stored at draw time can be
                // deducted. The cooldown and the draw reset happen either way.
                if (InventoryItemFunctions.DeductAnItem(currentAmmoUsing))
                {
                    GameObject.Find("Main Camera").GetComponent<firearrows.FPSArrowLauncher>().FireAnArrow(pullArrowBackTime, finalDamage);
                }
                nextFire = Time.time + 1.25f;
                ChargingWeaponStartTime = 0f;
            }
        }

    }

    //user is triggering the weapon
    public void TriggerObject(bool primary)
    {

        // Primary or secondary use of CurrentItem, chosen by its type. Plain items swing,
        // consumables are used up, bows start a draw, tools and rods run their checks and then
        // animate, and deployables are placed. With no item, nothing happens.
        if (CurrentItem == null)
        {
            return;
        }

        //if the current item has no action when used on collider object - do an animation only
        if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.None
            || CurrentItem.isCookable && CurrentItem.InventoryItemTypeObject != Inventory_Item.InventoryItemType.ConsumableDrink
            || CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Smeltable
            || CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Clothing)
        {
            // Same && over || grouping as in WearWeapon, so cookable items that are not drinks
            // also only swing. A swing is refused while climbing a ladder or swimming.
            CharController player = GameObject.FindWithTag("Player").GetComponent <CharController >();
            if( player.IsClimbingLadder || player.IsSwimming)
            {
                return;
            }

            // Primary and secondary swings share the Stamina experience, the swoosh and the 1.25
            // second cooldown. They differ in the animation state used. The secondary swing also
            // holds movement until DoAnimation clears dontMoveAttacking.
            if (Time.time > nextFire && primary == true)
            {
                //can't fire if swimming
                if (GameObject.FindWithTag("Player").GetComponent<CharController>().IsSwimming)
                {
                    return;
                }

                PlayerLevelFunctions.AddPlayerExperience("Stamina", 3);
                //get the animation param from the class and set it
                float thisParam = CurrentItem.animParam;
                // animParam is read before setAnimParam runs, so DoAnimation receives the value
                // from before this call.
                CurrentItem.setAnimParam();         
                SoundManager.Instance.PlaySound(SwooshSound, .075f);
                StartCoroutine(DoAnimation(CurrentItem.WeaponAnimationState, thisParam));
                nextFire = Time.time + 1.25f;
            }
            
            else if (Time.time > nextFire && primary == false)
            {

                //can't fire if swimming
                if (GameObject.FindWithTag("Player").GetComponent<CharController>().IsSwimming)
                {
                    return;
                }

                PlayerLevelFunctions.AddPlayerExperience("Stamina", 3);
                //get the animation param from the class and set it
                float thisParam = CurrentItem.animParam;

                playerController.dontMoveAttacking = true;
                SoundManager.Instance.PlaySound(SwooshSound, .075f);
                CurrentItem.setAnimParam();         
                StartCoroutine(DoAnimation(CurrentItem.WeaponSecondaryAnimationState, thisParam));

                nextFire = Time.time + 1.25f;
            }

        }

        else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableFood
            || CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableDrink
            || CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableBrew)
        {

            // Only primary use consumes anything. The cooldown is the item's own fireTime.
            if(Time.time > nextFire)
            {
                if (primary == true)
                {

                    nextFire = Time.time + CurrentItem.fireTime;

                    // Drinks are reported and rewarded as water whatever their name. Food and
                    // brews use their item name.
                    string itemName = "water";
                    if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableFood
                        || CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableBrew)
                    {
                        itemName = CurrentItem.ItemName;
                    }

                    //noob protection
                    float runOutTime = 0;
                    if (itemName == "water")
                    {
                        // Water gives a flat 3 Health experience, whatever its heal amount.
                        PlayerLevelFunctions.AddPlayerExperience("Health", 3);
                    }
                    else if (itemName == "Hound meat")
                    {
                        // Hound meat gives no Health experience. Instead it stores an end time
                        // 1200 seconds (20 minutes) ahead in game memory under DoubleExpTimeEnd.
                        // The nonzero runOutTime also triggers the alert message below.
                        runOutTime = Time.time + (20 * 60);
                        GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "DoubleExpTimeEnd", runOutTime);
                    }
                    else
                    {
                        // Other foods and brews give Health experience of 1.8 times the item's
                        // amount, truncated. An amount of 10 gives 18; 7 gives 12.6, stored as 12.
                        PlayerLevelFunctions.AddPlayerExperience("Health", (int)(CurrentItem.ExperienceGainAmount * 1.8));
                    }



                    ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You consumed") + " " + itemName + ".");

                    if(runOutTime > 0)
                    {
                        ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You feel more alert") + "!");
                    }

                    if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableFood)
                    {
                        // Food restores stamina at three times its hunger amount, so 15 hunger
                        // gives 45 stamina.
                        PlayerFunctions.AddPlayerStamina(CurrentItem.HungerHealAmount * 3);
                        PlayerFunctions.AddPlayerHunger(CurrentItem.HungerHealAmount);
                        UIFunctions.UpdatePlayerProgressBars();

                    }
                    else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableDrink)
                    {
                        PlayerFunctions.AddPlayerThirst(CurrentItem.HungerHealAmount);
                        UIFunctions.UpdatePlayerProgressBars();
                    }
                    else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableBrew)
                    {
                        // Brews hand the whole item to BrewsController for their effect. No hunger
                        // or thirst is changed here.
                        BrewsController.DoBrewEffect(CurrentItem);
                    }

                    //damage the item use use
                    InventoryItemFunctions.DamageUseInventoryItem(1);

                    //refresh
                    WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
                    // The re-equip just before this line reads the slot again after the use, so
                    // the held item matches what is left in the slot.
                    UIFunctions.RefreshConstantInventory();
                }
            }            
        }
        else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.ConsumableEffect)
        {
            if(Time.time > nextFire)
            {
                if (primary == true)
                {
                    // Effect items set a resist end time ConsumableEffectTime seconds from now for
                    // their effect type. An effect type outside the four listed still uses up one
                    // item.
                    nextFire = Time.time + CurrentItem.fireTime;

                    ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You consumed") + " " + CurrentItem.ItemName + ".  Lasts: " + CurrentItem.ConsumableEffectTime + " " + Languages.instance.Translate("seconds") + ".");

                    if (CurrentItem.InventoryItemConsumableEffectType == Inventory_Item.ConsumableEffectType.Hunger)
                    {
                        PlayerFunctions.SetHungerResistTime(Time.time + CurrentItem.ConsumableEffectTime);
                    }
                    else if (CurrentItem.InventoryItemConsumableEffectType == Inventory_Item.ConsumableEffectType.Thirst)
                    {
                        PlayerFunctions.SetThirstResistTime (Time.time + CurrentItem.ConsumableEffectTime);
                    }
                    else if (CurrentItem.InventoryItemConsumableEffectType == Inventory_Item.ConsumableEffectType.Temperature)
                    {
                        PlayerFunctions.SetTemperatureResistTime(Time.time + CurrentItem.ConsumableEffectTime);
                    }
                    else if (CurrentItem.InventoryItemConsumableEffectType == Inventory_Item.ConsumableEffectType.Radiation)
                    {
                        PlayerFunctions.SetRadiationResistTime (Time.time + CurrentItem.ConsumableEffectTime);
                    }

                    //remove a constant item
                    InventoryItemFunctions.UseItem(InventoryItemFunctions.GetSelectedConstantInventoryCellNum(), 1);

                    //refresh
                    WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
                    // As with food, the slot is re-equipped and redrawn after one item is used.
                    UIFunctions.RefreshConstantInventory();
                }
            }


        }

        else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Bow && primary != false)
        {

            //check if target has ammo
            if (InventoryItemFunctions.CheckForFirstItemByItemAmmoType(Inventory_Item.InventoryAmmoType.Arrow).ItemName != "empty")
            {
                // The first arrow-type item found decides the ammo, and StopTriggerObject later
                // deducts by this name. A draw starts only when none is running and the cooldown
                // has passed. Calls during a draw change nothing but the stored ammo name.
                currentAmmoUsing = InventoryItemFunctions.CheckForFirstItemByItemAmmoType(Inventory_Item.InventoryAmmoType.Arrow).ItemName;
                if (ChargingWeaponStartTime == 0f && Time.time > nextFire)
                {
                    //play animations
                    if (GameObject.Find("WORN_" + CurrentItem.ItemName) != null)
                    {
                        GameObject.Find("WORN_" + CurrentItem.ItemName).GetComponent<Animation>().CrossFade("Charge");             
                    }
                    ChargingWeaponStartTime = Time.time;
                    playerController.anim.SetFloat("ChargingBow", 1f);
                }
            }
            else
            {
                if (Time.time > nextFire)
                {
                    // With no arrows, the message appears at most once every 2 seconds.
                    ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You have no ammo to use this") + ".");
                    nextFire = Time.time + 2f;
                }
            }
        }
        else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Tool)
        {
            if (Time.time > nextFire)
            {
                // Tools use only primary input, and are refused while a previous swing still holds
                // isFiring.
                if (primary == true && !isFiring)
                {
                    PlayerLevelFunctions.AddPlayerExperience("Stamina", 3);

                    //get the animation param from the class and set it
                    float thisParam = CurrentItem.animParam;

                    CurrentItem.setAnimParam();

                    //if the tool is a shovel - play a sound of digging
                    if (CurrentItem.InventoryItemLootToolType == Inventory_Item.InventoryLootToolType.Shovel)
                    {

                        // Digging needs a Wooden bucket somewhere in the inventory. DoAnimation
                        // later turns the first bucket found into the dug item.
                        if (InventoryItemFunctions.CheckForFirstItemByItem("Wooden bucket").ItemName == "empty")
                        {
                            ChatFunctions.AddChatMessage("game", "You must have an empty bucket to dig.");
                            nextFire = Time.time + 1.5f;
                            return;
                        }

                        //if it is degradable - damage it
                        if (CurrentItem.ItemDegradable)
                        {
                            // Wear drops with skill: (2980 − 10 × level) / 99 in integer maths.
                            // Level 1 costs 2970 / 99 = 30; level 99 costs 1990 / 99 = 20.
                            int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Mining") + 2980) / 99;
                            InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                        }

                        // Marks the next DoAnimation run as a dig and holds movement until that
                        // run finishes.
                        isDigging = true;
                        playerController.dontMoveAttacking = true;
                    }

                    // Any tool, not only shovels, swings and then goes through the hit check in
                    // CheckRaycastCollisionAction.
                    StartCoroutine(DoAnimation(CurrentItem.WeaponAnimationState, thisParam));
                    SoundManager.Instance.PlaySound(SwooshSound, .05f);
                    nextFire = Time.time + 1.5f;
                }
            }
        }
        else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.FishingRod)
        {
            if (Time.time > nextFire)
            {
                if (primary == true && !isFiring)
                {
                    //check if target has feathers
                    if (InventoryItemFunctions.CheckForFirstItemByItem("Feather").ItemName == "empty")
                    {
                        ChatFunctions.AddChatMessage("game", "You have no feathers to fish with.");
                        nextFire = Time.time + 1.5f;
                        isFiring = false;
                        return;
                    }

                    //raycast from the player linecast to see if the rod if firing into water
                    Ray playerHitRay = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0.0f));
                    RaycastHit hit;
                    // Casts a ray up to 50 units from the centre of the screen. Only colliders
                    // tagged Water or Foam count as a good cast. A miss or a wrong target costs a
                    // 1.5 second cooldown and starts no animation.
                    if (Physics.Raycast(playerHitRay.origin, playerHitRay.direction, out hit, 50))
                    {

                        Debug.DrawRay(playerHitRay.origin, playerHitRay.direction * 50f);
                        string colliderTag = hit.collider.tag;

                        if (colliderTag == "Water" || colliderTag == "Foam")
                        {
                            Debug.Log("Hit WATER!");
                            ChatFunctions.AddChatMessage("game", "You cast your line into the water...");
                            InventoryItemFunctions.DeductAnItem("Feather");
                        }
                        else
                        {
                            Debug.Log("colliderTag: " + colliderTag);
                            ChatFunctions.AddChatMessage("game", "You need to cast into water.");
                            PlayerLevelFunctions.AddPlayerExperience("Stamina", 3);
                            nextFire = Time.time + 1.5f;
                            isFiring = false;
                            return;
                        }

                    }
                    else
                    {
                        ChatFunctions.AddChatMessage("game", "You need to cast into water.");
                        nextFire = Time.time + 1.5f;
                        isFiring = false;
                        return;
                    }

                    //if it is degradable - damage it
                    if (CurrentItem.ItemDegradable)
                    {
                        // Rod wear uses the Mining level in the same formula as the shovel.
                        int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Mining") + 2980) / 99;
                        InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                    }

                    // Tells the next DoAnimation run to switch the animator to IdleFishing before
                    // the swing.
                    isFishing = true;

                    //get the animation param from the class and set it
                    float thisParam = CurrentItem.animParam;

                    CurrentItem.setAnimParam();


                    playerController.dontMoveAttacking = true;
                    StartCoroutine(DoAnimation(CurrentItem.WeaponAnimationState, thisParam));
                    SoundManager.Instance.PlaySound(SwooshSound, .05f);
                    nextFire = Time.time + 1.5f;
                }
            }
        }
        else if (CurrentItem.InventoryItemTypeObject == Inventory_Item.InventoryItemType.Deployable)
        {
            if (Time.time < nextFire)
            {
                return;
            }

            // Placement needs a live preview. A failed TryDeploy still costs the 1 second cooldown
            // and shows a chat message.
            if (CurrentDeployingObject != null)
            {
                nextFire = Time.time + 1f;
                //snap
                if (CurrentDeployingObject.GetComponent<DeployableObjectController>().TryDeploy())
                {
                    //create a new placed object
                    GameObject deployedObject = (GameObject)Instantiate((GameObject)Resources.Load("Prefabs/Deployed/Deployed_" + CurrentItem.ItemName, typeof(GameObject)));

                    //position it
                    DeployableObjectController deployableController = CurrentDeployingObject.GetComponent<DeployableObjectController>();
                    // The placed copy is loaded from Prefabs/Deployed/ as Deployed_ followed by
                    // the item name, and takes the preview's last snapped position and rotation.
                    deployedObject.transform.position = deployableController.GetLastSnappedPos();
                    deployedObject.transform.rotation = deployableController.GetLastSnappedRotation();

                    //save it
                    if (CurrentItem.ItemName == "Wooden boat")
                    {
                        // For the Wooden boat the saving component sits on the child named Boatx.
                        // deployedObject is reassigned to that child, so the activation check
                        // below looks at the child too.
                        deployedObject = deployedObject.transform.Find("Boatx").gameObject;
                        deployedObject.GetComponent<DeploySaving>().SaveNewDeploy("");
                    
                    }
                    else if (deployedObject.GetComponent<DeploySaving>() != null)
                    {
                        // Other placed objects are saved only if they carry DeploySaving.
                        deployedObject.GetComponent<DeploySaving>().SaveNewDeploy("");
                    }


                    //run actions
                    if (deployedObject.GetComponent<ActivateInworldItem>() != null)
                    {
                        // The message goes by name to the object and all its children.
                        deployedObject.BroadcastMessage("ActivateInworldObject");
                    }


                    //get rid of inventory item
                    SoundManager.Instance.PlaySound(DeploySound, .02f);
                    // Removes one from the selected hotbar cell of inventory list 0. The result is
                    // written to game memory as PlayerInventory before the hotbar is redrawn.
                    List<Inventory_Item> inventoryItems = InventoryItemFunctions.RemoveInventoryItemAtSlotNumber(InventoryItemFunctions.GetInventoryItems(0),
                    InventoryItemFunctions.GetSelectedConstantInventoryCellNum(), 1);
                    GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "PlayerInventory", InventoryItemFunctions.ParseInventoryItemsToString(inventoryItems));
                    UIFunctions.RefreshConstantInventory();

                    //remove this objecct
                    Destroy(CurrentDeployingObject);
                    CurrentDeployingObject = null;
                    // WearWeapon hides the snap boxes only while a preview exists, and the preview
                    // was just destroyed. An emptied slot therefore needs the explicit hide below;
                    // if more pieces remain, the re-equip builds a fresh preview.
                    WearWeapon(InventoryItemFunctions.GetSelectedConstantInventoryItem());
                    if (InventoryItemFunctions.GetSelectedConstantInventoryItem().ItemName == "empty")
                    {
                        HideVisibleColliders();
                    }


                }
                else
                {
                    ChatFunctions.AddChatMessage("game", Languages.instance.Translate("You cannot place this here") + ".");
                }
            }
        }
    }

    // user is interacting with something while holding the weapon
    public void TryInteract(bool primary)
    {

        // Interacts with what the player faces. Primary activates the object touched by
        // PlayerHitCollider; if there is none, it leaves a boat or dismounts a horse. Secondary
        // picks the object up. Both share nextFire with a 1 second cooldown. Nothing happens in
        // LobbyMP.
        if (Application.loadedLevelName == "LobbyMP")
        {
            return;
        }

        if (nextFire < Time.time && primary == true)
        {
            //extend the fire time
            nextFire = Time.time + 1.0f;
            if ((GameObject.Find("PlayerHitCollider")) != null)
            {

                //noob protection
                if (GameObject.Find("PlayerHitCollider").GetComponent<PlayerHitColliderInteractionController>().currentCollidingObject != null && GameObject.Find("PlayerHitCollider").GetComponent<PlayerHitColliderInteractionController>().currentCollidingObject.name == "Daylight Water")
                {
                    // Activating the object named Daylight Water clears the cooldown, so it can be
                    // used again at once.
                    nextFire = 0;
                }

                GameObject.Find("PlayerHitCollider").GetComponent<PlayerHitColliderInteractionController>().ActivateObject();
            }
            else if (GameObject.Find("_PlayerManager").GetComponent<Player>().IsBoating)
            {
                // The boat and horse are reached through the objects named ACTIVE_BOAT and
                // ACTIVE_HORSE. The Player component on _PlayerManager tells which one applies.
                GameObject.Find("ACTIVE_BOAT").GetComponent<BoatControllerInteract>().TryGetOutBoat();
            }
            else if (GameObject.Find("_PlayerManager").GetComponent<Player>().IsRidingHorse)
            {
                GameObject.Find("ACTIVE_HORSE").GetComponent<HorseRideInteract>().TryGetOffHorse();
            }

        }
        else if (nextFire < Time.time && primary == false)
        {
            nextFire = Time.time + 1.0f;
            if ((GameObject.Find("PlayerHitCollider")) != null)
            {
                GameObject.Find("PlayerHitCollider").GetComponent<PlayerHitColliderInteractionController>().TakeObject();
                // The action button is redrawn from the selected slot after the take.
                UIFunctions.DoActionButtonDisplay(InventoryItemFunctions.GetSelectedConstantInventoryItem());
            }
            else if ((GameObject.Find("ACTIVE_BOAT")) != null)
            {
                // With no hit collider but an active boat present, taking is refused with a
                // message.
                ChatFunctions.AddChatMessage("game", "Cannot take this while in use.");
            }

        }
    }

    //do an animation with set time
    public IEnumerator DoAnimation(string _paramName, float _paramValue)
    {
        // One swing. It runs only when no other run holds isFiring. A pending dig or cast is
        // handled first. It then sets the animator float, waits the item's fireTime, clears the
        // float, releases movement and applies the hit through CheckRaycastCollisionAction.
        if (!isFiring)
        {
            if (isDigging)
            {
                string itemToCollect = GameObject.Find("_WorldManager").GetComponent<WorldManager>().ItemToCollectWhenDigging;
                // An empty ItemToCollectWhenDigging means nothing is found here. The dig ends with
                // no animation and movement is released.
                if (itemToCollect == "")
                {
                    //play sound of empty find
                    ChatFunctions.AddChatMessage("game", "There is nothing to dig here");
                    isDigging = false;
                    playerController.dontMoveAttacking = false;
                    yield break;
                }
                else
                {
                    // The found item replaces the first Wooden bucket in the inventory.
                    Inventory_Item item = InventoryItemList.getItemClass(itemToCollect);

                    //put the item inventory item into the wooden bucket
                    InventoryItemFunctions.ChangeItemToNewFromCellNum(InventoryItemFunctions.CheckForFirstItemByItemReturnCellNum("Wooden bucket"), item);                  

                }

                isDigging = false;
            }
            else if( isFishing)
            {
                // For a cast, the swing float is zeroed and IdleFishing is set. One frame passes
                // before the usual swing sequence below.
                Debug.Log("Start idle fishing");
                isFishing = false;
                StopCoroutine(DoAnimation(_paramName, 0));
                playerController.anim.SetFloat(_paramName, 0);
                playerController.anim.SetFloat("IdleFishing", 1);
                yield return null;
            }
            isFiring = true;
            playerController.anim.SetFloat(_paramName, _paramValue);
            // fireTime is read when the wait begins. The hit check afterwards uses whatever item
            // is held at that point.
            yield return new WaitForSeconds(CurrentItem.fireTime);
            playerController.anim.SetFloat(_paramName, 0);
            playerController.dontMoveAttacking = false;
            isFiring = false;
            CheckRaycastCollisionAction();
        }
        StopCoroutine(DoAnimation(_paramName, 0));
        yield return null;
    }

    //string currently using
    string currentAmmoUsing = "";
    //check if the current weapon is colliding the current target and do something about it
    private void CheckRaycastCollisionAction()
    {
        // Resolves a finished swing. Melee items first use the object PlayerHitCollider is
        // touching, if its tag is in TagsUsableWith: trees, cactus and rock are gathered, enemies
        // are damaged and fires cook. Without such a hit, a 30 unit ray from the screen centre can
        // damage building pieces within 6 units. Other range types cast a 60 unit ray and damage
        // enemies only. The range type comes from the selected hotbar slot; the actions use
        // CurrentItem.
        if (InventoryItemFunctions.GetSelectedConstantInventoryItem().InventoryItemRangeType == Inventory_Item.InventoryRangeType.Melee)
        {
            bool hitObject = false;
            if (((GameObject.Find("PlayerHitCollider")).GetComponent<PlayerHitColliderInteractionController>().currentCollidingObject) != null)
            {
                //do a collison test for the hitcollier
                Collider currentCollidingObject = ((GameObject.Find("PlayerHitCollider")).GetComponent<PlayerHitColliderInteractionController>().currentCollidingObject.GetComponent<Collider>());
                string colliderTag = currentCollidingObject.tag;


                // Tags not listed in the item's TagsUsableWith leave hitObject false, so the ray
                // check below still runs.
                if (CurrentItem.TagsUsableWith.Contains(colliderTag))
                {
                    //do an action for the onject collided
                    if (colliderTag == "tree")
                    {
                        currentCollidingObject.GetComponent<Tree>().UseObject();
                        SoundManager.Instance.PlaySound(WoodHitSound, .075f);
                        hitObject = true;
                        //if it is degradable - damage it
                        if (CurrentItem.ItemDegradable)
                        {
                            // Same wear formula as the shovel, using the Lumbering level. Level 1
                            // costs 30 and level 99 costs 20.
                            int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Lumbering") + 2980) / 99;
                            InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                        }

                    }
                    else if (colliderTag == "cactus")
                    {
                        currentCollidingObject.GetComponent<Cactus>().UseObject();
                        SoundManager.Instance.PlaySound(WoodHitSound, .075f);
                        hitObject = true;
                        //if it is degradable - damage it
                        if (CurrentItem.ItemDegradable)
                        {
                            int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Lumbering") + 2980) / 99;
                            InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                        }
                    }
                    else if (colliderTag == "rock")
                    {
                        currentCollidingObject.GetComponent<Rock>().UseObject();
                        SoundManager.Instance.PlaySound(StoneHitSound, .075f);
                        hitObject = true;
                        //if it is degradable - damage it
                        if (CurrentItem.ItemDegradable)
                        {
                            int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Mining") + 2980) / 99;
                            InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                        }
                    }
                    else if (colliderTag == "enemy")
                    {
                        //turn off temp damage if need be                    
                        if (TimeToEndBonusDamage != 0 && TimeToEndBonusDamage < Time.time)
                        {
                            EnemyDamageMultiplier = 1;
                            TimeToEndBonusDamage = 0;
                            ChatFunctions.AddChatMessage("game", "Your strength brew has worn off.");
                        }

                        SoundManager.Instance.PlaySound(FleshHitSound, .025f);
                        hitObject = true;
                        //if it is degradable - damage it
                        if (CurrentItem.ItemDegradable)
                        {
                            int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Hunting") + 2980) / 99;
                            InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                        }

                     

                        // A zero multiplier is treated as 1 and written back to the item.
                        if (CurrentItem.DamageMultiplier == 0)
                        {
                            CurrentItem.DamageMultiplier = 1;
                        }

                        // Integer maths: 10 plus 20 × (level − 1) / 99, times the bonus. Level 1
                        // gives 10, level 50 gives 10 + 980 / 99 = 19, and level 100 gives 30.
                        // This is then multiplied by the item's multiplier and truncated for
                        // GetHit. Half of the damage becomes Hunting experience.
                        var damageAmount = ((10 + (20 * (PlayerLevelFunctions.GetPlayerLevel("Hunting") - 1)) / 99) * EnemyDamageMultiplier);
                        var damageDone = (damageAmount * CurrentItem.DamageMultiplier);

                        currentCollidingObject.GetComponent<MobHealth>().GetHit((int)damageDone);
                        PlayerLevelFunctions.AddPlayerExperience("Hunting", (int)(damageDone / 2));
                    }
                    else if (colliderTag == "fire")
                    {
                        // Fires only cook; they cause no wear and give no experience.
                        currentCollidingObject.GetComponent<Fire_Cook>().TryCook();

                        hitObject = true;
                    }
                }
            }

            if (hitObject == false)
            {
                Ray playerHitRay = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0.0f));
                RaycastHit hit;
                // Runs only when the touched object gave no action. The ray reaches 30 units, but
                // a hit counts only within actionDistance.
                if (Physics.Raycast(playerHitRay.origin, playerHitRay.direction, out hit, 30))
                {

                    Debug.DrawRay(playerHitRay.origin, playerHitRay.direction * 10f);

                    string colliderTag = hit.collider.tag;

                    float actionDistance = 6;

                    // Distance is measured from the player to the collider's transform position,
                    // not to the hit point.
                    if (CurrentItem.TagsUsableWith.Contains(colliderTag) && Vector3.Distance(playerTrans.position, hit.collider.transform.position) < actionDistance)
                    {
                        if (colliderTag == "BuildingFoundation")
                        {
                            hitObject = true;

                            if (hitObject)
                            {
                                GameObject currentCollidingObject;
                                // Building damage is taken from the parent when the collider has
                                // one; a collider with no parent carries it itself.
                                if (hit.collider.transform.parent == null)
                                {
                                    //manage collision header
                                    currentCollidingObject = hit.collider.gameObject;
                                }
                                else
                                {
                                    //manage collision header
                                    currentCollidingObject = hit.collider.transform.parent.gameObject;
                                }

                                currentCollidingObject.GetComponent<BuildingDamageObject>().UseObject();
                                SoundManager.Instance.PlaySound(StoneHitSound, .075f);
                                //if it is degradable - damage it
                                if (CurrentItem.ItemDegradable)
                                {
                                    // Foundations wear the item by Mining level, and wooden pieces
                                    // by Lumbering level, using the same formula.
                                    int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Mining") + 2980) / 99;
                                    InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                                }
                            }
                        }
                        else if (colliderTag == "BuildingWood")
                        {
                            hitObject = true;

                            if (hitObject)
                            {
                                GameObject currentCollidingObject;
                                if (hit.collider.transform.parent == null)
                                {
                                    //manage collision header
                                    currentCollidingObject = hit.collider.gameObject;
                                }
                                else
                                {
                                    //manage collision header
                                    currentCollidingObject = hit.collider.transform.parent.gameObject;
                                }

                                currentCollidingObject.GetComponent<BuildingDamageObject>().UseObject();
                                SoundManager.Instance.PlaySound(WoodHitSound, .075f);
                                //if it is degradable - damage it
                                if (CurrentItem.ItemDegradable)
                                {
                                    int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Lumbering") + 2980) / 99;
                                    InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                                }

                            }
                        }
                    }

                }
            }


        }
        else
        {
            Ray playerHitRay = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0.0f));
            RaycastHit hit;
            // Non-melee items cast a ray up to 60 units from the screen centre, with no distance
            // cap.
            if (Physics.Raycast(playerHitRay.origin, playerHitRay.direction, out hit, 60))
            {

                string colliderTag = hit.collider.tag;

                if (CurrentItem.TagsUsableWith.Contains(colliderTag))
                {
                    if (colliderTag == "enemy")
                    {
                        SoundManager.Instance.PlaySound(FleshHitSound, .025f);

                        //if it is degradable - damage it
                        if (CurrentItem.ItemDegradable)
                        {
                            int DegLoss = (-10 * PlayerLevelFunctions.GetPlayerLevel("Hunting") + 2980) / 99;
                            InventoryItemFunctions.DamageUseInventoryItem(DegLoss);
                        }

                        if (CurrentItem.DamageMultiplier == 0)
                        {
                            CurrentItem.DamageMultiplier = 1;
                        }

                        // Ranged damage uses the same level base without the bonus multiplier. It
                        // is multiplied by the item's multiplier plus that of the ammo named at
                        // draw time. Level 1 with a bow of 1.5 and an arrow of 0.5 gives 10 × 2 =
                        // 20.
                        var damageAmount = ((10 + (20 * (PlayerLevelFunctions.GetPlayerLevel("Hunting") - 1)) / 99));
                        var damageMultiplier = CurrentItem.DamageMultiplier +
                            InventoryItemList.getItemClass(currentAmmoUsing).DamageMultiplier;
                        var damageDone = (damageAmount * damageMultiplier);

                        hit.collider.GetComponent<MobHealth>().GetHit((int)damageDone);
                        PlayerLevelFunctions.AddPlayerExperience("Hunting", (int)( damageDone / 2));
                    }
                }
            }

        }


    }

    //turnoff multiplier of damage
    public int EnemyDamageMultiplier = 1;
    /// <summary>
    /// Bonus damage for melee enemy hits and the Time.time at which it ends. An end time of zero
    /// means no reset is pending.
    /// </summary>
    public float TimeToEndBonusDamage = 0f;
}
