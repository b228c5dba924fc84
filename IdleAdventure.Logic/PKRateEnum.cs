/*
 * Duel opponent rating bounds from 1400 to 2300 in steps of 100, each value equal to its rating,
 * between two unbounded ends.
 */
using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum PKRateEnum
    {

        [Description("无限制")]
        DefaultMin = 0,


        [Description("1400")]
        Rt1400 = 1400,

        [Description("1500")]
        Rt1500 = 1500,

        [Description("1600")]
        Rt1600 = 1600,

        [Description("1700")]
        Rt1700 = 1700,

        [Description("1800")]
        Rt1800 = 1800,

        [Description("1900")]
        Rt1900 = 1900,

        [Description("2000")]
        Rt2000 = 2000,

        [Description("2100")]
        Rt2100 = 2100,

        [Description("2200")]
        Rt2200 = 2200,

        [Description("2300")]
        Rt2300 = 2300,

        [Description("无限制")]
        DefaultMax = 9999,
    }
}
