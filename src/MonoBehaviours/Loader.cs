using System;
using System.Collections;
using UniRx;
using UnityEngine;

namespace Elsavio.MonoBehaviours
{
	/// <summary>
	/// Loads assets from Resources without blocking the frame.
	/// </summary>
	public static class Loader
	{
		public static IObservable<T> LoadObjectFromResourceAsync<T>(string path) where T : UnityEngine.Object
		{
			return Observable.FromCoroutine<T>((observer, cancellationToken) => _loadAsync(path, observer));
		}

		/// <summary>
		/// Instantiates the prefab at the path and hands on its component T.
		/// </summary>
		public static IObservable<T> LoadComponentFromResourceAsync<T>(string path) where T : Component
		{
			return LoadObjectFromResourceAsync<GameObject>(path)
				.Select(prefab => UnityEngine.Object.Instantiate(prefab).GetComponent<T>());
		}

		private static IEnumerator _loadAsync<T>(string path, IObserver<T> observer) where T : UnityEngine.Object
		{
			var request = Resources.LoadAsync<T>(path);
			yield return request;
			observer.OnNext(request.asset as T);
			observer.OnCompleted();
		}
	}
}
