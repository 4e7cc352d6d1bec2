/*
 * Exercises the process-variable plug-in's parts apart from its tab. These are the Buffer, which
 * filters readings by an IBufferStrategy time window; CommandsLoopExecutor's error reporting,
 * driven by a command that never succeeds; and LogToFile's saving and reading of readings under
 * two cultures. Point builds one reading whose PV carries a chosen number, so the PVs left after
 * filtering or reading show which readings survived. The log test receives its results through the
 * ValuesReaded event and restores the thread culture and deletes the temporary file whatever
 * happens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using ChartControl;
using CommandExeLib;
using CommandTransactionLib;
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
        /// <summary>
        /// Values is keyed by TypeOfChart, so a point holds one value per chart; the log test later
        /// replaces FV and PV through the same keys.
        /// </summary>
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
            // Each reading's PV is its age in seconds, added oldest first. For example, 600 s lies
            // inside the 30 min window but outside 5 min, and 120 s lies inside 5 min but outside
            // 1 min.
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
                // A strategy is swapped in and SetEvent called before each Get; the expected
                // arrays also fix the result's order, oldest first as added.
                buffer.BufferStrategy = window.Key;
                buffer.SetEvent();
                Assert.Equal(window.Value, buffer.Get().Select(d => d.Values[TypeOfChart.PV].Value));
            }

            // The drawing thread goes through what it got while readings keep coming.
            buffer.BufferStrategy = new AllStrategy();
            buffer.SetEvent();
            // The drawing side may walk what Get returned while Add runs, because the returned
            // list still has four entries after a later Add.
            List<Data> drawn = buffer.Get();
            buffer.Add(Point(now, 0));
            Assert.Equal(4, drawn.Count);
        }

        /// <summary>A read the device always answers with an error.</summary>
        class FailingRead : ICommand, ICommandStatus
        {
            /// <summary>
            /// Runs counts Execute calls; Status returns this object, whose IsError is true, so
            /// every run fails.
            /// </summary>
            public int Runs;
            public void Execute() { Runs++; }
            public ICommandStatus Status { get { return this; } }
            public string Description { get { return "Read"; } }
            public bool IsError { get { return true; } }
            public bool IsWarning { get { return false; } }
        }

        [Fact]
        public void ContinuousReadingReportsAFailingReadAfterTheRetriesSetOnTheLoop()
        {
            var read = new FailingRead();
            var view = new Identity.ProgressView();  // unticking the tab aborts the loop
            var loop = new CommandsLoopExecutor(view, new ICommand[] { read });
            // Set to 1, the error is reported after the first failing run, as the assertion on
            // runs checks.
            loop.maxReplyAfterErrorBeforeMessageIt = 1;
            int runs = 0;
            // The handler records the runs at the first report and sets Aborting, which the view
            // exposes through IsAborting, so the loop stops and the view's ShowDialog can return.
            loop.OnCommandError += (sender, e) => { runs = read.Runs; view.Aborting = true; };
            loop.Execute();
            view.ShowDialog();  // waits for the loop's end
            Assert.Equal(1, runs);
        }

        [Fact]
        public void LogColumnsFollowTheirHeaderAndAreReadBackInAnyCulture()
        {
            string file = Path.GetTempFileName();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            SynchronizationContext.SetSynchronizationContext(new System.Windows.Forms.WindowsFormsSynchronizationContext());  // as on the tab's UI thread
            try
            {
                foreach (string name in new[] { "pl-PL", "en-US" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
                    var points = new List<Data> { Point(new DateTime(2024, 3, 5, 13, 2, 3), 25), Point(new DateTime(2024, 3, 5, 13, 2, 4), -4.5) };
                    // FV gets unit code 250 in both points and the second PV a unit whose text
                    // holds spaces and parentheses, so the unit columns cover more than plain unit
                    // texts.
                    points.ForEach(d => d.Values[TypeOfChart.FV] = 0.0.CreateAbsoluteValueWithUnit((UnitsCodes)250));
                    points[1].Values[TypeOfChart.PV] = (-4.5).CreateAbsoluteValueWithUnit(UnitsCodes.in_H2O_60_degrees_F);  // "InH20 (60°F)"
                    var log = new LogToFile();
                    log.SaveValues(file, points);
                    string[] lines = File.ReadAllLines(file);
                    string[] header = lines[0].Split(',');
                    // The header splits on plain commas, but data fields may be quoted and hold a
                    // decimal comma. Each field is therefore either a whole quoted run or a run
                    // without commas: the quoted "21,5" stays one field with its quotes trimmed.
                    // Equal counts show that the columns stayed aligned.
                    string[] row = Regex.Matches(lines[1], "\"[^\"]*\"|[^,]+").Cast<Match>().Select(m => m.Value.Trim('"')).ToArray();
                    Assert.Equal(header.Length, row.Length);
                    Assert.Equal("25", row[Array.IndexOf(header, "PV")]);
                    // SV is written as 21,5 under both pl-PL and en-US, so the file's number
                    // format does not follow the thread culture.
                    Assert.Equal("21,5", row[Array.IndexOf(header, "SV")]);
                    Assert.Equal("22", row[Array.IndexOf(header, "TV")]);
                    Assert.Equal("0", row[Array.IndexOf(header, "FV")]);
                    Assert.Equal("°C", row[Array.IndexOf(header, "Unit TV")]);

                    List<Data> read = null;
                    log.ValuesReaded += (sender, e) => read = (List<Data>)e.Result;
                    log.ReadValues(file, null);
                    // Times and every value with its unit must survive the round trip, compared in
                    // the order of each point's Values.
                    Assert.Equal(points.Select(d => d.Time), read.Select(d => d.Time));
                    Assert.Equal(points.SelectMany(d => d.Values.Values.Select(v => v.Value + " " + v.Unit)), read.SelectMany(d => d.Values.Values.Select(v => v.Value + " " + v.Unit)));
                }

                // A row whose unit is unknown stops the read, and the error reaches the chart.
                File.AppendAllText(file, "2024-03-05 13:02:05,\"12\",\"50\",\"1\",kPa,\"1\",°C,\"1\",°C,\"1\",xyz\r\n", System.Text.Encoding.Default);
                // ReadValues reports the failure in the event's Error, where the test reads it and
                // expects an ArgumentException for the unit xyz.
                Exception error = null;
                var again = new LogToFile();
                again.ValuesReaded += (sender, e) => error = e.Error;
                again.ReadValues(file, null);
                Assert.IsType<ArgumentException>(error);
            }
            finally
            {
                // The culture is set on each pass of the loop, so it is put back here along with
                // deleting the file.
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
            }
        }
    }
}
