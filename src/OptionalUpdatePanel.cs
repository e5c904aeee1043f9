/*
 * A modal panel whose two public actions map onto the base AbstractPanel's store-transition and
 * cancel operations.
 */
using UnityEngine;
using UnityEngine.Events;

namespace Elsavio
{
	namespace GlobalModal {
		
		// アプリケーションにフォーカスが戻った時にオプショナルなアップデート情報がストアから入手できていたら表示するモーダル
		public class OptionalUpdatePanel : 
			AbstractPanel
		{

			public void TransitToExternalStore()
			{
				this._transitToExternalStore();
			}


			public void NoUpdate ()
			{
				this._cancel();
			}
			
		}		
	}
	
}
