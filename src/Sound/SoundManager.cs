using System;
using System.Collections.Generic;
using System.Linq;
using Elsavio.Core.Game.Sound;
using UniRx;
using UnityEngine;
using MasterSound = Elsavio.Core.WebApi.Response.Master.Sound;

namespace Elsavio.Sound
{
	/// <summary>
	/// Plays the sounds of SoundMaster by id on AudioSources of one DontDestroyOnLoad object.
	/// A sound is known by its id and the key its caller gives (string.Empty for most).
	/// BGM loops, one at a time; SE and voices play to their end, at most ChannelNum of one id at
	/// once. Clips come through the AssetBundleManager and are kept once loaded.
	/// </summary>
	public class SoundManager
	{
		class Playing
		{
			public uint ID;
			public string Key;
			public SoundType Type;
			public AudioSource Source;
			public Subject<bool> Result;
			public IDisposable Timer;
		}

		readonly Dictionary<uint, AudioClip> _clips = new Dictionary<uint, AudioClip>();
		readonly List<Playing> _playing = new List<Playing>();
		readonly Dictionary<SoundType, float> _volumes = new Dictionary<SoundType, float>();
		readonly Dictionary<SoundType, float> _subVolumes = new Dictionary<SoundType, float>();
		// 読み込み中に Cancel された再生
		readonly HashSet<string> _cancelled = new HashSet<string>();
		GameObject _root;

		/// <summary>
		/// Sets the volume of BGM, SE and voices (0 to 1).
		/// </summary>
		public IObservable<Unit> SetUp(float bgmVolume, float seVolume, float voiceVolume)
		{
			_volumes[SoundType.Bgm] = bgmVolume;
			_volumes[SoundType.SE] = seVolume;
			_volumes[SoundType.Voice] = voiceVolume;
			_updateVolumes();
			return Observable.Return(Unit.Default);
		}

		/// <summary>
		/// A second factor on one type's volume (BGM fades of the story player).
		/// </summary>
		public void SetSubVolume(SoundType type, float rate)
		{
			_subVolumes[type] = rate;
			_updateVolumes();
		}

		public IObservable<Unit> PreloadSounds(uint[] ids)
		{
			if (ids.Length == 0)
			{
				return Observable.Return(Unit.Default);
			}
			return Observable.WhenAll(ids.Select(id => _loadClip(id))).Select(_ => Unit.Default);
		}

		/// <summary>
		/// Emits true when the sound has played to its end (a BGM: when it has started), false when
		/// it was stopped, cancelled or could not be played.
		/// </summary>
		public IObservable<bool> Play(uint id, string key)
		{
			var cancelKey = _cancelKey(id, key);
			_cancelled.Remove(cancelKey);
			return _loadClip(id)
				.SelectMany(clip =>
				{
					if (_cancelled.Remove(cancelKey) || clip == null)
					{
						return Observable.Return(false);
					}
					return _start(GlobalContainer.MasterManager.SoundMaster.Get(id), key ?? string.Empty, clip);
				})
				.Catch((Exception e) =>
				{
					GlobalContainer.Logger.Error("Sound " + id + " : " + e.Message);
					return Observable.Return(false);
				});
		}

		public IObservable<bool> Play(int id, string key)
		{
			return Play((uint)id, key);
		}

		public void Stop(uint id, string key)
		{
			foreach (var playing in _playing.Where(p => p.ID == id && p.Key == (key ?? string.Empty)).ToArray())
			{
				_finish(playing, false);
			}
		}

		public void Stop(int id, string key)
		{
			Stop((uint)id, key);
		}

		/// <summary>
		/// Like Stop, and a Play of the same id and key that is still loading will not start.
		/// </summary>
		public void Cancel(uint id, string key)
		{
			_cancelled.Add(_cancelKey(id, key));
			Stop(id, key);
		}

		/// <summary>
		/// Stops every sound and forgets the loaded clips.
		/// </summary>
		public void Clear()
		{
			foreach (var playing in _playing.ToArray())
			{
				_finish(playing, false);
			}
			_clips.Clear();
			_cancelled.Clear();
		}

		IObservable<bool> _start(MasterSound sound, string key, AudioClip clip)
		{
			var isBgm = sound.Type == SoundType.Bgm;
			foreach (var old in _playing.Where(p => isBgm ? p.Type == SoundType.Bgm : p.ID == sound.ID).ToArray())
			{
				// BGM replaces BGM; an SE over its channel count stops its oldest instance.
				if (isBgm || _playing.Count(p => p.ID == sound.ID) >= Math.Max(1, (int)sound.ChannelNum))
				{
					_finish(old, false);
				}
			}

			var source = _getRoot().AddComponent<AudioSource>();
			source.clip = clip;
			source.loop = isBgm;
			var playing = new Playing { ID = sound.ID, Key = key, Type = sound.Type, Source = source, Result = new Subject<bool>() };
			_playing.Add(playing);
			source.volume = _volume(sound.Type);
			source.Play();

			if (isBgm)
			{
				return Observable.Return(true);
			}
			playing.Timer = Observable.Timer(TimeSpan.FromSeconds(clip.length)).Subscribe(_ => _finish(playing, true));
			return playing.Result;
		}

		void _finish(Playing playing, bool completed)
		{
			if (!_playing.Remove(playing))
			{
				return;
			}
			if (playing.Timer != null)
			{
				playing.Timer.Dispose();
			}
			if (playing.Source != null)
			{
				playing.Source.Stop();
				UnityEngine.Object.Destroy(playing.Source);
			}
			if (playing.Type != SoundType.Bgm)
			{
				playing.Result.OnNext(completed);
			}
			playing.Result.OnCompleted();
		}

		IObservable<AudioClip> _loadClip(uint id)
		{
			return Observable.Defer(() =>
			{
				if (_clips.ContainsKey(id))
				{
					return Observable.Return(_clips[id]);
				}
				var sound = GlobalContainer.MasterManager.SoundMaster.Get(id);
				return GlobalContainer.AssetBundleManager
					.LoadAsyncAudioClips(sound.Type, new[] { sound.Path })
					.Select(clips => clips.FirstOrDefault())
					.Do(clip =>
					{
						if (clip != null)
						{
							_clips[id] = clip;
						}
					});
			});
		}

		float _volume(SoundType type)
		{
			float volume, rate;
			if (!_volumes.TryGetValue(type, out volume))
			{
				volume = 1f;
			}
			if (!_subVolumes.TryGetValue(type, out rate))
			{
				rate = 1f;
			}
			return volume * rate;
		}

		void _updateVolumes()
		{
			foreach (var playing in _playing)
			{
				playing.Source.volume = _volume(playing.Type);
			}
		}

		GameObject _getRoot()
		{
			if (_root == null)
			{
				_root = new GameObject("SoundManager");
				UnityEngine.Object.DontDestroyOnLoad(_root);
			}
			return _root;
		}

		static string _cancelKey(uint id, string key)
		{
			return id + "/" + (key ?? string.Empty);
		}
	}
}
