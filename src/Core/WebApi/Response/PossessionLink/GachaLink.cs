/*
 * Points to one gacha entry point by ID and text key, with whether it is currently open.
 */
namespace Elsavio.Core.WebApi.Response.PossessionLink
{
    public class GachaLink
    {
        public uint GachaEntryPointID { get; set; }
        public string GachaEntryPointTextKey { get; set; }
        public bool IsOpen { get; set; }
    }
}
