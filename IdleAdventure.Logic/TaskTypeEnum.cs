/*
 * Kinds of background task, with implicit values 0 to 3 in declaration order.
 */
namespace IdleAdventure.Logic
{
    public enum TaskTypeEnum
    {
        AutoSellEquip,
        DuegonFight,
        ReversalCard,
        ReloadEquipment,
    }
}
