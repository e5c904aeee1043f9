/*
 * One notice: title and body text keys, a banner string, a category, OpenedAt and ClosedAt as uint
 * times, a read flag, and the attached reward possession objects.
 */
namespace Elsavio.Core.WebApi.Response.Information {
    public class Information {
        public Information() {
        }
        public string BannerInformation { get; set; }
        public string BodyTextKey { get; set; }
        public Elsavio.Core.Game.Information.InformationCategory Category { get; set; }
        public uint ClosedAt { get; set; }
        public bool HasReadInformation { get; set; }
        public uint ID { get; set; }
        public uint OpenedAt { get; set; }
        public Elsavio.Core.WebApi.Response.Possession.PossessionObject[] Rewards { get; set; }
        public string TitleTextKey { get; set; }
    }
}
