using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.Sound
{
	/// <summary>
	/// One timed sound cue of the character sound debug scene: when in the animation (seconds) which
	/// sound plays; its delete button asks for the row's removal.
	/// </summary>
	public class TimelineSound : MonoBehaviour
	{
		[SerializeField]
		private InputField _timeInputField;

		[SerializeField]
		private InputField _soundIDInputField;

		private readonly Subject<GameObject> _onDeleteSubject = new Subject<GameObject>();

		public float Time
		{
			get { float time; return float.TryParse(_timeInputField.text, out time) ? time : 0f; }
			set { _timeInputField.text = value.ToString(); }
		}

		public uint SoundID
		{
			get { uint soundId; return uint.TryParse(_soundIDInputField.text, out soundId) ? soundId : 0; }
			set { _soundIDInputField.text = value.ToString(); }
		}

		public IObservable<GameObject> GetOnDeleteObservable()
		{
			return _onDeleteSubject.AsObservable();
		}

		public void Delete()
		{
			_onDeleteSubject.OnNext(gameObject);
		}
	}
}
