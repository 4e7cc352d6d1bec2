/*
 * Implements the shared behaviour of the voltage-input states in a state machine driven by
 * Context. Setters do one of three things: store a value in the Context, store it on this state
 * object (the sensor type), or replace context.State with a new state object. Subclasses change
 * only the connection bitmap and the AdditionalParameters in their constructors; all lookup tables
 * live here. Getters turn the Context's enum values into entries from these arrays and from the
 * inherited InRanges and InTypes tables.
 */
using System.Drawing;
using ConvertersLib;

using Li24HartCommandsLib;
using Li24HartDevicePlugin.Resources;
using Li24HartDevicePlugin.Properties;

namespace Li24HartDevicePlugin
{
    //  Represents states of device with inputs in voltage.
    public abstract class StateVoltage : State
    {
        /// <summary>
        /// Never reassigned in this class, so GetInputType reports Voltage for every voltage state.
        /// </summary>
        protected InputType inputType = InputType.Voltage;
        /// <summary>
        /// Kept on the state object rather than in the Context, so a value set before SetCJCType or
        /// SetInputType swaps context.State is not carried into the new state.
        /// </summary>
        protected SensorTypes sensorType;

        //  Instance of bitmap represents connection between sensor and device.
        protected Bitmap connectionChart = Properties.Resources.TC;

        //  Instance of additioanl parameters.
        protected AdditionalParameters additionalParameters = new AdditionalParameters(true, false, false, false, false);

        //  Array of sensor connections to inputs.
        private InCjc[] voltageConnection = 
        { 
            new InCjc(MyCJCTypes.MV_NoCJC, Enum.GetDescription(MyCJCTypes.MV_NoCJC, Descriptions.ResourceManager)), 
            new InCjc(MyCJCTypes.MV_InternalRemote, Enum.GetDescription(MyCJCTypes.MV_InternalRemote, Descriptions.ResourceManager)), 
            new InCjc(MyCJCTypes.MV_External, Enum.GetDescription(MyCJCTypes.MV_External, Descriptions.ResourceManager)) ,
            new InCjc(MyCJCTypes._2xMV_NoCJC, Enum.GetDescription(MyCJCTypes._2xMV_NoCJC, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes._2xMV_InternalRemote, Enum.GetDescription(MyCJCTypes._2xMV_InternalRemote, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes._2xMV_External, Enum.GetDescription(MyCJCTypes._2xMV_External, Descriptions.ResourceManager)) 
        };

        //  Array of available sensor types.
        private SensorTypeStruct[] sensorTypesVoltage = 
                    { 
                          new SensorTypeStruct(SensorTypes.Disable, "", Enum.GetDescription(SensorTypes.Disable, Descriptions.ResourceManager)),
                          new SensorTypeStruct(SensorTypes.TC_B, "", Enum.GetDescription(SensorTypes.TC_B,  Descriptions.ResourceManager)),
                          new SensorTypeStruct(SensorTypes.TC_E, "", Enum.GetDescription(SensorTypes.TC_E,  Descriptions.ResourceManager)),
                        new SensorTypeStruct(SensorTypes.TC_J, "", Enum.GetDescription(SensorTypes.TC_J,  Descriptions.ResourceManager)),
                        new SensorTypeStruct(SensorTypes.TC_K, "", Enum.GetDescription(SensorTypes.TC_K,  Descriptions.ResourceManager)),
                        new SensorTypeStruct(SensorTypes.TC_N, "", Enum.GetDescription(SensorTypes.TC_N,  Descriptions.ResourceManager)),
                        new SensorTypeStruct(SensorTypes.TC_R, "", Enum.GetDescription(SensorTypes.TC_R,  Descriptions.ResourceManager)),
                        new SensorTypeStruct(SensorTypes.TC_S, "", Enum.GetDescription(SensorTypes.TC_S,  Descriptions.ResourceManager)),
                        new SensorTypeStruct(SensorTypes.TC_T, "", Enum.GetDescription(SensorTypes.TC_T,  Descriptions.ResourceManager)),
                          new SensorTypeStruct(SensorTypes.mV, "", Enum.GetDescription(SensorTypes.mV,  Descriptions.ResourceManager))
                                    };

        //  Set next state depending of parameter
        internal override void SetInputType(InputType inputType, Context context)
        {
            // Only a switch to Resistance changes state; any other input type, including Voltage,
            // leaves the current state in place.
            if (inputType == InputType.Resistance)
            {
                // The target state depends on the connection stored earlier by
                // SetSensorConnection; for example, Wire3 gives _3_Wire_State. Any other value
                // hits the default case, so the machine stays in this voltage state.
                switch (context.sensorConnection)
                {
                    case SensorConnections.Wire2:
                        context.State = new _2_Wire_State();
                        break;
                    case SensorConnections.Wire2x2:
                        context.State = new _2x2_Wire_State();
                        break;
                    case SensorConnections.Wire2x3:
                        context.State = new _2x3_Wire_State();
                        break;
                    case SensorConnections.Wire3:
                        context.State = new _3_Wire_State();
                        break;
                    case SensorConnections.Wire4:
                        context.State = new _4_Wire_State();
                        break;
                    default:
                        break;
                }
            }
        }

        internal override void SetInputRanges(InputRanges inputRanges, Context context)
        {
            context.inputRanges = inputRanges;
        }

        internal override void SetSensorType(SensorTypes sensorType, Context context)
        {
            this.sensorType = sensorType;
        }

        internal override void SetSensorConnection(SensorConnections sensorConnection, Context context)
        {
            context.sensorConnection = sensorConnection;
        }

        /// <summary>
        /// Each known CJC type maps to its own state class; an unlisted value keeps the current
        /// state.
        /// </summary>
        internal override void SetCJCType(MyCJCTypes cjcType, Context context)
        {
            // Set next state of state machine.
            switch (cjcType)
            {
                case MyCJCTypes.MV_NoCJC:
                    context.State = new TC_NO_CJC_State();
                    break;
                case MyCJCTypes.MV_External:
                    context.State = new TC_EXTERNAL_CJC_State();
                    break;
                case MyCJCTypes.MV_InternalRemote:
                    context.State = new TC_INTERNAL_REMOTE_CJC_State();
                    break;
                case MyCJCTypes._2xMV_External:
                    context.State = new _2xTC_EXTERNAL_CJC_State();
                    break;
                case MyCJCTypes._2xMV_InternalRemote:
                    context.State = new _2xTC_INTERNAL_REMOTE_CJC_State();
                    break;
                case MyCJCTypes._2xMV_NoCJC:
                    context.State = new _2xTC_NO_CJC_State();
                    break;
                default:
                    break;
            }
            // Stored after the switch and for any value, so GetCJCType reports the requested type
            // even when no transition happened.
            context.cjcType = cjcType;
        }

        //  Next methods return descriptions of relevent data.
        internal override InputType GetInputType()
        {
            return inputType;
        }
        internal override InputRanges GetInputRange(Context context)
        {
            return context.inputRanges;
        }
        internal override SensorTypes GetSensorType()
        {
            return sensorType;
        }
        internal override SensorConnections GetSensorConnection(Context context)
        {
            return context.sensorConnection;
        }
        internal override MyCJCTypes GetCJCType(Context context)
        {
            return context.cjcType;
        }

        internal override InRange[] GetRanges()
        {
            // Only the first two range entries apply to voltage input; GetInRange maps 100 mV to
            // index 0 and 1 V to index 1.
            return new InRange[] { InRanges[0], InRanges[1] };
        }
        internal override InType GetInType()
        {
            // The input-type entry is fixed at index 1 regardless of context.
            return InTypes[1];
        }
        internal override InRange GetInRange(Context context)
        {
            // Any range other than 1 V, including unexpected values, falls back to the 100 mV
            // entry at index 0.
            switch (context.inputRanges)
            {
                case InputRanges._100mV:
                    return InRanges[0];
                case InputRanges._1V:
                    return InRanges[1];
                default:
                    return InRanges[0];
            }
        }
        internal override SensorTypeStruct[] GetSensorTypes()
        {
            return sensorTypesVoltage;
        }
        internal override Bitmap GetConnectionChart()
        {
            return connectionChart;
        }
        internal override InCjc[] GetCJCTypes()
        {
            return voltageConnection;
        }
        internal override InConnection[] GetSensorConnections()
        {
            // Returns a one-element array holding only the default InConnection value, not a
            // populated entry.
            return new InConnection[1];
        }

        internal override InCjc GetInCJC(Context context)
        {
            // Mirrors the order of voltageConnection; an unlisted CJC type falls back to entry 0,
            // the no-CJC choice.
            switch (context.cjcType)
            {
                case MyCJCTypes.MV_NoCJC:
                    return voltageConnection[0];
                case MyCJCTypes.MV_InternalRemote:
                    return voltageConnection[1];
                case MyCJCTypes.MV_External:
                    return voltageConnection[2];
                case MyCJCTypes._2xMV_NoCJC:
                    return voltageConnection[3];
                case MyCJCTypes._2xMV_InternalRemote:
                    return voltageConnection[4];
                case MyCJCTypes._2xMV_External:
                    return voltageConnection[5];
                default:
                    return voltageConnection[0];
            }
        }
        internal override InConnection GetInConnection(Context context)
        {
            // Builds a new InConnection with an empty description on each call instead of looking
            // one up from a table.
            return new InConnection(context.sensorConnection, "");
        }
        internal override AdditionalParameters GetAdditionalParameters()
        {
            // Returns the instance set by the field initialiser or by the subclass constructor,
            // not a copy.
            return additionalParameters;
        }
    }
}
