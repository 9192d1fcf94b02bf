using System;
using Android.BillingClient.Api;

namespace Salad.Billing
{
    /// <summary>
    /// Logs the store's answer to acknowledging a purchase. An unacknowledged purchase is
    /// refunded by the store after three days.
    /// </summary>
    public sealed class AcknowledgePurchaseResponseListener : Java.Lang.Object, IAcknowledgePurchaseResponseListener
    {
        private readonly Purchase purchase;

        public AcknowledgePurchaseResponseListener(Purchase purchase)
        {
            this.purchase = purchase;
        }

        public void OnAcknowledgePurchaseResponse(BillingResult billingResult)
        {
            if (billingResult.ResponseCode == BillingResponseCode.Ok)
            {
                Console.WriteLine($"Purchase acknowledged: {purchase.OrderId}");
            }
            else
            {
                Console.WriteLine($"Acknowledge of {purchase.OrderId} failed with code: {billingResult.ResponseCode}");
            }
        }
    }
}
