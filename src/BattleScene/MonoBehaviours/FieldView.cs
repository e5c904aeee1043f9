namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// The battle field's background. The camera moves a wave's width per wave; after the move
	/// the field is put under the camera's wave position.
	/// </summary>
	public class FieldView : UIView
	{
		private byte _waveNo = 1;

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
