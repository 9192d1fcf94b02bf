using System;

using Android.Content;
using Salad;
using Salad.Billing;

namespace Mahjong.Common.IAP
{
    /// <summary>
    /// Represents an In-App Purchasing product.
    /// </summary>
    public class RemoveAdsProduct : Product
    {
        #region Fields

        readonly Context _context;
        bool _forceConsume;

        /// <summary>
        /// The purchase state is kept under this file and key. Changing either loses the saved
        /// state on existing installs.
        /// </summary>
        private const string PrefName = "lorvivio-mahjong-purchases";
        private const string PrefKey = "lorvivio-mahjong-noads";
        
        #endregion // Fields

        #region Constructors

        /// <summary>
        /// Holds the most recently constructed instance.
        /// </summary>
        public static RemoveAdsProduct Current
        {
            get;
            private set;
        }

        public bool Purchased
        {
            get;
            private set;
        }

        public const string Sku = "remove_ads";
        // Initializes a new instance of the Mahjong.Common.IAP.RemoveAdsProduct class.
        public RemoveAdsProduct(Context context, string sku, Product.Type type) : base(sku, type)
        {
            Current = this;
            _context = context;
            // The flag is read from preferences at construction, so Purchased reflects a purchase
            // saved in an earlier session.
            Purchased = CheckAdsRemoved();            
        }

        #endregion // Constructors

        #region Methods

        #region Overriding base class Methods

        /// <summary>
        /// Normally records the purchase. After ForceConsume, the next call clears it instead, and
        /// only that one call.
        /// </summary>
        public override void Consume()
        {
            if (_forceConsume)
            {
                _forceConsume = false;
                RemoveDurable();
            }
            else
            {
                PurchaseDurable();
            }
        }

        /// <summary>
        /// The flag affects only the next Consume, which then removes the purchase.
        /// </summary>
        public void ForceConsume()
        {
            _forceConsume = true;
            PurchaseManager.Instance.Initialize();
        }

        public override void RemoveDurable()
        {
            SetAdsRemoved(false);
        }

		/// <summary>
		/// Durable: never consumable, regardless of the type passed to the constructor.
		/// </summary>
		public override bool IsConsumable ()
		{
			return false;
		}

		public override void PurchaseDurable()
		{
			SaladAnalytics.Instance.IAP.OnIAPConsumed(RemoveAdsProduct.Sku);

			SetAdsRemoved (true);
		}

        //Manually handling static due to the receiver not loading the IAPHelper object. Despite everything, 
        //Android is NOT Java, it seems. Default constructor not initializing members correctly. 
        public override void OnPurchaseSuccess(string purchaseToken)
        {
            Current.OnPurchaseSuccess(purchaseToken);
        }

        public override void OnPurchaseFailed(string error)
        {
            Current.OnPurchaseFailed(error);
        }

        #endregion // Overriding base class Methods

        #endregion // Methods
        #region Private methods
        /// <summary>
        /// The in-memory flag and the stored preference are always set together, also on Current,
        /// which shares the preference. Commit writes synchronously.
        /// </summary>
        private void SetAdsRemoved(bool isRemoved)
        {
            Purchased = Current.Purchased = isRemoved;
            var prefs = _context.GetSharedPreferences(PrefName, FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.PutBoolean(PrefKey, isRemoved);
            prefEditor.Commit();
        }

        private bool CheckAdsRemoved()
        {
            var prefs = _context.GetSharedPreferences(PrefName, FileCreationMode.Private);
            return prefs.GetBoolean(PrefKey, false);
        }
        #endregion // Private methods

    }
}
