/*
 * Loads sound definitions from a FlatBuffers file under StreamingAssets and ignores the requester
 * it is given. It converts each entry into a Sound keyed by ID. The observable it returns is
 * already completed, because all the work finishes inside Load.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Elsavio.Core.WebApi.Response.Master;
using Elsavio.WebApi;
using UniRx;
using LitJson;
using fenvanor.flat;

namespace Elsavio.Master
{
	// サウンドマスター処理クラス
	public class SoundMaster : IMaster
	{
		/// <summary>
		/// Relative to Application.streamingAssetsPath.
		/// </summary>
		const string kFlatFilePath = "flatbuffers/master/SoundMaster.bin";

		Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Sound> _cache;	// サウンドキャッシュ辞書

		//マスター本体
		fenvanor.flat.SoundMasterResponse _response;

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

		static string streamingPath = Application.streamingAssetsPath;

		public virtual IObservable<IMaster> Load(IWebApiRequester webApiRequester) {
			var t1 = UnityEngine.Time.realtimeSinceStartup;

			var filePath = System.IO.Path.Combine (streamingPath, kFlatFilePath);
			var www = new WWW (filePath);
			// Spins on the calling thread until the WWW read finishes, so the rest of Load runs
			// with the bytes present.
			while (!www.isDone) {/*wait for loading.*/}

			var buf = new FlatBuffers.ByteBuffer (www.bytes);
			// Reads the root table directly over the byte buffer; entries are decoded one at a
			// time by GetSounds.
			_response = fenvanor.flat.SoundMasterResponse.GetRootAsSoundMasterResponse(buf);

			var t2 = UnityEngine.Time.realtimeSinceStartup;		// ここから読み込み終了
			Debug.Log("### Load " + this.GetType().Name + " :" + (t2 - t1));

			// Rebuilt on every Load. A duplicate ID makes Add throw partway through.
			_cache = new Dictionary<uint, Elsavio.Core.WebApi.Response.Master.Sound>();
			for(int i = 0; i < _response.SoundsLength; i++){
				var spec = _response.GetSounds(i);
				_cache.Add(spec.ID, fenvanor.flat.Helpers.Convert(spec));
			}
			return UniRx.Observable.Return((IMaster)this);
		}

		public virtual void ClearCache() {
		}

		public Elsavio.Core.WebApi.Response.Master.Sound Get(uint id) {
			// Throws KeyNotFoundException for an unknown id, and fails if Load has not run.
			return _cache[id];
		}
	}
}
