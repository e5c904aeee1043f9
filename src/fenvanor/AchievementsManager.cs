/*
 * Reports game-services achievements for player level and arena rank. ReportLevelUpAchievement and
 * ReportArenaAchievement walk ordered thresholds and ask CheckIfAchievementReported whether
 * PlayerPrefs already holds the ID. Any ID not yet reported goes to ReportProgressWithGlobalID,
 * which reports 100 percent progress and, on success, writes the ID as a PlayerPrefs key. The
 * achievement ID strings are therefore also local persistence keys, so renaming one makes its
 * achievement look unreported on this device.
 */
namespace fenvanor
{
    using Elsavio;
    using Elsavio.Core.WebApi.Response.Arena;
    using System;
    using UniRx;
    using UnityEngine;
    using VoxelBusters.NativePlugins;
    using VoxelBusters.NativePlugins.Internal;

    public class AchievementsManager : MonoBehaviour
    {
        private static bool IsAvailable()
        {
            return NPBinding.GameServices.IsAvailable();
        }

        public static bool IsAuthenticated()
        {
            return NPBinding.GameServices.LocalUser.IsAuthenticated;
        }

        /// <summary>
        /// Drops the call without logging when game services are unavailable or the user is not
        /// signed in, and then no key is saved, so a later call tries again. The request always
        /// claims 100 percent, which completes the achievement in one step.
        /// </summary>
        private static void ReportProgressWithGlobalID(string achievementId)
        {
            if (IsAvailable() && IsAuthenticated())
            {
                NPBinding.GameServices.ReportProgressWithID(achievementId, 100.0, delegate (bool _status, string _error) {
                    if (_status)
                    {
                        // Only a confirmed success marks the ID locally, so a failed report is
                        // retried the next time its threshold is checked. Save writes the
                        // preferences to disk immediately.
                        PlayerPrefs.SetInt(achievementId, 1);
                        PlayerPrefs.Save();
                    }
                    else
                    {
                        Debug.LogError("Error Reporting Progress" + _error);
                    }
                });
            }
        }

        /// <summary>
        /// Thresholds are checked from lowest to highest, and the method returns at the first one
        /// not reached, so each call reconsiders every lower tier too. Example: level 27 passes 10
        /// and 20, reports LEVEL_1 and LEVEL_2 if they are unmarked, then returns at the 30 check.
        /// Levels below 10 report nothing.
        /// </summary>
        public static void ReportLevelUpAchievement(int level)
        {
            if (level >= 10)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_LEVEL_1_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_LEVEL_1_ID");
                }
            }
            else
            {
                return;
            }
            if (level >= 20)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_LEVEL_2_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_LEVEL_2_ID");
                }
            }
            else
            {
                return;
            }
            if (level >= 30)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_LEVEL_3_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_LEVEL_3_ID");
                }
            }
            else
            {
                return;
            }
            if (level >= 40)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_LEVEL_4_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_LEVEL_4_ID");
                }
            }
            else
            {
                return;
            }
            if (level >= 50)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_LEVEL_5_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_LEVEL_5_ID");
                }
            }
            else
            {
                return;
            }
            // The last tier needs no early return because nothing follows it. Its threshold is 58
            // (0x3a).
            if ((level >= 0x3a) && !CheckIfAchievementReported("ACHIEVEMENT_LEVEL_6_ID"))
            {
                ReportProgressWithGlobalID("ACHIEVEMENT_LEVEL_6_ID");
            }
        }

        /// <summary>
        /// Only the key's presence is tested, so any stored value counts as already reported.
        /// </summary>
        private static bool CheckIfAchievementReported(string achievement)
        {
            if (PlayerPrefs.HasKey(achievement))
            {
                Debug.Log("Achievement already reported");
                return true;
            }
            return false;
        }

        /// <summary>
        /// A smaller rank is better, so the thresholds tighten as the method goes: 4000, 3000,
        /// 2000, 1000, 100, 10 and finally exactly 1. Example: rank 150 qualifies for ARENA_1 to
        /// ARENA_4 and returns at the 100 check. Rank 0 or below passes every &lt;= test but fails
        /// the == 1 test.
        /// </summary>
        public static void ReportArenaAchievement(int arenaRank)
        {
            if (arenaRank <= 0xfa0)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_1_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_1_ID");
                }
            }
            else
            {
                return;
            }
            if (arenaRank <= 0xbb8)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_2_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_2_ID");
                }
            }
            else
            {
                return;
            }
            if (arenaRank <= 0x7d0)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_3_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_3_ID");
                }
            }
            else
            {
                return;
            }
            if (arenaRank <= 0x3e8)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_4_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_4_ID");
                }
            }
            else
            {
                return;
            }
            if (arenaRank <= 100)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_5_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_5_ID");
                }
            }
            else
            {
                return;
            }
            if (arenaRank <= 10)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_6_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_6_ID");
                }
            }
            else
            {
                return;
            }
            if (arenaRank == 1)
            {
                if (!CheckIfAchievementReported("ACHIEVEMENT_ARENA_7_ID"))
                {
                    ReportProgressWithGlobalID("ACHIEVEMENT_ARENA_7_ID");
                }
            }
        }

        private void CheckAndGrantArenaAchievements()
        {
            ObservableExtensions.Subscribe<GetRankingResponse>(Observable.Do<GetRankingResponse>(GlobalContainer.RepositoryManager.PlayerArenaRepository.GetRanking(), delegate (GetRankingResponse rankingData) {
            }), delegate (GetRankingResponse __) {
            });
        }

        /// <summary>
        /// Opens the native achievements screen only for a signed-in user and ignores the callback.
        /// Unlike reporting, this does not check IsAvailable.
        /// </summary>
        public static void ShowUI()
        {
            if (IsAuthenticated())
            {
                NPBinding.GameServices.ShowAchievementsUI(delegate (string _) {
                });
            }
        }
    }
}
