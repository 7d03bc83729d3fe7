/*
 * Detects whether a named mutex already exists and hands that mutex back to the caller.
 */
using System.Threading;

namespace BrilaLix.hyperDroid.Common
{
    public class Utils
    {
        public static bool IsAlreadyRunning(string name, out Mutex mutex)
        {
            bool created;
            // This thread owns the mutex only when created is true.
            mutex = new Mutex(true, name, out created);
            return !created;
        }
    }
}
