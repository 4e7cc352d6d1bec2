/*
 * Manages a device's linearization table as a list of points: the view edits the list locally, and
 * HART command transactions read it from the device or write it back through the plugin host. The
 * view's button events are wired in the constructor to handlers that insert, remove, sort, load,
 * save and validate points. Write and Read build command arrays that the host runs, with
 * UpdateView as the completion callback. UpdateView also runs when the host raises its end-of-read
 * or end-of-write events. Several handlers dereference `device` and `host`, so Device and Host
 * must be set before the table buttons are used.
 */
using CommandTransactionLib;
using CommonsLib;
using ConvertersLib;
using HartUniversalCommandsLib;
using InterfacesLib;
using Li24HartCommandsLib;
using SerializeHelper;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using TableLinearizationControls;
using TablePluginGui;
using Point = CommonsLib.Point;
using Math = System.Math;
using SensorTypes = Li24HartCommandsLib.SensorTypes;


namespace InTablePlugin
{
	internal class Presenter
	{
		private IPluginView view;
		private Li24HartDevice device;
		private IPluginHost host;
		/// <summary>
		/// One proxy instance is reused; GetProxyDevice overwrites its table with the view's points
		/// on each call.
		/// </summary>
		private InTableSerializeProxyDevice _deviceSerializeProxy;
		/// <summary>
		/// Raised from view_PointChanged after each cell edit, but only while a device is attached.
		/// </summary>
		public EventHandler OnDataChanged;
		#region Constructor
		public Presenter(IPluginView v)
		{
			view = v;
			view.ButtonReadClicked += new EventHandler(view_ToolStripButtonReadClicked);
			view.ButtonWriteClicked += new EventHandler(view_ToolStripButtonWriteClicked);
			view.InsertClicked += new EventHandler(view_InsertClicked);
			view.RemoveClicked += new EventHandler(view_RemoveClicked);
			view.SortClicked += new EventHandler(view_SortClicked);
			view.PointChanged += new TableEditorEventHandler(view_PointChanged);
			view.AddNewClicked += new EventHandler(view_AddNewClicked);
			view.OpenClicked += view_OpenClicked;
			view.SaveClicked += view_SaveClicked;

			view.LabelX = Resources.Resource.Input;
			view.LabelY = Resources.Resource.Output;
			view.XValueFormat = "0.00";
			view.YValueFormat = "0.00";
			// A two-row identity table, 0→0 and 100→100, shown until a real table is loaded.
			view.Points = new Point[] { new Point(0, 0), new Point(100, 100) };
			_deviceSerializeProxy = new InTableSerializeProxyDevice();
		}
		#endregion

		#region Properties
		public bool IsDataChanged
		{
			get
			{
				Point[] points = view.Points;
				// Compares with the device's last-read table; when the row counts differ, the
				// row-by-row comparison is skipped.
				return points.Length != device.LinTableInfo.NoOfRecords || AreTableDifferent(points, device.LinTable, points.Length);
			}
		}

		public bool IsDataValid
		{
			get
			{
				return ValidTable(view.Points);
			}
		}

		/// <summary>
		/// Read through the host on every use, so Host must already be set when commands are built.
		/// </summary>
		private IModem modem { get { return host.Modem; } }
		#endregion

		private void view_SaveClicked(object sender, EventArgs e)
		{
			DataStorage storage = new DataStorage();
			storage.ExportPoints(view.Points);
			return;
		}

		private void view_OpenClicked(object sender, EventArgs e)
		{
			var dialog = new OpenFileDialog();
			dialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			DialogResult result = dialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				DataStorage storage = new DataStorage();
				view.Points = storage.ImportPoints(dialog.FileName);
				UpdateButtons();
			}
			// Disposed after either dialog outcome, including Cancel.
			dialog.Dispose();
			return;
		}

		private void view_RemoveClicked(object sender, EventArgs e)
		{
			int activeIndex = view.SelectedPointIndex;
			// Copies into an ArrayList, and OfType<Point> unboxes it back, so the view always
			// receives a new array.
			ArrayList pointsList = new ArrayList(view.Points);
			if (activeIndex >= 0 && activeIndex < pointsList.Count)
			{
				pointsList.RemoveAt(activeIndex);
				view.Points = pointsList.OfType<Point>().ToArray();
				UpdateButtons();
			}
		}

		private void view_InsertClicked(object sender, EventArgs e)
		{
			Point[] originalPoints = view.Points;
			if (originalPoints.Length < device.LinTableInfo.Max)
			{
				// With no selection, the new row goes to the front.
				int actualSelectedIndex = view.SelectedPointIndex < 0 ? 0 : view.SelectedPointIndex;
				ArrayList pointsList = new ArrayList(originalPoints);
				// Inserts before the selected row, at the midpoint between it and the row above.
				// For example, with rows (10,20),(20,40) and row 1 selected, (15,30) is inserted
				// at index 1.
				pointsList.Insert(actualSelectedIndex, GetMiddlePoint(originalPoints, actualSelectedIndex));
				view.Points = pointsList.OfType<Point>().ToArray();
				UpdateButtons();
			}
		}

		private void UpdateButtons()
		{
			Point[] originalPoints = view.Points;
			int actualSelectedIndex = view.SelectedPointIndex;
			// Remove needs a selected row; Insert stays enabled only while the row count is below
			// the device's Max.
			view.RemoveButtonEnabled = originalPoints.Length > 0 && actualSelectedIndex != -1;
			view.InsertButtonEnabled = (originalPoints.Length < device.LinTableInfo.Max);
		}

		private Point GetMiddlePoint(Point[] table, int index)
		{
			// Index 0 has no row above it, so a default Point is returned instead of a midpoint;
			// this also covers an empty table.
			if (index == 0)
				return new Point();

			float middleX = (table[index - 1].X + table[index].X) / 2;
			float middleY = (table[index - 1].Y + table[index].Y) / 2;

			return new Point(middleX, middleY);
		}

		private void view_AddNewClicked(object sender, EventArgs e)
		{
			// Produces 21 identity rows: 0,5,…,100 on both axes. Write later skips any rows beyond
			// the device's Max.
			Point[] newPoints = new Point[21];
			for (int i = 0; i < newPoints.Length; i++)
			{
				newPoints[i].X = i * 5;
				newPoints[i].Y = i * 5;
			}
			view.Points = newPoints;
			UpdateButtons();
		}

		private void view_SortClicked(object sender, EventArgs e)
		{
			Point[] points = view.Points;
			// The resulting order comes from Point's own comparison.
			Array.Sort(points);
			view.Points = points;
		}

		private void view_PointChanged(TableEditorEventArgs e)
		{
			if (device != null)
			{
				// Only rows that exist in the last-read device table get change flags; appended
				// rows are left unflagged.
				if (e.Index < device.LinTable.Length)
				{
					Point putputPoint = device.LinTable[e.Index];
					try
					{
						// Both empty text and text that Single.Parse rejects with a
						// FormatException mark the cell invalid.
						if (String.IsNullOrEmpty(e.XValue))
							e.IsXNotValid = true;
						else
						{
							float value = Single.Parse(e.XValue);
							// Compares at two decimals to match the "0.00" format. For example, a
							// device value of 12.344 and typed text "12.34" both round to 12.34,
							// so the cell is not flagged as changed.
							e.IsXChanged = Math.Round(putputPoint.X, 2) == Math.Round(value, 2) ? false : true;
						}
					}
					catch (FormatException)
					{
						e.IsXNotValid = true;
					}

					try
					{
						if (String.IsNullOrEmpty(e.YValue))
							e.IsYNotValid = true;
						else
						{
							float value = Single.Parse(e.YValue);
							e.IsYChanged = Math.Round(putputPoint.Y, 2) == Math.Round(value, 2) ? false : true;
						}
					}
					catch (FormatException)
					{
						e.IsYNotValid = true;
					}
				}
				// Raised for every edit while a device is attached, including edits to rows past
				// the device table.
				if (OnDataChanged != null)
					OnDataChanged(this, new EventArgs());
			}
			else
			{
				// With no device, there is nothing to compare against, so every edit counts as
				// changed.
				e.IsXChanged = true;
				e.IsYChanged = true;
			}
		}

		private void view_ToolStripButtonWriteClicked(object sender, EventArgs e)
		{
			Point[] points = view.Points;
			// A table containing duplicate X values is refused before any command is built.
			if (!ValidTable(points))
			{
				MessageGenerator.DisplayMessage(Resources.Resource.InvalidTableMessage,
					Resources.Resource.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			ICommand[] commands = GetWriteTableCommands(points);
			if (commands.Length > 0)
				host.DoCommands(commands, UpdateView);
		}

		private bool ValidTable(Point[] table)
		{
			foreach (Point p in table)
			{
				// Checks every point against the whole table, so any X that appears twice fails;
				// an empty table passes.
				if (table.Count(t => t.X == p.X) >= 2)
					return false;
			}
			return true;
		}

		private void view_ToolStripButtonReadClicked(object sender, EventArgs e)
		{
			ICommand[] commands = GetCommandsForReadTable();
			if (commands.Length > 0)
			{
				host.DoCommands(commands, UpdateView);
			}
		}

		public void UpdateView()
		{
			// Uses the `device` field. The private overload's parameter shadows that field.
			UpdateView(device);
		}
		#region Private helpers

		private void UpdateView(ILi24HartDevice device)
		{
			// With a null device, the view is left unchanged.
			if (device != null)
			{
				SetTableLabels(device);
				// Only the first NoOfRecords rows are shown; any further entries in LinTable are
				// ignored.
				view.Points = GetValidDevicePoints(device);
				view.TableInfo = device.LinTableInfo.Status.ToString();
				view.TableDimensions = device.LinTableInfo.NoOfRecords.ToString();
				view.TableStatus = device.LinTableStatus.ToString();
			}
		}

		private void SetTableLabels(ILi24HartDevice device)
		{
			string inputType;
			// The two resistance ranges label the input in Ω. Every other range, including ones
			// the switch does not list, is labelled mV.
			if (GetInputType(device.InputRange) == InputNames.Resistance)
				inputType = "Ω";
			else
				inputType = Resources.Resource.mV;
			string outputType;
			if (device.PVUnitsCode == UnitsCodes.mV || device.PVUnitsCode == UnitsCodes.Volt)
				outputType = Resources.Resource.mV;
			else if (device.PVUnitsCode == UnitsCodes.Ohm || (int)device.PVUnitsCode == 163)
				outputType = "Ω";
			else
				outputType = ConvertersLib.Enum.GetDescription(UnitsCodes.Celsius);
			view.LabelX = Resources.Resource.In + " [" + inputType + "]";
			view.LabelY = Resources.Resource.Out + " [" + outputType + "]";
		}

		internal Li24HartDevice Device
		{
			get { return device; }
			set { device = value; }
		}

		public IPluginHost Host
		{
			set
			{
				// Unsubscribing from the previous host first means a replaced host no longer
				// refreshes this view.
				if (host != null)
				{
					host.OnEndRead -= UpdateViewAfterReadOrWrite;
					host.OnEndWrite -= UpdateViewAfterReadOrWrite;
				}
				host = value;
				if (host != null)
				{
					host.OnEndRead += UpdateViewAfterReadOrWrite;
					host.OnEndWrite += UpdateViewAfterReadOrWrite;
				}
			}
		}

		void UpdateViewAfterReadOrWrite(object sender)
		{
			UpdateView();
		}

		private InputNames GetInputType(InputRanges range)
		{
			// Ranges not listed in the switch fall back to Voltage.
			InputNames inputType = InputNames.Voltage;
			switch (range)
			{
				case InputRanges.Voltage70:
					inputType = InputNames.Voltage;
					break;

				case InputRanges.Voltage50:
					inputType = InputNames.Voltage;
					break;

				case InputRanges.Voltage100:
					inputType = InputNames.Voltage;
					break;

				case InputRanges.Voltage500:
					inputType = InputNames.Voltage;
					break;

				case InputRanges.Resistance2000Ohm:
					inputType = InputNames.Resistance;
					break;

				case InputRanges.Resistance2000OhmNoCJ:
					inputType = InputNames.Resistance;
					break;
			}
			return inputType;
		}

		public ICommand[] GetWriteTableCommands()
		{
			return GetWriteTableCommands(view.Points);
		}

		private ICommand[] GetWriteTableCommands(Point[] table)
		{
			System.Collections.Generic.List<ICommand> commands = new System.Collections.Generic.List<ICommand>();
			// When the device currently uses the table (sensor type InLinTable), the table is
			// switched to Basic first, reset, rewritten row by row, and then switched back.
			// Otherwise it is only reset and rewritten, and stays unused.
			if (IsTableActive())
			{
				commands.Add(GetCommandForDisableLinearyzationTable());
				commands.Add(GetCommandForResetTable());
				commands.AddRange(GetCommandsForWriteTable(table));
				commands.Add(GetCommandForEnableLinearyzationTable());
			}
			else
			{
				commands.Add(GetCommandForResetTable());
				commands.AddRange(GetCommandsForWriteTable(table));
			}
			return commands.ToArray();
		}

		private bool IsTableActive() { return device.SensorType == SensorTypes.InLinTable; }

		private ICommand GetCommandForDisableLinearyzationTable()
		{
			// Re-sends the device's current input range, connection, CJC and measure type,
			// changing only the sensor type.
			return new HartLongCommandTransaction(modem, device,
					new Command146(device, device.InputRange, device.SensorConnection, device.CJCType,
					SensorTypes.Basic, device.MeasureType));
		}

		private ICommand GetCommandForEnableLinearyzationTable()
		{
			return new HartLongCommandTransaction(modem, device,
					new Command146(device, device.InputRange, device.SensorConnection, device.CJCType,
					SensorTypes.InLinTable, device.MeasureType));
		}

		private ICommand GetCommandForResetTable()
		{
			// The same Command149 is built with 5 here, 1 in the read builder and 3 in the write
			// builder.
			return new HartLongCommandTransaction(modem, device, new Command149(device, 5, 0, 0, 0));
		}

		public ICommand[] GetCommandsForReadTable()
		{
			// One read transaction per recorded row. A row count of zero yields an empty array, so
			// the Read handler sends nothing.
			ICommand[] commands = new ICommand[device.LinTableInfo.NoOfRecords];
			ushort i;
			for (i = 0; i < commands.Length; i++)
			{
				commands[i] = new HartLongCommandTransaction(modem, device, new Command149(device, 1, (byte)i, 0, 0));
			}
			return commands;
		}

		private System.Collections.Generic.List<ICommand> GetCommandsForWriteTable(Point[] table)
		{
			System.Collections.Generic.List<ICommand> commands = new System.Collections.Generic.List<ICommand>();
            for (int i = 0; i < table.Length && i < device.LinTableInfo.Max; i++)
			{
				Point p = table[i];
				// Rows past LinTableInfo.Max, which Open and Add New can make, are not written; Max
				// is a byte, so each written row keeps its own byte index.
				commands.Add(new HartLongCommandTransaction(modem, device, new Command149(device, 3, (byte)i, p.X, p.Y)));
			}
			return commands;
		}

		private bool AreTableDifferent(Point[] tableA, Point[] tableB, int size)
		{
			// Each table must hold at least `size` rows; otherwise an ArgumentException is thrown.
			if (tableA.Length < size || tableB.Length < size)
				throw new ArgumentException();
			for (int i = 0; i < size; i++)
			{
				// Uses Point.Equals for exact equality, unlike the two-decimal rounding in
				// view_PointChanged.
				if (!tableA[i].Equals(tableB[i]))
					return true;
			}
			return false;
		}

		private Point[] GetValidDevicePoints(ILi24HartDevice device)
		{
			// Take stops early if LinTable holds fewer entries than NoOfRecords.
			return device.LinTable.Take((int)device.LinTableInfo.NoOfRecords).ToArray();
		}
		#endregion

		public SerializeHelper.SerializeProxyDevice GetProxyDevice()
		{
			// Stores the points currently shown in the view, including unwritten edits, not the
			// device's table.
			_deviceSerializeProxy.linTable = view.Points;
			return _deviceSerializeProxy;
		}

		public void SetProxyDevice(SerializeHelper.SerializeProxyDevice device)
		{
			// If the proxy does not implement ILi24HartDevice, `as` yields null and UpdateView
			// leaves the view unchanged.
			UpdateView(device as ILi24HartDevice);
		}
	}
}
