/*
 * Plain data holders for ranked multiplayer duels: PKCharacter describes a fighter, PKCondition
 * carries the opponent search filters, and PKResult accumulates the tallies. None of them holds
 * logic, except that PKCondition starts with an empty job list.
 */
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    //多人PK的clsss定义为PKcharacter类
    public class PKCharacter
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public string Job { get; set; }
        public int PvpRate { get; set; }//天梯战斗
    }

    public class PKCondition
    {
        /// <summary>
        /// Jobs starts empty rather than null, so job filters can be added straight after
        /// construction.
        /// </summary>
        public PKCondition()
        {
            Jobs = new List<string>();
        }

        public Character Character { get; set; }
        public int MinLevel { get; set; }
        public int MaxLevel { get; set; }
        public int MinRate { get; set; }
        public int MaxRate { get; set; }
        public List<string> Jobs { get; set; }//职业情况（剑，法，弓，无）

        /// <summary>
        /// IsForCard marks a card-capture search, and CardId below it applies to that case.
        /// </summary>
        public bool IsForCard { get; set; }

        //抓卡专属id
        public int CardId { get; set; }
    }

    public class PKResult
    {
        public int TotalCount { get; set; }//总出场次数
        public int WinCount { get; set; }//胜场
        public int DrawCount { get; set; }//平局
        public int TotalRateChange { get; set; }//总变化天梯积分
        public int WinAt10PercentCount { get; set; }//10%几率胜率
        public int ReviveCount { get; set; }
        public string CurrentPKLog { get; set; }
    }
}
