/*
 * Keeps a two-way map between Product objects and store ids for concrete billing backends, and
 * declares the operations each backend performs. Each operation takes a BillingTask that carries
 * the product and the outcome. RegisterProduct fills both maps together, so lookups in either
 * direction agree.
 */
using System.Collections.Generic;

namespace Salad.Billing {
    public abstract class BillingSubsystem {
        private Dictionary<Product, string> productToId = new Dictionary<Product, string>();
        private Dictionary<string, Product> idToProduct = new Dictionary<string, Product>();

        public abstract void Inititialize(BillingTask billingTask);
        public abstract void Purchase(BillingTask billingTask);
        public abstract void Consume(BillingTask billingTask);
        public abstract void CheckUnfulfilled(BillingTask billingTask);

        /// <summary>
        /// Registering again overwrites existing entries. If a store id is reused for a different
        /// product, the old product's forward entry still points at that id.
        /// </summary>
        public void RegisterProduct(Product product, string storeId) {
            productToId[product] = storeId;
            idToProduct[storeId] = product;
        }

        public virtual void ClearOrConsumeAllPurchases() {
            // This no-ops the method so if a subsystem does not
            // need it, it can be ignored in the implementation
        }

        public bool ProductExists(string id) {
            return idToProduct.ContainsKey(id);
        }

        public bool ProductExists(Product product) {
            return productToId.ContainsKey(product);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unregistered id, so call ProductExists first.
        /// </summary>
        public Product GetProduct(string id) {
            return idToProduct[id];
        }

        public string GetProductId(Product product) {
            return productToId[product];
        }

        /// <summary>
        /// Returns a copy, so callers can change the list without touching the map.
        /// </summary>
        public List<string> GetProductIds() {
            return new List<string>(idToProduct.Keys);
        }
    }
}
