/*
 * Error handling modes, plus a one-argument Func delegate that code in this namespace resolves
 * ahead of System.Func.
 */
using System;

namespace IdleAdventure.Logic
{
    public enum ErrorProcessType
    {
        Alert  = 0,
        AlertAndLog  = 1,
        Log  = 2,
    }

    public delegate T2 Func<T1, T2>(T1 obj1);
}
