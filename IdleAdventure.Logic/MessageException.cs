/*
 * Marks an error whose message is meant for the user; LogError shows it in a message box and skips
 * logging it.
 */
using System;

namespace IdleAdventure.Logic
{
    public class MessageException : Exception
    {
        public MessageException(string msg) : base(msg)
        {
        }
    }
}
