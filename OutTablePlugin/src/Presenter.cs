/*
 * Presenter for an output linearization table editor: it shows the device table in display units
 * (input 0–100, output 4–20) and turns view events into table edits and batches of device
 * commands. Edits change only the view's points. Writing normalizes them to the 0–1 range the
 * device table holds and sends transactions through the host. Reading requests each stored record,
 * and the view is redrawn when the host reports the end of a read or write. The device and host
 * fields are null after construction, so Device and Host must be set before any handler that
 * reaches them runs.
 */
using System;
using System.Windows.Forms;
using CommonsLib;
using CommandTransactionLib;
using InterfacesLib;
using TableLinearizationControls;
using TablePluginGui;
using Point = CommonsLib.Point;
using Math = System.Math;
using HartUniversalCommandsLib;
using Li24HartCommandsLib;
using System.Collections.Generic;
using System.Linq;

namespace OutTablePlugin
{

    class Presenter
    {
        private IPluginView view;
        /// <summary>
        /// Set through Device. IsDataChanged, insert, write, read and UpdateButtons all dereference
        /// it without a null check.
        /// </summary>
        private Li24HartDevice device;
        private IPluginHost host;

        /// <summary>
        /// One proxy instance, reused by GetDeviceProxy, which overwrites its outTable on each
        /// call.
        /// </summary>
        private OutTableDeviceSerializeProxy _deviceSerializeProxy;

        public Presenter(IPluginView v)
        {
            view = v;
            view.ButtonReadClicked += new EventHandler(view_ToolStripButtonRead);
            view.ButtonWriteClicked += new EventHandler(view_ToolStripButtonWriteClicked);
            view.InsertClicked += new EventHandler(view_InsertClicked);
            view.RemoveClicked += new EventHandler(view_RemoveClicked);
            view.SortClicked += new EventHandler(view_SortClicked);
            view.PointChanged += new TableLinearizationControls.TableEditorEventHandler(view_ValueChanged);
            view.AddNewClicked += new EventHandler(view_AddNewClicked);
            view.OpenClicked += new EventHandler(view_OpenClicked);
            view.SaveClicked += new EventHandler(view_SaveClicked);

            view.LabelX = Resources.Resource.Input;
            view.LabelY = Resources.Resource.Output;
            view.XValueFormat = "0.00";
            view.YValueFormat = "0.00";

            // The default table is an identity line from (0,0) to (100,100) in display units until
            // a read, import or new table replaces it.
            view.Points = new Point[] { new Point(0f, 0f), new Point(100f, 100f) };

            _deviceSerializeProxy = new OutTableDeviceSerializeProxy();
        }

        public bool IsDataChanged
        {
            get
            {
                // Comparison is done in device units: view points are normalized first, so a
                // display input of 50 is compared as 0.5. The table counts as changed if its
                // length differs from NoOfRecords or if any of the first points differs from
                // device.OutTable by exact float equality.
                Point[] normalizedTable = NormalizeTable(view.Points);

                return (normalizedTable.Length != device.OutTableInfo.NoOfRecords ||
                    AreTableDifferent(normalizedTable, device.OutTable, normalizedTable.Length));
            }
        }

        public bool IsDataValid
        {
            get
            {
                return ValidTable(view.Points);
            }
        }

        private IModem Modem 
        {
            get
            {
                return host.Modem;
            }
        }

        private void view_SaveClicked(object sender, EventArgs e)
        {
            // Exports the points as shown, in display units rather than normalized.
            new DataStorage().ExportPoints(view.Points);
        }

        private void view_OpenClicked(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                DialogResult dialogResult = openFileDialog.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    // Imported points replace the whole table, then button states are recomputed
                    // because the point count may have changed.
                    view.Points = new DataStorage().ImportPoints(openFileDialog.FileName);
                    UpdateButtons();
                }
            }
        }

        private void view_RemoveClicked(object sender, EventArgs e)
        {
            int selectedPointIndex = view.SelectedPointIndex;
            var tableList = new System.Collections.ArrayList(view.Points);
            // With no selection the index is -1, which fails this range check, so the click does
            // nothing.
            bool validIndex = selectedPointIndex >= 0 && selectedPointIndex < tableList.Count;
            if (validIndex)
            {
                tableList.RemoveAt(selectedPointIndex);
                // OfType turns the untyped ArrayList back into a Point array.
                view.Points = tableList.OfType<Point>().ToArray();

                UpdateButtons();
            }
       
        }

        private void view_InsertClicked(object sender, EventArgs e)
        {
            Point[] table = view.Points;
            // Inserting stops once the table reaches the limit reported in OutTableInfo.Max.
            // UpdateButtons uses the same limit.
            bool isTableValid = table.Length < device.OutTableInfo.Max;
            if (isTableValid)
            {
                // A selected index of 0 and no selection (-1) both insert at the front.
                int index = view.SelectedPointIndex > 0 ? view.SelectedPointIndex : 0;
                // The new point is the midpoint of its neighbours: between (20,8) and (40,12) it
                // becomes (30,10). It takes the index of the upper neighbour.
                Point newPoint = GetMiddlePoint(table, index);
                var tableList = new System.Collections.ArrayList(table);
                tableList.Insert(index, newPoint);
                view.Points = tableList.OfType<Point>().ToArray();

                UpdateButtons();
            }
        }

        void UpdateButtons() 
        {
            Point[] table = view.Points;
            int selectedPointIndex = view.SelectedPointIndex;
            // Remove needs a non-empty table and a selection. Insert stays enabled only while the
            // count is below OutTableInfo.Max.
            view.RemoveButtonEnabled = ((table.Length > 0) && (selectedPointIndex != -1));
            view.InsertButtonEnabled = table.Length < device.OutTableInfo.Max;
        }

        private Point GetMiddlePoint(Point[] table, int index)
        {
            if (index == 0)
            {
                // At the front there is no lower neighbour, so the point goes to the origin of the
                // display range: input 0, output 4.
                return new Point(0, 4);
            }
            float newX = (table[index - 1].X + table[index].X) / 2;
            float newY = (table[index - 1].Y + table[index].Y) / 2;
            return new Point(newX, newY);
        }

        private void view_AddNewClicked(object sender, EventArgs e)
        {
            // Builds a fresh table of 21 evenly spaced points. X steps by 5 from 0 to 100 and Y by
            // 0.8 from 4 to 20; for example, i=10 gives (50,12). The result is a straight line
            // across the full range.
            int nrOfPoints = 21;

            Point[] table = new Point[nrOfPoints];

            for (int i = 0; i < table.Length; i++)
            {
                table[i].X = i * 5;
                table[i].Y = 4f + i * 16f / 20f;
            }

            view.Points = table;
            UpdateButtons();
        }

        private void view_SortClicked(object sender, EventArgs e)
        {
            Point[] table = view.Points;
            // Ordering depends on Point's own comparison. The count is unchanged, so the buttons
            // are not refreshed.
            Array.Sort(table);
            view.Points = table;
        }

        private void view_ValueChanged(TableEditorEventArgs e)
        {
            if (device != null)
            {
                // Edits to rows beyond the device's stored table get no changed or invalid flags,
                // but OnDataChanged is still raised below.
                if (e.Index < device.OutTable.Length)
                {
                    Point point = device.OutTable[e.Index];

                    try
                    {
                        if (string.IsNullOrEmpty(e.XValue))
                        {
                            e.IsXNotValid = true;
                        }
                        else
                        {
                            // The stored value is converted to display units, and both sides are
                            // rounded to two decimals before comparing, matching the 0.00 format.
                            // For example, stored 0.25 is compared as 25, so an entry of 25.00
                            // counts as unchanged.
                            float pointX = Convert01To100(point.X);
                            float xValue = float.Parse(e.XValue);
                            e.IsXChanged = (Math.Round(pointX, 2) != Math.Round(xValue, 2));
                        }
                    }
                    catch (FormatException)
                    {
                        e.IsXNotValid = true;
                    }

                    try
                    {
                        if (string.IsNullOrEmpty(e.YValue))
                        {
                            e.IsYNotValid = true;
                        }
                        else
                        {
                            // Output uses the 0–1 to 4–20 conversion, so a stored 0.5 is compared
                            // as 12.
                            float pointY = Convert01To420(point.Y);
                            float valueY = float.Parse(e.YValue);
                            e.IsYChanged = (Math.Round(pointY, 2) != Math.Round(valueY, 2));
                        }
                    }
                    catch (FormatException)
                    {
                        e.IsYNotValid = true;
                    }
                }
            
                if (OnDataChanged != null) OnDataChanged(this, new EventArgs());
            }
            else
            {
                // Without a device there is nothing to compare against, so every edit is marked
                // changed and no event is raised.
                e.IsXChanged = true;
                e.IsYChanged = true;
            }
        }

        public ICommand[] GetCommandsForWriteTable()
        {
            // Builds the same batch the write button sends, from the normalized view table, but
            // returns it instead of running it.
            Point[] normalizedTable = NormalizeTable(view.Points);

            return GetCommandsForWriteTable(normalizedTable);
        }
        
        void view_ToolStripButtonWriteClicked(object sender, EventArgs e)
        {
            Point[] points = view.Points;

            // Duplicate input values block the write with an error message before any command is
            // built.
            if (!ValidTable(points))
            {
                MessageGenerator.DisplayMessage(
                  OutTablePlugin.Resources.Resource.InvalidTableMessage,
                  OutTablePlugin.Resources.Resource.Error,
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Error);
                return;
            }

            Point[] normalizedTable = NormalizeTable(points);

            ICommand[] commands = GetCommandsForWriteTable(normalizedTable);
            // UpdateView runs as the completion callback and redraws from the device after the
            // batch.
            if (commands.Length > 0)
                host.DoCommands(commands, new InterfacesLib.MethodInvoker(UpdateView));
        }

        private Point[] NormalizeTable(Point[] table)
        {
            // Maps display units to the device's 0–1 range: (50,12) becomes (0.5,0.5).
            return table.Select((p) => new Point(Convert100To01(p.X), Convert420To01(p.Y))).ToArray(); 
        }

        private Point[] DenormalizeTable(Point[] table)
        {
            // Inverse of NormalizeTable: (0.5,0.5) becomes (50,12).
            return table.Select((p) => new Point(Convert01To100(p.X), Convert01To420(p.Y))).ToArray();
        }

        private bool ValidTable(Point[] table)
        {
            // Rejects any table in which two points share an input value. Each point is counted
            // against the whole table, and an empty table passes.
            foreach(Point p in table)
            {
                if(table.Count(t => t.X == p.X) >= 2)
                    return false;
            }

            return true;
        }

        private bool AreTableDifferent(Point[] tableA, Point[] tableB, int size)
        {
            // Throws if either array is shorter than size. Only the first size entries are
            // compared.
            if (tableA.Length < size || tableB.Length < size)
            {
                throw new ArgumentException();
            }

            for (int i = 0; i < size; i++)
            {
                if (!tableA[i].Equals(tableB[i]))
                {
                    return true;
                }
            }
            return false;
        }

        private ICommand[] GetCommandsForWriteTable(Point[] table)
        {
            List<ICommand> commands = new List<ICommand>();

            // When the device is using the table (transfer function Special), it is switched to
            // Linear before the reset and point writes and back to Special after them. Otherwise
            // the table is only reset and written, and the transfer function is left as it was.
            if (IsTableActive())
            {
                commands.Add(GetCommandForDisableLinearyzationTable());
                commands.Add(GetCommandForResetTable());
                commands.AddRange(GetCommandsForWriteTablePoints(table));
                commands.Add(GetCommandForEnableLinearyzationTable());
            }
            else
            {
                commands.Add(GetCommandForResetTable());
                commands.AddRange(GetCommandsForWriteTablePoints(table));
            }

            return commands.ToArray();
        }

        private bool IsTableActive()
        {
            return device.TransferFunctionCode == TransferFunctionCodes.Special;
        }

        private ICommand GetCommandForDisableLinearyzationTable()
        {
            return new HartLongCommandTransaction(
                host.Modem,
                device,
                new Command47(device, TransferFunctionCodes.Linear));
        }

        private ICommand GetCommandForEnableLinearyzationTable()
        {
            return new HartLongCommandTransaction(
                host.Modem,
                device,
                new Command47(device, TransferFunctionCodes.Special));
        }

        private ICommand GetCommandForResetTable()
        {
            return new HartLongCommandTransaction(
                host.Modem,
                device,
                new Command148(device, (byte)5, (byte)0, 0f, 0f));
        }

        private List<ICommand> GetCommandsForWriteTablePoints(Point[] table)
        {
            List<ICommand> commands = new List<ICommand>();

            for (int i = 0; i < table.Length; i++)
            {
                // Each point becomes one transaction carrying its position as a byte index and its
                // normalized X and Y.
                Point p = table[i];
                commands.Add(
                    new HartLongCommandTransaction(
                        host.Modem,
                        device,
                        new Command148(device, (byte)3, (byte)i, p.X, p.Y)));
            }

            return commands;
        }

        void view_ToolStripButtonRead(object sender, EventArgs e)
        {
            ICommand[] commands = GetCommandsForReadTable();

            if (commands.Length > 0)
                host.DoCommands(commands, new InterfacesLib.MethodInvoker(UpdateView));
        }

        public ICommand[] GetCommandsForReadTable()
        {
            // Builds one read transaction per stored record, up to NoOfRecords. With zero records
            // the batch is empty, and the read button sends nothing.
            ICommand[] commands = new ICommand[device.OutTableInfo.NoOfRecords];

            for (int i = 0; i < commands.Length; i++)
            {
                commands[i] = new HartLongCommandTransaction(
                        host.Modem,
                        device,
                        new Command148(device, (byte)1, (byte)i, 0f, 0f));
            }
            return commands;
        }

        private Point[] GetValidDevicePoints(ILi24HartDevice device)
        {
            // Only the first NoOfRecords entries of OutTable are shown.
            return device.OutTable.Take(device.OutTableInfo.NoOfRecords).ToArray();
        }

        internal void UpdateView()
        {
            UpdateView(device);
        }

        internal void UpdateView(ILi24HartDevice device)
        {
            // A null device leaves the view untouched. This includes a proxy passed to
            // SetDeviceProxy that is not an ILi24HartDevice.
            if (device != null)
            {
                view.Points = DenormalizeTable(GetValidDevicePoints(device));
                view.TableInfo = device.OutTableInfo.Status.ToString();
                view.TableDimensions = device.OutTableInfo.NoOfRecords.ToString();
                view.TableStatus = device.OutTableStatus.ToString();
            }
        }

        internal Li24HartDevice Device
        {
            get
            {
                return device;
            }
            set
            {
                device = value;
            }
        }

        public IPluginHost Host
        {
            set
            {
                // Handlers are detached from the previous host first, so swapping hosts does not
                // make the view update twice. Assigning null only detaches.
                if (host != null)
                {
                    host.OnEndRead -= UpdateViewAfterReadOrWrite;
                    host.OnEndWrite -= UpdateViewAfterReadOrWrite;
                }
                host = value;
                if (value != null)
                {
                    host.OnEndRead += UpdateViewAfterReadOrWrite;
                    host.OnEndWrite += UpdateViewAfterReadOrWrite;
                }
            }
        }

        /// <summary>
        /// Runs at each end of a host read or write and redraws from the current device field.
        /// </summary>
        private void UpdateViewAfterReadOrWrite(object sender)
        {
            UpdateView();
        }

        private float Convert01To420(float x)
        {
            // 0 maps to 4 and 1 maps to 20, so 0.25 gives 8.
            return x * 16 + 4;
        }
        private float Convert420To01(float x)
        {
            // Inverse of Convert01To420: 8 gives 0.25.
            return (x - 4) / 16;
        }
        private float Convert01To100(float x)
        {
            // Scales the 0–1 device input to the 0–100 display range, so 0.5 gives 50.
            return x * 100;
        }
        private float Convert100To01(float x)
        {
            return x / 100;
        }

        /// <summary>
        /// Raised from view_ValueChanged after each edit while a device is set.
        /// </summary>
        public EventHandler OnDataChanged;
        #region DeviveSerializeProxy methods
        public SerializeHelper.SerializeProxyDevice GetDeviceProxy()
        {
            // Stores the normalized view table rather than the device's, so unwritten edits are
            // what gets serialized.
            _deviceSerializeProxy.outTable = NormalizeTable(view.Points);
            return _deviceSerializeProxy;
        }

        public void SetDeviceProxy(SerializeHelper.SerializeProxyDevice device)
        {
            UpdateView(device as ILi24HartDevice);
        }
        #endregion
    }
}
