/*
 * Turns banner PNGs downloaded from a versioned server folder into UI Image components. Public
 * builders only map an id or path to a file name. BuildUIImage fetches the texture, wraps it in a
 * sprite and assigns it to an Image loaded from the BannerUI prefab resource.
 */
using System;
using System.Collections.Generic;
using UniLinq;
using UniRx;
using UnityEngine;
using Elsavio.MonoBehaviours;

namespace Elsavio.Banner
{
    public class BannerFactory
    {
        private const string UI_PREFAB_RESOURCE_PATH = "Banner/BannerUI";
        private const uint MAX_GACHA_BANNER_NUM = 5;

		private readonly Uri _baseUri;
		private readonly string _cacheVersion;
        
		public BannerFactory(Uri baseUri, string cacheVersion) {
			_baseUri = baseUri;
			_cacheVersion = cacheVersion;
		}

        /// <summary>
        /// Requests gacha/{id}_1.png through _5.png (id 7 gives gacha/7_1.png to gacha/7_5.png) and
        /// joins the five observables with WhenAll.
        /// </summary>
        public IObservable<UnityEngine.UI.Image[]> BuildGachaUIImage(uint gachaId)
        {
            var paths = new List<string>();
            for(int i = 1; i <= MAX_GACHA_BANNER_NUM; i++)
            {
                paths.Add(string.Format("gacha/{0}_{1}.png", gachaId, i));
            }

            var e = paths.Select((path) => BuildUIImage(path));

            return Observable.WhenAll(e);
        }

        public IObservable<UnityEngine.UI.Image> BuildCampaignUIImage(uint campaignId)
        {
            return BuildUIImage(string.Format("campaign/{0}.png", campaignId));
        }

        public IObservable<UnityEngine.UI.Image> BuildInformationUIImage(string path)
        {
            return BuildUIImage(path + ".png");
        }

        public IObservable<UnityEngine.UI.Image> BuildUIImage(string path)
        {
            return _buildSprite(path)
                .Catch((Exception ex) => Observable.Empty<UnityEngine.Sprite>())
                .SelectMany((sprite) => Loader.LoadComponentFromResourceAsync<UnityEngine.UI.Image>(UI_PREFAB_RESOURCE_PATH).Do((image) => 
                {
                    image.sprite = sprite;
                    image.SetNativeSize();
                }));
        }

        private IObservable<UnityEngine.Sprite> _buildSprite(string path) {
            return _loadTexture2D(path)
                .Select((texture) => UnityEngine.Sprite.Create(texture, new Rect(0f, 0f, texture.width, texture.height), Vector2.zero));
        }

        private IObservable<UnityEngine.Texture2D> _loadTexture2D(string path) 
        {
            // Resolved by standard relative-URI rules, so a base without a trailing slash loses
            // its last segment.
            var uri = new Uri(_baseUri, "banner/" + path + "?version=" + _cacheVersion);
            GlobalContainer.Logger.Debug(uri.AbsoluteUri);
            return UniRx.ObservableWWW.GetWWW(uri.AbsoluteUri).Select((www) => www.textureNonReadable);
        }
    }
}
