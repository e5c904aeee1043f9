/*
 * A one-shot status popup that sets its text and resets to a fixed scale and position. After the
 * given delay it runs its tweens, then destroys its own GameObject, so each instance is used only
 * once.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Elsavio.CharacterList
{
	public class EquipEffectText : MonoBehaviour
	{
		[SerializeField]
		Text txtStatus;

		public void SetStatus(string status, float delay)
		{
			txtStatus.text = status;

			transform.localScale = new Vector3(1f, 1f, 1f);
			transform.localPosition = new Vector3(0f, -160f, 0f);

			TweenNull.Add(this.gameObject, delay).Then(() =>
				{
					TweenA.Add(this.gameObject, 0.1f, 1f).Then(() =>
						{
							TweenA.Add(this.gameObject, 0.2f, 0f).Delay(0.7f).Then(() =>
								{
									GameObject.Destroy(this.gameObject);
								});
						});
					TweenY.Add(this.gameObject, 1f, -10f).EaseInQuad();
				});
		}
	}
}
