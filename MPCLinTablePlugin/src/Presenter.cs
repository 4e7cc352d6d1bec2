/*
 * Drives the editor: it subscribes to the view's events in its constructor, turns the edited table
 * into HART write commands and device reads back into view points, and marks edited cells against
 * the device copy. The device keeps X and Y scaled to 0..1, while the view shows X on 4..20 and Y
 * on minY..maxY, and all conversions go through the Convert helpers. minY and maxY are shared
 * state: each write takes them from the first and last view points, a new table resets them to 4
 * and 20, and every later read, compare and proxy load scales Y with whatever range was set last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using InterfacesLib;
using CommonsLib;
using CommandTransactionLib;
using HartUniversalCommandsLib;
using MPCLinTableCommandsLib;
using SerializeHelper;
using TableLinearizationControls;
using Point = CommonsLib.Point;
using Math = System.Math;

namespace MPCLinTablePlugin
{
    class Presenter
    {
        /// <summary>
        /// Precision passed to Point.Equals when IsDataChanged compares the view and device tables.
        /// </summary>
        private const int decimalPoints = 2;

        private readonly IPluginView view;
        private LinTableDeviceExtension device;

        private IPluginHost host;

        private MpcLinTableDeviceSerializeProxy _deviceSerializeProxy;

        /// <summary>
        /// Public delegate that DevicePlugin exposes as DataChanged; raised only from
        /// view_PointChanged.
        /// </summary>
        public EventHandler OnDataChanged;

        /// <summary>
        /// Y range mapped onto 0..1; only this class sets it, so a read scales device Y with the
        /// range of the last write or new table, or with the 4..20 default.
        /// </summary>
        private float minY = 4, maxY = 20;

        public Presenter(IPluginView v)
        {
            this.view = v;

            view.AddNewClicked+=view_AddNewClicked;
            view.PointChanged += view_PointChanged;
            view.SortClicked += view_SortClicked;
            view.ButtonReadClicked += view_ToolStripButtonReadClicked;
            view.ButtonWriteClicked += view_ToolStripButtonWriteClicked;
            view.OpenClicked += view_OpenClicked;
            view.SaveClicked += view_SaveClicked;

            view.XValueFormat = "0.00";
            view.YValueFormat = "0.00";
            // Starts with 21 default points, the size that the write and read paths split into
            // seven groups of three.
            view.Points = new Point[21];
            view.FixedLastPointX = true;

            _deviceSerializeProxy = new MpcLinTableDeviceSerializeProxy();
        }

        public bool IsDataChanged
        {
            get
            {
                Point[] table = NormalizeTable(view.Points);
                // Compares only the first table.Length device entries and throws ArgumentException
                // if the device table is shorter.
                return AreTableDifferent(table, Device.Table, table.Length);
            }
        }

        public bool IsDataValid
        {
            get
            {
                return ValidTable(view.Points);
            }
        }

        private void view_SaveClicked(object sender, EventArgs e)
        {
            new DataStorage().ExportPoints(view.Points);
        }

        private void view_OpenClicked(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    view.Points = new DataStorage().ImportPoints(openFileDialog.FileName);
                }
            }
        }

        private void view_ToolStripButtonWriteClicked(object sender, EventArgs e)
        {
            Point[] table = view.Points;
            if (!ValidTable(table) || table.Length % 3 != 0)
            {
                MessageGenerator.DisplayMessage(Resources.Resource.InvalidTableMessage, Resources.Resource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The table has passed the order check, so the first point holds the smallest Y and
            // the last holds the largest; e.g. Y from 4 to 12 makes Y 8 normalize to 0.5.
            minY = table[0].Y;
            maxY = table[table.Length - 1].Y;
            Point[] normalizedTable = NormalizeTable(table);
            ICommand[] commands = GetWriteTableCommands(normalizedTable);

            if (commands.Length > 0)
            {
                // UpdateView runs when the commands finish, redrawing the view from the device
                // table.
                host.DoCommands(commands, UpdateView);
            }
        }

        private Point[] NormalizeTable(Point[] table)
        {
            return table.Select(new Func<Point, Point>(p => new Point(Convert420To01(p.X), ConvertMinMaxTo01(p.Y, minY, maxY)))).ToArray();
        }

        private bool ValidTable(Point[] table)
        {
            // Equal neighbours are accepted; any decrease in X or Y between neighbours fails, and
            // tables of zero or one point pass.
            for (int i = 1; i < table.Length; i++)
            {
                if (table[i].X < table[i-1].X)
                {
                    return false;
                }
                if (table[i].Y < table[i - 1].Y)
                {
                    return false;
                }
            }
            return true;
        }

        private bool AreTableDifferent(Point[] tableA, Point[] tableB, int size)
        {
            if (tableA.Length < size || tableB.Length < size)
            {
                throw new ArgumentException();
            }
            for (int i = 0; i < size; i++)
            {
                if (!tableA[i].Equals(tableB[i], decimalPoints))
                {
                    return true;
                }
            }
            return false;
        }

        public ICommand[] GetWriteTableCommands()
        {
            Point[] table = view.Points;

            minY = table[0].Y;
            maxY = table[table.Length - 1].Y;
            Point[] normalizedTable = NormalizeTable(table);

            return GetWriteTableCommands(normalizedTable);
            
        }

        /// <summary>
        /// Sends three points per Command135 with group index j, so the length must be a multiple
        /// of three; 21 points give groups 0 to 6.
        /// </summary>
        private ICommand[] GetWriteTableCommands(Point[] table)
        {
            List<ICommand> commands = new List<ICommand>();
            int i = 0;
            int j = 0;

            while (i < table.Length)
            {
               commands.Add(new HartLongCommandTransaction(host.Modem, device, new Command135(device, j, table[i].X, table[i].Y, table[i+1].X, table[i+1].Y, table[i+2].X, table[i+2].Y)));
               i += 3;
               j++;
            }

            return commands.ToArray();
        }

        private void view_ToolStripButtonReadClicked(object sender, EventArgs e)
        {
            ICommand[] commands = GetReadTableCommands();
            if (commands.Length > 0)
            {
                host.DoCommands(commands, UpdateView);
            }
        }

        private void UpdateView()
        {
            UpdateView(device);
        }

        private void UpdateView(IMpcLinTableDevice device)
        {
            Point[] newtable = GetNormalizedTable(device);
            // Pins the last X to 20 to match FixedLastPointX; this needs at least 21 points.
            newtable[20].X = 20f;
            view.Points = newtable;
        }

        private Point[] GetNormalizedTable(IMpcLinTableDevice device)
        {
            // E.g. device point (0.5, 0.25) with Y range 4..20 shows as (12, 8).
            return device.Table.Select(new Func<Point, Point>(p => new Point(Convert01To420(p.X), Convert01ToMinMax(p.Y, minY, maxY)))).ToArray();
        }

        public Point[] GetDeviceLinTable()
        {
            // Unlike UpdateView, the last X is not pinned to 20 here.
            return GetNormalizedTable(device);
        }

        public ICommand[] GetReadTableCommands()
        {
            // One Command136 per three device points, so 21 points give seven reads numbered 0 to
            // 6.
            ICommand[] commands = new ICommand[device.Table.Length / 3];
            for (int i = 0; i < commands.Length; i++ )
            {
                commands[i] = new HartLongCommandTransaction(host.Modem, device, new Command136(device, i));
            }
            return commands;
        }

        private void view_SortClicked(object sender, EventArgs e)
        {
            Point[] table = view.Points;
            // Sorts the view's array in place and assigns it back so both grid and chart show the
            // new order.
            Array.Sort<Point>(table, new MyComparer());
            view.Points = table;
        }

        private int Compare(String x, String x1)
        {
            // Parses with the current culture; text that is not a number throws FormatException.
            double px = double.Parse(x);
            double px1 = double.Parse(x1);
            return px.CompareTo(px1);
        }

        void view_PointChanged(TableEditorEventArgs e)
        {
            if (this.device != null)
            {
                // Edits past the device table's length are left unmarked and raise no event.
                if (e.Index < device.Table.Length)
                {
                    Point deviceValues = device.Table[e.Index];

                    try
                    {
                        if (String.IsNullOrEmpty(e.XValue))
                        {
                            e.IsXNotValid = true;
                        }
                        else
                        {
                            float x = Convert01To420(deviceValues.X);
                            float value = float.Parse(e.XValue);
                            // Both sides are rounded to two decimals, so with device X 0.5 shown
                            // as 12, typing 12.004 counts as unchanged.
                            e.IsXChanged = Math.Round(x, 2) != Math.Round(value, 2);
                        }

                    }
                    catch (FormatException)
                    {
                        // Text that float.Parse cannot read marks the cell invalid instead of
                        // throwing.
                        e.IsXNotValid = true;
                    }

                    try
                    {
                        if (String.IsNullOrEmpty(e.YValue))
                        {
                            e.IsYNotValid = true;
                        }
                        else
                        {
                            float y = Convert01ToMinMax(deviceValues.Y, minY, maxY);
                            float value = float.Parse(e.YValue);
                            e.IsYChanged = Math.Round(y, 2) != Math.Round(value, 2);
                        }
                    }
                    catch (FormatException)
                    {
                        e.IsYNotValid = true;
                    }

                    if (OnDataChanged != null)
                    {
                        this.OnDataChanged(this, new EventArgs());
                    }
                }
            }
            else
            {
                // Without a device, every edit counts as changed.
                e.IsXChanged = true;
                e.IsYChanged = true;
            }
        }

        private void view_AddNewClicked(object sender, EventArgs e)
        {
            minY = 4;
            maxY = 20;

            Point[] table = new Point[21];
            for (int i = 0; i < table.Length; i++)
            {
                // X steps by 0.8 from 4 to 20; with minY 4 and maxY 20, Y also steps by 0.8, so
                // point 10 is (12, 12) and point 20 is (20, 20).
                table[i].X = 4f + i * 16f / 20;
                table[i].Y = minY + i * (maxY - minY) / maxY;
            }
            view.Points = table;
        }

        internal LinTableDeviceExtension Device
        {
            get { return this.device; }
            set
            {
                this.device = value;
            }
        }

        public IPluginHost Host
        {
            set
            {
                // Unsubscribes from the previous host first, so a second call does not refresh the
                // view twice per read or write.
                if (host != null)
                {
                    host.OnEndRead -= UpdateViewAfterReadOrWrite;
                    host.OnEndWrite -= UpdateViewAfterReadOrWrite;
                }
                this.host = value;
                if (host != null)
                {
                    host.OnEndRead += UpdateViewAfterReadOrWrite;
                    host.OnEndWrite += UpdateViewAfterReadOrWrite;
                }
            }
        }

        private void UpdateViewAfterReadOrWrite(object sender)
        {
            this.UpdateView();
        }

        private float Convert01To420(float x)
        {
            return x * 16 + 4;
        }

        private float Convert420To01(float x)
        {
            return (x - 4) / 16;
        }

        private float Convert01ToMinMax(float x, float min, float max)
        {
            return x * (max - min) + min;
        }

        private float ConvertMinMaxTo01(float x, float min, float max)
        {
            // Equal endpoints would divide by zero, so every Y then normalizes to 0.
            if (min == max)
            {
                return 0;
            }
            return (x - min) / (max - min);
        }


        public SerializeProxyDevice GetProxyDevice()
        {
            // Stores the normalized view table in the single proxy instance, which every call
            // returns.
            _deviceSerializeProxy.table = NormalizeTable(view.Points);
            return _deviceSerializeProxy;
        }

        public void SetProxyDevice(SerializeProxyDevice device)
        {
            // The view is rebuilt with the current Y range, as for a device read.
            UpdateView(device as IMpcLinTableDevice);
        }
    }

}
