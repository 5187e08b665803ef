/*
 * Positions a building piece each LateUpdate by casting a 15-unit ray from the screen center and
 * snapping the far end of that ray to a half-unit grid. It snaps the player's rotation to right
 * angles, optionally drops the piece onto the terrain, then lets CheckColliders move it onto
 * whatever snap target the ray hit. The public Snap and Must flags choose which targets count, and
 * the first matching one decides position and placeability. A final check marks the piece red
 * whenever its renderer bounds contain the player, overriding any green set earlier in the frame.
 */
using UnityEngine;

public class Deployable_BuildingComponent : DeployableObjectController
{
	private Transform 	_transform;
	private Transform 	playerTransform;

	public bool StayOnFloor;
	public bool DontNeedSnapping;
	public bool SnapToWallColliders;
	public bool SnapToFoundationColliders;
	public bool SnapToFoundation;
	public bool SnapToRoof;
	public bool SnapToPanelSides;
	public bool SnapToPanel;
	public bool MustBeOnWater;
	public bool MustBeOnWall;
	
	private Vector3 	v3FrontTopLeft;
	private Vector3 	v3FrontTopRight;
	private Vector3 	v3BackTopLeft;
	private Vector3 	v3BackTopRight;

	private string loadedLevelName;

	void Start()
	{
		loadedLevelName = Application.loadedLevelName;
		_transform = transform;
		playerTransform = GameObject.FindWithTag("Player").transform;
	}
	
	void LateUpdate()
	{
		float distance = 15f;
		RaycastHit hitInfo = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0));
		bool hit = Physics.Raycast(ray.origin, ray.direction, out hitInfo, distance);
		
		// The aim point is always the full 15 units along the ray, whether or not the ray hit
		// something.
		Vector3 aimPoint = ray.origin + (ray.direction * distance);
		
		// Doubling, rounding and halving snaps to half units, e.g. 3.3 becomes 6.6, rounded to 7,
		// giving 3.5.
		Vector3 raySnapped = new Vector3(Mathf.Round(aimPoint.x * 2f) * .5f,
		                                 Mathf.Round(aimPoint.y * 2f) * .5f,
		                                 Mathf.Round(aimPoint.z * 2f) * .5f);
		
		Vector3 objectRotation = playerTransform.eulerAngles;
		objectRotation.x = Mathf.Round(objectRotation.x / 90) * 90;
		objectRotation.y = Mathf.Round(objectRotation.y / 90) * 90;
		objectRotation.z = Mathf.Round(objectRotation.z / 90) * 90;
		
		_transform.eulerAngles = objectRotation;
		if (StayOnFloor && loadedLevelName != "CaveWorld")
		{
			// The corners are taken at the new snapped spot.
			_transform.position = raySnapped;
			CalcPositions();
			float v1 = Terrain.activeTerrain.SampleHeight(v3FrontTopLeft);
			float v2 = Terrain.activeTerrain.SampleHeight(v3FrontTopRight);
			float v3 = Terrain.activeTerrain.SampleHeight(v3BackTopLeft);
			float v4 = Terrain.activeTerrain.SampleHeight(v3BackTopRight);
			
			float maxY = Mathf.Max(new float[] {v1, v2, v3, v4 });
			// Takes the highest of the four top-corner terrain heights, rounds it up to a quarter
			// and lowers it by 1.25, e.g. 12.1 gives 48.4, ceiling 49, 12.25, then 11.0.
			raySnapped.y = Mathf.Ceil(maxY * 4) * .25f - 1.25f;
			
			if (loadedLevelName == "Volcanic")
			{
				raySnapped.y += 229; //if we are on the volcanic level offset the height
			}
			
			// Water pieces are never placed below 255.819.
			if (MustBeOnWater && raySnapped.y < 255.819f)
			{
				raySnapped.y = 255.819f;
			}
		}
		
		_transform.position = raySnapped;

		if (hit)
		{
			CheckColliders(hitInfo.collider);
		}
		else
		{
			// With StayOnFloor and no hit, isPlacable and the colors keep whatever the previous
			// frame left.
			if (!StayOnFloor)
			{
				isPlacable = false;
				SetColors(Color.red);
			}
		}
		
		lastSnappedPosition = _transform.position;
		lastSnappedRotation = _transform.rotation;
		
		//Prevent deployment the object inside the player
		if (GetComponent<Renderer>().bounds.Contains(playerTransform.position))
		{
			isPlacable = false;
			SetColors(Color.red);
		}
	}

	/// <summary>
	/// Tries the snap rules in a fixed priority: foundation side, wall, roof box, wall box,
	/// foundation, panel, panel side, then free placement. The first rule whose flag, name or tag
	/// match wins. In CaveWorld no rule matches, so the piece is always red there.
	/// </summary>
	void CheckColliders(Collider _collider)
	{
		string name = _collider.name;
		string tag = _collider.tag;

		if (SnapToFoundationColliders && name == "FoundationSide" && loadedLevelName != "CaveWorld")
		{
			Transform colliderTransform = _collider.transform;
			_transform.position = new Vector3(colliderTransform.position.x,
			                                  colliderTransform.position.y,
			                                  colliderTransform.position.z);
			isPlacable = true;
			SetColors(Color.green);
		}
		else
		{
			if (MustBeOnWall && tag == "BuildingWood" && loadedLevelName != "CaveWorld")
			{
				RaycastHit wallHit;
				Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0));
				// A second ray with no distance limit finds the exact wall point; if it misses,
				// position and placeability stay as already set this frame.
				if (Physics.Raycast(ray, out wallHit))
				{
					Vector3 objectPosition = GameObject.FindWithTag("Player").transform.position; 
					
					Debug.DrawLine(ray.origin, wallHit.point, Color.red);
					Debug.Log("HIT: " + wallHit.normal);
					
					{
						// Sits 0.3 out from the wall along the hit normal horizontally, at the
						// wall collider's height, e.g. hit x 4 with normal x 1 gives 4.3.
						float lastX = wallHit.point.x + wallHit.normal.x * 0.3f;
						float lastY = _collider.transform.position.y;
						float lastZ = wallHit.point.z + wallHit.normal.z * 0.3f;
						
						_transform.position = new Vector3(lastX, lastY, lastZ);
						_transform.rotation = _collider.transform.rotation;
						
						isPlacable = true;
						
						Debug.Log("HIT: " + wallHit.normal);
						SetColors(Color.green);
					}
				}	
			}
			else
			{
				if (SnapToRoof && name == "FoundationRoofBox" && loadedLevelName != "CaveWorld")
				{
					Transform colliderTransform = _collider.transform;
					_transform.position = new Vector3(colliderTransform.position.x,
					                                  colliderTransform.position.y,
					                                  colliderTransform.position.z);
					isPlacable = true;
					SetColors(Color.green);
				}
				else
				{
					if (SnapToWallColliders && name == "FoundationWallBox" && loadedLevelName != "CaveWorld")
					{
						_transform.position = _collider.transform.position;
						_transform.rotation = _collider.transform.rotation;
						
						isPlacable = true;
						SetColors(Color.green);
					}
					else
					{
						if (SnapToFoundation && tag == "BuildingFoundation" && loadedLevelName != "CaveWorld")
						{
							_transform.position = _collider.transform.position;
							isPlacable = true;
							SetColors(Color.green);
						}
						else
						{
							if (SnapToPanel && name == "Deployed_Wooden panel(Clone)" && loadedLevelName != "CaveWorld")
							{
								// Hangs the piece 2.5 below the panel's origin.
								float newY = _collider.transform.position.y - 2.5f;
								_transform.position = new Vector3(_collider.transform.position.x, newY, _collider.transform.position.z);
								isPlacable = true;
								SetColors(Color.green);
							}
							else
							{
								if (SnapToPanelSides && name == "PanelSideBox" && loadedLevelName != "CaveWorld")
								{
									_transform.position = _collider.transform.position;
									_transform.rotation = _collider.transform.rotation;
									isPlacable = true;
									SetColors(Color.green);
								}
								else
								{
									if (DontNeedSnapping && loadedLevelName != "CaveWorld")
									{
										isPlacable = true;
										SetColors(Color.green);
									}
									else
									{
										isPlacable = false;
										SetColors(Color.red);
									}
								}
							}
						}
					}
				}
			}
		}
	}

	void CalcPositions()
	{
		// Treats the piece as an axis-aligned box of its localScale around its position. Rotation
		// is not applied, and only the four top corners are needed for the floor test.
		Vector3 v3Center = _transform.position;
		Vector3 v3Scale = _transform.localScale;
		
		v3FrontTopLeft = new Vector3(v3Center.x - (v3Scale.x * 0.5f), v3Center.y + (v3Scale.y * 0.5f), v3Center.z - (v3Scale.z * 0.5f));
		v3FrontTopRight = new Vector3(v3Center.x + (v3Scale.x * 0.5f), v3Center.y + (v3Scale.y * 0.5f), v3Center.z - (v3Scale.z * 0.5f));
		v3BackTopLeft = new Vector3(v3Center.x - (v3Scale.x * 0.5f), v3Center.y + (v3Scale.y * 0.5f), v3Center.z + (v3Scale.z * 0.5f));
		v3BackTopRight = new Vector3(v3Center.x + (v3Scale.x * 0.5f), v3Center.y + (v3Scale.y * 0.5f), v3Center.z + (v3Scale.z * 0.5f));
	}

	void SetColors(Color color)
	{
		// The root Renderer is required; only direct children are tinted, each one that has a
		// Renderer.
		GetComponent<Renderer>().material.color = color;
		for (int i = 0; i < transform.childCount; i++)
		{
			if (transform.GetChild(i).GetComponent<Renderer>() != null)
			{
				transform.GetChild(i).GetComponent<Renderer>().material.color = color;
			}
		}
	}
}
