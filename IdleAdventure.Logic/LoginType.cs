/*
 * Login platforms, numbered 0 to 2, each carrying a Description text.
 */
using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum LoginType
    {
        [Description("经典旧世")]
        Classic = 0,
        [Description("U77")]
        U77 = 1,
        [Description("世纪佳缘")]
        JiaYuan = 2,
    }
}
