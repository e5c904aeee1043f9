/*
 * Answers asset bundle queries from the loaded response; both methods need Load to have set
 * _response first.
 */
using Elsavio.Core.WebApi.Response.Master;
using System.Linq;
using System.Collections.Generic;
using Elsavio.Core.Game.AssetBundle;


namespace Elsavio.Master
{
	using AssetBundle = Elsavio.Core.WebApi.Response.Master.AssetBundle;
	// アセットバンドルマスターのレスポンスクラス
	public class AssetBundleMaster : AbstractMaster<AssetBundleMasterResponse>
	{
		// 指定ステップ以下のアセットバンドルの取得
		public AssetBundle[] GetAssetBundlesByMaxGroup(Step group)
		{
			// Keeps bundles whose Step is at or below group, in response order.
			return _response
				.AssetBundles
				.Where(asset => asset.Step <= group)
				.ToArray();
		}
		
		public Dictionary<string, AssetBundle> GetAllAssetBundlesByBundleName()
		{
			// Builds a new dictionary on each call; ToDictionary throws if two bundles share a
			// BundleName.
			return _response.AssetBundles.ToDictionary(s => s.BundleName);
		}
	}
}
