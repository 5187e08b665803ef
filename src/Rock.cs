/// <summary>A rock (tagged "rock"): a hit gives a stone and Mining experience.</summary>
public class Rock : GatherObject {
	void Awake () {
		ItemGiven = "Stone";
		Skill = "Mining";
	}
}
