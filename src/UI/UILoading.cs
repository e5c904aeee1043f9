using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Uween;

namespace Elsavio.UI
{
	/// <summary>
	/// Loads scenes behind a loading screen, keeps the history of the scenes left, and carries int
	/// queries from one scene to the next. Lives across scenes.
	/// </summary>
	public class UILoading : MonoBehaviour
	{
		public static UILoading Instance { get; private set; }

		[SerializeField]
		private Canvas _canvas;

		[SerializeField]
		private GameObject _loadingScreen;

		private List<string> _history = new List<string>();

		private Dictionary<string, int> _queries = new Dictionary<string, int>();

		public Canvas Canvas {
			get { return _canvas; }
		}

		private void Awake()
		{
			if (Instance != null && Instance != this) {
				Destroy(gameObject);
				return;
			}
			Instance = this;
			DontDestroyOnLoad(gameObject);
			_loadingScreen.SetActive(false);
		}

		/// <summary>
		/// Leaves the active scene for the named one; the scene left goes into the history.
		/// </summary>
		public void LoadScene(string sceneName)
		{
			AddHistory(SceneManager.GetActiveScene().name);
			_loadingScreen.SetActive(true);
			TweenA.Add(_loadingScreen, 0.2f, 1f).From(0f);
			SceneManager.LoadScene(sceneName);
		}

		public void AddHistory(string sceneName)
		{
			_history.Add(sceneName);
		}

		/// <summary>
		/// The scene left last, or an empty string when no scene was left through here.
		/// </summary>
		public string GetPreviousHistory()
		{
			return _history.Count == 0 ? string.Empty : _history[_history.Count - 1];
		}

		public void HideLoading()
		{
			TweenA.Add(_loadingScreen, 0.2f, 0f).Then(() => _loadingScreen.SetActive(false));
		}

		public void HideLoadingImmediately()
		{
			_loadingScreen.SetActive(false);
		}

		public void SetQuery(string key, int value)
		{
			_queries[key] = value;
		}

		/// <summary>
		/// The query's value, or 0 when it was not set.
		/// </summary>
		public int GetQuery(string key)
		{
			int value;
			return _queries.TryGetValue(key, out value) ? value : 0;
		}

		public void RemoveQuery(string key)
		{
			_queries.Remove(key);
		}

		public void ClearQuery()
		{
			_queries.Clear();
		}
	}
}
