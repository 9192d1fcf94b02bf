// Stand-in for Google Play Billing (Xamarin.Android.Google.BillingClient): the store connects and
// lists the products the app asks for, but a purchase flow on this device (no account, no payment)
// ends without a purchase. Only a test's own call (AnswersPaid) makes the flow complete as paid;
// such purchases are owned, acknowledged and consumed as the store does. The service is never
// reported disconnected.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using GooglePlay;

namespace Android.BillingClient.Api
{
	public enum BillingResponseCode
	{
		Ok = 0,
		UserCanceled = 1,
		ItemNotOwned = 8
	}

	public enum PurchaseState
	{
		Purchased = 1
	}

	public class BillingResult : Java.Lang.Object
	{
		internal BillingResult (BillingResponseCode responseCode)
		{
			ResponseCode = responseCode;
		}

		public BillingResponseCode ResponseCode { get; }
	}

	public interface IBillingClientStateListener
	{
		void OnBillingSetupFinished (BillingResult billingResult);
		void OnBillingServiceDisconnected ();
	}

	public interface IPurchasesUpdatedListener
	{
		void OnPurchasesUpdated (BillingResult billingResult, IList<Purchase> purchases);
	}

	public interface IAcknowledgePurchaseResponseListener
	{
		void OnAcknowledgePurchaseResponse (BillingResult billingResult);
	}

	public interface IConsumeResponseListener
	{
		void OnConsumeResponse (BillingResult billingResult, string purchaseToken);
	}

	public interface IProductDetailsResponseListener
	{
		void OnProductDetailsResponse (BillingResult billingResult, IList<ProductDetails> productDetailsList);
	}

	public interface IPurchasesResponseListener
	{
		void OnQueryPurchasesResponse (BillingResult billingResult, IList<Purchase> purchases);
	}

	public class Purchase : Java.Lang.Object
	{
		internal Purchase (string productId, int number)
		{
			Products = new List<string> { productId };
			OrderId = "GPA.standin-" + number;
			PurchaseToken = "token-" + number;
		}

		public PurchaseState PurchaseState => PurchaseState.Purchased;
		public bool IsAcknowledged { get; internal set; }
		public string PurchaseToken { get; }
		public string OrderId { get; }
		public IList<string> Products { get; }
	}

	/// <summary>
	/// A product as the store lists it. Its name is its id; a price is not known on this device.
	/// </summary>
	public class ProductDetails : Java.Lang.Object
	{
		readonly OneTimePurchaseOfferDetails offer = new OneTimePurchaseOfferDetails ();

		internal ProductDetails (string productId)
		{
			ProductId = productId;
		}

		public string ProductId { get; }
		public string Name => ProductId;
		public string Description => "";

		public OneTimePurchaseOfferDetails GetOneTimePurchaseOfferDetails () => offer;

		public class OneTimePurchaseOfferDetails : Java.Lang.Object
		{
			public string FormattedPrice => "";
		}
	}

	public class QueryPurchasesResult
	{
		internal QueryPurchasesResult (BillingResult result, IList<Purchase> purchases)
		{
			Result = result;
			Purchases = purchases;
		}

		public BillingResult Result { get; }
		public IList<Purchase> Purchases { get; }
	}

	public class AcknowledgePurchaseParams : Java.Lang.Object
	{
		internal string PurchaseToken;

		public static Builder NewBuilder () => new Builder ();

		public class Builder : Java.Lang.Object
		{
			readonly AcknowledgePurchaseParams built = new AcknowledgePurchaseParams ();

			public Builder SetPurchaseToken (string purchaseToken)
			{
				built.PurchaseToken = purchaseToken;
				return this;
			}

			public AcknowledgePurchaseParams Build () => built;
		}
	}

	public class ConsumeParams : Java.Lang.Object
	{
		internal string PurchaseToken;

		public static Builder NewBuilder () => new Builder ();

		public class Builder : Java.Lang.Object
		{
			readonly ConsumeParams built = new ConsumeParams ();

			public Builder SetPurchaseToken (string purchaseToken)
			{
				built.PurchaseToken = purchaseToken;
				return this;
			}

			public ConsumeParams Build () => built;
		}
	}

	public class QueryPurchasesParams : Java.Lang.Object
	{
		public static Builder NewBuilder () => new Builder ();

		/// <summary>
		/// Every product of the app is an in-app product, the only type the store answers for.
		/// </summary>
		public class Builder : Java.Lang.Object
		{
			public Builder SetProductType (string productType) => this;

			public QueryPurchasesParams Build () => new QueryPurchasesParams ();
		}
	}

	public class QueryProductDetailsParams : Java.Lang.Object
	{
		internal IList<Product> Products;

		public static Builder NewBuilder () => new Builder ();

		public class Builder : Java.Lang.Object
		{
			readonly QueryProductDetailsParams built = new QueryProductDetailsParams ();

			public Builder SetProductList (IList<Product> productList)
			{
				built.Products = productList;
				return this;
			}

			public QueryProductDetailsParams Build () => built;
		}

		public class Product : Java.Lang.Object
		{
			internal string ProductId;

			public static Builder NewBuilder () => new Builder ();

			public class Builder : Java.Lang.Object
			{
				readonly Product built = new Product ();

				public Builder SetProductId (string productId)
				{
					built.ProductId = productId;
					return this;
				}

				public Builder SetProductType (string productType) => this;

				public Product Build () => built;
			}
		}
	}

	public class BillingFlowParams : Java.Lang.Object
	{
		internal IList<ProductDetailsParams> ProductDetailsParamsList;

		public static Builder NewBuilder () => new Builder ();

		public class Builder : Java.Lang.Object
		{
			readonly BillingFlowParams built = new BillingFlowParams ();

			public Builder SetProductDetailsParamsList (IList<ProductDetailsParams> list)
			{
				built.ProductDetailsParamsList = list;
				return this;
			}

			public BillingFlowParams Build () => built;
		}

		public class ProductDetailsParams : Java.Lang.Object
		{
			internal ProductDetails ProductDetails;

			public static Builder NewBuilder () => new Builder ();

			public class Builder : Java.Lang.Object
			{
				readonly ProductDetailsParams built = new ProductDetailsParams ();

				public Builder SetProductDetails (ProductDetails productDetails)
				{
					built.ProductDetails = productDetails;
					return this;
				}

				public ProductDetailsParams Build () => built;
			}
		}
	}

	public class BillingClient : Java.Lang.Object
	{
		static int purchaseCount;

		/// <summary>
		/// Test switch: while true, a purchase flow completes as paid. It is false unless a test
		/// sets it.
		/// </summary>
		public static bool AnswersPaid { get; set; }

		readonly IPurchasesUpdatedListener purchasesUpdatedListener;
		readonly List<Purchase> owned = new List<Purchase> ();

		BillingClient (IPurchasesUpdatedListener purchasesUpdatedListener)
		{
			this.purchasesUpdatedListener = purchasesUpdatedListener;
		}

		public static Builder NewBuilder (Context context) => new Builder ();

		public void StartConnection (IBillingClientStateListener listener)
		{
			ServiceLog.Write ("Billing: connected");
			listener.OnBillingSetupFinished (new BillingResult (BillingResponseCode.Ok));
		}

		public void EndConnection ()
		{
			ServiceLog.Write ("Billing: connection ended");
		}

		public void QueryProductDetails (QueryProductDetailsParams @params, IProductDetailsResponseListener listener)
		{
			listener.OnProductDetailsResponse (new BillingResult (BillingResponseCode.Ok), @params.Products.Select (p => new ProductDetails (p.ProductId)).ToList ());
		}

		/// <summary>
		/// The flow ends cancelled on this device, or, while AnswersPaid, with a new owned purchase
		/// of the product that is not acknowledged yet.
		/// </summary>
		public BillingResult LaunchBillingFlow (Activity activity, BillingFlowParams @params)
		{
			string productId = @params.ProductDetailsParamsList [0].ProductDetails.ProductId;
			if (!AnswersPaid) {
				ServiceLog.Write ("Billing: purchase of " + productId + " not completed: no account");
				purchasesUpdatedListener.OnPurchasesUpdated (new BillingResult (BillingResponseCode.UserCanceled), null);
			} else {
				Purchase purchase = new Purchase (productId, ++purchaseCount);
				lock (owned)
					owned.Add (purchase);
				ServiceLog.Write ("Billing: purchased " + productId + " as " + purchase.OrderId);
				purchasesUpdatedListener.OnPurchasesUpdated (new BillingResult (BillingResponseCode.Ok), new List<Purchase> { purchase });
			}
			return new BillingResult (BillingResponseCode.Ok);
		}

		public void AcknowledgePurchase (AcknowledgePurchaseParams @params, IAcknowledgePurchaseResponseListener listener)
		{
			Purchase purchase = Owned (@params.PurchaseToken);
			if (purchase != null) {
				purchase.IsAcknowledged = true;
				ServiceLog.Write ("Billing: acknowledged " + purchase.OrderId);
			}
			listener.OnAcknowledgePurchaseResponse (new BillingResult (purchase != null ? BillingResponseCode.Ok : BillingResponseCode.ItemNotOwned));
		}

		public void Consume (ConsumeParams @params, IConsumeResponseListener listener)
		{
			Purchase purchase = Owned (@params.PurchaseToken);
			if (purchase != null) {
				lock (owned)
					owned.Remove (purchase);
				ServiceLog.Write ("Billing: consumed " + purchase.OrderId);
			}
			listener.OnConsumeResponse (new BillingResult (purchase != null ? BillingResponseCode.Ok : BillingResponseCode.ItemNotOwned), @params.PurchaseToken);
		}

		public void QueryPurchases (QueryPurchasesParams @params, IPurchasesResponseListener listener)
		{
			listener.OnQueryPurchasesResponse (new BillingResult (BillingResponseCode.Ok), OwnedList ());
		}

		public Task<QueryPurchasesResult> QueryPurchasesAsync (QueryPurchasesParams @params) => Task.FromResult (new QueryPurchasesResult (new BillingResult (BillingResponseCode.Ok), OwnedList ()));

		Purchase Owned (string purchaseToken)
		{
			lock (owned)
				return owned.FirstOrDefault (p => p.PurchaseToken == purchaseToken);
		}

		IList<Purchase> OwnedList ()
		{
			lock (owned)
				return new List<Purchase> (owned);
		}

		public static class ProductType
		{
			public const string Inapp = "inapp";
		}

		public class Builder : Java.Lang.Object
		{
			IPurchasesUpdatedListener listener;

			public Builder SetListener (IPurchasesUpdatedListener listener)
			{
				this.listener = listener;
				return this;
			}

			/// <summary>
			/// No purchase is ever pending on this device.
			/// </summary>
			public Builder EnablePendingPurchases () => this;

			public BillingClient Build () => new BillingClient (listener);
		}
	}
}
