/*
 * Holds shared constants; the tests use RTDLMgrLockName as a named mutex to hold the manager's
 * lock.
 */
namespace BrilaLix.hyperDroid.Common
{
    public class Strings
    {
        public const string RTDLMgrLockName = "HD-RTDLMgr-Lock";
        public const string RTDLMgrTitle = "RTDLMgr";
    }
}
