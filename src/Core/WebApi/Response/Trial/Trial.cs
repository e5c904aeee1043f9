/*
 * Shaped like Training, but with a TagFlags string in place of a type. The opened, closed and
 * reopened times are likewise nullable.
 */
namespace Elsavio.Core.WebApi.Response.Trial {
    public class Trial {
        public Trial() {
        }
        public byte BattleNum { get; set; }
        public uint? ClosedAt { get; set; }
        public uint ID { get; set; }
        public bool IsOpen { get; set; }
        public DayOfWeek[] OpenDayOfWeeks { get; set; }
        public uint? OpenedAt { get; set; }
        public uint? ReopenedAt { get; set; }
        public TrialStage[] Stages { get; set; }
        public string TagFlags { get; set; }
        public string TextKey { get; set; }
    }
}
