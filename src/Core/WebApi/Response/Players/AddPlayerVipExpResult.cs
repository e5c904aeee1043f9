/*
 * Carries a text key and a single unsigned parameter that describe the result of adding VipExp.
 */
namespace Elsavio.Core.WebApi.Response.Players
{
    public class AddPlayerVipExpResult
    {
        public string TextKey { get; set; }
        public uint Param { get; set; }
    }
}
