/*
 * Writes log messages to standard output with a level prefix, except Print, which writes the
 * message unchanged.
 */
using System;

namespace BrilaLix.hyperDroid.Common
{
    public class Logger
    {
        public static void Debug(string msg) { Console.WriteLine("DEBUG " + msg); }
        public static void Info(string msg) { Console.WriteLine("INFO " + msg); }
        public static void Print(string msg) { Console.WriteLine(msg); }
        public static void Error(string msg) { Console.WriteLine("ERROR " + msg); }
    }
}
