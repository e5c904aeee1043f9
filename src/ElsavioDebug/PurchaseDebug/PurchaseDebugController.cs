/*
 * Debug screen that lists products from the mock-receipt purchase platform. Awake logs in for the
 * editor, fetches the products, and adds one ProductPanel per product under the container. It then
 * hides the local loading image and the shared loading overlay if there is one. GetProducts
 * fetches the list again and adds new panels without removing existing ones.
 */
using UnityEngine;

using UniRx;

using Elsavio;
using Elsavio.Purchase;
using Elsavio.UI;
using UnityEngine.UI;

using Elsavio.Core.Game.Purchase;

namespace ElsavioDebug.PurchaseDebug
{
    public class PurchaseDebugController : MonoBehaviour
    {
        [SerializeField]
        private RectTransform _productContainer;

        [SerializeField]
        private Image _loadingImage;

        void Awake()
        {
            // The local loading image is shown only when no shared UILoading instance exists.
            _loadingImage.gameObject.SetActive(UILoading.Instance == null);

            GlobalContainer.WebApiRequester.LoginForUnityEditor().SelectMany(_ =>
        {
            // Do builds the panels before the Subscribe callback runs, so loading is hidden only
            // after the list is populated.
            return GlobalContainer.PurchaseManager.GetProducts(PurchasePlatform.MockValidReceipt)
                                .Do(_onGetProducts);
        }).Subscribe(_ =>
        {
            _loadingImage.gameObject.SetActive(false);
            if (UILoading.Instance != null)
            {
                UILoading.Instance.HideLoading();
            }
        });
        }

        public void GetProducts()
        {
            GlobalContainer.PurchaseManager.GetProducts(PurchasePlatform.MockValidReceipt)
                                .Subscribe(_onGetProducts);
        }

        private void _onGetProducts(Product[] products)
        {
            foreach (var product in products)
            {
                var productPanel = _loadProductPanel(product);
                productPanel.transform.SetParent(_productContainer);

                GlobalContainer.Logger.Debug(product.ID);
            }
        }

        private ProductPanel _loadProductPanel(Product product)
        {
            // The prefab is loaded from Resources once per product.
            var prefab = Resources.Load<GameObject>("PurchaseDebug/ProductPanel");
            var prefabInstance = GameObject.Instantiate(prefab).GetComponent<ProductPanel>();

            prefabInstance.SetProduct(product);
            return prefabInstance;
        }
    }
}
