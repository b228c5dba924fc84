/*
 * Reports loading progress: an operation text, a percentage, the stage as an enum and the
 * character currently being loaded.
 */
namespace IdleAdventure.Logic
{
    public class GameCacheLoadProgressReport
    {
        public string Operation { get; set; }
        public int Percent { get; set; }
        public GameCacheLoadProgressEnum LoadProgress { get; set; }
        public Character CurrentCharacter { get; set; }
    }
}
