using System;
using Li24HartCommandsLib;

namespace Li24HartDevicePlugin
{
    /// <summary>
    /// A Class tha implments the state pattern. This Class holds the actual state it is in and can change the state
    /// accordingly to the input. See State Class
    /// </summary>
    public class Context
    {
        #region Fields

        /// <summary>
        /// Current state
        /// </summary>
        public State State;

        /// <summary>
        /// Type of Sensor Connection
        /// </summary>
        internal SensorConnections sensorConnection;

        /// <summary>
        /// Type of Input Ranges
        /// </summary>
        internal InputRanges inputRanges = InputRanges.diTc_4_20mA_N2880mV_96mv_100_2880mV;

        /// <summary>
        /// Type of CJC-Source
        /// </summary>
        internal MyCJCTypes cjcType = MyCJCTypes.dRemoteCJC;

        #endregion Fields

        #region Constractors

        /// <summary>
        /// This method initialize the context with a start state
        /// </summary>
        /// <param name="state">start state</param>
        public Context(State state)
        {
            State = state;
        }

        #endregion Constractors

        #region Setter & Getter Methods

        /// <summary>
        /// A setter method that sets the value of input type in the context. 
        /// This input type is one of our input types we implemented as states.
        /// </summary>
        /// <param name="inputType">our Input Type</param>
        public void SetInputType(InputNames inputType)
        {
            State.SetInputType((InputType)inputType, this);
        }

        /// <summary>
        /// A setter method that sets the value of inputRanges
        /// </summary>
        /// <param name="inputRanges">new value of inputrange</param>
        public void SetInputRanges(InputRanges inputRanges)
        {
            State.SetInputRanges(inputRanges, this);
        }

        /// <summary>
        /// A setter method that sets the value of sensorType
        /// </summary>
        /// <param name="sensorType">new value of sensortype</param>
        public void SetSensorType(SensorTypes sensorType)
        {
            State.SetSensorType(sensorType, this);
        }

        /// <summary>
        /// A setter method that sets the value of sensorConnection
        /// </summary>
        /// <param name="sensorConnection">new value of sensorconnection</param>
        public void SetSensorConnection(SensorConnections sensorConnection)
        {
            State.SetSensorConnection(sensorConnection, this);
        }

        /// <summary>
        /// A setter method that sets the value of cjcType
        /// </summary>
        /// <param name="cjcType">new value of cjctype</param>
        public void SetCJCType(MyCJCTypes cjcType)
        {
            State.SetCJCType(cjcType, this);
        }

        /// <summary>
        /// A getter method that returns the value of inputTyp in the context
        /// </summary>
        /// <returns>value of inputType</returns>
        public InputType GetInputType()
        {
            return State.GetInputType();
        }

        /// <summary>
        /// A getter method that returns the value of inputRanges
        /// </summary>
        /// <returns>value of inputrange</returns>
        public InputRanges GetInputRange()
        {
            return State.GetInputRange(this);
        }

        /// <summary>
        /// A getter method that returns the value of the sensorType
        /// </summary>
        /// <returns>value of sensortype</returns>
        public SensorTypes GetSensorType()
        {
            return State.GetSensorType();
        }

        /// <summary>
        /// A getter method that returns the value of sensorConnection
        /// </summary>
        /// <returns>value of sensorConnection</returns>
        public SensorConnections GetSensorConnection()
        {
            return State.GetSensorConnection(this);
        }

        /// <summary>
        /// A getter method that returns the value of cjcType
        /// </summary>
        /// <returns>value of cjcType</returns>
        public MyCJCTypes GetCJCType()
        {
            return State.GetCJCType(this);
        }

        #endregion Setter & Getter Methods
    }

    /// <summary>
    /// A State where input type is Resistance and Sensor Connection is 4 wire
    /// </summary>
    public class _4_Wire_State : StateResistance
    {
        /// <summary>
        /// Constructor that sets connection chart and additional parameters
        /// </summary>
        public _4_Wire_State()
        {
            connectionChart = Properties.Resources._4wire;
            additionalParameters = new AdditionalParameters(true,
            false, false, false, false);
        }
    }

    /// <summary>
    /// A State where input type is Resistance and Sensor Connection is 2 wire
    /// </summary>
    public class _2_Wire_State : StateResistance
    {
        /// <summary>
        /// Constructor that sets connection chart and additional parameters
        /// </summary>
        public _2_Wire_State()
        {
            connectionChart = Properties.Resources._2wire;
            additionalParameters = new AdditionalParameters(true,
            false, true, false, false);
        }
    }
}
