/*
 * One present box entry: its possession objects, title and body text IDs that each come with their
 * own string parameters, and a creation time held as a uint.
 */
using Elsavio.Core.WebApi.Response.Possession;

namespace Elsavio.Core.WebApi.Response.PresentBox
{
    public class PresentBox
    {
        public uint ID { get; set; }
        public PossessionObject[] PossessionObjects { get; set; }
        public string TitleTextID { get; set; }
        public string BodyTextID { get; set; }
        public string[] TitleTextParams { get; set; }
        public string[] BodyTextParams { get; set; }
        public uint CreatedAt { get; set; }
    }
}
