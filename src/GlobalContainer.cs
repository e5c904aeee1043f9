using System;
using System.Linq;
using UniRx;
using UnityEngine;
using Elsavio.AssetBundle;
using Elsavio.Banner;
using Elsavio.Core.Game.AssetBundle;
using Elsavio.GlobalModal;
using Elsavio.Localization;
using Elsavio.Master;
using Elsavio.Random;
using Elsavio.Repositories;
using Elsavio.Sound;
using Elsavio.WebApi;

namespace Elsavio {
/// <summary>
/// The services of the whole program, built on first use from the factories that Clear
/// registers (a SetFactory call may replace one). The player and session ids and the master
/// version live beside them.
/// </summary>
public class GlobalContainer {
  /// <summary>
  /// The setting that names the web-API host, e.g. http://127.0.0.1:5000.
  /// </summary>
  public const string WEB_API_HOST_SETTING = "ELSAVIO_WEB_API_HOST";

  /// <summary>
  /// The id used before a login (the master cache needs a folder); no player has it.
  /// </summary>
  public const uint GUEST_PLAYER_ID = uint.MaxValue;

  static Container _container = new Container();

  static GlobalContainer() {
    PlayerID = GUEST_PLAYER_ID;
    Clear();
  }

  public static Config Config { get { return _container.Get<Config>(); } }
  public static IWebApiRequester WebApiRequester { get { return _container.Get<IWebApiRequester>(); } }
  public static MasterManager MasterManager { get { return _container.Get<MasterManager>(); } }
  public static LocalizationManager LocalizationManager { get { return _container.Get<LocalizationManager>(); } }
  public static SoundManager SoundManager { get { return _container.Get<SoundManager>(); } }
  public static AssetBundleManager AssetBundleManager { get { return _container.Get<AssetBundleManager>(); } }
  public static GlobalModalHandler GlobalModalHandler { get { return _container.Get<GlobalModalHandler>(); } }
  public static TimeHandler TimeHandler { get { return _container.Get<TimeHandler>(); } }
  public static RepositoryManager RepositoryManager { get { return _container.Get<RepositoryManager>(); } }
  public static BannerFactory BannerFactory { get { return _container.Get<BannerFactory>(); } }
  public static Logger Logger { get { return _container.Get<Logger>(); } }
  public static IRandomGenerator RandomGenerator { get { return _container.Get<IRandomGenerator>(); } }
  public static AdvertisingManager AdvertisingManager { get { return _container.Get<AdvertisingManager>(); } }
  public static Elsavio.Purchase.PurchaseManager PurchaseManager { get { return _container.Get<Elsavio.Purchase.PurchaseManager>(); } }
  public static Elsavio.PushNotification.NotificationManager NotificationManager { get { return _container.Get<Elsavio.PushNotification.NotificationManager>(); } }

  public static uint PlayerID { get; private set; }
  public static string SessionID { get; private set; }
  public static string MasterVersion { get; private set; }

  public static void SetFactory<T>(Func<T> factory) {
    _container.SetFactory(factory);
  }

  /// <summary>
  /// Drops every service built so far and registers the default factories again. The ids and
  /// the master version stay.
  /// </summary>
  public static void Clear() {
    _container.Clear();
    _container.SetFactory(() => new Config(_webApiHost()));
    _container.SetFactory<IWebApiRequester>(() => new Elsavio.WebApi.WebApiRequester());
    _container.SetFactory(() => new MasterManager());
    _container.SetFactory(() => new LocalizationManager());
    _container.SetFactory(() => new SoundManager());
    _container.SetFactory(() => new AssetBundleManager());
    _container.SetFactory(() => new GlobalModalHandler());
    _container.SetFactory(() => new TimeHandler());
    _container.SetFactory(() => new RepositoryManager());
    // The banner host and version come from ConfigMaster, so it is built after LoadMinimum.
    _container.SetFactory(() => new BannerFactory(MasterManager.ConfigMaster.GetImageBaseUrl(), MasterManager.ConfigMaster.GetImageVersionHash()));
    _container.SetFactory(() => new Logger());
    _container.SetFactory<IRandomGenerator>(() => new RandomGenerator());
    _container.SetFactory(() => new AdvertisingManager());
    _container.SetFactory(() => new Elsavio.Purchase.PurchaseManager());
    _container.SetFactory(() => new Elsavio.PushNotification.NotificationManager());
  }

  /// <summary>
  /// The cache-clear of the title screen: the stored masters, the downloaded asset bundles and
  /// the session go, so the next Login scene starts as a cold start.
  /// </summary>
  public static void ClearCache() {
    MasterManager.ClearCache();
    AssetBundleManager.UnloadAll(true);
    PlayerID = GUEST_PLAYER_ID;
    SessionID = null;
    MasterVersion = null;
    Clear();
  }

  /// <summary>
  /// What the title screen needs before the login: ConfigMaster (it sets the master version)
  /// and the texts.
  /// </summary>
  public static IObservable<Unit> LoadMinimum() {
    return Observable.Defer(() => MasterManager.LoadMinimum(WebApiRequester))
      .Do(_ => LocalizationManager.LoadAll())
      .Select(_ => Unit.Default);
  }

  /// <summary>
  /// Every master, then the asset bundles up to the step. loadProgress is told which phase
  /// runs (typeof(MasterManager), then typeof(AssetBundleManager)).
  /// </summary>
  public static IObservable<bool> LoadAll(Step step, IProgress<Type> loadProgress = null, IProgress<ProgressStatus> masterLoadProgress = null, IProgress<ProgressStatus> assetBundleLoadProgress = null, IProgress<float> downloadProgress = null) {
    return Observable.Defer(() => {
        if (loadProgress != null) {
          loadProgress.Report(typeof(MasterManager));
        }
        return MasterManager.LoadAll(WebApiRequester, masterLoadProgress);
      })
      .Do(_ => LocalizationManager.LoadAll())
      .SelectMany(_ => {
        if (loadProgress != null) {
          loadProgress.Report(typeof(AssetBundleManager));
        }
        return AssetBundleManager.LoadAll(step, assetBundleLoadProgress, downloadProgress);
      })
      .Select(_ => true);
  }

  /// <summary>
  /// The terms, the first battle and the rest of the texts all come with the one TextMaster;
  /// each of these makes sure it is loaded and known to the LocalizationManager.
  /// </summary>
  public static IObservable<Unit> LoadTermsText() {
    return _loadText();
  }

  public static IObservable<Unit> LoadFirstBattleText() {
    return _loadText();
  }

  public static IObservable<Unit> LoadRemainingText() {
    return _loadText();
  }

  static IObservable<Unit> _loadText() {
    return Observable.Defer(() => MasterManager.TextMaster.Load(WebApiRequester))
      .Do(_ => LocalizationManager.LoadAll())
      .Select(_ => Unit.Default);
  }

  static string _webApiHost() {
    var host = Environment.GetEnvironmentVariable(WEB_API_HOST_SETTING);
    if (string.IsNullOrEmpty(host)) {
      Debug.LogError(WEB_API_HOST_SETTING + " is not set, so the web API cannot be reached.");
      return host;
    }
    // WebApiRequester adds "/api/".
    return host.TrimEnd('/');
  }

  public static void SetPlayerIDAndSessionID(uint playerId, string sessionId) {
    PlayerID = playerId;
    SessionID = sessionId;
  }

  public static void SetMasterVersion(string masterVersion) {
    MasterVersion = masterVersion;
  }
}
}
