/*
 * Adapts the Google Play Billing client to the BillingSubsystem contract. Each public operation
 * stores the BillingTask it was given and starts an asynchronous Play Billing call. A later
 * callback then completes that task through ReportSuccess or ReportFailure, which set Done and
 * Success and drop the reference. Initialization connects the client and, once setup succeeds,
 * queries product details. It copies names, descriptions and formatted prices onto the matching
 * products and caches the ProductDetails that Purchase uses to launch a flow. Only one task is
 * tracked at a time, so a call made before the previous callback arrives replaces the pending
 * task.
 */
using Android.App;
using Android.BillingClient.Api;
using Android.Content;
using Salad.Billing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Salad.Billing
{
    public class AndroidBillingSubsystem : BillingSubsystem, IDisposable, ILifecycleListener
    {
        /// <summary>
        /// Created in the constructor and cleared by Dispose; the other methods use it without a
        /// null check, so they expect the client to still exist.
        /// </summary>
        private BillingClient billingClient;
        /// <summary>
        /// Keyed by product id and filled only from a successful product-details response;
        /// CheckIfCanPurchase requires an entry, so a product the store did not return cannot be
        /// bought.
        /// </summary>
        private Dictionary<string, ProductDetails> inventoryItems = new Dictionary<string, ProductDetails>();
        /// <summary>
        /// The one task awaiting a callback; ReportSuccess and ReportFailure complete it and set it
        /// back to null, so a second report for the same task changes nothing.
        /// </summary>
        private BillingTask billingTask = null;
        private Activity activity;
        /// <summary>
        /// Set while a StartConnection call is outstanding and cleared by either setup callback, so
        /// repeated Initialize calls or disconnect notices do not start overlapping connections.
        /// </summary>
        private bool isConnecting = false;

        /// <summary>
        /// EnablePendingPurchases lets the client deliver purchases that are not yet paid;
        /// OnPurchasesUpdated counts only those in the Purchased state as successful.
        /// </summary>
        public AndroidBillingSubsystem(Activity activity)
        {
            this.activity = activity;
            // Initialize BillingClient with the provided context and listener
            billingClient = BillingClient.NewBuilder(activity)
                .SetListener(new PurchasesUpdateListener(OnPurchasesUpdated))
                .EnablePendingPurchases()
                .Build();
        }

        /// <summary>
        /// The task is completed only after connection setup and the product-details query both
        /// finish, in OnBillingSetupFinished or ProductDetailsResponseListener.
        /// </summary>
        public override void Inititialize(BillingTask billingTask)
        {
            this.billingTask = billingTask;
            StartConnection();
        }

        private void StartConnection()
        {
            if (isConnecting)
                return;
            isConnecting = true;
            // BillingClient setup is asynchronous, so we start the connection
            billingClient.StartConnection(new BillingClientStateListener(
                OnBillingSetupFinished,
                OnBillingServiceDisconnected
            ));
        }

        /// <summary>
        /// Receives purchase flow results from the client. The task succeeds when any purchase in
        /// the list is in the Purchased state; with several, each calls ReportSuccess but only the
        /// first still has a task to fill. An Ok result holding only pending purchases reports
        /// failure.
        /// </summary>
        private void OnPurchasesUpdated(BillingResult billingResult, System.Collections.Generic.IList<Purchase> purchases)
        {
            if (billingResult.ResponseCode == BillingResponseCode.Ok && purchases != null)
            {
                bool completed = false;
                foreach (var purchase in purchases)
                {
                    if (purchase.PurchaseState == global::Android.BillingClient.Api.PurchaseState.Purchased)
                    {
                        if (!purchase.IsAcknowledged)
                        {
                            // Acknowledge the purchase
                            AcknowledgePurchaseParams acknowledgeParams = AcknowledgePurchaseParams.NewBuilder()
                                .SetPurchaseToken(purchase.PurchaseToken)
                                .Build();
                            // Acknowledgement runs asynchronously and its outcome does not change
                            // the reported result; success is reported right after this call
                            // without waiting for it.
                            billingClient.AcknowledgePurchase(acknowledgeParams, new AcknowledgePurchaseResponseListener(purchase));
                        }

                        // Update your game's state accordingly
                        var product = GetProduct(purchase.Products.FirstOrDefault());
                        // The order id becomes the task's transaction id, which PurchaseManager
                        // records to avoid granting a consumable twice.
                        ReportSuccess(product, purchase.OrderId);
                        completed = true;
                        Console.WriteLine($"Purchase successful: {purchase.Products.Count}");
                    }
                }

                if (!completed)
                {
                    Console.WriteLine("Purchase not completed");
                    ReportFailure();
                }
            }
            else
            {
                Console.WriteLine($"Purchase failed with code: {billingResult.ResponseCode}");
                ReportFailure();
            }
        }

        /// <summary>
        /// Requires product details from a successful initialization; otherwise the task fails at
        /// once with no callback. When the flow is launched, its result arrives later through
        /// OnPurchasesUpdated, not from LaunchBillingFlow.
        /// </summary>
        public override void Purchase(BillingTask billingTask)
        {
            if (CheckIfCanPurchase(billingTask))
            {
                this.billingTask = billingTask;

                // Get the ProductDetails object for the desired product
                var productDetails = inventoryItems[billingTask.Product.Id];

                // Set up purchase flow parameters
                var paramsBuilder = BillingFlowParams.NewBuilder()
                    .SetProductDetailsParamsList(new List<BillingFlowParams.ProductDetailsParams>
                    {
                        BillingFlowParams.ProductDetailsParams.NewBuilder()
                            .SetProductDetails(productDetails)
                            .Build()
                    })
                     ;

                // Launch the purchase flow
                billingClient.LaunchBillingFlow(activity, paramsBuilder.Build());
            }
            else
            {
                billingTask.Success = false;
                billingTask.Done = true;
            }
        }

        /// <summary>
        /// Looks up an owned purchase of the task's product and consumes it by its token; if the
        /// query fails or finds none, the task fails. ConsumeResponseListener reports the final
        /// outcome.
        /// </summary>
        public override void Consume(BillingTask billingTask)
        {
            this.billingTask = billingTask;
            GetPurchase(billingTask.Product, purchase =>
            {
                if (purchase != null)
                {
                    // Consume the purchase
                    var consumeParams = ConsumeParams.NewBuilder()
                        .SetPurchaseToken(purchase.PurchaseToken)
                        .Build();
                    billingClient.Consume(consumeParams, new ConsumeResponseListener(this));
                }
                else
                {
                    ReportFailure();
                }
            });
        }

        /// <summary>
        /// Reports the first owned purchase in the Purchased state, whatever its product, using its
        /// purchase token as the transaction id; with none the task fails, which PurchaseManager
        /// treats as nothing left to process.
        /// </summary>
        public override void CheckUnfulfilled(BillingTask billingTask)
        {
            this.billingTask = billingTask;
            GetUnfulfilledPurchase(purchase =>
            {
                if (purchase == null)
                {
                    ReportFailure();
                }
                else
                {
                    var product = GetProduct(purchase.Products.First());
                    ReportSuccess(product, purchase.PurchaseToken);
                }
            });
        }

        // Listener for when the billing setup is finished
        public void OnBillingSetupFinished(BillingResult billingResult)
        {
            // Cleared first so a later disconnect can start a new connection.
            isConnecting = false;
            if (billingResult.ResponseCode == BillingResponseCode.Ok)
            {
                // Setup alone does not complete the task; success is reported only once product
                // details arrive.
                LoadInventory();
            }
            else
            {
                ReportFailure($"Billing setup failed with code: {billingResult.ResponseCode}");
            }
        }

        /// <summary>
        /// Reconnects right away; a successful reconnection runs LoadInventory again, which
        /// refreshes product data and reports through whatever task is current at that moment.
        /// </summary>
        public void OnBillingServiceDisconnected()
        {
            isConnecting = false;
            StartConnection();
        }

        private bool CheckIfCanPurchase(BillingTask billingTask)
        {
            // False for a null task, a null product, or an id with no cached ProductDetails.
            return billingTask != null && billingTask.Product != null && inventoryItems.ContainsKey(billingTask.Product.Id);
        }

        private void LoadInventory()
        {
            List<string> productIds = GetProductIds();

            var products = new List<QueryProductDetailsParams.Product>();
            // Every id is queried as a one-time in-app product, so subscription products are never
            // requested.
            foreach (string productId in productIds)
            {
                var product = QueryProductDetailsParams.Product.NewBuilder()
                .SetProductId(productId)
                .SetProductType(BillingClient.ProductType.Inapp)
                .Build();
                products.Add(product);
            }
            var queryParamsBuilder = QueryProductDetailsParams.NewBuilder();
            queryParamsBuilder.SetProductList(products);
            billingClient.QueryProductDetails(
            queryParamsBuilder.Build(),
            new ProductDetailsResponseListener(this)
        );
        }

        /// <summary>
        /// Only in-app purchases are queried; the callback receives the first one listing the
        /// product's id, or null when none matches or the result is not Ok.
        /// </summary>
        private void GetPurchase(Product product, Action<Purchase> callback)
        {
            var queryParams = QueryPurchasesParams.NewBuilder()
              .SetProductType(BillingClient.ProductType.Inapp)
              .Build();
            billingClient.QueryPurchases(queryParams, new PurchasesResponseListener((billingResult, purchases) =>
            {
                if (billingResult.ResponseCode == BillingResponseCode.Ok && purchases != null)
                {
                    var foundPurchase = purchases.FirstOrDefault(p => p.Products.Contains(product.Id));
                    callback(foundPurchase);
                }
                else
                {
                    callback(null);
                }
            }));
        }

        /// <summary>
        /// Uses the awaitable query so exceptions can be caught; an exception or a non-Ok result
        /// both give null. Being async void, it returns to the caller before the query completes.
        /// </summary>
        private async void GetUnfulfilledPurchase(Action<Purchase> callback)
        {
            var queryParams = QueryPurchasesParams.NewBuilder()
             .SetProductType(BillingClient.ProductType.Inapp)
             .Build();
            try
            {
                var result = await billingClient.QueryPurchasesAsync(queryParams);
                if (result.Result.ResponseCode == BillingResponseCode.Ok && result.Purchases != null)
                {
                    // Pending purchases are skipped; only Purchased ones count as unfulfilled.
                    var foundPurchase = result.Purchases.FirstOrDefault(p => p.PurchaseState == global::Android.BillingClient.Api.PurchaseState.Purchased);
                    callback(foundPurchase);
                }
                else
                {
                    callback(null);
                }
            }
            catch (Exception)
            {
                callback(null);
            }
        }

        /// <summary>
        /// Both parameters default to null, so a call without arguments leaves the task's Product
        /// and TransactionId null.
        /// </summary>
        private void ReportSuccess(Product product = null, string transactionId = null)
        {
            if (billingTask != null)
            {
                billingTask.Success = true;
                billingTask.Done = true;
                billingTask.Product = product;
                billingTask.TransactionId = transactionId;
                billingTask = null;
            }
        }

        private void ReportFailure(string message = null)
        {
            if (billingTask != null)
            {
                billingTask.ErrorMessage = message;
                billingTask.Success = false;
                billingTask.Done = true;
                billingTask = null;
            }
        }

        /// <summary>
        /// Wraps a C# delegate in the Java listener interface the client expects; deriving from
        /// Java.Lang.Object provides the Java peer.
        /// </summary>
        private sealed class PurchasesResponseListener : Java.Lang.Object, IPurchasesResponseListener
        {
            private readonly Action<BillingResult, IList<Purchase>> callback;
            public PurchasesResponseListener(Action<BillingResult, IList<Purchase>> callback)
            {
                this.callback = callback;
            }
            public void OnQueryPurchasesResponse(BillingResult billingResult, IList<Purchase> purchases)
            {
                callback(billingResult, purchases);
            }
        }
        /// <summary>
        /// Reports the consume result on the subsystem's current task, turning a non-Ok code into
        /// the error message.
        /// </summary>
        private sealed class ConsumeResponseListener : Java.Lang.Object, IConsumeResponseListener
        {
            private readonly AndroidBillingSubsystem subsystem;

            public ConsumeResponseListener(AndroidBillingSubsystem subsystem)
            {
                this.subsystem = subsystem;
            }

            public void OnConsumeResponse(BillingResult billingResult, string purchaseToken)
            {
                if (billingResult.ResponseCode == BillingResponseCode.Ok)
                {
                    subsystem.ReportSuccess();
                }
                else
                {
                    subsystem.ReportFailure("Consume failed with code: " + billingResult.ResponseCode);
                }
            }
        }

        private sealed class ProductDetailsResponseListener : Java.Lang.Object, IProductDetailsResponseListener
        {
            private readonly AndroidBillingSubsystem subsystem;

            public ProductDetailsResponseListener(AndroidBillingSubsystem subsystem)
            {
                this.subsystem = subsystem;
            }

            /// <summary>
            /// Each returned detail that matches a known product has its display fields copied and
            /// is marked available; ids the store omits keep their previous state. Success is
            /// reported even when nothing matched.
            /// </summary>
            public void OnProductDetailsResponse(BillingResult billingResult, IList<ProductDetails> productDetailsList)
            {
                if (billingResult.ResponseCode == BillingResponseCode.Ok && productDetailsList != null)
                {
                    foreach (var productDetails in productDetailsList)
                    {
                        var product = subsystem.GetProduct(productDetails.ProductId);
                        if (product != null)
                        {
                            product.Name = productDetails.Name;
                            product.Description = productDetails.Description;
                            var offer = productDetails.GetOneTimePurchaseOfferDetails();
                            product.Price = offer.FormattedPrice;
                            product.Available = true;
                            subsystem.inventoryItems[product.Id] = productDetails;
                        }
                    }
                    subsystem.ReportSuccess();
                }
                else
                {
                    subsystem.ReportFailure($"Product details response failed with code: {billingResult.ResponseCode}");
                }
            }
        }


        // IDisposable implementation
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Ends the connection once; setting the field to null makes later calls do nothing, and a
        /// false argument does nothing at all.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (billingClient != null)
                {
                    billingClient.EndConnection();
                    billingClient = null;
                }
            }
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void OnDestroy()
        {
        }
    }
}
