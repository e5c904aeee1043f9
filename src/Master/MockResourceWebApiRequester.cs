using System;
using Elsavio.WebApi;
using LitJson;
using UniRx;
using UnityEngine;


namespace Elsavio.Master
{
	/// <summary>
	/// Serves the masters that are packaged with the app instead of asked from the server: a GET
	/// of "Master/ItemMaster" reads the text asset Resources/Master/ItemMaster (JSON) and maps it
	/// to the response type. It sends nothing, so every other call is refused.
	/// </summary>
	public class MockResourceWebApiRequester : IWebApiRequester
	{
		public IObservable<bool> LoginForUnityEditor()
		{
			return Observable.Return(false);
		}

		public IObservable<TRes> Get<TRes>(string path)
		{
			return Observable.Defer(() =>
			{
				var textAsset = Resources.Load<TextAsset>(path);
				if (textAsset == null)
				{
					return Observable.Throw<TRes>(new InvalidOperationException("No packaged master: " + path));
				}
				return Observable.Return(JsonMapper.ToObject<TRes>(textAsset.text));
			});
		}

		public IObservable<TRes> Get<TReq, TRes>(string path, TReq requestParam)
		{
			return Observable.Throw<TRes>(new NotSupportedException(path));
		}

		public IObservable<TRes> Post<TReq, TRes>(string path, TReq requestParam)
		{
			return Observable.Throw<TRes>(new NotSupportedException(path));
		}

		public IObservable<T> Post<T>(string path)
		{
			return Observable.Throw<T>(new NotSupportedException(path));
		}

		public IObservable<T> Post<T>(string path, WWWForm form)
		{
			return Observable.Throw<T>(new NotSupportedException(path));
		}
	}
}
