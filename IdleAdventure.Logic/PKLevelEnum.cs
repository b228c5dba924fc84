/*
 * Duel opponent level bounds: fixed levels 30 to 130 in steps of ten, each value equal to its
 * level, between two sentinel ends.
 */
using System.ComponentModel;

namespace IdleAdventure.Logic
{
    public enum PKLevelEnum
    {

        [Description("比自己低3级")]
        DefaultMin = 0,


        [Description("30")]
        Lv30 = 30,

        [Description("40")]
        Lv40 = 40,

        [Description("50")]
        Lv50 = 50,

        [Description("60")]
        Lv60 = 60,

        [Description("70")]
        Lv70 = 70,

        [Description("80")]
        Lv80 = 80,

        [Description("90")]
        Lv90 = 90,

        [Description("100")]
        Lv100 = 100,

        [Description("110")]
        Lv110 = 110,

        [Description("120")]
        Lv120 = 120,

        [Description("130")]
        Lv130 = 130,

        [Description("比自己高3级")]
        DefaultMax = 9999,
    }
}
