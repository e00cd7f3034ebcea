/*
 * Keeps one persistent MonoBehaviour that holds three serializable production-menu configurations,
 * alongside plain serializable classes for a menu, its items, and the UI widgets that show an item
 * in a list row or a popup. Awake stores the first instance in the static Instance field and
 * destroys the GameObject of any later copy.
 */
using System.Collections.Generic;
using UnityEngine;

public class Data : MonoBehaviour {

	public static Data Instance;

	public ProductionMenuData ArmoryData;
	public ProductionMenuData ToolsData;
	public ProductionMenuData jewelleryData;
	// Use this for initialization
	void Awake () {
		if (Instance == null) {
			Instance = this;
		} else if (Instance != this) {
			// The whole GameObject is destroyed, not just this component, so anything else
			// attached to a duplicate goes with it.
			Destroy (this.gameObject);
		}

		// Marks the object to survive scene loads, so the configurations reached through Instance
		// stay available after the scene changes.
		DontDestroyOnLoad (this.gameObject);	
	}
}
[System.Serializable]
public class ProductionMenuData{
	public string ProductionMenuHeading;
	public List<ProductionMenuItem> productionMenu;

	/// <summary>
	/// A per-menu flag, kept separately for each of the three configurations.
	/// </summary>
	public bool isProducing;
}
[System.Serializable]
public class ProductionMenuItem{
	public string ItemName;
	public int ProductionPerHour;
	public Sprite SupplySprite;
	public int StoreCap;
	public Sprite ItemSprite;
	public Sprite ItemBGSprite;
	/// <summary>
	/// Holds "Production" unless another value is set, for example in the inspector.
	/// </summary>
	public string ItemProductionHeading="Production";
}
[System.Serializable]
public class ProductionMenuItemGUI{
	public UnityEngine.UI.Text ItemName;
	public UnityEngine.UI.Text ItemProductionTime;
	public UnityEngine.UI.Text ItemProductionHeading;
	public UnityEngine.UI.Image SupplySprite;
	public UnityEngine.UI.Text SupplyCount;
	public UnityEngine.UI.Image ItemSprite;
	public UnityEngine.UI.Image ItemBGSprite;
	public UnityEngine.UI.Button button;
	public int Prod_structureIndex;
}
[System.Serializable]
public class ProductionMenuItemPopupGUI{
	public UnityEngine.UI.Text ItemName;
	public UnityEngine.UI.Text ItemSecondName;

	public UnityEngine.UI.Image ItemImage;
	public UnityEngine.UI.Image BuildingImage;
	public float ProdPerHour;
	public float StorageCapacity;

	public UnityEngine.UI.Image SupplyImage;
	public UnityEngine.UI.Text SupplyCount;
	public UnityEngine.UI.Text RemainingTimeText;
	public UnityEngine.UI.Image ProgressBar;
	public UnityEngine.UI.Button CancelProductionButton;

	public UnityEngine.UI.Button MotivateButton;
	public UnityEngine.UI.Text GemsCost;

}
