// Stand-in for the in-app purchase service: a billing stand-in with no store behind it. It answers
// every purchase as cancelled, unless a test's own call has set Pays.
namespace GameSparks
{
	public interface IGSSInAppPurchases
	{
		void PurchaseSuccessful (string sku);
		void PurchaseCanceled (string sku);
	}

	public static class GSSInAppPurchases
	{
		public static bool Pays;

		public static void PurchaseItem (string sku, IGSSInAppPurchases listener)
		{
			if (Pays)
				listener.PurchaseSuccessful (sku);
			else
				listener.PurchaseCanceled (sku);
		}
	}
}
