/*
 * Holds one already-completed task per type T, with result default(T), so callers can reuse it.
 */
namespace ZenreVia.Model
{
    using System.Threading.Tasks;

    public static class Empty<T>
    {
        static readonly Task<T> _task = System.Threading.Tasks.Task.FromResult(default(T));
        public static Task<T> Task
        {
            get { return _task; }
        }
    }
}
