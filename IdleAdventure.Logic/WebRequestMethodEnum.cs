/*
 * Web request kinds that pair Get and Post with a Result or NonQuery form, valued 0 to 3.
 */
namespace IdleAdventure.Logic
{
    public enum WebRequestMethodEnum
    {
        GetResult,
        GetNonQuery,
        PostResult,
        PostNonQuery
    }
}
