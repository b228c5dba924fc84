namespace IdleAdventure.Logic
{
    public enum CardEnum
    {
        JH = 5,
        MYZL = 10,
        ZY = 11,
        SS = 13,

        JZ = 14,

        EM = 15
    }
}
