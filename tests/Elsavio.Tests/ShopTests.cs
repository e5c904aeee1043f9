using System.IO;
using System.Linq;
using Elsavio.Player;
using Elsavio.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Elsavio.Tests
{
    /// <summary>
    /// The shop and the medal shop as the player opens them from the home hub: the server's goods, buying,
    /// unlocking a soul and selling, driven through the player's commands.
    /// </summary>
    public class ShopTests : JobTest
    {
        void _openShop(string button)
        {
            _startTitle(null);
            Assert.Null(_commands.Tap("btnStartGame"));
            Assert.True(Host.RunUntil(() => GameObject.Find("MyPageController/" + button)?.GetComponent<BtnCommon>().isEnable == true, 10f));
            Assert.Null(_commands.Tap("MyPageController/" + button));
            Assert.True(Host.RunUntil(() => GameObject.Find("UILoading/_loadingScreen") == null
                && GameObject.Find("shopItemWrapper/shopItemPref(Clone)") != null, 10f));
        }

        static string[] _goods() => GameObject.Find("ShopController/shopItemWrapper").GetComponentsInChildren<ShopItem>()
            .Select(i => i.transform.Find("txtName").GetComponent<Text>().text).ToArray();

        [Fact]
        public void ShopButtonListsTheGoodsAndATappedOneIsBoughtForItsGems()
        {
            _openShop("btnShop");
            Assert.Equal(new[] { "Small Potion", "Iron Shard", "Knight's Soul", "Magic Ore", "Steel Sword" }, _goods());
            var gems = PlayerInfo.Instance.HaveGem;
            Assert.Null(_commands.Tap("shopItemPref(Clone)#2"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Shop/Buy"), 5f));
            var buy = _server.Requests.Single(r => r.Path == "api/Shop/Buy");
            Assert.Equal("1", buy.Field("ShopID"));
            Assert.Equal("102", buy.Field("MerchandiseID"));
            Assert.True(Host.RunUntil(() => PlayerInfo.Instance.HaveGem == gems - 50, 5f));
        }

        /// <summary>
        /// A closed soul opens the unlock for the answer's gem figure; OK pays it and sends the unlock. With the
        /// gems left short of a price the player's not-enough-gems message opens and nothing is sent; a sold-out
        /// good takes no tap.
        /// </summary>
        [Fact]
        public void AClosedSoulIsUnlockedForItsGemsAndAPriceAboveTheGemsHeldSendsNothing()
        {
            _openShop("btnShop");
            Assert.Null(_commands.Tap("shopItemPref(Clone)#3"));
            Assert.True(Host.RunUntil(() => GameObject.Find("ShopController/shopUnlockSoul/btnOK") != null, 5f));
            Assert.Equal("100", _text("shopUnlockSoul/txtPrice"));
            Assert.Null(_commands.Tap("shopUnlockSoul/btnOK"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Shop/Unlock"), 5f));
            Assert.Equal("103", _server.Requests.Single(r => r.Path == "api/Shop/Unlock").Field("MerchandiseID"));
            Assert.Equal(20u, PlayerInfo.Instance.HaveGem);
            Assert.True(Host.RunUntil(() => GameObject.Find("ShopController/shopUnlockSoul") == null, 5f));

            Assert.Null(_commands.Tap("shopItemPref(Clone)#5"));
            Assert.True(Host.RunUntil(() => GameObject.Find("PlayerInfo/notEnoughGemModal") != null, 5f));
            Assert.Null(_commands.Tap("shopItemPref(Clone)#4"));
            _commands.Wait(0.3f);
            Assert.DoesNotContain(_server.Requests, r => r.Path == "api/Shop/Buy");
            Assert.Equal(20u, PlayerInfo.Instance.HaveGem);
        }

        [Fact]
        public void SellingShowsTheSoldItemsAndAddsTheirGold()
        {
            _openShop("btnShop");
            var gold = PlayerInfo.Instance.HaveGold;
            Assert.Null(_commands.Tap("ShopController/btnSell"));
            Assert.True(Host.RunUntil(() => GameObject.Find("ShopController/sellItemPanel/btnClose") != null, 5f));
            Assert.Equal("3,600\r", _text("sellItemPanel/txtGoldNum"));
            Assert.Null(GameObject.Find("sellItemPanel/soulCoinWrapper"));
            Assert.Equal(new[] { "x4", "x2" }, GameObject.Find("sellItemPanel/sellItemWrapper").GetComponentsInChildren<SellItem>()
                .Select(i => i.transform.Find("txtNum").GetComponent<Text>().text).ToArray());
            Assert.Equal(gold + 3600, PlayerInfo.Instance.HaveGold);
        }

        /// <summary>
        /// The medal shop is the shop scene with the medal goods alone; a price above the medals held opens its
        /// alert, one within them is bought, and the back key returns home.
        /// </summary>
        [Fact]
        public void MedalShopListsTheMedalGoodsAndBuysWithinTheMedalsHeld()
        {
            _openShop("btnMedalShop");
            Assert.Equal("MedalShop", SceneManager.GetActiveScene().name);
            Assert.Equal("Medal Shop", _text("ShopController/txtShopName"));
            Assert.Equal(new[] { "Mage's Soul", "Bronze Sword" }, _goods());
            Assert.NotNull(GameObject.Find("ShopController/medalShopInnerCharacter"));
            Assert.Null(_commands.Tap("shopItemPref(Clone)#2"));
            Assert.True(Host.RunUntil(() => GameObject.Find("ShopController/notEnoughMedalAlert") != null, 5f));
            Assert.Null(_commands.Tap("shopItemPref(Clone)#1"));
            Assert.True(Host.RunUntil(() => _server.Requests.Any(r => r.Path == "api/Shop/Buy"), 5f));
            var buy = _server.Requests.Single(r => r.Path == "api/Shop/Buy");
            Assert.Equal(("2", "201"), (buy.Field("ShopID"), buy.Field("MerchandiseID")));
            Assert.True(Host.RunUntil(() => GameObject.Find("shopItemPref(Clone)/labelSoldOut") != null, 5f));
            _commands.KeyBack();
            Assert.True(Host.RunUntil(() => SceneManager.GetActiveScene().name == "Main", 10f));
        }
    }
}
