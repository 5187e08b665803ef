/// <summary>A cactus (tagged "cactus"): a hit gives a cactus and Lumbering experience; it is used up sooner than a tree.</summary>
public class Cactus : GatherObject {
	void Awake () {
		ItemGiven = "Cactus";
		Skill = "Lumbering";
		HitsToUseUp = 3;
	}
}
