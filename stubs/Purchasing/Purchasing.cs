// Stand-in for the billing service (Unity IAP, UnityEngine.Purchasing): the catalogue is set up at
// once and every purchase answers unpaid (PurchaseFailureReason.PaymentDeclined). The payment is
// asked of StandardPurchasingModule's store; the stand-in's own store declines, and nothing here
// ever pays. The store is internal: only the tests (InternalsVisibleTo) can set another.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable, Subscription }
	public enum PurchaseProcessingResult { Complete, Pending }
	public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
	public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

	/// <summary>Takes the payment for a product; true when it is paid.</summary>
	internal interface IPaymentStore
	{
		bool Pay(Product product);
	}

	public interface IPurchasingModule { }

	public class StandardPurchasingModule : IPurchasingModule
	{
		class DecliningStore : IPaymentStore
		{
			public bool Pay(Product product) => false;
		}

		static readonly StandardPurchasingModule module = new StandardPurchasingModule();
		public static StandardPurchasingModule Instance() => module;
		internal IPaymentStore store = new DecliningStore();
	}

	public class ProductDefinition
	{
		public string id { get; internal set; }
	}

	public class Product
	{
		public ProductDefinition definition { get; internal set; }
		/// <summary>
		/// Always true in this stub, whatever the store says; in Unity IAP it is false for a
		/// product the store does not offer.
		/// </summary>
		public bool availableToPurchase => true;
	}

	public class ProductCollection
	{
		internal readonly List<Product> all = new List<Product>();
		public Product WithID(string id) => all.FirstOrDefault(p => p.definition.id == id);
	}

	public class ConfigurationBuilder
	{
		internal StandardPurchasingModule module;
		internal readonly ProductCollection products = new ProductCollection();
		public static ConfigurationBuilder Instance(IPurchasingModule first) =>
			new ConfigurationBuilder { module = first as StandardPurchasingModule ?? StandardPurchasingModule.Instance() };
		/// <summary>
		/// The product type is dropped in this stub, unlike Unity IAP, whose ProductDefinition
		/// keeps it.
		/// </summary>
		public ConfigurationBuilder AddProduct(string id, ProductType type)
		{
			products.all.Add(new Product { definition = new ProductDefinition { id = id } });
			return this;
		}
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct { get; internal set; }
	}

	public interface IExtensionProvider { }

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
	}

	public static class UnityPurchasing
	{
		class Controller : IStoreController, IExtensionProvider
		{
			public IStoreListener listener;
			public ConfigurationBuilder builder;
			public ProductCollection products => builder.products;

			public void InitiatePurchase(Product product)
			{
				if (builder.module.store.Pay(product))
				{
					Engine.Print("billing", "purchase " + product.definition.id + " paid");
					listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
				}
				else
				{
					Engine.Print("billing", "purchase " + product.definition.id + " failed: unpaid");
					listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
				}
			}
		}

		/// <summary>
		/// The listener hears OnInitialized at once, before Initialize returns; Unity IAP
		/// initializes asynchronously and may call OnInitializeFailed instead.
		/// </summary>
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			Controller c = new Controller { listener = listener, builder = builder };
			listener.OnInitialized(c, c);
		}
	}
}
