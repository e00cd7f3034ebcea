// Stand-in for Soomla's store: a billing stand-in that takes the catalogue from the store assets
// and keeps it. It sells nothing.
using System.Collections.Generic;

namespace Soomla
{
}

namespace Soomla.Store
{
	public interface IStoreAssets
	{
		int GetVersion ();
		VirtualCurrency[] GetCurrencies ();
		VirtualGood[] GetGoods ();
		VirtualCurrencyPack[] GetCurrencyPacks ();
		VirtualCategory[] GetCategories ();
	}

	public abstract class VirtualGood
	{
		public readonly string Name;
		public readonly string Description;
		public readonly string ItemId;
		public readonly PurchaseWithMarket PurchaseType;

		protected VirtualGood (string name, string description, string itemId, PurchaseWithMarket purchaseType)
		{
			Name = name;
			Description = description;
			ItemId = itemId;
			PurchaseType = purchaseType;
		}
	}

	public class SingleUseVG : VirtualGood
	{
		public SingleUseVG (string name, string description, string itemId, PurchaseWithMarket purchaseType)
			: base (name, description, itemId, purchaseType)
		{
		}
	}

	public class LifetimeVG : VirtualGood
	{
		public LifetimeVG (string name, string description, string itemId, PurchaseWithMarket purchaseType)
			: base (name, description, itemId, purchaseType)
		{
		}
	}

	public class PurchaseWithMarket
	{
		public readonly string ProductId;
		public readonly double Price;

		public PurchaseWithMarket (string productId, double price)
		{
			ProductId = productId;
			Price = price;
		}
	}

	public class VirtualCurrency
	{
	}

	public class VirtualCurrencyPack
	{
	}

	public class VirtualCategory
	{
	}

	public static class SoomlaStore
	{
		public static IList<VirtualGood> Goods { get; private set; }

		public static void Initialize (IStoreAssets storeAssets)
		{
			// Only the goods are kept; Soomla also takes in the currencies, packs and categories.
			Goods = storeAssets.GetGoods ();
		}
	}
}
