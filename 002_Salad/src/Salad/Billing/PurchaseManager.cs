/*
 * Runs billing as a polled state machine over a single BillingTask. Public calls start a task only
 * when none is in progress and hand it to the registered BillingSubsystem. Update, called
 * repeatedly, moves to the next phase once the subsystem marks the task Done. A successful
 * initialization or purchase leads to granting the product, then for consumables a Consume call,
 * then another check for unfulfilled purchases, until none remain and the task is cleared.
 * RegisterBillingSubsystem must run before Initialize or Purchase, which call the subsystem
 * without a null check.
 */
using Salad.Billing;
using System.Collections.Generic;

namespace Salad.Billing
{    
    public class PurchaseManager
    {
        private static PurchaseManager instance;
        int logMessageNo;

        /// <summary>
        /// Non-null while any phase is in flight; Initialize and Purchase do nothing while it is
        /// set, which is what Ready reports.
        /// </summary>
        BillingTask billingTask;

        public static PurchaseManager Instance
        {
            // Created lazily on first access, without locking.
            get => instance ?? (instance = new PurchaseManager());
        }
        
        public BillingSubsystem BillingSubsystem { get; private set; }

        public bool Initialized { get; private set; }

        public bool Ready { get => billingTask == null; }

        private PurchaseManager()
        {
        }

        private int GetBillingLibVersion()
        {
            return 1;
        }

        public void RegisterBillingSubsystem(BillingSubsystem billingSubsystem)
        {
            BillingSubsystem = billingSubsystem;
        }
        
        public void Initialize()
        {
            if (null != this.billingTask)
            {
                return;
            }

            this.billingTask = new BillingTask();
            this.billingTask.Phase = BillingPhase.Initialize;

            Log();
            BillingSubsystem.Inititialize(this.billingTask);
        }

        public void Purchase(Product product)
        {
            if (null != this.billingTask)
            {
                return;
            }

            this.billingTask = new BillingTask();
            this.billingTask.Phase = BillingPhase.Purchase;
            this.billingTask.Product = product;

            Log();
            BillingSubsystem.Purchase(this.billingTask);
        }

        /// <summary>
        /// Returns early until the subsystem sets Done; each completed phase either replaces the
        /// task with the next phase or clears it, so one phase is handled per call.
        /// </summary>
        public void Update()
        {
            if (null == billingTask)
            {               
                return;
            }

            if (false == billingTask.Done)
            {
                return;
            }

            Log();

            switch (billingTask.Phase)
            {
                case BillingPhase.Initialize:
                    // A successful initialization first checks for purchases that were paid for
                    // but never granted.
                    if (billingTask.Success)
                    {
                        Initialized = true;
                        CheckUnfulfilled();
                    }
                    else
                    {
                        billingTask = null;
                    }

                    break;

                case BillingPhase.Purchase:
                    if (billingTask.Success)
                    {
                        ConsumeOrCompleteDurablePurchase();
                    }
                    else
                    {
                        // A failed purchase still checks for unfulfilled purchases before the task
                        // is cleared.
                        CheckUnfulfilled();
                    }
                    break;

                // The consume outcome is not inspected; the next check finds the purchase again if
                // it is still owned, and ConsumedTransactions keeps it from being granted twice.
                case BillingPhase.Consume:
                    CheckUnfulfilled();
                    break;

                case BillingPhase.CheckUnfulfilled:
                    if (billingTask.Success)
                    {
                        ConsumeOrCompleteDurablePurchase();
                    }
                    else
                    {
                        billingTask = null;
                    }
                    break;

                default:
                    break;
            }
        }

        private void CheckUnfulfilled()
        {
            billingTask = new BillingTask();
            billingTask.Phase = BillingPhase.CheckUnfulfilled;

            Log();
            BillingSubsystem.CheckUnfulfilled(billingTask);
        }

        /// <summary>
        /// Needs billingTask.Product, which the subsystem sets when it reports success.
        /// </summary>
        private void ConsumeOrCompleteDurablePurchase()
        {
            switch (billingTask.Product.ProductType)
            {
                case Product.Type.Consumable:

                    var appSettings = AppSettingsManager.AppSettings;
                    if (null == appSettings.ConsumedTransactions)
                    {
                        appSettings.ConsumedTransactions = new List<string>();
                    }

                    // A recorded transaction id is not granted again: if transaction X is granted
                    // and recorded but its consume fails, the next check returns X, the grant is
                    // skipped and only Consume is retried. The list is saved right after the id is
                    // added.
                    if (false == appSettings.ConsumedTransactions.Contains(billingTask.TransactionId))
                    {
                        billingTask.Product.Consume();

                        appSettings.ConsumedTransactions.Add(billingTask.TransactionId);
                        AppSettingsManager.SaveSettings();
                    }

                    // The same task object is reused for the Consume phase, so its completion
                    // flags and message are reset before it is handed over.
                    billingTask.Done = false;
                    billingTask.Success = false;
                    billingTask.Phase = BillingPhase.Consume;
                    billingTask.ErrorMessage = null;

                    Log();
                    BillingSubsystem.Consume(billingTask);
                    break;

                case Product.Type.Durable:
                    // The refund marker id removes the durable instead of granting it; durables
                    // are never consumed at the store, so the task ends here.
                    if (billingTask.TransactionId == BillingTask.RefundDurablePurchaseTransactionId)
                    {
                        RemoveDurablePurchase();
                    }
                    else
                    {
                        billingTask.Product.PurchaseDurable();
                    }
                    billingTask = null;
                    break;

                // Any other product type is consumed locally and the task ends without a store
                // consume call.
                default:
                    billingTask.Product.Consume();
                    billingTask = null;
                    break;
            }
        }

        private void RemoveDurablePurchase()
        {
            if (null != billingTask.Product)
            {
                billingTask.Product.RemoveDurable();
                billingTask = null;
            }
        }        

        void Log()
        {
        }
    }
}
