/*
 * Runs asynchronous delegates to completion on the calling thread. Each delegate is started
 * through a TaskFactory bound to TaskScheduler.Default, the nested task is unwrapped, and the call
 * blocks on its awaiter, so a failure surfaces as its own exception rather than as an
 * AggregateException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreVia.Helpers
{
    /// <summary>
    /// 用于解决异步方法下dispatch不支持的问题
    /// </summary>
    public static class AsyncHelpers
    {
        public static void RunSync(Func<Task> task)
        {
            taskFactory.StartNew(task).Unwrap().GetAwaiter().GetResult();
        }

        public static TResult RunSync<TResult>(Func<Task<TResult>> task)
        {
            return taskFactory.StartNew(task).Unwrap().GetAwaiter().GetResult();
        }

        /// <summary>
        ///Taskfactory调度，防止当前线程上下文中存在任何同步上下文干扰，此实例没有关联的运行
        /// </summary>
        private static readonly TaskFactory taskFactory = new TaskFactory(CancellationToken.None,
        TaskCreationOptions.None, TaskContinuationOptions.None, TaskScheduler.Default);
    }
}
