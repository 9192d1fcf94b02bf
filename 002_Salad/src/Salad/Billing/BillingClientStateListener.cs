using System;
using Android.BillingClient.Api;

namespace Salad.Billing
{
    /// <summary>
    /// Hands the end of a connection setup, and a lost connection, to the subsystem's callbacks.
    /// </summary>
    public sealed class BillingClientStateListener : Java.Lang.Object, IBillingClientStateListener
    {
        private readonly Action<BillingResult> onSetupFinished;
        private readonly Action onDisconnected;

        public BillingClientStateListener(Action<BillingResult> onSetupFinished, Action onDisconnected)
        {
            this.onSetupFinished = onSetupFinished;
            this.onDisconnected = onDisconnected;
        }

        public void OnBillingSetupFinished(BillingResult billingResult)
        {
            onSetupFinished(billingResult);
        }

        public void OnBillingServiceDisconnected()
        {
            onDisconnected();
        }
    }
}
