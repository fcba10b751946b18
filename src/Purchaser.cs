/*
 * In-app purchases of skins, farm vehicles and pets through Unity IAP. Start sets up the store's
 * catalogue; each Buy button asks the store for its product. A completed purchase writes the same
 * unlock keys as the other ways of unlocking (skinsController, carSelector, garage and petSelector
 * read them) and refreshes the panel that is open; a failed one changes nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

namespace CompleteProject
{
	/// <summary>
	/// Implements Unity IAP's IStoreListener, so the store calls back into this object with
	/// initialization and purchase results; Instance points at whichever Purchaser ran Awake last.
	/// </summary>
	public class Purchaser : MonoBehaviour, IStoreListener
	{
		public static Purchaser Instance;

		/// <summary>
		/// Stays null until OnInitialized runs; while it is null, BuyProductID only logs and
		/// returns, so purchases pressed before the store is ready are dropped.
		/// </summary>
		private IStoreController m_StoreController;

		// Skin products by number (2 to 20) and the key part each one unlocks.
		private static readonly string[] skinNames = { null, null, "Rocker", "Robber", "Swat", "Farmer_Lady", "Policeman", "Sheriff", "Doctor", "Texas_Man", "Prostitute", "Pimp", "Roadworker", "Farmer_Girl", "Firefighter", "Beachbabe", "Grandma", "Grandpa", "Hippie", "Streetman", "Redneck" };

		// Vehicle products and the key and value that unlock each one.
		private static readonly Dictionary<string, string> vehicleValues = new Dictionary<string, string>
		{
			{ "Pickup", "vp" }, { "CornHarv", "vch" }, { "Backhoe", "vb" }, { "JD", "vjd" }, { "Modern", "vm" }, { "Cabrio", "vc" }, { "Classy", "vcl" }
		};

		void Awake()
		{
			Instance = this;
		}

		void Start()
		{
			if (m_StoreController == null)
			{
				ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
				// Registers skin_2 to skin_20, nineteen products, matching the skinNames slots 2
				// to 20 that ProcessPurchase indexes; slots 0 and 1 are not used by any product.
				for (int i = 2; i <= 20; i++)
				{
					builder.AddProduct("skin_" + i, ProductType.NonConsumable);
				}
				builder.AddProduct("skin_all", ProductType.NonConsumable);
				// Vehicle product IDs are built from the keys of vehicleValues, so ProcessPurchase
				// can look each suffix up in the same dictionary.
				foreach (string vehicle in vehicleValues.Keys)
				{
					builder.AddProduct("vehicle_" + vehicle, ProductType.NonConsumable);
				}
				for (int i = 1; i <= 7; i++)
				{
					builder.AddProduct("pet_" + i, ProductType.NonConsumable);
				}
				// Initialization completes later, through OnInitialized or OnInitializeFailed on
				// this listener.
				UnityPurchasing.Initialize(this, builder);
			}
		}

		public void BuySkin_2() { BuyProductID("skin_2"); }
		public void BuySkin_3() { BuyProductID("skin_3"); }
		public void BuySkin_4() { BuyProductID("skin_4"); }
		public void BuySkin_5() { BuyProductID("skin_5"); }
		public void BuySkin_6() { BuyProductID("skin_6"); }
		public void BuySkin_7() { BuyProductID("skin_7"); }
		public void BuySkin_8() { BuyProductID("skin_8"); }
		public void BuySkin_9() { BuyProductID("skin_9"); }
		public void BuySkin_10() { BuyProductID("skin_10"); }
		public void BuySkin_11() { BuyProductID("skin_11"); }
		public void BuySkin_12() { BuyProductID("skin_12"); }
		public void BuySkin_13() { BuyProductID("skin_13"); }
		public void BuySkin_14() { BuyProductID("skin_14"); }
		public void BuySkin_15() { BuyProductID("skin_15"); }
		public void BuySkin_16() { BuyProductID("skin_16"); }
		public void BuySkin_17() { BuyProductID("skin_17"); }
		public void BuySkin_18() { BuyProductID("skin_18"); }
		public void BuySkin_19() { BuyProductID("skin_19"); }
		public void BuySkin_20() { BuyProductID("skin_20"); }
		public void BuySkin_UnlockAll() { BuyProductID("skin_all"); }

		public void BuyVeh_Pickup() { BuyProductID("vehicle_Pickup"); }
		public void BuyVeh_CornHarv() { BuyProductID("vehicle_CornHarv"); }
		public void BuyVeh_Backhoe() { BuyProductID("vehicle_Backhoe"); }
		public void BuyVeh_JD() { BuyProductID("vehicle_JD"); }
		public void BuyVeh_Modern() { BuyProductID("vehicle_Modern"); }
		public void BuyVeh_Cabrio() { BuyProductID("vehicle_Cabrio"); }
		/// <summary>
		/// The button is named Class but buys vehicle_Classy, the ID built from the dictionary key.
		/// </summary>
		public void BuyVeh_Class() { BuyProductID("vehicle_Classy"); }

		public void Buy_Pet_1() { BuyProductID("pet_1"); }
		public void Buy_Pet_2() { BuyProductID("pet_2"); }
		public void Buy_Pet_3() { BuyProductID("pet_3"); }
		public void Buy_Pet_4() { BuyProductID("pet_4"); }
		public void Buy_Pet_5() { BuyProductID("pet_5"); }
		public void Buy_Pet_6() { BuyProductID("pet_6"); }
		public void Buy_Pet_7() { BuyProductID("pet_7"); }

		void BuyProductID(string productId)
		{
			if (m_StoreController == null)
			{
				Debug.Log("BuyProductID FAIL. Not initialized.");
				return;
			}
			// WithID gives null for an ID that was never registered; an unknown or unavailable
			// product is only logged.
			Product product = m_StoreController.products.WithID(productId);
			if (product != null && product.availableToPurchase)
			{
				// The result arrives later through ProcessPurchase or OnPurchaseFailed.
				m_StoreController.InitiatePurchase(product);
			}
			else
			{
				Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}

		public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
		{
			m_StoreController = controller;
		}

		public void OnInitializeFailed(InitializationFailureReason error)
		{
			Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
		}

		public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
		{
			string id = args.purchasedProduct.definition.id;
			// skin_all must be tested before the skin_ prefix, because it also starts with skin_
			// and int.Parse of all would throw. It writes the unlock key of all nineteen skins
			// plus Skin_Unlock_All.
			if (id == "skin_all")
			{
				for (int i = 2; i <= 20; i++)
				{
					PlayerPrefs.SetString("Skin_" + skinNames[i] + "_Unlocked", "sk_" + i);
				}
				PlayerPrefs.SetString("Skin_Unlock_All", "skua");
			}
			else if (id.StartsWith("skin_"))
			{
				// For skin_7, Substring(5) gives 7, so skinNames[7] builds the key and the value
				// is sk_7; only skin_2 to skin_20 are registered, so the index stays inside the
				// array.
				int i = int.Parse(id.Substring(5));
				PlayerPrefs.SetString("Skin_" + skinNames[i] + "_Unlocked", "sk_" + i);
			}
			else if (id.StartsWith("vehicle_"))
			{
				// For vehicle_JD the suffix JD gives the key JD_Unlocked with the value vjd; the
				// dictionary lookup throws for a suffix it does not hold.
				string vehicle = id.Substring(8);
				PlayerPrefs.SetString(vehicle + "_Unlocked", vehicleValues[vehicle]);
			}
			else if (id.StartsWith("pet_"))
			{
				// For pet_3 this writes Pet_3_Unlocked as p3u and Pet_3_Active as p3a.
				string n = id.Substring(4);
				PlayerPrefs.SetString("Pet_" + n + "_Unlocked", "p" + n + "u");
				PlayerPrefs.SetString("Pet_" + n + "_Active", "p" + n + "a");
			}

			// Each panel is refreshed only if its Instance is set and not destroyed, so a purchase
			// that completes while a panel is absent only writes the keys.
			if (skinsController.Instance)
			{
				skinsController.Instance.Skin_Checker();
			}
			if (carSelector.Instance)
			{
				carSelector.Instance.AfterPurchase();
			}
			if (petSelector.Instance)
			{
				petSelector.Instance.AfterPurchase_Pet();
			}
			// Returned for every ID, even one that matches no branch, so the store treats each
			// delivered purchase as handled.
			return PurchaseProcessingResult.Complete;
		}

		public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
		{
			// Nothing is written on failure; the reason is only logged.
			Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.id, failureReason));
		}
	}
}
