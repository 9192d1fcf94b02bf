/*
 * Adapts a coin pack to the billing library's Product as a consumable. When the purchase is
 * consumed, it logs an analytics event and delegates the actual credit to the wrapped
 * MahjongStoreCoinsProduct.
 */
using System;
using System.Collections.Concurrent;
using Salad;
using Salad.Billing;
using Mahjong.GameModel;
using Mahjong.Screens;

namespace Mahjong.Common.IAP
{
    /// <summary>
    /// Represents an In-App Purchasing product.
    /// </summary>
    public class CoinsProduct : Product
    {
        #region Fields
        MahjongStoreCoinsProduct _mahjongStoreProductToExecute;
        #endregion // Fields

        #region Constructors
        public CoinsProduct(string id, MahjongStoreCoinsProduct mahjongStoreProductToExecute) : base(id, Product.Type.Consumable)
        {
            _mahjongStoreProductToExecute = mahjongStoreProductToExecute;
        }
        #endregion // Constructors

        #region Methods

        #region Overriding base class Methods

        public override void Consume()
        {
            // The wrapped identifier already starts with "Coins_", so for a 500-coin pack the
            // logged name is "Coins_Coins_500".
            SaladAnalytics.Instance.IAP.OnIAPConsumed("Coins_" + GetTelemetryEnglishIdentifier());


            _mahjongStoreProductToExecute.Consume();

        }

        /// <summary>
        /// Falls back to "INVALID_NAME" when there is no wrapped product or its identifier is null
        /// or empty.
        /// </summary>
        public string GetTelemetryEnglishIdentifier()
        {
            if (_mahjongStoreProductToExecute != null)
            {
                string telemetryEnglishIdentifier = _mahjongStoreProductToExecute.TelemetryEnglishIdentifier;
                if (!string.IsNullOrEmpty(telemetryEnglishIdentifier))
                {
                    return telemetryEnglishIdentifier;
                }
            }

            return "INVALID_NAME";

        }

        public override void RemoveDurable()
        {
            //Coins cannot be removed
        }

        public override void PurchaseDurable()
        {
            //Coins cannot be durable
        }

        /// <summary>
        /// Nothing is credited on purchase success; coins are added in Consume.
        /// </summary>
        public override void OnPurchaseSuccess(string purchaseToken)
        {
        }

        public override void OnPurchaseFailed(string error)
        {
        }


        #endregion // Overriding base class Methods

        #endregion // Methods

    }
}
