using System.Collections.Generic;
using GameSparks;
using Soomla.Store;
using Xunit;

public class ShopTests : SceneTest
{
	const string hundredDiamonds = "com.ids.age.of.kingdom.offline.empire.100.diamonds";

	[Fact]
	public void StoreGetsOneGoodPerSku ()
	{
		PELDERIXInAppPurchases purchases = Add<PELDERIXInAppPurchases> ("Store");
		purchases.gameObject.AddComponent<ConsoliStore> ();
		purchases.SKUS = new List<SKU> {
			new SKU { ID = "gems.pack", productType = ProductType.Consumable },
			new SKU { ID = "no.ads", productType = ProductType.NonConsumable }
		};
		// One step runs the Start that hands the SKUs to the store.
		UnityEngine.Engine.Run (0.02f);
		Assert.Equal (2, SoomlaStore.Goods.Count);
		Assert.IsType<SingleUseVG> (SoomlaStore.Goods[0]);
		// A good's name comes from its SKU's index; its item and product ids are the SKU's ID.
		Assert.Equal (("name0", "gems.pack", "gems.pack"), (SoomlaStore.Goods[0].Name, SoomlaStore.Goods[0].ItemId, SoomlaStore.Goods[0].PurchaseType.ProductId));
		Assert.IsType<LifetimeVG> (SoomlaStore.Goods[1]);
		Assert.Equal (("name1", "no.ads"), (SoomlaStore.Goods[1].Name, SoomlaStore.Goods[1].ItemId));
	}

	[Fact]
	public void GetMoreGemsDialogShowsAndHidesWithAClick ()
	{
		AddStats ();
		InAppManager inApp = AddInAppManager ();
		UnityEngine.Engine.Run (0.02f);
		inApp.ShowGetMoreGemsDialog ();
		Assert.True (inApp.GetMoreGemsDialog.activeSelf);
		Assert.True (MusicManager.instance.GetComponent<UnityEngine.AudioSource> ().isPlaying);
		inApp.HideGetMoreGemsDialog ();
		Assert.False (inApp.GetMoreGemsDialog.activeSelf);
	}

	[Fact]
	public void PaidDiamondsPackageAddsItsGems ()
	{
		Stats stats = AddStats ();
		InAppManager inApp = AddInAppManager ();
		UnityEngine.Engine.Run (0.02f);
		// Pays decides whether a purchase succeeds; SceneTest resets it to false.
		GSSInAppPurchases.Pays = true;
		inApp.BuyPackage (hundredDiamonds);
		Assert.Equal (100, stats.gems);
		// Gems show at label index 2 in both menus.
		Assert.Equal ("100", stats.resourceLabels[2].text);
		Assert.Equal ("100", stats.creatorMenuLabels[2].text);
	}

	[Fact]
	public void CancelledOrUnknownPurchaseAddsNothing ()
	{
		Stats stats = AddStats ();
		InAppManager inApp = AddInAppManager ();
		UnityEngine.Engine.Run (0.02f);
		// This purchase is made while Pays is still false; the next one names a package that adds
		// no gems.
		inApp.BuyPackage (hundredDiamonds);
		GSSInAppPurchases.Pays = true;
		inApp.BuyPackage ("com.ids.age.of.kingdom.offline.empire.no.ads");
		Assert.Equal (0, stats.gems);
	}

	[Fact]
	public void WatchedVideoGrantsTwoGems ()
	{
		Stats stats = AddStats ();
		InAppManager inApp = AddInAppManager ();
		RewardedVideoListener listener = Add<IronSourceInitializer> ("Ads").gameObject.AddComponent<RewardedVideoListener> ();
		listener.stats = stats;
		UnityEngine.Engine.Run (0.02f);
		// A watched video adds 2 gems through the listener's stats.
		inApp.ShowRewardedVideoAd ();
		Assert.Equal (2, stats.gems);
	}
}
