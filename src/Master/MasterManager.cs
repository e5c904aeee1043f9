/*
 * The masters are created once in the constructor and kept for the manager's lifetime. The master
 * lists are fresh arrays over those same instances. _load runs each master's Load only after the
 * previous one has emitted, so an error ends the chain and later masters are not loaded. Progress
 * counts finished masters out of the list's length.
 */
using System;
using System.Collections.Generic;
using Elsavio.WebApi;
using UniRx;


namespace Elsavio.Master
{
	/// <summary>
	/// Holds one instance of every master. LoadMinimum loads what the title screen needs,
	/// LoadAll loads every master one after the other and reports how many are done.
	/// </summary>
	public class MasterManager
	{
		public ConfigMaster ConfigMaster { get; private set; }
		public TextMaster TextMaster { get; private set; }
		public AssetBundleMaster AssetBundleMaster { get; private set; }
		public GameStoryMaster GameStoryMaster { get; private set; }
		public HelpMaster HelpMaster { get; private set; }
		public ItemMaster ItemMaster { get; private set; }
		public LevelMaster LevelMaster { get; private set; }
		public CharacterMaster CharacterMaster { get; private set; }
		public SoundMaster SoundMaster { get; private set; }

		public MasterManager()
		{
			ConfigMaster = new ConfigMaster();
			TextMaster = new TextMaster();
			AssetBundleMaster = new AssetBundleMaster();
			GameStoryMaster = new GameStoryMaster();
			HelpMaster = new HelpMaster();
			ItemMaster = new ItemMaster();
			LevelMaster = new LevelMaster();
			CharacterMaster = new CharacterMaster();
			SoundMaster = new SoundMaster();
		}

		// ログイン前に必要なマスター
		private IMaster[] _minimumMasters
		{
			// ConfigMaster comes first, and GlobalContainer builds BannerFactory from its values,
			// so it must be loaded before that factory runs.
			get { return new IMaster[] { ConfigMaster, TextMaster }; }
		}

		private IMaster[] _allMasters
		{
			get
			{
				// ClearCache walks this list, so a master added to the class but not listed here
				// keeps its cache.
				return new IMaster[] {
					ConfigMaster, TextMaster, AssetBundleMaster, GameStoryMaster, HelpMaster,
					ItemMaster, LevelMaster, CharacterMaster, SoundMaster,
				};
			}
		}

		public IObservable<Unit> LoadMinimum(IWebApiRequester webApiRequester)
		{
			// No progress is passed, so LoadMinimum never reports.
			return _load(_minimumMasters, webApiRequester, null);
		}

		public IObservable<Unit> LoadAll(IWebApiRequester webApiRequester, IProgress<ProgressStatus> progress = null)
		{
			return _load(_allMasters, webApiRequester, progress);
		}

		public void ClearCache()
		{
			// Clears every master, not only the two that LoadMinimum loads.
			foreach (var master in _allMasters)
			{
				master.ClearCache();
			}
		}

		// 一つずつ順に読み込む
		private IObservable<Unit> _load(IMaster[] masters, IWebApiRequester webApiRequester, IProgress<ProgressStatus> progress)
		{
			// The total used in every report. With the nine masters of LoadAll, the reports go
			// 0/9, then 1/9 through 9/9.
			var max = (uint)masters.Length;
			if (progress != null)
			{
				progress.Report(new ProgressStatus(0, max));
			}
			// Seeds the chain with one value for the first SelectMany. The chain is cold: no
			// master loads until it is subscribed.
			IObservable<Unit> chain = Observable.Return(Unit.Default);
			for (int i = 0; i < masters.Length; i++)
			{
				// Copied into locals so that each lambda captures this step's master and number,
				// not the loop variable's final value.
				var master = masters[i];
				var current = (uint)(i + 1);
				// SelectMany subscribes to master.Load only after the previous step emits; if a
				// Load emitted more than once, the later steps would run once per value.
				chain = chain
					.SelectMany(_ => master.Load(webApiRequester))
					.Do(_ => {
						if (progress != null)
						{
							progress.Report(new ProgressStatus(current, max));
						}
					})
					.Select(_ => Unit.Default);
			}
			// With an empty list this would emit one Unit at once and load nothing.
			return chain;
		}
	}
}
