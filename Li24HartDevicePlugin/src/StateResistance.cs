/*
 * Models the measuring channel's configuration as a set of interchangeable state objects that a
 * Context holds in its State property. State declares the getters, setters and lookup tables every
 * configuration must supply, and StateResistance implements them for resistance inputs. Range,
 * connection and CJC type are stored on the Context, so they survive when the state object is
 * swapped, while inputType and sensorType are fields of the state instance and start from their
 * defaults in any newly created state. Setting a Voltage input or a wire connection replaces
 * context.State with a new object chosen from the CJC type or the connection value.
 */
using Li24HartCommandsLib;
using ConvertersLib;
using System.Drawing;
using Li24HartDevicePlugin.Properties;
using Resourses = Li24HartDevicePlugin.Resources;


namespace Li24HartDevicePlugin
{
    public abstract class State
    {
        /// <summary>
        /// Index 0 is the resistance entry and index 1 the voltage entry; StateResistance.GetInType
        /// relies on index 0.
        /// </summary>
        internal InType[] InTypes = {new InType(InputNames.Resistance,Enum.GetDescription(InputNames.Resistance)),
                                     new InType(InputNames.Voltage, Enum.GetDescription(InputNames.Voltage)) };
        internal abstract void SetInputType(InputType inputType, Context context);
        internal abstract void SetInputRanges(InputRanges inputRanges, Context context);
        internal abstract void SetSensorType(SensorTypes sensorType, Context context);
        internal abstract void SetSensorConnection(SensorConnections sensorConnection,Context context);
        internal abstract void SetCJCType(MyCJCTypes cjcType, Context context);
        
        internal abstract InputType GetInputType();
        internal abstract InputRanges GetInputRange(Context context);
        internal abstract SensorTypes GetSensorType();
        internal abstract SensorConnections GetSensorConnection(Context context);
        internal abstract MyCJCTypes GetCJCType(Context context);

        internal abstract Bitmap GetConnectionChart();

        /// <summary>
        /// Order matters: index 2 (400 Ohm) and index 3 (2200 Ohm) are the only entries resistance
        /// states read.
        /// </summary>
        protected InRange[] InRanges ={new InRange(InputRanges.range_100mV, Resourses.Descriptions._100_mV ), 
												   new InRange(InputRanges.range_1V, Resourses.Descriptions._1_V ), 
												   new InRange(InputRanges.range_400_ohm , Resourses.Descriptions._400_Ohm ), 
												   new InRange(InputRanges.range_2200_ohm , Resourses.Descriptions._2200_Ohm ) };
        
        internal abstract InRange[] GetRanges();
        internal abstract InType GetInType();
        internal abstract InRange GetInRange(Context context);
        internal abstract SensorTypeStruct[] GetSensorTypes();
        internal abstract InCjc[] GetCJCTypes();
        internal abstract InCjc GetInCJC(Context context);
        internal abstract InConnection[] GetSensorConnections();
        internal abstract InConnection GetInConnection(Context context);
        internal abstract AdditionalParameters GetAdditionalParameters();
    }

    public abstract class StateResistance : State
    {
        /// <summary>
        /// Defaults to the two-wire chart; derived wire states overwrite it in their constructors.
        /// </summary>
        protected Bitmap connectionChart = Properties.Resources._2wire;
        /// <summary>
        /// All five flags default to true; a derived state such as the three-wire one assigns its
        /// own set.
        /// </summary>
        protected AdditionalParameters additionalParameters = new AdditionalParameters(true, true, true, true, true);

        protected InputType inputType;
        
        protected SensorTypes sensorType;
        
        /// <summary>
        /// GetInConnection returns entries by position, so reordering this array changes which
        /// connection is reported.
        /// </summary>
        private InConnection[] resistanceConnection = {new InConnection(SensorConnections._2_Wire, Resourses.Descriptions._2_Wire),
                                           new InConnection(SensorConnections._3_Wire, Resourses.Descriptions._3_Wire),
                                           new InConnection(SensorConnections._4_Wire, Resourses.Descriptions._4_Wire),
                                           new InConnection(SensorConnections._2x2_Wire, Resourses.Descriptions._2x2_Wire),
                                           new InConnection(SensorConnections._2x3_Wire, Resourses.Descriptions._2x3_Wire)};

        /// <summary>
        /// Only the None and Custom descriptions are looked up through the Descriptions resource
        /// manager; the rest use the enum's own description.
        /// </summary>
        protected SensorTypeStruct[] sensorTypesResistance ={
                                             new SensorTypeStruct(SensorTypes.None, "", Enum.GetDescription(SensorTypes.None, Resourses.Descriptions.ResourceManager )),
                                             new SensorTypeStruct(SensorTypes.IEC751Alfa00385, "", Enum.GetDescription(SensorTypes.IEC751Alfa00385 )),
                                             new SensorTypeStruct(SensorTypes.IEC751Alfa00391, "", Enum.GetDescription(SensorTypes.IEC751Alfa00391 )),
                                             new SensorTypeStruct(SensorTypes.GOST_21_385_Alfa_428, "", Enum.GetDescription(SensorTypes.GOST_21_385_Alfa_428 )),
                                             new SensorTypeStruct(SensorTypes.GOST_21_385_Alfa_426, "", Enum.GetDescription(SensorTypes.GOST_21_385_Alfa_426 )),
                                             new SensorTypeStruct(SensorTypes.Cu_10_426,"", Enum.GetDescription(SensorTypes.Cu_10_426 )) ,
                                             new SensorTypeStruct(SensorTypes.Cu_10_428, "", Enum.GetDescription(SensorTypes.Cu_10_428 )),
                                             new SensorTypeStruct(SensorTypes.Cu_50_426, "", Enum.GetDescription(SensorTypes.Cu_50_426 )),
                                             new SensorTypeStruct(SensorTypes.Cu50_428, "", Enum.GetDescription(SensorTypes.Cu50_428 )) ,
                                             new SensorTypeStruct(SensorTypes.Cu53,"", Enum.GetDescription(SensorTypes.Cu53 )),
                                             new SensorTypeStruct(SensorTypes.Cu50, "", Enum.GetDescription(SensorTypes.Cu50 )),

                                             new SensorTypeStruct(SensorTypes.Custom, "", Enum.GetDescription(SensorTypes.Custom, Resourses.Descriptions.ResourceManager ))
										  };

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

        /// <summary>
        /// Only Voltage causes a change: the new thermocouple state is chosen from the CJC type
        /// already stored on the Context. Any other input type, or a CJC type outside these six
        /// cases, leaves the current state in place, and the inputType field is not assigned here.
        /// </summary>
        internal override void SetInputType(InputType inputType, Context context)
        {
            if (inputType == InputType.Voltage)
            {
                switch (context.cjcType)
                {
                    case MyCJCTypes._2xTC_EXTERNAL_CJC:
                        context.State = new _2xTC_EXTERNAL_CJC_State();
                        break;

                    case MyCJCTypes._2xTC_INTERNAL_REMOTE_CJC:
                        context.State = new _2xTC_INTERNAL_REMOTE_CJC_State();
                        break;

                    case MyCJCTypes._2xTC_NO_CJC:
                        context.State = new _2xTC_NO_CJC_State();
                        break;

                    case MyCJCTypes.TC_EXTERNAL_CJC:
                        context.State = new TC_EXTERNAL_CJC_State();
                        break;

                    case MyCJCTypes.TC_INTERNAL_REMOTE_CJC:
                        context.State = new TC_INTERNAL_REMOTE_CJC_State();
                        break;

                    case MyCJCTypes.TC_NO_CJC:
                        context.State = new TC_NO_CJC_State();
                        break;
                }
            }
        }
        /// <summary>
        /// Stored on the Context rather than the state, so the range stays set after the state
        /// object is replaced.
        /// </summary>
        internal override void SetInputRanges(InputRanges inputRanges, Context context)
        {
            context.inputRanges = inputRanges;
        }

        /// <summary>
        /// Kept on this instance only; a later connection or input change creates a new state in
        /// which sensorType is back to its default.
        /// </summary>
        internal override void SetSensorType(SensorTypes sensorType, Context context)
        {
            this.sensorType = sensorType;
        }

        /// <summary>
        /// Each known connection installs a new state of the matching wire class, and the value is
        /// written to the Context afterwards so the new state reads it through GetSensorConnection.
        /// An unlisted value keeps the current state but is still stored.
        /// </summary>
        internal override void SetSensorConnection(SensorConnections sensorConnection,Context context)
        {
            switch (sensorConnection)
            {
                case SensorConnections._2_Wire:
                    context.State = new _2_Wire_State();
                    break;

                case SensorConnections._3_Wire:
                    context.State = new _3_Wire_State();
                    break;

                case SensorConnections._4_Wire:
                    context.State = new _4_Wire_State();
                    break;

                case SensorConnections._2x2_Wire:
                    context.State = new _2x2_Wire_State();
                    break;

                case SensorConnections._2x3_Wire:
                    context.State = new _2x3_Wire_State();
                    break;
            }
            context.sensorConnection = sensorConnection;
        }

        internal override void SetCJCType(MyCJCTypes cjcType, Context context)
        {
            context.cjcType = cjcType;
        }

        #region Get...
        /// <summary>
        /// Builds a new two-element array on each call holding the 400 Ohm and 2200 Ohm entries.
        /// </summary>
        internal override InRange[] GetRanges()
        {
            InRange[] result = {InRanges[2], InRanges[3]};
            return result;
        }

        internal override InType GetInType()
        {
            return InTypes[0];
        }

        /// <summary>
        /// Any range other than 2200 Ohm falls back to the 400 Ohm entry; for example, range_1V
        /// left over from a voltage state reports InRanges[2].
        /// </summary>
        internal override InRange GetInRange(Context context)
        {
            switch (context.inputRanges)
            {
                case InputRanges.range_2200_ohm:
                    return InRanges[3];

                case InputRanges.range_400_ohm:
                    return InRanges[2];
            }
            return InRanges[2];
        }

        internal override SensorTypeStruct[] GetSensorTypes()
        {
            return sensorTypesResistance;
        }

        internal override Bitmap GetConnectionChart()
        {
            return connectionChart;
        }

        /// <summary>
        /// Returns a one-element array whose single entry is the default value of InCjc, since
        /// resistance inputs take no cold-junction choices.
        /// </summary>
        internal override InCjc[] GetCJCTypes()
        {
            return new InCjc[1];
        }

        internal override InConnection[] GetSensorConnections()
        {
            return resistanceConnection;
        }

        internal override InCjc GetInCJC(Context context)
        {
            // Wraps the Context's stored CJC type with an empty description.
            return new InCjc(context.cjcType, "");
        }

        /// <summary>
        /// Maps the stored connection to its position in resistanceConnection; an unlisted value
        /// reports the two-wire entry.
        /// </summary>
        internal override InConnection GetInConnection(Context context)
        {
            switch (context.sensorConnection)
            {
                case SensorConnections._2_Wire:
                    return resistanceConnection[0];

                case SensorConnections._2x2_Wire:
                    return resistanceConnection[3];

                case SensorConnections._2x3_Wire:
                    return resistanceConnection[4];

                case SensorConnections._3_Wire:
                    return resistanceConnection[1];

                case SensorConnections._4_Wire:
                    return resistanceConnection[2];

            }
            return resistanceConnection[0];
        }

        internal override AdditionalParameters GetAdditionalParameters()
        {
            return additionalParameters;
        }
        #endregion
    }
}
