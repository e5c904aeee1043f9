/*
 * A training course as the web API returns it, with its stages and opening weekdays. Its opened,
 * closed and reopened times are nullable, so any of the three may be absent.
 */
namespace Elsavio.Core.WebApi.Response.Training {
    public class Training {
        public Training() {
        }
        public byte BattleNum { get; set; }
        public uint? ClosedAt { get; set; }
        public uint ID { get; set; }
        public bool IsOpen { get; set; }
        public DayOfWeek[] OpenDayOfWeeks { get; set; }
        public uint? OpenedAt { get; set; }
        public uint? ReopenedAt { get; set; }
        public TrainingStage[] Stages { get; set; }
        public string TextKey { get; set; }
        public Elsavio.Core.Game.Training.TrainingType Type { get; set; }
    }
}
