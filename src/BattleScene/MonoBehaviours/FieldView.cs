using UniRx;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// The battle field's background. The camera moves a wave's width per wave; after the move
	/// the field is put under the camera's wave position.
	/// </summary>
	public class FieldView : UIView
	{
		private byte _waveNo = 1;

		private bool _isInitialized;

		private Subject<Unit> _onInitializeFinishSubject = new Subject<Unit>();

		private void Start()
		{
			_isInitialized = true;
			_onInitializeFinishSubject.OnNext(Unit.Default);
			_onInitializeFinishSubject.OnCompleted();
		}

		/// <summary>
		/// Tells once the field is set up (its Start has run); at once when it already is.
		/// </summary>
		public IObservable<Unit> GetOnInitializeFinishObservable()
		{
			return _isInitialized ? Observable.Return(Unit.Default) : _onInitializeFinishSubject.AsObservable();
		}

		/// <summary>
		/// Starts the switch to the wave (the camera's move takes the duration).
		/// </summary>
		public void EnterSwitchWave(byte waveNo, float duration)
		{
			_waveNo = waveNo;
		}

		public void AdjustAfterSwitchWave()
		{
			var position = transform.localPosition;
			position.x = WaveField.GetPositionX(_waveNo);
			transform.localPosition = position;
		}
	}
}
