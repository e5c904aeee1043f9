using System;
using UnityEngine;

namespace Elsavio.MonoBehaviours
{
	/// <summary>
	/// Base of the game's views: caches its Transform in Awake, and is disposed with its GameObject.
	/// </summary>
	public abstract class MonoBehaviour : UnityEngine.MonoBehaviour, IMonoBehaviour, IDisposable
	{
		protected Transform _transform;

		protected virtual void Awake()
		{
			_transform = transform;
		}

		public void SetActive(bool active)
		{
			gameObject.SetActive(active);
		}

		public virtual void Dispose()
		{
			if (this != null) {
				Destroy(gameObject);
			}
		}
	}
}
