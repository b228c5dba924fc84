/*
 * Holds one dungeon skill's id, name and description.
 */
namespace IdleAdventure.Logic
{
    public class DuegonSkill
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string DisplayName
        {
            get
            {
                // Shows the first two characters of Name, a dash, then Description; Name shorter
                // than two characters makes Substring throw.
                return string.Format("{0}-{1}",Name.Substring(0,2),  Description);
            }
        }
    }
}
