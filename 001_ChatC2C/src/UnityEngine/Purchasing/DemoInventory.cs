/*
 * Logs a purchase fulfilment by product id: one hard-coded id gets a fixed message, and any other
 * id is logged as unrecognized, with the id quoted.
 */
using UnityEngine;
using System.Collections.Generic;

namespace UnityEngine.Purchasing {
    public class DemoInventory : MonoBehaviour {

        static Dictionary<string, int> ard;

        public void Fulfill (string productId) {
            switch (productId) {
            case "100.gold.coins":
                Debug.Log("You Got Money!");
                break;
            default:
                Debug.Log(string.Format("Unrecognized productId \"{0}\"", productId));
                break;
            }
        }
    }
}
