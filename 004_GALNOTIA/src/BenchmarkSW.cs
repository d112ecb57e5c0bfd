/*
 * Times code sections with one shared static Stopwatch and writes the results to the console, so
 * Start and Stop calls must not overlap across threads or nested sections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
namespace GALNOTIA
{
    class BenchmarkSW
    {
        static Stopwatch _StopWatch = new Stopwatch();
        static List<long> list_TimePassed = new List<long>();
        private static int AddedCount = 0;
        internal static void Start()
        {
            _StopWatch.Reset();
            _StopWatch.Start();
        }
        internal static void Stop(string MethodName)
        {
            _StopWatch.Stop();
            var elapsedTime = _StopWatch.ElapsedMilliseconds;
            Console.WriteLine(string.Format("{0} : {1} | {2}ms", DateTime.Now, MethodName, elapsedTime));
        }
        /// <summary>
        /// Records every timing. With TotalAvgCount 0 each result is printed; otherwise nothing
        /// prints until the count reaches TotalAvgCount. For example, with 3 the third call prints
        /// its result with the mean of all three, then resets the list.
        /// </summary>
        internal static void Stop(string MethodName, int TotalAvgCount)
        {
            _StopWatch.Stop();
            var elapsedTime = _StopWatch.ElapsedMilliseconds;
            var log11 = string.Format("{0} : {1} | {2}ms", DateTime.Now, MethodName, elapsedTime);
            list_TimePassed.Add(elapsedTime);
            AddedCount++;
            if (TotalAvgCount == 0)
            {
                Console.WriteLine(log11);
            }
            else if (TotalAvgCount == AddedCount)
            {
                Console.WriteLine(string.Format("{0} | Avg {1}ms", log11, list_TimePassed.Average()));
                list_TimePassed.Clear();
                AddedCount = 0;
            }
        }
    }
}
