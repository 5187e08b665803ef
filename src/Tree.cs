/// <summary>A tree (tagged "tree"): a hit gives a log and Lumbering experience.</summary>
public class Tree : GatherObject {
	void Awake () {
		ItemGiven = "Log";
		Skill = "Lumbering";
	}
}
