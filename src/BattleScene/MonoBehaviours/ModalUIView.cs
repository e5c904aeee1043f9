using System;
using Elsavio.BattleScene.UI;
using UniRx;

namespace Elsavio.BattleScene.MonoBehaviours
{
	/// <summary>
	/// A modal: Open shows it and Close hides it, each emitting the modal once; ClickClose reports
	/// the close button to whoever owns the modal.
	/// </summary>
	public abstract class ModalUIView : UIView, IModalUIView
	{
		private readonly Subject<bool> _onClickCloseSubject = new Subject<bool>();

		public IObservable<bool> GetClickCloseObservable()
		{
			return _onClickCloseSubject.AsObservable();
		}

		public virtual IObservable<IModalUIView> Open()
		{
			SetActive(true);
			return Observable.Return<IModalUIView>(this);
		}

		public virtual IObservable<IModalUIView> Close()
		{
			SetActive(false);
			return Observable.Return<IModalUIView>(this);
		}

		public void ClickClose()
		{
			_onClickCloseSubject.OnNext(true);
		}
	}
}
