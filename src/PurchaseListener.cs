/*
 * Handles in-app purchase results. Unlock products set a flag on Player.player, coin packs add
 * gold and close the bank window shortly afterwards, and each success marks the player for saving.
 * A failure is logged and reported in a message box.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Purchasing;

public class PurchaseListener : MonoBehaviour {
	/// <summary>
	/// Coroutine that waits the given number of seconds and then invokes the callback.
	/// </summary>
	public IEnumerator waitThenCallback(float time,UnityAction callback) {
		yield return new WaitForSeconds(time);
		callback();
	}
	void Start() {
	}
	
	public void OnPurchaseComplete(Product product)
	{
		Debug.Log("purchased "+product.definition.id);
		// Dispatches on the product id; each coin amount is matched by two ids that credit the
		// same number of coins, and unknown ids change nothing.
		switch (product.definition.id) {
		case "com.rensato.simplemosaics.unlock":
			Player.player.fullVersion=true;
			Player.player.needSave=true;
			break;
		case "com.rensato.simplemosaics.travelunlock":
			Player.player.fullVersionTravel=true;
			Player.player.needSave=true;
			break;
		case "com.rensato.simplemosaics.200coins":
		case "com.rensato.travelmosaics.200coins":
			Player.player.gold+=200;
			// Bank.wnd.OK runs 0.1 seconds later through a coroutine hosted on the player object.
			Player.player.StartCoroutine(Player.player.waitThenCallback(0.1f, delegate {
				Bank.wnd.OK();
			}));
			Player.player.needSave=true;
			break;
		case "com.rensato.simplemosaics.500coins":
		case "com.rensato.travelmosaics.500coins":
			Player.player.gold+=500;
			Player.player.StartCoroutine(Player.player.waitThenCallback(0.1f, delegate {
				Bank.wnd.OK();
			}));
			Player.player.needSave=true;
			break;
		case "com.rensato.simplemosaics.1000coins":
		case "com.rensato.travelmosaics.1000coins":
			Player.player.gold+=1000;
			Player.player.StartCoroutine(Player.player.waitThenCallback(0.1f, delegate {
				Bank.wnd.OK();
			}));
			Player.player.needSave=true;
			break;
		default:
			break;
		}
	}
	
	
	public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
	{
		Debug.Log("purchase failed "+product.definition.id);
		Debug.Log("reason "+reason.ToString());
		// Displays the failure reason, and the confirm callback does nothing.
		MessageBox.wnd.Show("Purchase failed: "+reason.ToString(),delegate {
		},"ok","cancel",false);
	}
}
