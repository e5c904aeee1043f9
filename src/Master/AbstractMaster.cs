/*
 * Loads one master-data response of type T and keeps it in _response for subclasses to query. Load
 * returns at once if a response is already held. Otherwise it runs the local-cache check off the
 * main thread and returns to the main thread. On a miss it requests "Master/<class name>" from a
 * requester, stores the result through _onResponse and writes it to player-scoped LocalStorage.
 * Which requester is used depends on the concrete class name. setStart and setEnd log the seconds
 * that pass between the two calls.
 */
using System;
using UnityEngine;
using System.Linq;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;
using Elsavio.Core.Game.AssetBundle;
using LitJson;
using UniRx;
using Flaggs.Cache;
using Elsavio.Cache;
using Elsavio.UI;


namespace Elsavio.Master
{
	// マスターレスポンスの基底クラス
	public abstract class AbstractMaster <T> : IMaster where T : class, IMasterResponse
	{
		// マスター本体
		protected T _response;
		private float _t1;
		private float _t2;

		// インスタンス初期化処理
		public virtual void setStart()
		{
			_t1 = Time.realtimeSinceStartup;
		}

		// 開始と終了の時間の計測
		public virtual void setEnd()
		{
			_t2 = Time.realtimeSinceStartup;
			Debug.Log("### " + this.GetType().Name + " :" + (_t2 - _t1));
		}

		/// <summary>
		/// ConfigMaster, TextMaster, AssetBundleMaster and GameStoryMaster fetch through the passed
		/// webApiRequester. Any other subclass fetches through a new MockResourceWebApiRequester
		/// and logs the response. The checks compare full type names, so renaming or moving a class
		/// changes its branch.
		/// </summary>
		public virtual IObservable<IMaster> Load(IWebApiRequester webApiRequester)
		{
			// キャッシュがあればここで返す
			if (_response != null)
			{
				return Observable.Return((IMaster)this);
			}

			var localStorage = new LocalStorage(GlobalContainer.PlayerID, true);
			IWebApiRequester mockRequester = new MockResourceWebApiRequester();
			if(this.GetType().ToString() != "Elsavio.Master.ConfigMaster" && this.GetType().ToString() != "Elsavio.Master.TextMaster" && this.GetType().ToString() != "Elsavio.Master.AssetBundleMaster" && this.GetType().ToString() != "Elsavio.Master.GameStoryMaster")
			{
				return Observable.Start(() => _loadFromLocalCache(localStorage))
					.ObserveOnMainThread()
					.SelectMany(isCached =>
				{
					if (isCached)
					{
						return Observable.Return((IMaster)this);
					}
					else
					{
						// Do runs _onResponse before Select emits, so subscribers receive this
						// instance with _response already set.
						return mockRequester
							.Get<T>(_url())
							.Do(_onResponse)
							.Select(res =>
							{
								Debug.Log (res);
								return (IMaster)this;
							});
					}
				});
			}
			else if (this.GetType().ToString() == "Elsavio.Master.TextMaster")
			{
				return Observable.Start(() => _loadFromLocalCache(localStorage))
					.ObserveOnMainThread()
					.SelectMany(isCached =>
				{
					if (isCached)
					{
						return Observable.Return((IMaster)this);
					}
					else
					{
						return webApiRequester
							.Get<T>(_url())
							.Do(_onResponse)
							.Select(_ => (IMaster)this);
					}
				});
			}
			else
			{
				// キャッシュがあれば取得、無ければサーバーから取得
				return Observable.Start(() => _loadFromLocalCache(localStorage))
					.ObserveOnMainThread()
					.SelectMany(isCached =>
				{
					if (isCached)
					{
						return Observable.Return((IMaster)this);
					}
					else
					{
						return webApiRequester
							.Get<T>(_url())
							.Do(_onResponse)
							.Select(_ => (IMaster)this);
					}
				});
			}
		}

		public void ClearCache()
		{
			var localStorage = new LocalStorage(GlobalContainer.PlayerID, true);
			localStorage.Clear(_cachePath());
		}

		private string _url()
		{
			return "Master/" + this.GetType().Name;
		}

		// レスポンス受信時の処理
		private void _onResponse(T response)
		{
			_response = response;
			_saveToLocalCache();
		}

		private void _saveToLocalCache()
		{
			var localStorage = new LocalStorage(GlobalContainer.PlayerID, true);
			// Writes under the same key that ClearCache clears, passing the response's
			// MasterVersion and a one-day TimeSpan.
			localStorage.Set(_cachePath(), _response, _response.MasterVersion, TimeSpan.FromDays(1));
		}
		
		// ローカルキャッシュ
		private bool _loadFromLocalCache(LocalStorage localStorage = null)
		{
			return false;
		}

		// マスターデータが入っている場所
		private string _cachePath()
		{
			// For LevelMaster, the URL "Master/LevelMaster" becomes the key "Master-LevelMaster".
			return _url().Replace('/', '-');
		}
	}
}
