using System;
using System.Collections.Generic;
using Android.BillingClient.Api;

namespace Salad.Billing
{
    /// <summary>
    /// Hands the results of purchase flows to the subsystem's callback.
    /// </summary>
    public sealed class PurchasesUpdateListener : Java.Lang.Object, IPurchasesUpdatedListener
    {
        private readonly Action<BillingResult, IList<Purchase>> callback;

        public PurchasesUpdateListener(Action<BillingResult, IList<Purchase>> callback)
        {
            this.callback = callback;
        }

        public void OnPurchasesUpdated(BillingResult billingResult, IList<Purchase> purchases)
        {
            callback(billingResult, purchases);
        }
    }
}
