using System;
using UnityEngine;

namespace Elsavio.WebApi
{
	/// <summary>
	/// The web-API client: WebApiRequester talks to the server, MockResourceWebApiRequester
	/// serves masters from the packaged data.
	/// </summary>
	public interface IWebApiRequester
	{
		IObservable<bool> LoginForUnityEditor();

		IObservable<TRes> Get<TRes>(string path);

		IObservable<TRes> Get<TReq, TRes>(string path, TReq requestParam);

		IObservable<TRes> Post<TReq, TRes>(string path, TReq requestParam);

		IObservable<T> Post<T>(string path);

		IObservable<T> Post<T>(string path, WWWForm form);
	}
}
