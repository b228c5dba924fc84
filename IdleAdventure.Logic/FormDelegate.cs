using System;

namespace IdleAdventure.Logic
{
    public delegate void Action();
    public delegate void Action<T1, T2>(T1 obj1, T2 obj2);
}
