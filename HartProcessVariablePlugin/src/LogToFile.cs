/*
 * Saves recorded points to a CSV file and reads them back. SaveValues writes synchronously on the
 * caller's thread. ReadValues parses the file on a BackgroundWorker while a modal ProgressForm
 * blocks the caller. The worker's completion closes the dialog, and the dialog's Cancel button
 * requests cancellation. Results arrive only through the ValuesReaded event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.Text.RegularExpressions;
using HartUniversalCommandsLib;
using ConvertersLib;
using ValueWithUnitLib;
using ChartControl;

namespace HartProcessVariablePlugin
{
    public class LogToFile
    {
        private ProgressForm progressForm;
        private BackgroundWorker backgroundWorker = new BackgroundWorker();
        /// <summary>
        /// Handed as-is to ValuesReaded subscribers, and the next read clears this same list.
        /// </summary>
        private List<Data> listOfData = new List<Data>();
        private string fileName = "";
        private static readonly NumberFormatInfo decimalComma = new NumberFormatInfo() { NumberDecimalSeparator = "," };
        private const string timeFormat = "yyyy-MM-dd HH:mm:ss";

        public LogToFile() 
        {
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
            backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// Result carries the parsed list, Error what stopped the read, and Cancelled whether the
        /// user cancelled it.
        /// </summary>
        public event RunWorkerCompletedEventHandler ValuesReaded;

        public void SaveValues(string fileName, List<Data> points)
        {
            // Encoding.Default is the system ANSI code page, and ReadValues opens files with the
            // same encoding.
            using(StreamWriter sw = new StreamWriter(fileName, false, System.Text.Encoding.Default))
            {
                string values = "";
                sw.WriteLine("Time,Current,PoR,PV,Unit PV,SV,Unit SV,TV,Unit TV,FV,Unit FV");
                for (int i = 0; i < points.Count; i++)
                {
                    values = "";
                    foreach (var item in points[i].Values)
                    {
                        // Numbers are quoted because they carry a decimal comma, 4.5 as 4,5.
                        values = values + "\"" + item.Value.Value.ToString(decimalComma) + "\",";
                        values = values + item.Value.Unit.GetDescription() + ",";
                    }
                    // Drops the trailing comma. A point with no Values entries makes Remove(-1)
                    // throw ArgumentOutOfRangeException.
                    values = values.Remove(values.Length - 1);                    
                    sw.WriteLine(points[i].Time.ToString(timeFormat, CultureInfo.InvariantCulture) + ",\"" + points[i].Current.ToString(decimalComma) + "\",\"" + points[i].PercentOfRange.ToString(decimalComma) + "\"," + values);                                        
                }
                sw.Close();
            }            
        }

        public void ReadValues(string fileName, IWin32Window owner)
        {
            this.fileName = fileName;
            // The worker starts before the dialog exists. ShowDialog then blocks until the
            // completion handler closes the form or the user cancels.
            backgroundWorker.RunWorkerAsync();
            
            progressForm = new ProgressForm();
            if (progressForm.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                // Only requests a stop. The worker sees it at its next line check, clears the
                // list, and still raises ValuesReaded.
                backgroundWorker.CancelAsync();
            }
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.Default))
            {
                listOfData.Clear();
                // A row needs a yyyy-MM-dd HH:mm:ss time, then quoted numbers that allow a minus
                // sign and a comma decimal part. Each process value is followed by a possibly
                // empty unit made of letters, digits, °, /, Ω, spaces, parentheses or -. Rows that
                // do not match, such as the header, are skipped silently.
                Regex reg = new Regex(@"^\s*(?<T>[0-9]{4}-[0-9]{2}-[0-9]{2}\s[0-9]{2}:[0-9]{2}:[0-9]{2}),(?<C>""-?\d+\,?\d*""),(?<R>""-?\d+\,?\d*""),(?<Pv>""-?\d+\,?\d*""),(?<UPv>[a-zA-Z0-9°/Ω ()-]*),(?<Sv>""-?\d+\,?\d*""),(?<USv>[a-zA-Z0-9°/Ω ()-]*),(?<Tv>""-?\d+\,?\d*""),(?<UTv>[a-zA-Z0-9°/Ω ()-]*),(?<Fv>""-?\d+\,?\d*""),(?<UFv>[a-zA-Z0-9°/Ω ()-]*)\s*$");
                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine();
                    Match m = reg.Match(line);
                    if(m.Success)
                    {
                        string t = m.Result("${T}");
                        string c = m.Result("${C}").Replace("\"", "");
                        string r = m.Result("${R}").Replace("\"", "");
                        string pv = m.Result("${Pv}").Replace("\"", "");
                        string upv = m.Result("${UPv}");
                        string sv = m.Result("${Sv}").Replace("\"", "");
                        string usv = m.Result("${USv}");
                        string tv = m.Result("${Tv}").Replace("\"", "");
                        string utv = m.Result("${UTv}");
                        string fv = m.Result("${Fv}").Replace("\"", "");
                        string ufv = m.Result("${UFv}");
                        Data d = new Data()
                        {
                            Time = DateTime.ParseExact(t, timeFormat, CultureInfo.InvariantCulture), 
                            Current = float.Parse(c, decimalComma),
                            PercentOfRange = float.Parse(r, decimalComma)
                        };
                        // Values are parsed as float and widened to double, so they keep only
                        // float precision. The unit text becomes a UnitsCodes through
                        // ConvertersLib.Enum.Parse with the plugin resources.
                        d.Values.Add(TypeOfChart.PV, ((double)float.Parse(pv, decimalComma)).CreateAbsoluteValueWithUnit((UnitsCodes)ConvertersLib.Enum.Parse(typeof(UnitsCodes), upv, HartProcessVariablePlugin.Resources.Resource.ResourceManager)));
                        d.Values.Add(TypeOfChart.SV, ((double)float.Parse(sv, decimalComma)).CreateAbsoluteValueWithUnit((UnitsCodes)ConvertersLib.Enum.Parse(typeof(UnitsCodes), usv, HartProcessVariablePlugin.Resources.Resource.ResourceManager)));
                        d.Values.Add(TypeOfChart.TV, ((double)float.Parse(tv, decimalComma)).CreateAbsoluteValueWithUnit((UnitsCodes)ConvertersLib.Enum.Parse(typeof(UnitsCodes), utv, HartProcessVariablePlugin.Resources.Resource.ResourceManager)));
                        d.Values.Add(TypeOfChart.FV, ((double)float.Parse(fv, decimalComma)).CreateAbsoluteValueWithUnit((UnitsCodes)ConvertersLib.Enum.Parse(typeof(UnitsCodes), ufv, HartProcessVariablePlugin.Resources.Resource.ResourceManager)));
                        listOfData.Add(d);
                    }
                    // Checked after every line, matched or not, so cancelling discards everything
                    // read so far.
                    if(backgroundWorker.CancellationPending)
                    {
                        listOfData.Clear();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker when that thread has a synchronization
        /// context, such as the UI thread. Closing the form ends ShowDialog in ReadValues.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(ValuesReaded != null)
            {
                RunWorkerCompletedEventArgs ev = new RunWorkerCompletedEventArgs(listOfData, e.Error, backgroundWorker.CancellationPending);
                ValuesReaded(sender, ev);
            }
            this.progressForm.Close();
        }
    }
}
