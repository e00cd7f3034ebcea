using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's resources, in the order AddResources takes them: coins, tools, gems, jewellery,
/// armory, metals and oil.
/// </summary>
public class Stats : MonoBehaviour {

	public int coins;
	public int tools;
	public int gems;
	public int jewellery;
	public int armory;
	public int metals;
	public int oil;

	// One label per resource, in the same order.
	public Text[] resourceLabels;
	public Text[] creatorMenuLabels;

	public void AddResources (int coinsAdded, int toolsAdded, int gemsAdded, int jewelleryAdded, int armoryAdded, int metalsAdded, int oilAdded)
	{
		coins += coinsAdded;
		tools += toolsAdded;
		gems += gemsAdded;
		jewellery += jewelleryAdded;
		armory += armoryAdded;
		metals += metalsAdded;
		oil += oilAdded;
	}

	public void UpdateUI ()
	{
		WriteCounts (resourceLabels);
	}

	public void UpdateCreatorMenus ()
	{
		WriteCounts (creatorMenuLabels);
	}

	void WriteCounts (Text[] labels)
	{
		int[] counts = { coins, tools, gems, jewellery, armory, metals, oil };
		for (int i = 0; i < labels.Length; i++)
			labels[i].text = counts[i].ToString ();
	}
}
