/*
 * Reads configuration values from the loaded config response, and on load records its master
 * version globally. Every getter reads _response, so each one needs a completed Load.
 */
using System;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;
using UniRx;


namespace Elsavio.Master
{
	// コンフィグマスターデータ処理クラス
	public class ConfigMaster : AbstractMaster<ConfigMasterResponse>
	{
		public override IObservable<IMaster> Load(IWebApiRequester webApiRequester)
		{
			// Do runs for each emission of the base load, including the early return when a
			// response is already held, so the version is set again every time Load is subscribed.
			return base.Load(webApiRequester).Do(_ => GlobalContainer.SetMasterVersion(_response.MasterVersion));
		}

		public string GetStoreUrl()
		{
			return _response.GooglePlayUrl;
		}

		public string GetPhotonAppID()
		{
			return _response.PhotonAppID;
		}

		public string GetPhotonGameVersion()
		{
			return _response.PhotonGameVersion;
		}

		public string GetOfficialWebsiteUrl()
		{
			return _response.OfficialWebsiteUrl;
		}

		public string GetOfficialWikiUrl()
		{
			return _response.OfficialWikiUrl;
		}

		public string GetSoftwareLicenseUrl()
		{
			return _response.SoftwareLicenseUrl;
		}

		public string GetAssetBundleBaseUrl()
		{
			return _response.AssetBundleBaseUrl;
		}

		public string GetAssetBundleVersionHash()
		{
			return _response.AssetBundleVersionHash;
		}

		public Uri GetImageBaseUrl()
		{
			// Unlike the other getters, this parses the value, so a null or non-absolute
			// ImageBaseUrl throws here rather than at the caller.
			return new Uri(_response.ImageBaseUrl);
		}

		public string GetImageVersionHash()
		{
			return _response.ImageVersionHash;
		}

		public string GetOpeningMovieUrl()
		{
			return _response.OpeningMovieUrl;
		}

		public string GetOpeningMovieVersionHash()
		{
			return _response.OpeningMovieVersionHash;
		}
	}
}
