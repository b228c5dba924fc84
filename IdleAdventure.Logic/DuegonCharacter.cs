/*
 * Describes one character in a dungeon party: level, race, job, name and skill list, plus flags
 * for the player's own character and for team membership.
 */
using System.Collections.Generic;

namespace IdleAdventure.Logic
{
    public class DuegonCharacter
    {
        public int Id { get; set; }
        public bool IsSelf { get; set; }
        public bool IsTeamMembmer { get; set; }
        public int Level { get; set; }
        public string Race { get; set; }
        public string Job { get; set; }
        public string Name { get; set; }
        public List<DuegonSkill> SkillList { get; set; }

        public string DisplayName
        {
            get
            {
                // Level 90, Name "X" and Job "Y" give "Lv90 X Y".
                return string.Format("Lv{0} {1} {2}", Level, Name,Job);
            }
        }

        public DuegonCharacter()
        {
            // SkillList starts as an empty list rather than null.
            SkillList = new List<DuegonSkill>();
        }
    }
}
