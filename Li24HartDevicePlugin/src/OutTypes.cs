using System;
using Li24HartCommandsLib;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// A Class that contains information about outalarmcurrentmode for the combobox OutAlarmCurrentModi
    /// </summary>
    public class OutAlarmCurrentMode
    {
        /// <summary>
        /// A field for the enum of alarm current modes
        /// </summary>
        private MyIMode value;

        /// <summary>
        /// A field to describe the current alarm current mode
        /// </summary>
        private string description;

        /// <summary>
        /// Constructor that initialize all fields
        /// </summary>
        /// <param name="Value">value of the alarm current mode</param>
        /// <param name="Description">description of the alarm current mode</param>
        public OutAlarmCurrentMode(MyIMode Value, String Description)
        {
            value = Value;
            description = Description;
        }

        /// <summary>
        /// getter method that returns the value of alarm current mode
        /// </summary>
        public MyIMode Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// getter method that returns the description of the alarm current mode
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
        }
    }

    /// <summary>
    /// class that implements an implicit cast from IMode to MyIMode
    /// </summary>
    public class CMyImode
    {
        private MyIMode mode;

        public CMyImode(MyIMode m)
        {
            mode = m;
        }
        public CMyImode() { }

        public static implicit operator CMyImode(IMode imode)
        {
            if ((imode & IMode.Burn_in_22_5mA) == (IMode.Burn_in_22_5mA))
            {
                return new CMyImode((MyIMode)IMode.Burn_in_22_5mA);
            }
            if ((imode & IMode.Burn_in_21_75mA) == (IMode.Burn_in_21_75mA))
            {
                return new CMyImode((MyIMode)IMode.Burn_in_21_75mA);
            }
            if ((imode & IMode.Burn_in_3_6mA) == (IMode.Burn_in_3_6mA))
            {
                return new CMyImode((MyIMode)IMode.Burn_in_3_6mA);
            }
            if ((imode & IMode.Burn_in_3_55mA) == (IMode.Burn_in_3_55mA))
            {
                return new CMyImode((MyIMode)IMode.Burn_in_3_55mA);
            }
            return new CMyImode((MyIMode)IMode.Analog_Out);
        }

        public MyIMode Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }
    }
}
