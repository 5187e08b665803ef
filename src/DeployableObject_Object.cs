/*
 * Moves a placement preview with the player. Each LateUpdate snaps its rotation to right angles
 * and places it DistanceFromPlayer ahead on a quarter-unit grid. It then lifts the object in
 * quarter steps until each bottom corner of its mesh bounds clears the sampled ground. Trigger
 * events count overlapping colliders other than ground, foundations and the player, and the object
 * shows red and unplaceable while any remain. MustBeInWater objects skip that count and are judged
 * by height in LateUpdate instead, and TryDeploy reports the resulting isPlacable.
 */
using UnityEngine;

public class DeployableObject_Object : DeployableObjectController
{
	private Transform 	_transform;
	private Transform 	playerTransform;
	
	public float 		DistanceFromPlayer;
	public float 		TopBoundMultiplier;
	
	private Vector3 	v3FrontTopLeft;
	private Vector3 	v3FrontTopRight;
	private Vector3 	v3FrontBottomLeft;
	private Vector3 	v3FrontBottomRight;
	private Vector3 	v3BackTopLeft;
	private Vector3 	v3BackTopRight;
	private Vector3 	v3BackBottomLeft;
	private Vector3 	v3BackBottomRight;
	
	public bool MustBeInWater;
	
	private Color color = Color.green;

	/// <summary>
	/// Number of blocking colliders currently overlapping. It is raised on enter and lowered on
	/// exit with the same filter, so placement returns only when it reaches zero.
	/// </summary>
	private int blockingColliders;

	void Start()
	{
		_transform = transform;
		playerTransform = GameObject.FindWithTag("Player").transform;
	}
	
	void OnTriggerEnter(Collider _collider)
	{
		// Ground, foundation and the player's own hit collider are ignored so resting on them does
		// not block placement; MustBeInWater objects skip this check entirely.
		if (!MustBeInWater && _collider.name != "PlayerHitCollider" && _collider.name != "WorldFloor" && _collider.name != "Landscape" && _collider.name != "FoundationWallBox" && _collider.tag != "BuildingFoundation")
		{
			isPlacable = false;
			blockingColliders++;
			// A renderer on the root is tinted alone; otherwise each enabled renderer on a direct
			// child is tinted, and deeper descendants are not.
			if (GetComponent<Renderer>() != null)
			{
				GetComponent<Renderer>().material.color = Color.red;
			}
			else
			{
				for (int i = 0; i < _transform.childCount; i++)
				{
					Renderer r = transform.GetChild(i).GetComponent<Renderer>();
					if (r != null && r.enabled == true)
					{
						transform.GetChild(i).GetComponent<Renderer>().material.color = Color.red;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Leaving the last blocking collider that overlaps marks the object placeable.
	/// </summary>
	void OnTriggerExit(Collider _collider)
	{
		// The decrement sits last in the condition, so it runs only for colliders that passed the
		// same filter as OnTriggerEnter, which keeps the enter and exit counts matched.
		if (!MustBeInWater && _collider.name != "PlayerHitCollider" && _collider.name != "WorldFloor" && _collider.name != "Landscape" && _collider.name != "FoundationWallBox" && _collider.tag != "BuildingFoundation" && --blockingColliders == 0)
		{
			isPlacable = true;
			if (GetComponent<Renderer>() != null)
			{
				GetComponent<Renderer>().material.color = Color.green;
			}
			else
			{
				for (int i = 0; i < _transform.childCount; i++)
				{
					Renderer r = transform.GetChild(i).GetComponent<Renderer>();
					if (r != null && r.enabled == true)
					{
						transform.GetChild(i).GetComponent<Renderer>().material.color = Color.green;
					}
				}
			}
			lastSnappedPosition = _transform.position;
			lastSnappedRotation = _transform.rotation;
		}
	}
	
	public override bool TryDeploy()
	{
		// Deployment is refused in these two levels regardless of overlap state.
		if (Application.loadedLevelName == "CaveWorld" || Application.loadedLevelName == "Volcanic")
		{
			return false;
		}
		
		if (!isPlacable)
		{
			return false;
		}
		else
		{
			return true;
		}
	}
	
	void LateUpdate()
	{
		Vector3 objectRotation = playerTransform.eulerAngles;
		// Each axis snaps to the nearest multiple of 90, e.g. a yaw of 130 gives 130/90 = 1.44,
		// rounded to 1, so 90.
		objectRotation.x = Mathf.Round(objectRotation.x/90)*90;
		objectRotation.y = Mathf.Round(objectRotation.y/90)*90;
		objectRotation.z = Mathf.Round(objectRotation.z/90)*90;
		
		_transform.eulerAngles = objectRotation;
		
		Vector3 raySnapped;
		
		Vector3 tempPos = _transform.position;
		tempPos = new Vector3(tempPos.x, SampleAnyHeight(_transform.position), tempPos.z);
		_transform.position = tempPos;
		
		raySnapped = transform.position;
		// Only this point feeds the final position; it lies DistanceFromPlayer along the player's
		// forward direction.
		raySnapped = playerTransform.position + (playerTransform.forward * DistanceFromPlayer);
		
		// Multiplying by 4, rounding and dividing snaps to a quarter-unit grid, e.g. 3.13 becomes
		// 12.52, rounded to 13, giving 3.25.
		float tempX = Mathf.Round(raySnapped.x * 4) / 4;
		float tempY = Mathf.Round(raySnapped.y * 4) / 4;
		float tempZ = Mathf.Round(raySnapped.z * 4) / 4;
		
		// Water objects are placeable only when the target point is below 255.89, and are then
		// pinned at 255.79; any higher point marks them red and unplaceable.
		if (MustBeInWater && raySnapped.y < 255.89f)
		{
			tempY = 255.79f;
			isPlacable = true;
			if (GetComponent<Renderer>() != null)
			{
				GetComponent<Renderer>().material.color = Color.green;
			}
			else
			{
				for (int i = 0; i < _transform.childCount; i++)
				{
					Renderer r = transform.GetChild(i).GetComponent<Renderer>();
					if (r != null && r.enabled == true)
					{
						transform.GetChild(i).GetComponent<Renderer>().material.color = Color.green;
					}
				}
			}
		}
		else if (MustBeInWater)
		{
			isPlacable = false;
			if (GetComponent<Renderer>() != null)
			{
				GetComponent<Renderer>().material.color = Color.red;
			}
			else
			{
				for (int i = 0; i < _transform.childCount; i++)
				{
					Renderer r = transform.GetChild(i).GetComponent<Renderer>();
					if (r != null && r.enabled == true)
					{
						transform.GetChild(i).GetComponent<Renderer>().material.color = Color.red;
					}
				}
			}
		}
		
		raySnapped = new Vector3(tempX, tempY, tempZ);
		
		_transform.position = raySnapped;
		
		// Corners must be computed at the snapped spot before CheckTopFacesAboveFloor compares
		// them with the ground, and it recomputes them after each lift.
		CalcPositions ();
		CheckTopFacesAboveFloor();
		DrawBox();
		
		lastSnappedPosition = _transform.position;
		lastSnappedRotation = _transform.rotation;
	}

	void CalcPositions()
	{
		// Mesh bounds are in local space, so the corners are built there and converted with
		// TransformPoint, which applies the snapped rotation and scale.
		Bounds objectBounds = GetComponent<MeshFilter>().mesh.bounds;
		Vector3 objectBoundsCenter = objectBounds.center;
		Vector3 objectBoundsExtents = objectBounds.extents;
		
		// Top corners use extents.y divided by TopBoundMultiplier, so a multiplier of 2 with
		// extents.y of 1 puts the top face 0.5 above the center instead of 1; the multiplier must
		// be nonzero.
		v3FrontTopLeft =     new Vector3(objectBoundsCenter.x - (objectBoundsExtents.x), objectBoundsCenter.y + ((objectBoundsExtents.y / TopBoundMultiplier)), objectBoundsCenter.z - (objectBoundsExtents.z));
		v3FrontTopRight =    new Vector3(objectBoundsCenter.x + (objectBoundsExtents.x), objectBoundsCenter.y + ((objectBoundsExtents.y / TopBoundMultiplier)), objectBoundsCenter.z - (objectBoundsExtents.z));
		v3FrontBottomLeft =  new Vector3(objectBoundsCenter.x - (objectBoundsExtents.x), objectBoundsCenter.y - (objectBoundsExtents.y), objectBoundsCenter.z - (objectBoundsExtents.z));
		v3FrontBottomRight = new Vector3(objectBoundsCenter.x + (objectBoundsExtents.x), objectBoundsCenter.y - (objectBoundsExtents.y), objectBoundsCenter.z - (objectBoundsExtents.z));
		v3BackTopLeft =      new Vector3(objectBoundsCenter.x - (objectBoundsExtents.x), objectBoundsCenter.y + ((objectBoundsExtents.y / TopBoundMultiplier)), objectBoundsCenter.z + (objectBoundsExtents.z));
		v3BackTopRight =     new Vector3(objectBoundsCenter.x + (objectBoundsExtents.x), objectBoundsCenter.y + ((objectBoundsExtents.y / TopBoundMultiplier)), objectBoundsCenter.z + (objectBoundsExtents.z));
		v3BackBottomLeft =   new Vector3(objectBoundsCenter.x - (objectBoundsExtents.x), objectBoundsCenter.y - (objectBoundsExtents.y), objectBoundsCenter.z + (objectBoundsExtents.z));
		v3BackBottomRight =  new Vector3(objectBoundsCenter.x + (objectBoundsExtents.x), objectBoundsCenter.y - (objectBoundsExtents.y), objectBoundsCenter.z + (objectBoundsExtents.z));

		v3FrontTopLeft =     transform.TransformPoint(v3FrontTopLeft);
		v3FrontTopRight =    transform.TransformPoint(v3FrontTopRight);
		v3FrontBottomLeft =  transform.TransformPoint(v3FrontBottomLeft);
		v3FrontBottomRight = transform.TransformPoint(v3FrontBottomRight);
		v3BackTopLeft =      transform.TransformPoint(v3BackTopLeft);
		v3BackTopRight =     transform.TransformPoint(v3BackTopRight);
		v3BackBottomLeft =   transform.TransformPoint(v3BackBottomLeft);
		v3BackBottomRight =  transform.TransformPoint(v3BackBottomRight);
	}

	void CheckTopFacesAboveFloor()
	{
		// Each loop raises the object 0.25 and rebuilds the corners until that bottom corner is no
		// lower than the sampled height. Since the object only moves up, corners already cleared
		// stay cleared.
		while (SampleAnyHeight(v3FrontBottomLeft) > v3FrontBottomLeft.y)
		{
			MoveUp();
			CalcPositions();
		}
		
		while (SampleAnyHeight(v3FrontBottomRight) > v3FrontBottomRight.y)
		{
			MoveUp();
			CalcPositions();
		}
		
		while (SampleAnyHeight(v3BackBottomLeft) > v3BackBottomLeft.y)
		{
			MoveUp();
			CalcPositions();
		}
		
		while (SampleAnyHeight(v3BackBottomRight) > v3BackBottomRight.y)
		{
			MoveUp();
			CalcPositions();
		}
	}

	void MoveUp()
	{
		_transform.position = new Vector3(_transform.position.x, _transform.position.y + .250f, _transform.position.z);
	}

	void DrawBox()
	{
	}

	/// <summary>
	/// A screen-center ray hitting an object tagged BuildingFoundation, or one whose parent is
	/// tagged BuildingFoundation or CaveFloor, gives that object's y plus half its y scale, e.g. 10
	/// + 1/2 = 10.5. Every other case, including no hit within 20 units, samples the active terrain
	/// at _pos, so only those cases depend on _pos.
	/// </summary>
	float SampleAnyHeight(Vector3 _pos)
	{
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 0));
		if (Physics.Raycast(ray.origin, ray.direction, out hit, 20f))
		{
			if (hit.collider.transform.parent != null)
			{
				Transform parent = hit.collider.transform.parent;
				if (parent.tag != "BuildingFoundation" && parent.tag != "CaveFloor")
				{
					return Terrain.activeTerrain.SampleHeight(_pos);
				}
				return parent.position.y + (parent.localScale.y / 2f);
			}
			
			if (hit.collider.transform != null && hit.collider.transform.tag == "BuildingFoundation")
			{
				return hit.collider.transform.position.y + (hit.collider.transform.localScale.y / 2f);
			}
			else
			{
				return Terrain.activeTerrain.SampleHeight(_pos);
			}
		}
		else
		{
			return Terrain.activeTerrain.SampleHeight(_pos);
		}
	}
}
