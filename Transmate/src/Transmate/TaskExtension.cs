/*
 * Attaches a continuation that runs only on fault, flattens nested exceptions and prints each
 * inner message to the console.
 */
using System;
using System.Threading.Tasks;

namespace Transmate
{
    public static class TaskExtension
    {
        public static void LogExceptions(this Task task)
        {
            task.ContinueWith(t =>
            {
                AggregateException aggException = t.Exception.Flatten();
                foreach (Exception exception in aggException.InnerExceptions)
                {
                    Console.WriteLine(exception.Message);
                }
            },
            TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
