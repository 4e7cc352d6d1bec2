/*
 * Buffer strategy that returns a new list of the points from the last 30 minutes of local time.
 * For example, at 12:30:00 the cutoff is 12:00:00 and a point stamped 12:00:00 is excluded.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HartProcessVariablePlugin.BufferStrategy
{
    public class Last30MinStrategy : IBufferStrategy
    {
        private TimeSpan timeSpanRange;

        public Last30MinStrategy() { }

        public List<Data> Get(List<Data> lData)
        {
            DateTime now = DateTime.Now;
            TimeSpan timeSpan = new TimeSpan(0, 30, 0);
            var dateTimeSpanRange = now.Subtract(timeSpan);

            var timeSpanData = lData.Where(d => d.Time > dateTimeSpanRange).ToList();
            return timeSpanData;
        }
    }
}
