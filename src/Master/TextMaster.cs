/*
 * Exposes the dynamic text array from the loaded text response as it stands.
 */
using Elsavio.Core.WebApi.Response.Master;
using LitJson;


namespace Elsavio.Master
{
	// テキストマスターのレスポンスクラス
	public class TextMaster : AbstractMaster<TextMasterResponse>
	{
		// 動的テキストの取得
		public DynamicText[] GetAllDynamicTexts()
		{
			return _response.DynamicTexts;
		}
	}
}
