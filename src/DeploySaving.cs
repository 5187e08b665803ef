using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// On a placed object (the boat: on its child "Boatx"): its record in the current game's
/// GameMemory "DeployedObjects", "id;ItemName;x,y,z;rx,ry,rz,rw;extra" joined by "|", from which
/// the world puts the placed objects back when it loads.
/// </summary>
public class DeploySaving : MonoBehaviour {
	public int DeployID;

	/// <summary>Records the placed object (the root this sits on) with its pose and the extra string.</summary>
	public void SaveNewDeploy (string _extra) {
		string game = CurrentGame.instance.CURRENT_GAME_ID;
		DeployID = GameMemory.GetInt(game, "LastDeployID") + 1;
		GameMemory.Set(game, "LastDeployID", DeployID);

		Transform placed = transform.root;
		string itemName = placed.name.Substring("Deployed_".Length).Replace("(Clone)", string.Empty);
		List<string> records = Records();
		records.Add(DeployID + ";" + itemName + ";" + Join(placed.position.x, placed.position.y, placed.position.z) + ";"
			+ Join(placed.rotation.x, placed.rotation.y, placed.rotation.z, placed.rotation.w) + ";" + _extra);
		Store(records);
	}

	/// <summary>Drops this object's record, when it is taken or destroyed.</summary>
	public void RemoveDeploy () {
		List<string> records = Records();
		records.RemoveAll(r => r.StartsWith(DeployID + ";"));
		Store(records);
	}

	/// <summary>Puts every recorded object of the current game back, activated as when it was placed.</summary>
	public static void RestoreSavedDeploys () {
		foreach (string record in Records()) {
			string[] fields = record.Split(';');
			float[] pos = Numbers(fields[2]);
			float[] rot = Numbers(fields[3]);
			GameObject prefab = (GameObject)Resources.Load("Prefabs/Deployed/Deployed_" + fields[1], typeof(GameObject));
			GameObject placed = (GameObject)Instantiate(prefab, new Vector3(pos[0], pos[1], pos[2]), new Quaternion(rot[0], rot[1], rot[2], rot[3]));
			placed.GetComponentInChildren<DeploySaving>().DeployID = int.Parse(fields[0], CultureInfo.InvariantCulture);
			if (placed.GetComponent<ActivateInworldItem>() != null) {
				placed.BroadcastMessage("ActivateInworldObject");
			}
		}
	}

	static List<string> Records () {
		string stored = GameMemory.GetString(CurrentGame.instance.CURRENT_GAME_ID, "DeployedObjects");
		return stored == string.Empty ? new List<string>() : new List<string>(stored.Split('|'));
	}

	static void Store (List<string> _records) {
		GameMemory.Set(CurrentGame.instance.CURRENT_GAME_ID, "DeployedObjects", string.Join("|", _records.ToArray()));
	}

	static string Join (params float[] _values) {
		string[] parts = new string[_values.Length];
		for (int i = 0; i < _values.Length; i++) {
			parts[i] = _values[i].ToString("R", CultureInfo.InvariantCulture);
		}
		return string.Join(",", parts);
	}

	static float[] Numbers (string _field) {
		string[] parts = _field.Split(',');
		float[] values = new float[parts.Length];
		for (int i = 0; i < parts.Length; i++) {
			values[i] = float.Parse(parts[i], CultureInfo.InvariantCulture);
		}
		return values;
	}
}
