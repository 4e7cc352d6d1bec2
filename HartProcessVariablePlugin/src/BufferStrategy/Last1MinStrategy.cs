/*
 * Buffer strategy that returns a new list of the points timestamped within the last minute of
 * local time. A point exactly one minute old is dropped, because the comparison is strict.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HartProcessVariablePlugin.BufferStrategy
{
    public class Last1MinStrategy : IBufferStrategy
    {
        private TimeSpan timeSpanRange;

        public Last1MinStrategy() { }

        public List<Data> Get(List<Data> lData)
        {
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = new TimeSpan(0, 1, 0);
            var dateTimeSpanRange = now.Subtract(timeSpan);

            var timeSpanData = lData.Where(d => d.Time > dateTimeSpanRange).ToList();
            return timeSpanData;
        }
    }
}
