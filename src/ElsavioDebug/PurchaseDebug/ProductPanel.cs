/*
 * Displays one product by its text key and, on Purchase, requests a purchase of that product's ID
 * on its platform through the global purchase manager, ignoring the result.
 */
using UnityEngine;
using UnityEngine.UI;

using UniRx;

using Elsavio.Purchase;

using Elsavio;

namespace ElsavioDebug.PurchaseDebug
{
    public class ProductPanel : MonoBehaviour
    {
        [SerializeField]
        private Text _name;

        private Product _product;

        public void SetProduct(Product product)
        {
            _product = product;
            // The raw TextKey is shown as the label as it stands.
            _name.text = _product.TextKey;
        }

        /// <summary>
        /// SetProduct must run first, because this reads _product.
        /// </summary>
        public void Purchase()
        {
            GlobalContainer.PurchaseManager.Purchase(_product.ID, _product.Platform)
                .Subscribe(_ =>
                    {
                        // NOP
                    });
        }
    }
}
