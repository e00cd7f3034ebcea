using System.Collections.Generic;
using UnityEngine;
using Soomla.Store;

public enum ProductType { Consumable, NonConsumable }

[System.Serializable]
public class SKU {
	public string ID;
	public ProductType productType;
}

public class PELDERIXInAppPurchases : MonoBehaviour {

	public static PELDERIXInAppPurchases instance;

	public List<SKU> SKUS;

	void Awake () {
		instance = this;
	}

	void Start () {
		// The store assets sit on this GameObject and read SKUS through instance.
		SoomlaStore.Initialize (GetComponent<ConsoliStore> ());
	}
}
