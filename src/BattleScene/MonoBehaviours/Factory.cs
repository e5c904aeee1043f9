using System;
using Elsavio.BattleScene.UI;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// Builds the battle's views from their prefabs under Resources/Battle.
	/// </summary>
	public class Factory : Elsavio.Game.MonoBehaviours.Factory, IFactory
	{
		private const string PREFAB_PATH = "Battle/";

		/// <summary>
		/// A modal by its prefab name, e.g. the result modal.
		/// </summary>
		public IObservable<IModalUIView> BuildModalUIView(string name)
		{
			return _build<ModalUIView>(PREFAB_PATH + "UI/" + name).Select(v => (IModalUIView)v);
		}

		/// <summary>
		/// The treasure box an enemy drops for the item.
		/// </summary>
		public IObservable<IDropItemUIView> BuildDropItemUIView(uint itemId)
		{
			return _build<DropItemUIView>(PREFAB_PATH + "DropItemUIView").Select(v => (IDropItemUIView)v);
		}

		public IObservable<IDropMoneyUIView> BuildDropMoneyUIView()
		{
			return _build<DropMoneyUIView>(PREFAB_PATH + "DropMoneyUIView").Select(v => (IDropMoneyUIView)v);
		}

		private IObservable<T> _build<T>(string path) where T : Component
		{
			return Observable.Defer(() =>
			{
				var prefab = Resources.Load<T>(path);
				if (prefab == null)
				{
					return Observable.Throw<T>(new InvalidOperationException("no prefab: " + path));
				}
				return Observable.Return(Instantiate(prefab));
			});
		}
	}
}
