/*
 * Holds main-window helpers: a VIP tier flag and static shared fields.
 */
using System.Windows.Forms;
using IdleAdventure.Logic;
namespace IdleAdventure
{
    public partial class MainForm : Form
    {
        private static int GetVipTier(Character character)
        {
            // The threshold is exclusive: level 1 gives tier 0, and level 2 or above gives tier 1.
            if (character.ComputeVipLevel < 2)
            {
                return 0;
            }
            return 1;
        }

        private static string isMinimized = "false"; // 记录窗体是否处于最小化状态
        private static readonly object lockObj = new object();
    }
}
