using System;
using Li24HartCommandsLib;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// A Class that contains information about input types
    /// </summary>
    public class InType
    {
        /// <summary>
        /// A field for the enum of input names
        /// </summary>
        private InputNames value;

        /// <summary>
        /// A field to describe the current input type
        /// </summary>
        private string description;

        /// <summary>
        /// Constructor that initialize all fields
        /// </summary>
        /// <param name="Value">value of the input type</param>
        /// <param name="Description">description of the input type</param>
        public InType(InputNames Value, string Description)
        {
            value = Value;
            description = Description;
        }

        /// <summary>
        /// getter method that returns the value of the input type
        /// </summary>
        public InputNames Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// getter method that returns the description of the input type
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
    /// A Class that contains information about inputranges for the combobox InRange
    /// </summary>
    public class InRange
    {
        /// <summary>
        /// A field for the enum of inputRanges
        /// </summary>
        private InputRanges value;

        /// <summary>
        /// A field to describe the current inputrange
        /// </summary>
        private string description;

        /// <summary>
        /// Constructor that initialize all fields
        /// </summary>
        /// <param name="Value">value of the inputrange</param>
        /// <param name="Description">description of the inputrange</param>
        public InRange(InputRanges Value, String Description)
        {
            value = Value;
            description = Description;
        }

        /// <summary>
        /// getter method that returns the value of the Input range
        /// </summary>
        public InputRanges Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// getter method that returns the description of the inputrange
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
    /// A Class that contains information about sensorconnections for the combobox InConnection
    /// </summary>
    public class InConnection
    {
        /// <summary>
        /// A field for the enum of sensorconnections
        /// </summary>
        private SensorConnections value;

        /// <summary>
        /// A field to describe the current sensorconnection
        /// </summary>
        private string description;

        /// <summary>
        /// Constructor that initialize all fields
        /// </summary>
        /// <param name="Value">value of the sensorconnection</param>
        /// <param name="Description">description of the sensorconnection</param>
        public InConnection(SensorConnections Value, string Description)
        {
            value = Value;
            description = Description;
        }

        /// <summary>
        /// getter method that returns the value of sensorconnection
        /// </summary>
        public SensorConnections Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// getter method that returns the description of the sensorconnection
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
    ///  A Class that contains information about cjctypes for the combobox InCjc
    /// </summary>
    public class InCjc
    {
        public MyCJCTypes Value { get; set; }

        public string Description { get; set; }

        public CJCTypes GetRealCJCType()
        {
            switch (Value)
            {
                case MyCJCTypes.dInternalCJC:
                    return CJCTypes.dInternalCJC;
                case MyCJCTypes.dExternCJC:
                    return CJCTypes.dExternCJC;
                case MyCJCTypes.dRemoteCJC:
                    return CJCTypes.dRemoteCJC;
                case MyCJCTypes.d2xTC_internalCJC:
                    return CJCTypes.dInternalCJC;
                case MyCJCTypes.d2xTC_externCJC:
                    return CJCTypes.dExternCJC;
                case MyCJCTypes.d2xTC_remoteCJC:
                    return CJCTypes.dRemoteCJC;
            }
            //this should never happend
            return CJCTypes.dInternalCJC;
        }

        /// <summary>
        /// contructor that initialize both fields
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="Description"></param>
        public InCjc(MyCJCTypes Value, String Description)
        {
            this.Value = Value;
            this.Description = Description;
        }
    }


}
