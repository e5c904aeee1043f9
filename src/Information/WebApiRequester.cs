/*
 * Wraps the three Information calls: a GET of the notice list, a POST marking categories read and
 * a POST claiming one notice's reward. Each is built on GlobalContainer.WebApiRequester and
 * returns its observable unchanged.
 */
using UniRx;
using System.Linq;
using System.Collections.Generic;
using Elsavio.Core.Game.Information;
using Elsavio.Core.WebApi.Response.Information;

namespace Elsavio.Information
{
	public class WebApiRequester
	{
		public WebApiRequester()
		{
		}

		public static IObservable<ListResponse> List()
		{
			return GlobalContainer.WebApiRequester.Get<ListResponse>("Information/List");
		}

		/// <summary>
		/// Marks every notice of the given categories read.
		/// </summary>
		public static IObservable<ReadResponse> Read(List<InformationCategory> categories)
		{
			// Categories are sent as their numeric enum values; a category whose value is 2 goes
			// out as 2. A null list throws in Select before any request is made.
			return GlobalContainer.WebApiRequester.Post<ReadRequest, ReadResponse>("Information/Read", new ReadRequest {
				Categories = categories.Select(category => (uint)category).ToArray(),
			});
		}

		public static IObservable<ReceiveRewardResponse> ReceiveReward(uint informationId)
		{
			// The notice is named only by its id; the response type is ReceiveRewardResponse from
			// the Information namespace.
			return GlobalContainer.WebApiRequester.Post<ReceiveRewardRequest, ReceiveRewardResponse>("Information/ReceiveReward", new ReceiveRewardRequest {
				InformationID = informationId,
			});
		}

		class ReadRequest
		{
			public uint[] Categories { get; set; }
		}

		class ReceiveRewardRequest
		{
			public uint InformationID { get; set; }
		}
	}
}
