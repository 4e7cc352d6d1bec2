/*
 * Shows each control in a real form and checks it through its child controls. The table tests
 * cover the panel's points, a row edit and its PointChanged event, and reading a table file in any
 * culture. The chart tests cover dropping points that are not numbers and binding data to a series
 * by its type name.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ChartControl;
using TableLinearizationControls;
using TablePluginGui;
using Xunit;
using Point = CommonsLib.Point;

namespace Raport2.Tests.Controls
{
    /// <summary>
    /// The table panel (TablePluginGui over TableLinearizationControls) and the chart (ChartControl), each shown in a form under Xvfb.
    /// </summary>
    public class ControlsTests
    {
        static T Find<T>(Control root) where T : Control
        {
            // Searches depth first: a direct child of type T wins; otherwise each child is
            // searched in order and the first hit is returned, or null when there is none.
            return root.Controls.OfType<T>().FirstOrDefault() ?? root.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(c => c != null);
        }

        static Form Shown(Control control)
        {
            Form form = new Form { Size = new Size(900, 600) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            // One pass of the message loop lets the form create and lay out its controls before a
            // test reads or edits them.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void TablePanelGivesBackTheEditedPointsAndTableFilesReadInAnyCulture()
        {
            PluginGui gui = new PluginGui();
            using (Shown(gui))
            {
                Point[] points = { new Point(0, 0), new Point(40.5f, 25), new Point(100, 100) };
                gui.Points = points;
                Assert.Equal(3, Find<UserTableChartControl>(gui).Count);

                TableEditorEventArgs changed = null;
                gui.PointChanged += e => changed = e;
                // Rows sit in panels inside the edit control's children; the row with Index 1 is
                // the middle point, (40.5, 25).
                TableDataPair row = Find<UserTableEditControl>(gui).Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<Panel>())
                    .SelectMany(p => p.Controls.OfType<TableDataPair>()).Single(r => r.Index == 1);
                // Setting the text is the edit: the panel should replace that point's Y, keep its
                // X and raise PointChanged with the index and the text as typed.
                row.Controls.OfType<CommonControls.TextBox>().Single(t => t.Name == "textBoxY").Text = "30";

                Assert.Equal(new Point(40.5f, 30), gui.Points[1]);
                Assert.Equal(1, changed.Index);
                Assert.Equal("30", changed.YValue);
            }

            // A table file holds decimal commas, read as such whatever the culture.
            string file = Path.GetTempFileName();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                File.WriteAllText(file, "12,5;-2\n");
                // In en-US the comma is a group separator, so parsing 12,5 by culture would give
                // 125; expecting 12.5 shows that the file's decimal comma is honoured.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal(new[] { new Point(12.5f, -2) }, new DataStorage().ImportPoints(file));
            }
            finally
            {
                // Restored in finally, so a failing assert still leaves the thread's culture as
                // later tests expect.
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
            }
        }

        [Fact]
        public void TableChartLeavesOutPointsThatAreNotNumbers()
        {
            UserTableChartControl chart = new UserTableChartControl();
            using (Shown(chart))
            {
                chart.Points = new[] { new Point(0, 0), new Point(float.NaN, 5), new Point(50, float.PositiveInfinity), new Point(100, 100) };
                // Of the four points, the one with a NaN X and the one with an infinite Y are
                // dropped, which leaves two.
                Assert.Equal(2, chart.Count);
            }
        }

        [Fact]
        public void ChartBindsASeriesByItsType()
        {
            ChartControl.Chart chart = new ChartControl.Chart();
            using (Shown(chart))
            {
                chart.AddChartArea(new ChartArea(TypeOfChart.PV.ToString()));
                // The series is named after the chart type, and that name is what
                // DataBindXYByTypeOfChart binds to.
                chart.AddSeries(new Series(TypeOfChart.PV.ToString()) { ChartArea = "PV", ChartType = SeriesChartType.Line, Color = Color.Red, BorderWidth = 3 });
                chart.DataBindXYByTypeOfChart(TypeOfChart.PV, new double[] { 0, 1, 2, 3 }, new double[] { 1, 4, 2, 5 });
                Application.DoEvents();

                // Single also asserts that the wrapper holds exactly one inner chart.
                var inner = chart.Controls.OfType<System.Windows.Forms.DataVisualization.Charting.Chart>().Single();
                Assert.Equal(new double[] { 1, 4, 2, 5 }, inner.Series["PV"].Points.Select(p => p.YValues[0]));
            }
        }
    }
}
