using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChartControl;
using HartProcessVariablePlugin;
using HartProcessVariablePlugin.BufferStrategy;
using HartUniversalCommandsLib;
using ValueWithUnitLib;
using Xunit;
using Buffer = HartProcessVariablePlugin.BufferStrategy.Buffer;

namespace Raport2.Tests.Generic
{
    public class ProcessVariableTests
    {
        static Data Point(DateTime time, double pv)
        {
            var d = new Data { Time = time, Current = 12f, PercentOfRange = 50f };
            d.Values.Add(TypeOfChart.PV, pv.CreateAbsoluteValueWithUnit(UnitsCodes.kPA));
            d.Values.Add(TypeOfChart.SV, 21.5.CreateAbsoluteValueWithUnit(UnitsCodes.Celsius));
            d.Values.Add(TypeOfChart.TV, 22.0.CreateAbsoluteValueWithUnit(UnitsCodes.Celsius));
            d.Values.Add(TypeOfChart.FV, 0.0.CreateAbsoluteValueWithUnit(UnitsCodes.None));
            return d;
        }

        [Fact]
        public void BufferStrategiesKeepOnlyTheirTimeWindow()
        {
            var now = DateTime.Now;
            var buffer = new Buffer();
            foreach (int seconds in new[] { 40 * 60, 10 * 60, 2 * 60, 30 })
                buffer.Add(Point(now.AddSeconds(-seconds), seconds));

            var windows = new Dictionary<IBufferStrategy, double[]>
            {
                { new AllStrategy(), new double[] { 2400, 600, 120, 30 } },
                { new Last30MinStrategy(), new double[] { 600, 120, 30 } },
                { new Last5MinStrategy(), new double[] { 120, 30 } },
                { new Last1MinStrategy(), new double[] { 30 } },
            };
            foreach (var window in windows)
            {
                buffer.BufferStrategy = window.Key;
                buffer.SetEvent();
                Assert.Equal(window.Value, buffer.Get().Select(d => d.Values[TypeOfChart.PV].Value));
            }
        }

        [Fact]
        public void LogColumnsFollowTheirHeader()
        {
            string file = Path.GetTempFileName();
            try
            {
                new LogToFile().SaveValues(file, new List<Data> { Point(new DateTime(2024, 3, 5, 13, 2, 3), 25) });
                string[] lines = File.ReadAllLines(file);
                string[] header = lines[0].Split(',');
                string[] row = lines[1].Replace("\"", "").Split(',');
                Assert.Equal(header.Length, row.Length);
                Assert.Equal("25", row[Array.IndexOf(header, "PV")]);
                Assert.Equal("22", row[Array.IndexOf(header, "TV")]);
                Assert.Equal("0", row[Array.IndexOf(header, "FV")]);
                Assert.Equal("°C", row[Array.IndexOf(header, "Unit TV")]);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
