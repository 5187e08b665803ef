/// <summary>A tree (tagged "tree"): a hit gives a log and Lumbering experience.</summary>
public class Tree : GatherObject {
	public Tree () {
		ItemGiven = "Log";
		Skill = "Lumbering";
	}
}
