/*
 * Holds the state of one billing request as it passes through a BillingSubsystem. It carries the
 * product, the phase reached, the outcome flags, and the transaction id, error text or purchase
 * token from the store. Every constructor starts with Success and Done set to false.
 */
namespace Salad.Billing {
    public class BillingTask {
        /// <summary>
        /// A public static field rather than a const, so its value can be reassigned at runtime.
        /// </summary>
        public static string RefundDurablePurchaseTransactionId = "refundDurablePurchase";

        /// <summary>
        /// Last completed phase. So this turns 'true' when the phase it is doing is completed.
        /// </summary>
        public BillingPhase Phase { get; set; }

        public Product Product { get; set; }
        public bool Success { get; set; }
        public bool Done { get; set; }
        public string TransactionId { get; set; }
        public string ErrorMessage { get; set; }
        public string PurchaseToken { get; set; }

        public BillingTask() {
            // The parameterless task starts at the Initialize phase and has no product.
            Phase = BillingPhase.Initialize;
            Success = false;
            Done = false;
        }

        public BillingTask(Product product, BillingPhase phase) {
            Product = product;
            Phase = phase;
            Success = false;
            Done = false;
        }

        public BillingTask(Product product, BillingPhase phase, string purchaseToken) {
            Product = product;
            Phase = phase;
            PurchaseToken = purchaseToken;
            Success = false;
            Done = false;
        }
    }
}
