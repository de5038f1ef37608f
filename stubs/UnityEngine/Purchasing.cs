// Stand-in for the Unity engine: the billing types of UnityEngine.Purchasing and a store that answers every purchase unpaid. Written from the game's calls; not Unity's code.
using System;
using UnityEngine.Events;

namespace UnityEngine.Purchasing {
	public class ProductDefinition {
		public string id;
	}

	public class Product {
		public ProductDefinition definition;

		public Product(string id) {
			definition = new ProductDefinition { id = id };
		}
	}

	public enum PurchaseFailureReason {
		PurchasingUnavailable,
		ExistingPurchasePending,
		ProductUnavailable,
		SignatureInvalid,
		UserCancelled,
		PaymentDeclined,
		DuplicateTransaction,
		Unknown
	}

	/// <summary>No payment can be taken here: every purchase fails as declined. Only a test's own call reports a completed one.</summary>
	public static class Store {
		public static void Purchase(string productId, UnityAction<Product, PurchaseFailureReason> onFailed) {
			if (onFailed == null) return;
			try {
				onFailed(new Product(productId), PurchaseFailureReason.PaymentDeclined);
			} catch (Exception e) {
				Debug.LogException(e);
			}
		}
	}
}
