/*
 * Supplies Soomla store assets built from the SKU list of PELDERIXInAppPurchases.instance; it
 * returns goods only, with empty currency, pack and category arrays.
 */
using UnityEngine;
using Soomla;
using Soomla.Store;

public class ConsoliStore : MonoBehaviour, IStoreAssets {

	public VirtualGood[] VirtualGoodslist;


	public int GetVersion()
	{
		return 1;
	}
	public VirtualCurrency[] GetCurrencies()
	{
		return new VirtualCurrency[]{};
	}
	
	public VirtualGood[]  GetGoods()
	{
		
		// The array takes its length from the SKU count and each SKU fills the same index, so an
		// empty SKU list yields an empty array.
		VirtualGoodslist = new VirtualGood[PELDERIXInAppPurchases.instance.SKUS.Count];
		
		for (int i=0;i<PELDERIXInAppPurchases.instance.SKUS.Count;i++)
		{
			
			// Consumable SKUs become single-use goods and every other product type becomes a
			// lifetime good, each bought on the market under its own ID.
			if (PELDERIXInAppPurchases.instance.SKUS[i].productType==ProductType.Consumable)
			{
				VirtualGoodslist[i] = new SingleUseVG("name"+ i.ToString(), "", PELDERIXInAppPurchases.instance.SKUS[i].ID , new PurchaseWithMarket(PELDERIXInAppPurchases.instance.SKUS[i].ID,1));
			}
			else
			{
				VirtualGoodslist[i] = new LifetimeVG("name"+ i.ToString(), "", PELDERIXInAppPurchases.instance.SKUS[i].ID , new PurchaseWithMarket(PELDERIXInAppPurchases.instance.SKUS[i].ID,1));
			}
			
		}
		
		return VirtualGoodslist;
	}
	
	public VirtualCurrencyPack[] GetCurrencyPacks()
	{
		
		return new VirtualCurrencyPack[]{};
		
	}
	public VirtualCategory[] GetCategories(){
		
		return new VirtualCategory[]{};
	}
	
}
