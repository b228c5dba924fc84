/*
 * Data holders for battle logs: one entry per battle, holding its participants and results, its
 * rendered RTF content once loaded, and a dictionary of per-character statistics. The request
 * object pairs a character with an entry for the detail worker.
 */
using System;
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    public class BattleLogInfo
    {
        public BattleLogInfo()
        {
            // Created here so that a new entry never has a null dictionary.
            this.DetailDict = new Dictionary<int, BattleLogInfoDetail>();
        }
        public int LogId { get; set; }

        public BattleLogTypeEnum BattleLogType { get; set; }

        public DateTime BattleTime { get; set; }

        public string Char1 { get; set; }

        public string Char2 { get; set; }

        public string Char1Result { get; set; }

        public string Char2Result { get; set; }

        public string Description
        {
            get
            {
                // For example, Char1Result "W", Char1 "A", Char2 "B" and Char2Result "L" give "WA
                // VS BL".
                return string.Format("{0}{1} VS {2}{3}", this.Char1Result, this.Char1, this.Char2, this.Char2Result);
            }
        }

        /// <summary>
        /// Set together with LogContent after a detail load succeeds; while false, LogContent has
        /// not been filled.
        /// </summary>
        public bool IsLoaded { get; set; }

        public string LogContent { get; set; }

        public Dictionary<int, BattleLogInfoDetail> DetailDict { get; set; }
    }

    public class BattleLogInfoDetail
    {
        public int CharacterId { get; set; }

        public int? Type { get; set; }

        public string CharacterName { get; set; }

        public int DirectDamage { get; set; }

        public int CounterDamage { get; set; }

        public int SelfDamage { get; set; }

        public int Heal { get; set; }

        public int HealGet { get; set; }

        public int DamageGet { get; set; }

        public int DamageHelpGet { get; set; }

        public int DamageReduce { get; set; }

        public decimal DmageReducePercent { get; set; }

        public int AttackCount { get; set; }

        public int HitCount { get; set; }

        public int CriticalCount { get; set; }

        public int GetAttackCount { get; set; }

        public int TrueGetAttackCount { get; set; }

        public int DodgeCount { get; set; }

        public int BlockCount { get; set; }
    }

    public class BattleLogLoadDetailRequestInfo
    {
        /// <summary>
        /// Passed as the worker argument and read back in InternalGetBattleLogDetail.
        /// </summary>
        public Character Character { get; set; }

        public BattleLogInfo LogInfo { get; set; }
    }
}
