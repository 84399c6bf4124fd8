// Stand-in for Unity IAP (UnityEngine.Purchasing): no app store is reached. Initialize always
// succeeds with the products the builder was given, but the store answers unpaid: every purchase
// ends in the listener's OnPurchaseFailed. Only a test's own call to
// StandInStore.SetPaidReceiptForTest makes a purchase go through to ProcessPurchase.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable,
    }

    public enum PurchaseProcessingResult
    {
        Pending,
    }

    public enum PurchaseFailureReason
    {
        // The stand-in's answer to every purchase: the store takes no payment.
        PaymentDeclined,
        UserCancelled,
        DuplicateTransaction,
    }

    // This stand-in never fails to initialize, so no reason is ever reported.
    public enum InitializationFailureReason
    {
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args);
        void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product, string payload);
        void ConfirmPendingPurchase(Product product);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>();
    }

    public interface IAppleExtensions
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public class ProductDefinition
    {
        public string id { get; private set; }
        public string storeSpecificId { get; private set; }
        public ProductType type { get; private set; }

        public ProductDefinition(string id, ProductType type)
        {
            this.id = id;
            this.storeSpecificId = id;
            this.type = type;
        }
    }

    /// <summary>
    /// No store means no localized title or price: all are empty, and the callers fall back to
    /// their own price text.
    /// </summary>
    public class ProductMetadata
    {
        public string localizedTitle { get { return string.Empty; } }
        public string localizedPriceString { get { return string.Empty; } }
        public string isoCurrencyCode { get { return string.Empty; } }
    }

    public class Product
    {
        public ProductDefinition definition { get; private set; }
        public ProductMetadata metadata { get; private set; }
        public bool availableToPurchase { get { return true; } }
        // Null until a purchase goes through (only under SetPaidReceiptForTest).
        public string receipt { get; internal set; }

        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
            this.metadata = new ProductMetadata();
        }
    }

    public class ProductCollection
    {
        private readonly Product[] m_Products;

        internal ProductCollection(Product[] products)
        {
            m_Products = products;
        }

        public Product[] all
        {
            get { return m_Products; }
        }

        public Product WithID(string id)
        {
            return Array.Find(m_Products, product => product.definition.id == id);
        }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; private set; }

        internal PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        public static ConfigurationBuilder Instance(StandardPurchasingModule module)
        {
            return new ConfigurationBuilder();
        }

        /// <summary>
        /// A repeated id is registered once.
        /// </summary>
        public void AddProduct(string id, ProductType type)
        {
            if (products.Exists(definition => definition.id == id) == false)
            {
                products.Add(new ProductDefinition(id, type));
            }
        }
    }

    public static class UnityPurchasing
    {
        /// <summary>
        /// Calls the listener's OnInitialized at once with a store holding the builder's products.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            StandInStore store = new StandInStore(listener, builder.products.ConvertAll(definition => new Product(definition)).ToArray());
            listener.OnInitialized(store, store);
        }
    }

    /// <summary>
    /// The store behind UnityPurchasing: it takes no payment, so InitiatePurchase reports
    /// PaymentDeclined to the listener, unless a test has called SetPaidReceiptForTest.
    /// </summary>
    public class StandInStore : IStoreController, IExtensionProvider, IAppleExtensions
    {
        private static string s_PaidReceiptForTest = null;

        /// <summary>
        /// Test hook, for a test's own use only. With a receipt, purchases go through and hand
        /// that receipt to ProcessPurchase; with null (the default) every purchase fails unpaid.
        /// </summary>
        public static void SetPaidReceiptForTest(string receipt)
        {
            s_PaidReceiptForTest = receipt;
        }

        private readonly IStoreListener m_Listener;
        private readonly ProductCollection m_Products;
        private readonly List<Product> m_Pending = new List<Product>();

        internal StandInStore(IStoreListener listener, Product[] products)
        {
            m_Listener = listener;
            m_Products = new ProductCollection(products);
        }

        public ProductCollection products
        {
            get { return m_Products; }
        }

        public void InitiatePurchase(Product product, string payload)
        {
            string receipt = s_PaidReceiptForTest;
            if (receipt == null)
            {
                m_Listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                return;
            }

            product.receipt = receipt;
            if (m_Listener.ProcessPurchase(new PurchaseEventArgs(product)) == PurchaseProcessingResult.Pending)
            {
                m_Pending.Add(product);
            }
        }

        public void ConfirmPendingPurchase(Product product)
        {
            m_Pending.Remove(product);
        }

        public T GetExtension<T>()
        {
            if (this is T)
            {
                return (T)(object)this;
            }
            return default(T);
        }

        /// <summary>
        /// Nothing was ever bought here, so there is nothing to restore.
        /// </summary>
        public void RestoreTransactions(Action<bool> callback)
        {
            if (callback != null)
            {
                callback(false);
            }
        }
    }
}
