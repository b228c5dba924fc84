/*
 * Holds one integer Value with its Name and Description text.
 */
using Newtonsoft.Json;

namespace IdleAdventure.Logic
{
    public class EnumItem
    {
        public string Description { get; set; }
        public string Name { get; set; }
        public int Value { get; set; }
    }
}
