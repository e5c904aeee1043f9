using System;
using System.Collections.Generic;
using Elsavio.BattleScene.Actions;
using Elsavio.BattleScene.UI;
using UniRx;
using UnityEngine;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// Builds the battle's views from their prefabs under Resources/Battle, and the characters'
	/// views from their asset bundles.
	/// </summary>
	public class Factory : Elsavio.Game.MonoBehaviours.Factory, IFactory, IActionFactory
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

		/// <summary>
		/// The character's view from its bundle's "Character" prefab, as the story builds it.
		/// </summary>
		public IObservable<ICharacterView> BuildCharacterView(uint characterId)
		{
			return GlobalContainer.AssetBundleManager.LoadAsyncFromCharacterPrefab<GameObject>(characterId, "Character")
				.Select(go => (ICharacterView)Instantiate(go).GetComponent<CharacterView>());
		}

		/// <summary>
		/// The action effect of the character, one view (assumed: its bundles hold one effect
		/// prefab, "ActionView").
		/// </summary>
		public IObservable<List<IActionView>> BuildActionViews(uint characterId)
		{
			return _build<ActionView>(PREFAB_PATH + "ActionView").Select(v => new List<IActionView> { v });
		}

		/// <summary>
		/// No action of the master needs a relation view or bullets, so none is built.
		/// </summary>
		public IObservable<IActionRelationView> BuildActionRelationView(uint characterId)
		{
			return Observable.Throw<IActionRelationView>(new NotSupportedException("no relation view for " + characterId));
		}

		public IObservable<IBulletView> BuildBulletView(uint characterId)
		{
			return Observable.Throw<IBulletView>(new NotSupportedException("no bullet for " + characterId));
		}

		public IObservable<IBulletView[]> BuildBulletViewMulti(uint characterId, int num)
		{
			return Observable.Throw<IBulletView[]>(new NotSupportedException("no bullet for " + characterId));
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
