/*
 * Carries data into and out of a dungeon run. The request bundles the character, the chosen
 * dungeon, the candidate list, the cache, a fight count and the per-character skill choices. The
 * response returns the character, the dungeon name and the fight count.
 */
using System;
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    public class DuegonRequestInfo
    {
        public Character Char { get; set; }
        public DuegonBase Duegon { get; set; }
        public List<DuegonBase> DuegonList { get; set; }
        public GameCache Cache { get; set; }
        public int FightCount { get; set; }
        /// <summary>
        /// DuegonCharacter does not override equality, so lookups must use the same instances that
        /// were added as keys.
        /// </summary>
        public Dictionary<DuegonCharacter,DuegonSkill> SkillDict { get; set; }
    }
    public class DuegonResponseInfo
    {
        public Character Char { get; set; }
        public string DuegonName { get; set; }
        public int FightCount { get; set; }
    }
}
