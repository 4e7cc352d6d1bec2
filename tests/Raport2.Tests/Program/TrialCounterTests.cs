using System;
using Raport2_Application.Trial;
using Xunit;

namespace Raport2.Tests.Program
{
    public class TrialCounterTests
    {
        class Registry : IRegistryReader
        {
            public int? Value;
            public int ReadCounter() { return Value ?? int.MaxValue; }
            public void SaveCounter(int counter) { Value = counter; }
            public bool ValueNotExists { get { return Value == null; } }
            public void Clean() { Value = null; }
        }

        [Theory]
        [InlineData(null, 30, 30, false)] // first start: the days left are kept
        [InlineData(31, 30, 30, false)]   // a day later
        [InlineData(10, 30, 9, false)]    // the clock set back: one day less than kept, not the days it shows
        [InlineData(3, -2, -2, true)]     // past the end date: expired, nothing kept
        public void CountsTheDaysLeft(int? kept, int daysLeft, int counter, bool expired)
        {
            var today = new DateTime(2024, 3, 1);
            var registry = new Registry { Value = kept };

            var trial = new TrialCounter(today, today.AddDays(daysLeft), registry);

            Assert.Equal(counter, trial.Counter);
            Assert.Equal(expired, trial.Expired);
            Assert.Equal(daysLeft < 0 ? kept : counter, registry.Value);
        }
    }
}
