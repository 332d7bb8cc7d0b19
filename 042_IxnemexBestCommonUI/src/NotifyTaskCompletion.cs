using System;
using System.Threading.Tasks;

namespace Ixnemex.Best.Common.UI
{
   /// <summary>
   /// A static extension method class to easily creat a NotifyTaskCompletion from a Task or Func&lt;Task&gt; or Func
   /// </summary>
   public static class NotifyTaskCompletion
   {
      /// <summary>
      /// Create a NotifyTaskCompletion from the given task
      /// </summary>
      /// <typeparam name="TResult"></typeparam>
      /// <param name="task"></param>
      /// <returns></returns>
      public static NotifyTaskCompletion<TResult> Create<TResult>(Task<TResult> task)
      {
         return new NotifyTaskCompletion<TResult>(task);
      }

      /// <summary>
      /// Create a new NotifyTaskCompletion from the given function
      /// </summary>
      /// <typeparam name="TResult"></typeparam>
      /// <param name="func"></param>
      /// <returns></returns>
      public static NotifyTaskCompletion<TResult> Create<TResult>(Func<TResult> func)
      {
         // The function runs on a thread-pool thread, so it must not touch UI objects.
         return new NotifyTaskCompletion<TResult>(Task.Run<TResult>(func));
      }

      /// <summary>
      /// Create a new NotifyTaskCompletion from the given task function
      /// </summary>
      /// <typeparam name="TResult"></typeparam>
      /// <param name="taskFunc"></param>
      /// <returns></returns>
      public static NotifyTaskCompletion<TResult> Create<TResult>(Func<Task<TResult>> taskFunc)
      {
         // Task.Run unwraps the inner task, so the wrapper completes with the task function's own
         // result.
         return new NotifyTaskCompletion<TResult>(Task.Run<TResult>(taskFunc));
      }
   }
}
