/*
 * Gives a millisecond clock from the platform performance counter; the constructor stores the tick
 * rate that Current divides by.
 */
using System;
using System.Diagnostics;




namespace QuabeVik {
	public class Timer {
		private static long counter;
		private static long freq;

		private static bool QueryPerformanceCounter(out long lpPerformanceCount) { lpPerformanceCount = Stopwatch.GetTimestamp(); return true; }

		private static bool QueryPerformanceFrequency(out long lpFrequency) { lpFrequency = Stopwatch.Frequency; return true; }

		public Timer() {
			if(!QueryPerformanceFrequency(out freq)) {
				throw new Exception();
			}
		}

		public long Current
		{
			get {
				if(QueryPerformanceCounter(out counter)) {
					// Ticks divided by ticks per second gives seconds, so 2,500,000 ticks at
					// 1,000,000 per second gives 2500 ms.
					return (long)(((double)counter / (double)freq) * (double)1000);
				}
				
				// If the counter read fails, the result is Int64.MaxValue, so any deadline
				// comparison sees the deadline as passed.
				return Int64.MaxValue;
			}
			
		}
	}
}
