/*
 * Buffer strategy that returns a new list of the points from the last five minutes of local time,
 * using a strict cutoff. Get is implemented explicitly, so it is reachable only through
 * IBufferStrategy.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace HartProcessVariablePlugin.BufferStrategy
{
    public class Last5MinStrategy : IBufferStrategy
    {
        private TimeSpan timeSpanRange;

        public Last5MinStrategy() { }

        List<Data> IBufferStrategy.Get(List<Data> lData)
        {
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = new TimeSpan(0, 5, 0);
            var dateTimeSpanRange = now.Subtract(timeSpan);

            var timeSpanData = lData.Where(d => d.Time > dateTimeSpanRange).ToList();
            return timeSpanData;
        }
    }
}
