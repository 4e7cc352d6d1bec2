/*
 * Reads and writes point lists as plain text with one X/Y pair per line. Import checks each line
 * against a pattern and stops at the first line that does not fit: it shows an error with that
 * line's 1-based number and returns the points read up to then. Export asks the user for a target
 * file and writes each point as "X;Y", the layout that import reads back.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using CommonsLib;

namespace TableLinearizationControls
{
    public class DataStorage
    {
        private static readonly NumberFormatInfo CommaFormat = new NumberFormatInfo { NumberDecimalSeparator = "," };

        public DataStorage()
        {
        }

        public CommonsLib.Point[] ImportPoints(string fileName)
        {
            List<CommonsLib.Point> points = new List<CommonsLib.Point>();
            StreamReader stream = new StreamReader(fileName);

            int counter = 0;

            // Each value is an optional minus, digits and an optional comma decimal part, and the
            // two values are split by semicolons or whitespace. For example, "1,5;-2" gives X
            // "1,5" and Y "-2", while "1.5;2" fails because a dot is not accepted.
            Regex regex = new Regex(@"^\s*(?<X>-?\d+\,?\d*)[;\s]+(?<Y>-?\d+\,?\d*)\s*$");

            while (stream.Peek() >= 0)
            {
                // The counter goes up before the line is read, so it holds the 1-based number of
                // the line that is shown in the error.
                counter++;
                string line = stream.ReadLine();
                Match match = regex.Match(line);

                if (match.Success)
                {
                    string x = match.Result("${X}");
                    string y = match.Result("${Y}");

                    // The comma is always read as the decimal separator, whatever the current culture.
                    float fx = float.Parse(x, NumberStyles.Float, CommaFormat);
                    float fy = float.Parse(y, NumberStyles.Float, CommaFormat);

                    points.Add(new CommonsLib.Point(fx, fy));
                }
                else
                {
                    // A blank line also fails the pattern, which needs digits, so it ends the
                    // import the same way, and any lines after it are ignored.
                    stream.Close();
                    MessageBox.Show(String.Format("Error in line {0}", counter), "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return points.ToArray();
                }

            }
            stream.Close();
            return points.ToArray();
        }

        public void ExportPoints(CommonsLib.Point[] points)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";

            // If the dialog is cancelled, nothing is written.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter stream = new StreamWriter(dialog.FileName);

                for (int i = 0; i < points.Length; i++)
                {
                    stream.WriteLine(Convert.ToString(points[i].X, CommaFormat) + ";" + Convert.ToString(points[i].Y, CommaFormat));
                }

                stream.Close();
            }
            dialog.Dispose();
        }
    }
}
