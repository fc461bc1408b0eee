// A stand-in for Unity's engine: only Debug.LogError, which writes the message to standard error.
using System;

namespace UnityEngine
{
    public class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
