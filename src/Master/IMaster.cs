/*
 * Each master can load itself through a web-API requester and drop its cached data.
 */
using System;
using Elsavio.WebApi;

namespace Elsavio.Master
{
	// マスターの共通インターフェース
	public interface IMaster
	{
		IObservable<IMaster> Load(IWebApiRequester webApiRequester);

		void ClearCache();
	}
}
