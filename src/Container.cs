/*
 * Keeps one factory per type and caches the first object each builds, so Get hands back a single
 * shared instance until Clear.
 */
using System.Collections.Generic;
using System;

namespace Elsavio
{
	public class Container
	{
		public void SetFactory<T>(Func<T> factory)
		{
			if (_factories.ContainsKey (typeof(T))) {
				_factories.Remove (typeof(T));
			}
			this._factories.Add (typeof(T), () => factory ());
		}

		/// <summary>
		/// Checks cached instances only: a type with a factory but not yet fetched returns false.
		/// </summary>
		public bool Contains<T>() {
			return this._instances.ContainsKey (typeof(T));
		}

		public T Get<T>()
		{
			if(!this._instances.ContainsKey(typeof(T)))
			{
				this._instances.Add(typeof(T), this._factories[typeof(T)]());
			}
			return (T)this._instances[typeof(T)];
		}

		public void Clear() {
			_factories.Clear ();
			_instances.Clear ();
		}


		private Dictionary<Type, Func<object>> 	_factories 	= new Dictionary<Type, Func<object>>();
		private Dictionary<Type, object> 		_instances 	= new Dictionary<Type, object>();

	}
}
