/*
 * Base for a purchasable item. It has a fixed id and type, plus name, description, price and
 * availability set from outside. Subclasses implement the abstract hooks for consuming, granting
 * or removing a durable, and for reacting to purchase results.
 */
using System;

namespace Salad.Billing {
    public abstract class Product {
        public enum Type {
            Consumable,
            Durable
        }

        public string Id { get; private set; }
        public bool Available { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
        public Type ProductType { get; set; }

        public Product(string id, Type type) {
            Id = id;
            ProductType = type;
        }

        public abstract void Consume();
        public abstract void RemoveDurable();

        public abstract void PurchaseDurable();
        public abstract void OnPurchaseSuccess(string purchaseToken);
        public abstract void OnPurchaseFailed(string error);

        /// <summary>
        /// Virtual, so a subclass can decide consumability on something other than ProductType.
        /// </summary>
        public virtual bool IsConsumable() 
        {
            return this.ProductType == Type.Consumable;
        }

    }
}
