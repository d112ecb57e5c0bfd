using System.ComponentModel;

namespace GALNOTIA
{
    /// <summary>
    /// Captures the creating (UI) thread's context, so that feed callbacks can be posted back to it.
    /// </summary>
    public static class AsyncHelper
    {
        public static AsyncOperation CreateOperation()
        {
            return AsyncOperationManager.CreateOperation(null);
        }
    }
}
