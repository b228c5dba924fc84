/*
 * Stages reported while the game cache loads. They take implicit values 0 to 9 in declaration
 * order, and Nothing stands apart from them.
 */
namespace IdleAdventure.Logic
{
    public enum GameCacheLoadProgressEnum
    {
        StartLoad,
        LoadCharactersComplete,
        LoadCharactersDetailComplete,
        LoadCharactersDetailTotalComplete,
        LoadMapsComplete,
        LoadMapsTotalComplete,
        LoadEuqipmentsComplete,
        LoadAlianceCharsComplete,
        LoadBattleLogsComplete,
        LoadCardComplete,
        /// <summary>
        /// Setting 99 keeps Nothing clear of the stage values, even if more stages are added before
        /// it.
        /// </summary>
        Nothing = 99,
    }
}
