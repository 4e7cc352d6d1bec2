/*
 * The Presenter holds every value edited in an IPluginView as a field. It compares each field with
 * the matching property of the last read device to set the view's "changed" markers, and it tracks
 * text-parse errors to compute DataValid and the write button. A Context holding a State decides
 * which input ranges, sensor types, connections and CJC choices are offered; UpdateView(State,
 * view) copies that state's selections back into both view and fields. Each view handler updates a
 * field and the serialize proxy, then calls UpdateViewAfterChange, which detaches view events
 * while it redraws. SensorTypeStruct and MeasureTypeStruct are small code-plus-description holders
 * for option lists.
 */
using System;
using Li24HartCommandsLib;
using InterfacesLib;
using Raport2;
using ValueWithUnitLib;
using SerializeHelper;
using MeasureTypeCodes = Li24HartCommandsLib.MeasureTypeCodes;
using SensorTypes = Li24HartCommandsLib.SensorTypes;
using CommonControls;
using ConvertersLib;
using System.Xml.Serialization;
using Li24HartDevicePlugin.Resources;
using HartUniversalCommandsLib;

namespace Li24HartDevicePlugin
{
    internal class Presenter
    {
        /// <summary>
        /// The view that receives the option lists, values and markers, and whose events drive the
        /// handlers. Report generation works on a separate view instance.
        /// </summary>
        public IPluginView view;

        bool sensorTypeInvalid, sensorConnectionInvalid, cjcTypeInvalid;
        Li24HartCommandsLib.SensorTypes sensorType;
        Li24HartCommandsLib.SensorConnections sensorConnection;
        Li24HartCommandsLib.MyCJCTypes cjcType;

        /// <summary>
        /// Each flag mirrors one bit of the device alarm mask. GetSSModFlags packs them and
        /// UpdateView unpacks them using the same bit values.
        /// </summary>
        bool ramTestError, codeCRCError, flashCRCError, hartModemError,
             sensorFailure, sensorNotConnected, pVNotValid, pVOutOfLimits, sVOutOfLimits,
             aDCInterfaceError, oscilatorFault;

        /// <summary>
        /// The baseline for every *Changed comparison. It is set through Device, and SetDeviceProxy
        /// or UpdateViewFromConfig only pass other devices to UpdateView without replacing it.
        /// </summary>
        internal Li24HartCommandsLib.Li24HartDevice device;
        internal CommandTransactionLib.IModem modem;
        internal IPluginHost host;
        Li24HartDeviceSerializeProxy _deviceSerializeProxy;
        IDevicePlugin plugin;
        /// <summary>
        /// Current input-configuration state. It starts as _2_Wire_State and is moved by the Set*
        /// calls from UpdateView and the selection handlers.
        /// </summary>
        Context context;
        /// <summary>
        /// A public delegate field rather than an event. DevicePlugin.DataChanged adds and removes
        /// handlers here, and UpdateViewAfterChange invokes it when it is not null.
        /// </summary>
        public EventHandler OnDataChanged;

        internal Li24HartCommandsLib.Li24HartDevice Device
        {
            get { return device; }
            set { device = value; }
        }
        internal CommandTransactionLib.IModem Modem
        {
            get { return modem; }
            set { modem = value; }
        }
        internal IPluginHost Host
        {
            get { return host; }
            set { host = value; }
        }

        // **************** wszystkie mozliwe ustawienia dla zmiennych
        MeasureTypeStruct[] measureTypes = new MeasureTypeStruct[]
        {
            new MeasureTypeStruct(MeasureTypeCodes.NONE, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.NONE, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.DC_mA, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.DC_mA, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.DC_mV, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.DC_mV, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.DC_V, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.DC_V, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.R_4W_10mA, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.R_4W_10mA, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.R_4W_1mA, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.R_4W_1mA, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.R_2W_2V5, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.R_2W_2V5, Descriptions.ResourceManager)),
            new MeasureTypeStruct(MeasureTypeCodes.R_3W_2V5, "", ConvertersLib.Enum.GetDescription(MeasureTypeCodes.R_3W_2V5, Descriptions.ResourceManager))
        };

        /// <summary>
        /// For NONE and SPEC the descriptions come through the Descriptions resource manager; the
        /// thermocouple-letter and resistance entries use ConvertersLib's description without it.
        /// </summary>
        SensorTypeStruct[] sensorTypes = new SensorTypeStruct[]
        {
            #region voltage
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.NONE, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.NONE, Descriptions.ResourceManager)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_E, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_E)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_J, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_J)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_K, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_K)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_L, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_L)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_N, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_N)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_R, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_R)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_S, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_S)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_T, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_R)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_U, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_U)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.TYPE_V, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.TYPE_V)),
                #endregion

            #region resistance
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT25, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT25)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT50, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT50)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_NI100, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_NI100)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_NI500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_NI500)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_NI1000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_NI1000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT100_SIEMENS, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT100_SIEMENS)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT500)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT1000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT1000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_CU50, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_CU50)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_CU100, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_CU100)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_CU500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_CU500)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT100_GOST, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT100_GOST)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT100_A, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT100_A)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT200, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT200)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RESISTANCE_1000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RESISTANCE_1000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RESISTANCE_2000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RESISTANCE_2000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RESISTANCE_500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RESISTANCE_500)),
            #endregion
            
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.SPEC, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.SPEC, Descriptions.ResourceManager))
        };

        /// <summary>
        /// Holds NONE, the resistance entries and SPEC, without the thermocouple-letter types of
        /// the full list.
        /// </summary>
        SensorTypeStruct[] sensorTypesVoltage = new SensorTypeStruct[]
        {
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.NONE, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.NONE, Descriptions.ResourceManager)),

            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT25, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT25)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT50, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT50)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_NI100, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_NI100)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_NI500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_NI500)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_NI1000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_NI1000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT100_SIEMENS, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT100_SIEMENS)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT500)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT1000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT1000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_CU50, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_CU50)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_CU100, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_CU100)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_CU500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_CU500)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT100_GOST, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT100_GOST)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT100_A, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT100_A)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RTD_PT200, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RTD_PT200)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RESISTANCE_1000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RESISTANCE_1000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RESISTANCE_2000, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RESISTANCE_2000)),
            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.RESISTANCE_500, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.RESISTANCE_500)),

            new SensorTypeStruct(Li24HartCommandsLib.SensorTypes.SPEC, "",
                ConvertersLib.Enum.GetDescription(Li24HartCommandsLib.SensorTypes.SPEC, Descriptions.ResourceManager))
        };

        // **************** ustawienia dla grup wybor ********************
        InType[] types = new InType[]
        {
            new InType(InputNames.Ohm, ConvertersLib.Enum.GetDescription(InputNames.Ohm, Descriptions.ResourceManager)),
            new InType(InputNames.mA_V, ConvertersLib.Enum.GetDescription(InputNames.mA_V, Descriptions.ResourceManager))
        };
        /// <summary>
        /// SetInputRanges offers these two for mA_V input and rangesResistance for Ohm input.
        /// GetInputType also maps Current_20 and Current_80, which appear in neither list.
        /// </summary>
        InRange[] rangesVoltage = new InRange[]
        {
            new InRange(InputRanges.mV_100, Descriptions._100_mV),
            new InRange(InputRanges.V_1, Descriptions._1_V)
        };
        InRange[] rangesResistance = new InRange[]
        {
            new InRange(InputRanges.Ohm_400, Descriptions._400_Ohm),
            new InRange(InputRanges.Ohm_2200, Descriptions._2200_Ohm)
        };
        /// <summary>
        /// Order matters: view_CjcTypeChange picks entries by index, [4] for _4_Wire and [2] for
        /// _2x3_Wire. Reordering changes which connection it forces.
        /// </summary>
        InConnection[] resistanceConnection = new InConnection[]
        {
            new InConnection(SensorConnections._2_Wire, Descriptions._2_Wire),
            new InConnection(SensorConnections._2x2_Wire, Descriptions._2x2_Wire),
            new InConnection(SensorConnections._2x3_Wire, Descriptions._2x3_Wire),
            new InConnection(SensorConnections._3_Wire, Descriptions._3_Wire),
            new InConnection(SensorConnections._4_Wire, Descriptions._4_Wire)
        };
        /// <summary>
        /// The first three choices pair with plain 2, 3 or 4-wire connections, and the last three
        /// with 2x2 or 2x3 connections. GetSensorConnection and GetMyCJCType translate between
        /// these and the device's CJCTypes.
        /// </summary>
        InCjc[] voltageConnection = new InCjc[]
        {
            new InCjc(MyCJCTypes.__ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__,
                ConvertersLib.Enum.GetDescription(MyCJCTypes.__ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes.INTERNAL_CELSIUS,
                ConvertersLib.Enum.GetDescription(MyCJCTypes.INTERNAL_CELSIUS, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes.INTERNAL_FAHERENHEIT,
                ConvertersLib.Enum.GetDescription(MyCJCTypes.INTERNAL_FAHERENHEIT, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS,
                ConvertersLib.Enum.GetDescription(MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes.THREE_WIRE_EXTERNAL_CELSIUS,
                ConvertersLib.Enum.GetDescription(MyCJCTypes.THREE_WIRE_EXTERNAL_CELSIUS, Descriptions.ResourceManager)),
            new InCjc(MyCJCTypes.THREE_WIRE_EXTERNAL_FAHERENHEIT,
                ConvertersLib.Enum.GetDescription(MyCJCTypes.THREE_WIRE_EXTERNAL_FAHERENHEIT, Descriptions.ResourceManager))
        };

        // ********** lista mozliwych mozliwych trybow dla prądu alarmowego
        OutAlarmCurrentMode[] outputAlarmCurrentModes = new OutAlarmCurrentMode[]
        {
            new OutAlarmCurrentMode(MyIMode.ALARM_CURRENT_CUSTOM,Descriptions.AlarmCurrentCustom),
            new OutAlarmCurrentMode(MyIMode.ALARM_CURRENT_LOW,Descriptions.AlarmCurrentLow),
            new OutAlarmCurrentMode(MyIMode.ALARM_CURRENT_HI,Descriptions.AlarmCurrentHi),
            new OutAlarmCurrentMode(MyIMode.ALARM_CURRENT_LAST_VALUE,Descriptions.AlarmCurrentLastValue),
        };

        /// <summary>
        /// Each text field has a parse-error flag next to its RelativeValueWithUnit. The flags feed
        /// DataValid. The values start at 0 in mV (bias and wire resistance) or Celsius (external
        /// CJC) until a device is displayed.
        /// </summary>
        bool biasChan1ParseError;
        ValueWithUnitLib.RelativeValueWithUnit biasChan1 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(0, UnitsCodes.mV);
        bool measureTypeInvalid;
        /// <summary>
        /// Default shown before any device has been read; UpdateView replaces it with
        /// device.MeasureType.
        /// </summary>
        MeasureTypeCodes measureType = MeasureTypeCodes.R_2W_2V5;
        bool wireResCh1ParseError;
        ValueWithUnitLib.RelativeValueWithUnit wireResCh1 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(0, UnitsCodes.mV);
        bool wireResCh2ParseError;
        ValueWithUnitLib.RelativeValueWithUnit wireResCh2 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(0, UnitsCodes.mV);
        bool outputAlarmCurrentModeInvalid;
        MyIMode outputAlarmCurrentMode;
        bool customAlarmCurrentParseError;
        /// <summary>
        /// Kept as a float. customAlarmCurrentChanged compares it with the device value rounded to
        /// two decimals.
        /// </summary>
        float customAlarmCurrent;
        bool biasChan2ParseError;
        ValueWithUnitLib.RelativeValueWithUnit biasChan2 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(0, UnitsCodes.mV);
        bool namurMode;
        bool externCJCParseError;
        ValueWithUnitLib.RelativeValueWithUnit externCJC = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(0, UnitsCodes.Celsius);
        Li24HartCommandsLib.InputNames inputType;
        bool inputTypeInvalid;
        internal Li24HartCommandsLib.InputRanges inputRange = Li24HartCommandsLib.InputRanges.V_1;
        bool inputRangeInvalid;

        #region wlasciwosci

        #region SensorTypeChanged z globalnymi

        /// <summary>
        /// Each *Changed property dereferences device, so reading one, or DataChanged, before
        /// Device is set throws NullReferenceException.
        /// </summary>
        bool sensorTypeChanged
        {
            get { return sensorType != device.SensorType; }
        }
        internal Li24HartCommandsLib.SensorTypes SensorType
        {
            get { return sensorType; }
        }

        #endregion
        #region SensorConnectionChanged z globalnymi

        internal bool sensorConnectionChanged
        {
            get { return sensorConnection != device.SensorConnection; }
        }
        internal Li24HartCommandsLib.SensorConnections SensorConnection
        {
            get { return sensorConnection; }
        }

        #endregion
        #region CjcTypeChanged z globalnymi

        bool cjcTypeChanged
        {
            // GetMyCJCType reads device.CJCType itself, the same value passed here. It picks the
            // internal or external group from the device's own connection, not from the locally
            // selected one.
            get { return cjcType != GetMyCJCType(device.CJCType); }
        }
        internal Li24HartCommandsLib.MyCJCTypes CjcType
        {
            get { return cjcType; }
        }

        #endregion
        #region RamTestError z globalnymi

        bool ramTestErrorChanged
        {
            // Bit 0x0001 of the alarm mask is the RAM-test flag. The changed properties below
            // follow the same pattern, each with its own bit.
            get { return ramTestError != (((int)device.AlarmMask & 0x0001) == 0x0001); }
        }
        internal bool RamTestError
        {
            get { return ramTestError; }
        }

        #endregion
        #region CodeCRCError z globalnymi

        bool codeCRCErrorChanged
        {
            get { return codeCRCError != (((int)device.AlarmMask & 0x0002) == 0x0002); }
        }
        internal bool CodeCRCError
        {
            get { return codeCRCError; }
        }

        #endregion
        #region FlashCRCError z globalnymi

        bool flashCRCErrorChanged
        {
            get { return flashCRCError != (((int)device.AlarmMask & 0x0004) == 0x0004); }
        }
        internal bool FlashCRCError
        {
            get { return flashCRCError; }
        }

        #endregion
        #region HartModemError z globalnymi

        bool hartModemErrorChanged
        {
            get
            {
                return hartModemError != (((int)device.AlarmMask & 0x0010) == 0x0010);
            }
        }
        internal bool HartModemError
        {
            get { return hartModemError; }
        }

        #endregion
        #region SensorFailure z globalnymi

        bool sensorFailureChanged
        {
            get
            {
                return sensorFailure != (((int)device.AlarmMask & 0x0100) == 0x0100);
            }
        }

        internal bool SensorFailure
        {
            get { return sensorFailure; }
        }

        #endregion
        #region SensorNotConnected z globalnymi

        bool sensorNotConnectedChanged
        {
            get
            {
                return sensorNotConnected != (((int)device.AlarmMask & 0x0200) == 0x0200);
            }
        }
        internal bool SensorNotConnected
        {
            get { return sensorNotConnected; }
        }

        #endregion
        #region PVNotValid z globalnymi

        bool pVNotValidChanged
        {
            get { return pVNotValid != (((int)device.AlarmMask & 0x0400) == 0x0400); }
        }
        internal bool PVNotValid
        {
            get { return pVNotValid; }
        }

        #endregion
        #region PVOutOfLimits z globalnymi

        bool pVOutOfLimitsChanged
        {
            get
            {
                return pVOutOfLimits != (((int)device.AlarmMask & 0x0800) == 0x0800);
            }
        }
        internal bool PVOutOfLimits
        {
            get { return pVOutOfLimits; }
        }

        #endregion
        #region SVOutOfLimits z globalnymi

        bool sVOutOfLimitsChanged
        {
            get
            {
                return sVOutOfLimits != (((int)device.AlarmMask & 0x1000) == 0x1000);
            }
        }
        internal bool SVOutOfLimits
        {
            get { return sVOutOfLimits; }
        }

        #endregion
        #region ADCInterfaceErro z globalnymi

        bool aDCInterfaceErrorChanged
        {
            get
            {
                // Needs all three bits of the 0x00E0 group to be set. For example, a mask
                // containing 0x00E0 gives true here, but 0x0020 alone gives false.
                return aDCInterfaceError != (((int)device.AlarmMask & 0x00E0) == 0x00E0);
            }
        }
        internal bool ADCInterfaceErro
        {
            get { return aDCInterfaceError; }
        }

        #endregion
        #region OscilatorFault z globalnymi

        bool oscilatorFaultChanged
        {
            get { return oscilatorFault != (((int)device.AlarmMask & 0x0008) == 0x0008); }
        }
        internal bool OscilatorFault
        {
            get { return oscilatorFault; }
        }

        #endregion

        #region BiasChan1Changed z globalnymi

        bool biasChan1Invalid
        {
            get { return biasChan1ParseError; }
        }

        bool biasChan1Changed
        {
            get
            {
                // The device's BiasChan0 is this presenter's channel 1. Both sides are built in
                // device.BiasUnit and compared through ValueWithUnitLib's comparer with precision
                // argument 2.
                ValueWithUnitLib.RelativeValueWithUnit _device = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit((double)device.BiasChan0, device.BiasUnit);
                return !ValueWithUnitLib.Comparer.IsEqual(biasChan1, _device, 2);
            }
        }
        internal ValueWithUnitLib.RelativeValueWithUnit BiasChan1
        {
            get { return biasChan1; }
        }

        #endregion
        #region MeasureTypeChanged z globalnymi

        bool measureTypeChanged
        {
            get
            {
                return measureType != device.MeasureType;
            }
        }
        internal MeasureTypeCodes MeasureType
        {
            get { return measureType; }
        }

        #endregion
        #region WireResCh1Changed z globalnymi

        bool wireResCh1Invalid
        {
            get { return wireResCh1ParseError; }
        }
        bool wireResCh1Changed
        {
            get
            {
                // Wire-resistance channels follow the same offset: WireResComp0 is channel 1 and
                // WireResComp1 is channel 2, and both share WireResCompUnit.
                ValueWithUnitLib.RelativeValueWithUnit _device = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit((double)device.WireResComp0, device.WireResCompUnit);
                return !ValueWithUnitLib.Comparer.IsEqual(wireResCh1, _device, 2);
            }
        }
        internal ValueWithUnitLib.RelativeValueWithUnit WireResCh1
        {
            get { return wireResCh1; }
        }

        #endregion
        #region WireResCh2Changed z globalnymi

        bool wireResCh2Invalid
        {
            get { return wireResCh2ParseError; }
        }
        bool wireResCh2Changed
        {
            get
            {
                ValueWithUnitLib.RelativeValueWithUnit _device = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit((double)device.WireResComp1, device.WireResCompUnit);
                return !ValueWithUnitLib.Comparer.IsEqual(wireResCh2, _device, 2);
            }
        }
        internal ValueWithUnitLib.RelativeValueWithUnit WireResCh2
        {
            get { return wireResCh2; }
        }

        #endregion
        #region OutputAlarmCurrentModeChanged z globalnymi

        bool outputAlarmCurrentModeChanged
        {
            get
            {
                // The IMode byte is viewed through CMyImode, whose Mode is the alarm-current mode
                // without the NAMUR bit that namurModeChanged checks.
                CMyImode mode = (CMyImode)device.IMode;
                return outputAlarmCurrentMode != mode.Mode;
            }
        }

        internal MyIMode OutputAlarmCurrentMode
        {
            get { return outputAlarmCurrentMode; }
        }

        #endregion
        #region CustomAlarmCurrentParseError z globalnymi

        bool customAlarmCurrentInvalid
        {
            get { return customAlarmCurrentParseError; }
        }
        bool customAlarmCurrentChanged
        {
            get
            {
                // Only the device side is rounded. For example, device 3.604 rounds to 3.60f and
                // equals a local value parsed from "3.60", so no change is reported.
                return customAlarmCurrent != (float)System.Math.Round((double)device.CustomAlarmCurrent, 2);
            }
        }

        internal float CustomAlarmCurrent
        {
            get { return customAlarmCurrent; }
        }

        #endregion
        #region BiasChan2Changed z globalnymi

        bool biasChan2Invalid
        {
            get { return biasChan2ParseError; }
        }

        bool biasChan2Changed
        {
            get
            {
                // The device's BiasChan1 is this presenter's channel 2, compared in the shared
                // BiasUnit.
                RelativeValueWithUnit _device = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit((double)device.BiasChan1, device.BiasUnit);
                return !ValueWithUnitLib.Comparer.IsEqual(biasChan2, _device, 2);
            }
        }

        internal ValueWithUnitLib.RelativeValueWithUnit BiasChan2
        {
            get { return biasChan2; }
        }

        #endregion
        #region NamurModeChanged z globalnymi

        bool namurModeChanged
        {
            // NAMUR mode is bit 0x80 of IMode. GetAlarmCurrentMode sets the same bit when writing.
            get { return namurMode != ((byte)((int)device.IMode & 0x0080) == 0x0080); }
        }

        internal bool NamurMode
        {
            get { return namurMode; }
        }

        #endregion
        #region ExternCJCChanged z globalnymi

        bool externCJCInvalid
        {
            get { return externCJCParseError; }
        }
        bool externCJCChanged
        {
            get
            {
                RelativeValueWithUnit _device = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit((double)device.ExternalCJCValue, device.ExternalCJCUnit);
                return !ValueWithUnitLib.Comparer.IsEqual(externCJC, _device, 2);
            }
        }

        internal ValueWithUnitLib.RelativeValueWithUnit ExternCJC
        {
            get { return externCJC; }
        }

        #endregion
        #region InputTypeChanged z lokalnymi

        bool inputTypeChanged
        {
            // The device has no separate input-type field, so the type is derived from its range
            // through GetInputType.
            get { return inputType != GetInputType(device.InputRange); }
        }

        internal Li24HartCommandsLib.InputNames InputType
        {
            get { return inputType; }
        }

        #endregion
        #region InputRangeChanged z lokalnymi

        internal bool inputRangeChanged
        {
            get { return inputRange != device.InputRange; }
        }
        internal Li24HartCommandsLib.InputRanges InputRange
        {
            get { return inputRange; }
        }

        #endregion


        /// <summary>
        /// Only text-parse errors and inputTypeInvalid count. The selection-invalid fields are
        /// copied into the view markers but are not part of this check.
        /// </summary>
        internal bool DataValid
        {
            get
            {
                return (!inputTypeInvalid && !biasChan2Invalid &&
                        !biasChan1Invalid && !externCJCInvalid &&
                        !wireResCh2Invalid && !wireResCh1Invalid && !customAlarmCurrentInvalid);
            }
        }
        /// <summary>
        /// True as soon as any local value differs from the device. The || chain stops evaluating
        /// getters at the first true one.
        /// </summary>
        internal bool DataChanged
        {
            get
            {
                return sensorTypeChanged ||
                       inputRangeChanged || inputTypeChanged || sensorConnectionChanged ||
                       biasChan1Changed || biasChan2Changed ||
                       externCJCChanged ||
                       wireResCh1Changed || wireResCh2Changed ||
                       ramTestErrorChanged || codeCRCErrorChanged || flashCRCErrorChanged || hartModemErrorChanged ||
                       sensorFailureChanged || sensorNotConnectedChanged || pVNotValidChanged ||
                       pVOutOfLimitsChanged || sVOutOfLimitsChanged || aDCInterfaceErrorChanged ||
                       oscilatorFaultChanged || outputAlarmCurrentModeChanged || measureTypeChanged ||
                       customAlarmCurrentChanged || namurModeChanged;
            }
        }

        #endregion

        #region Konstruktor

        internal Presenter(IPluginView view, IDevicePlugin devicePlugin)
        {
            // The context must exist before InitializeView, because later redraws read
            // context.State.
            context = new Context(new _2_Wire_State());
            plugin = devicePlugin;
            this.view = view;

            InitializeView(view);

            SetMeasureTypes();
            SetInputTypes();
            SetOutputAlarmModes();


            // wybranie najwazniejszych przyciskow
            SetInputRanges(Li24HartCommandsLib.InputNames.Ohm);
            // Both calls are needed: Ohm fills the view's SensorConnections list and mA_V fills
            // its CjcTypes list, which are separate view properties.
            SetSensorConnection(Li24HartCommandsLib.InputNames.Ohm);
            SetSensorConnection(Li24HartCommandsLib.InputNames.mA_V);

            // This proxy gets one field per user edit in the handlers. GetDeviceProxy adds the
            // derived IMode, alarm mask, CJC type and units when it returns it.
            _deviceSerializeProxy = new Li24HartDeviceSerializeProxy();
        }
        private void InitializeView(IPluginView view)
        {
            // A ReportGeneratorProxy gets labels and data but no handlers, so the report view
            // built in GetReportSection does not route edits back into this presenter.
            if (!(view is ReportGeneratorProxy))
            {
                view.SensorTypeChange += new EventHandler<ObjectEventArgs>(view_SensorTypeChange);
                view.InputTypeChange += new EventHandler<ObjectEventArgs>(view_InputTypeChange);
                view.InputRangeChange += new EventHandler<ObjectEventArgs>(view_InputRangeChange);
                view.SensorConnectionChange += new EventHandler<ObjectEventArgs>(view_SensorConnectionChange);
                view.CjcTypeChange += new EventHandler<ObjectEventArgs>(view_CjcTypeChange);
                view.BiasChan1Change += new EventHandler<TextEventArgs>(view_BiasChan1Change);
                view.BiasChan2Change += new EventHandler<TextEventArgs>(view_BiasChan2Change);
                view.WireResChan1Change += new EventHandler<TextEventArgs>(view_WireResChan1Change);
                view.WireResChan2Change += new EventHandler<TextEventArgs>(view_WireResChan2Change);
                view.ExternCJCChange += new EventHandler<TextEventArgs>(view_ExternCJCChange);
                view.MeasureTypeChange += new EventHandler<ObjectEventArgs>(view_MeasureTypeChange);
                view.RamTestErrorChange += new EventHandler<ObjectEventArgs>(view_RamTestErrorChange);
                view.CodeCRCErrorChange += new EventHandler<ObjectEventArgs>(view_CodeCRCErrorChange);
                view.FlashCRCErrorChange += new EventHandler<ObjectEventArgs>(view_FlashCRCErrorChange);
                view.HartModemErrorChange += new EventHandler<ObjectEventArgs>(view_HartModemErrorChange);
                view.SensorFailureChange += new EventHandler<ObjectEventArgs>(view_SensorFailureChange);
                view.SensorNotConnectedChange += new EventHandler<ObjectEventArgs>(view_SensorNotConnectedChange);
                view.PVNotValidChange += new EventHandler<ObjectEventArgs>(view_PVNotValidChange);
                view.PVOutOfLimitsChange += new EventHandler<ObjectEventArgs>(view_PVOutOfLimitsChange);
                view.SVOutOfLimitsChange += new EventHandler<ObjectEventArgs>(view_SVOutOfLimitsChange);
                view.ADCInterfaceErrorChange += new EventHandler<ObjectEventArgs>(view_ADCInterfaceErrorChange);
                view.OscilatorFaultChange += new EventHandler<ObjectEventArgs>(view_OscilatorFaultChange);
                view.CustomAlarmCurrentChange += new EventHandler<TextEventArgs>(view_CustomAlarmCurrentChange);
                view.OutputAlarmCurrentModeChange += new EventHandler<ObjectEventArgs>(view_OutputAlarmCurrentModeChange);
                view.NamurModeChange += new EventHandler<ObjectEventArgs>(view_NamurModeChange);

                view.OnReadBtnClicked += new EventHandler(view_OnReadBtnClicked);
                view.OnWriteBtnClicked += new EventHandler(view_OnWriteBtnClicked);
            }

            view.LabelMeasureType = Li24HartDevicePlugin.Properties.Resources.LabelMeasureType;
            view.LabelInputRange = Li24HartDevicePlugin.Properties.Resources.LabelInputRange;
            view.LabelSensorConnection = Li24HartDevicePlugin.Properties.Resources.LabelSensorConnection;
            view.LabelBiasChan1 = Li24HartDevicePlugin.Properties.Resources.LabelBiasChan1;
            view.LabelBiasChan2 = Li24HartDevicePlugin.Properties.Resources.LabelBiasChan2;
            view.LabelCodeCRCError = Li24HartDevicePlugin.Properties.Resources.LabelCodeCRCError;
            view.LabelExternCJC = Li24HartDevicePlugin.Properties.Resources.LabelExternCJC;
            view.LabelHartModemError = Li24HartDevicePlugin.Properties.Resources.LabelHartModemError;
            view.LabelOscilatorFault = Li24HartDevicePlugin.Properties.Resources.LabelOscilatorFault;
            view.LabelPVNotValid = Li24HartDevicePlugin.Properties.Resources.LabelPVNotValid;
            view.LabelPVOutOfLimits = Li24HartDevicePlugin.Properties.Resources.LabelPVOutOfLimits;
            view.LabelRAMTestError = Li24HartDevicePlugin.Properties.Resources.LabelRAMTestError;
            view.LabelSensorFailure = Li24HartDevicePlugin.Properties.Resources.LabelSensorFailure;
            view.LabelSensorNotConnected = Li24HartDevicePlugin.Properties.Resources.LabelSensorNotConnected;
            view.LabelSVOutOfLimits = Li24HartDevicePlugin.Properties.Resources.LabelSVOutOfLimits;
            view.LabelWireResCompCh1 = Li24HartDevicePlugin.Properties.Resources.LabelWireResCompCh1;
            view.LabelWireResCompCh2 = Li24HartDevicePlugin.Properties.Resources.LabelWireResCompCh2;
            view.LabelADCInterfaceError = Li24HartDevicePlugin.Properties.Resources.LabelADCInterfaceError;
            view.LabelFlashCRCError = Li24HartDevicePlugin.Properties.Resources.LabelFlashCRCError;
        }

        #region wymagane do IDevicePlugin
        /// <summary>
        /// Sends the plugin's write transactions through the host, with UpdateView as the
        /// completion callback. host is null until the plugin's Device setter has run, and this
        /// call would then throw.
        /// </summary>
        void view_OnWriteBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(plugin.GetWriteCommands(),
            new MethodInvoker(
                UpdateView));
        }
        /// <summary>
        /// Same as the write handler but with the read transactions. The callback redraws from the
        /// device, whose properties the transactions fill.
        /// </summary>
        void view_OnReadBtnClicked(object sender, EventArgs e)
        {
            host.DoCommands(plugin.GetReadCommands(),
            new MethodInvoker(
                UpdateView));
        }
        /// <summary>
        /// Returns the same proxy instance each time. The values that are derived from several
        /// fields are computed here at call time.
        /// </summary>
        public SerializeHelper.SerializeProxyDevice GetDeviceProxy()
        {
            _deviceSerializeProxy.iMode = GetAlarmCurrentMode();
            _deviceSerializeProxy.alarmMask = (Li24HartCommandsLib.SSModFlags)GetSSModFlags();
            _deviceSerializeProxy.cJCType = GetSensorConnection();

            _deviceSerializeProxy.biasUnit = ((ValueWithUnitLib.ValueWithUnit)biasChan1).Unit;
            _deviceSerializeProxy.wireResCompUnit = ((ValueWithUnitLib.ValueWithUnit)wireResCh1).Unit;
            _deviceSerializeProxy.externalCJCUnit = ((ValueWithUnitLib.ValueWithUnit)externCJC).Unit;

            return _deviceSerializeProxy;
        }
        /// <summary>
        /// The parameter hides the device field. A proxy that is not an ILi24HartDevice becomes
        /// null through "as", and UpdateView then does nothing.
        /// </summary>
        public void SetDeviceProxy(SerializeHelper.SerializeProxyDevice device)
        {
            UpdateView(device as Li24HartCommandsLib.ILi24HartDevice);
        }
        /// <summary>
        /// Fills a fresh report view, first from the device and then from the current state, so the
        /// exported state-driven values follow the current state. The State redraw also rewrites
        /// this presenter's inputType, inputRange, sensorType, cjcType and sensorConnection fields.
        /// </summary>
        public InterfacesLib.ReportSection GetReportSection()
        {
            ReportGeneratorProxy view = new ReportGeneratorProxy();
            InitializeView(view);
            UpdateView(view);
            UpdateView(context.State, view);
            return view.ExportSection();
        }
        #endregion
        #region GetInputType
        /// <summary>
        /// Ranges not listed keep the initial mA_V. For example, Ohm_400 and Ohm_2200 give Ohm, and
        /// every voltage or current range gives mA_V.
        /// </summary>
        private Li24HartCommandsLib.InputNames GetInputType(Li24HartCommandsLib.InputRanges range)
        {
            Li24HartCommandsLib.InputNames result = InputNames.mA_V;
            switch (range)
            {
                case Li24HartCommandsLib.InputRanges.V_1:
                    result = Li24HartCommandsLib.InputNames.mA_V;
                    break;
                case Li24HartCommandsLib.InputRanges.mV_100:
                    result = Li24HartCommandsLib.InputNames.mA_V;
                    break;
                case Li24HartCommandsLib.InputRanges.Current_20:
                    result = Li24HartCommandsLib.InputNames.mA_V;
                    break;
                case Li24HartCommandsLib.InputRanges.Current_80:
                    result = Li24HartCommandsLib.InputNames.mA_V;
                    break;
                case Li24HartCommandsLib.InputRanges.Ohm_2200:
                    result = Li24HartCommandsLib.InputNames.Ohm;
                    break;
                case Li24HartCommandsLib.InputRanges.Ohm_400:
                    result = Li24HartCommandsLib.InputNames.Ohm;
                    break;
            }
            return result;
        }
        #endregion;

        /// <summary>
        /// Delegates with the same target and method compare equal, so removing new instances
        /// detaches the ones added earlier. Each TurnOffEvents must be paired with one
        /// TurnOnEvents, or handlers are lost or doubled.
        /// </summary>
        internal void TurnOffEvents()
        {
            view.SensorTypeChange -= new EventHandler<ObjectEventArgs>(view_SensorTypeChange);
            view.InputTypeChange -= new EventHandler<ObjectEventArgs>(view_InputTypeChange);
            view.InputRangeChange -= new EventHandler<ObjectEventArgs>(view_InputRangeChange);
            view.SensorConnectionChange -= new EventHandler<ObjectEventArgs>(view_SensorConnectionChange);
            view.CjcTypeChange -= new EventHandler<ObjectEventArgs>(view_CjcTypeChange);
            view.BiasChan1Change -= new EventHandler<TextEventArgs>(view_BiasChan1Change);
            view.BiasChan2Change -= new EventHandler<TextEventArgs>(view_BiasChan2Change);
            view.WireResChan1Change -= new EventHandler<TextEventArgs>(view_WireResChan1Change);
            view.WireResChan2Change -= new EventHandler<TextEventArgs>(view_WireResChan2Change);
            view.ExternCJCChange -= new EventHandler<TextEventArgs>(view_ExternCJCChange);
            view.MeasureTypeChange -= new EventHandler<ObjectEventArgs>(view_MeasureTypeChange);
            view.RamTestErrorChange -= new EventHandler<ObjectEventArgs>(view_RamTestErrorChange);
            view.CodeCRCErrorChange -= new EventHandler<ObjectEventArgs>(view_CodeCRCErrorChange);
            view.FlashCRCErrorChange -= new EventHandler<ObjectEventArgs>(view_FlashCRCErrorChange);
            view.HartModemErrorChange -= new EventHandler<ObjectEventArgs>(view_HartModemErrorChange);
            view.SensorFailureChange -= new EventHandler<ObjectEventArgs>(view_SensorFailureChange);
            view.SensorNotConnectedChange -= new EventHandler<ObjectEventArgs>(view_SensorNotConnectedChange);
            view.PVNotValidChange -= new EventHandler<ObjectEventArgs>(view_PVNotValidChange);
            view.PVOutOfLimitsChange -= new EventHandler<ObjectEventArgs>(view_PVOutOfLimitsChange);
            view.SVOutOfLimitsChange -= new EventHandler<ObjectEventArgs>(view_SVOutOfLimitsChange);
            view.ADCInterfaceErrorChange -= new EventHandler<ObjectEventArgs>(view_ADCInterfaceErrorChange);
            view.OscilatorFaultChange -= new EventHandler<ObjectEventArgs>(view_OscilatorFaultChange);
            view.CustomAlarmCurrentChange -= new EventHandler<TextEventArgs>(view_CustomAlarmCurrentChange);
            view.OutputAlarmCurrentModeChange -= new EventHandler<ObjectEventArgs>(view_OutputAlarmCurrentModeChange);
            view.NamurModeChange -= new EventHandler<ObjectEventArgs>(view_NamurModeChange);
        }
        /// <summary>
        /// Re-adds exactly the handlers InitializeView attached, except the read and write button
        /// handlers, which TurnOffEvents never removes.
        /// </summary>
        internal void TurnOnEvents()
        {
            view.SensorTypeChange += new EventHandler<ObjectEventArgs>(view_SensorTypeChange);
            view.InputTypeChange += new EventHandler<ObjectEventArgs>(view_InputTypeChange);
            view.InputRangeChange += new EventHandler<ObjectEventArgs>(view_InputRangeChange);
            view.SensorConnectionChange += new EventHandler<ObjectEventArgs>(view_SensorConnectionChange);
            view.CjcTypeChange += new EventHandler<ObjectEventArgs>(view_CjcTypeChange);
            view.BiasChan1Change += new EventHandler<TextEventArgs>(view_BiasChan1Change);
            view.BiasChan2Change += new EventHandler<TextEventArgs>(view_BiasChan2Change);
            view.WireResChan1Change += new EventHandler<TextEventArgs>(view_WireResChan1Change);
            view.WireResChan2Change += new EventHandler<TextEventArgs>(view_WireResChan2Change);
            view.ExternCJCChange += new EventHandler<TextEventArgs>(view_ExternCJCChange);
            view.MeasureTypeChange += new EventHandler<ObjectEventArgs>(view_MeasureTypeChange);
            view.RamTestErrorChange += new EventHandler<ObjectEventArgs>(view_RamTestErrorChange);
            view.CodeCRCErrorChange += new EventHandler<ObjectEventArgs>(view_CodeCRCErrorChange);
            view.FlashCRCErrorChange += new EventHandler<ObjectEventArgs>(view_FlashCRCErrorChange);
            view.HartModemErrorChange += new EventHandler<ObjectEventArgs>(view_HartModemErrorChange);
            view.SensorFailureChange += new EventHandler<ObjectEventArgs>(view_SensorFailureChange);
            view.SensorNotConnectedChange += new EventHandler<ObjectEventArgs>(view_SensorNotConnectedChange);
            view.PVNotValidChange += new EventHandler<ObjectEventArgs>(view_PVNotValidChange);
            view.PVOutOfLimitsChange += new EventHandler<ObjectEventArgs>(view_PVOutOfLimitsChange);
            view.SVOutOfLimitsChange += new EventHandler<ObjectEventArgs>(view_SVOutOfLimitsChange);
            view.ADCInterfaceErrorChange += new EventHandler<ObjectEventArgs>(view_ADCInterfaceErrorChange);
            view.OscilatorFaultChange += new EventHandler<ObjectEventArgs>(view_OscilatorFaultChange);
            view.CustomAlarmCurrentChange += new EventHandler<TextEventArgs>(view_CustomAlarmCurrentChange);
            view.OutputAlarmCurrentModeChange += new EventHandler<ObjectEventArgs>(view_OutputAlarmCurrentModeChange);
            view.NamurModeChange += new EventHandler<ObjectEventArgs>(view_NamurModeChange);
        }

        #region funkcje uzywane w konstrukotrze
        // wszystkie dostepne opcje dla etykiet mierzonych wartosci
        private void SetMeasureTypes()
        {
            view.MeasureTypes = measureTypes;
        }
        #region dodatkowe funkcje
        /// <summary>
        /// Any other input name leaves the view's range list unchanged.
        /// </summary>
        internal void SetInputRanges(Li24HartCommandsLib.InputNames inputNames)
        {
            switch (inputNames)
            {
                case Li24HartCommandsLib.InputNames.Ohm:
                    view.InputRanges = rangesResistance;
                    break;
                case Li24HartCommandsLib.InputNames.mA_V:
                    view.InputRanges = rangesVoltage;
                    break;
            }

        }
        internal void SetSensorConnection(Li24HartCommandsLib.InputNames type)
        {
            switch (type)
            {
                case Li24HartCommandsLib.InputNames.Ohm:
                    view.SensorConnections = resistanceConnection;
                    break;
                case Li24HartCommandsLib.InputNames.mA_V:
                    view.CjcTypes = voltageConnection;
                    break;
            }
        }
        #endregion;
        // wszystkie mozliwe tryby prądu alarmowego
        private void SetOutputAlarmModes()
        {
            view.OutputAlarmCurrentModes = outputAlarmCurrentModes;
        }
        private void SetInputTypes()
        {
            view.InputTypes = types;
        }
        private void SetSensorTypes()
        {
            view.SensorTypes = sensorTypes;
        }
        #endregion
        #endregion
        /// <summary>
        /// Zbiera wszystkie parametry z widoku, aktualizuje wyglad widoku oraz informacja o poprawnosci parsowania pol
        /// </summary>
        internal void UpdateViewAfterChange()
        {
            // Order matters. Events are detached before OnDataChanged and the State redraw, so the
            // view setters inside the redraw cannot re-enter the handlers; they are reattached at
            // the end.
            LocalValidateData();
            TurnOffEvents();
            if (OnDataChanged != null)
            {
                OnDataChanged(this, new EventArgs());
            }
            UpdateView(context.State, view);
            TurnOnEvents();
        }
        /// <summary>
        /// Metoda ustawia status przycisku
        /// </summary>
        private void LocalValidateData()
        {
            // ustaw watosc przycisku
            view.BtnWriteEnabled = DataValid;
        }
        /// <summary>
        /// The low bits carry the alarm-current mode and bit 0x80 carries NAMUR. For example, a
        /// mode byte of 0x02 with NAMUR on is written as 0x82.
        /// </summary>
        internal Li24HartCommandsLib.IMode GetAlarmCurrentMode()
        {
            byte result = (byte)outputAlarmCurrentMode;
            if (namurMode) result |= 0x80;
            return (Li24HartCommandsLib.IMode)result;
        }
        /// <summary>
        /// The locally selected connection chooses the group. For example, 2x3 with
        /// THREE_WIRE_EXTERNAL_CELSIUS gives CELSIUS_60, and 4-wire with INTERNAL_CELSIUS also
        /// gives CELSIUS_60. Any unmatched choice gives CELSIUS_36.
        /// </summary>
        internal Li24HartCommandsLib.CJCTypes GetSensorConnection()
        {
            if (this.sensorConnection == SensorConnections._2x2_Wire || this.sensorConnection == SensorConnections._2x3_Wire)
            {
                switch (cjcType)
                {
                    case MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS:
                        return Li24HartCommandsLib.CJCTypes.CELSIUS_36;
                    case MyCJCTypes.THREE_WIRE_EXTERNAL_FAHERENHEIT:
                        return Li24HartCommandsLib.CJCTypes.FAHERENHEIT;
                    case MyCJCTypes.THREE_WIRE_EXTERNAL_CELSIUS:
                        return Li24HartCommandsLib.CJCTypes.CELSIUS_60;
                    default:
                        return Li24HartCommandsLib.CJCTypes.CELSIUS_36;
                }
            }
            else
                switch (cjcType)
                {
                    case Li24HartCommandsLib.MyCJCTypes.__ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__:
                        return Li24HartCommandsLib.CJCTypes.CELSIUS_36;
                    case Li24HartCommandsLib.MyCJCTypes.INTERNAL_FAHERENHEIT:
                        return Li24HartCommandsLib.CJCTypes.FAHERENHEIT;
                    case Li24HartCommandsLib.MyCJCTypes.INTERNAL_CELSIUS:
                        return Li24HartCommandsLib.CJCTypes.CELSIUS_60;
                    default:
                        return Li24HartCommandsLib.CJCTypes.CELSIUS_36;

                }
        }
        /// <summary>
        /// Packs the flags into the alarm mask; for example, RAM-test error plus PV-not-valid gives
        /// 0x0401. The ADC flag sets the whole three-bit group 0x00E0.
        /// </summary>
        internal ushort GetSSModFlags()
        {
            ushort result = 0x0000;
            if (ramTestError) result |= 0x0001;
            if (codeCRCError) result |= 0x0002;
            if (flashCRCError) result |= 0x0004;
            if (oscilatorFault) result |= 0x0008;
            if (hartModemError) result |= 0x0010;
            if (aDCInterfaceError) result |= 0x00E0;
            if (sensorFailure) result |= 0x0100;
            if (sensorNotConnected) result |= 0x0200;
            if (pVNotValid) result |= 0x0400;
            if (pVOutOfLimits) result |= 0x0800;
            if (sVOutOfLimits) result |= 0x1000;
            return result;
        }
        /// <summary>
        /// Both bias channels always convert to the new unit. The external CJC converts only for
        /// the four temperature units, so mV or Ohm leaves it in its current unit.
        /// </summary>
        internal void SetNewUnit(UnitsCodes newUnit)
        {
            biasChan1 = ValueWithUnitLib.Extensions.GetInUnit(biasChan1, newUnit);
            biasChan2 = ValueWithUnitLib.Extensions.GetInUnit(biasChan2, newUnit);
            switch (newUnit)
            {
                case UnitsCodes.Celsius:
                case UnitsCodes.Fahrenheit:
                case UnitsCodes.Rankine:
                case UnitsCodes.Kelvin:
                    externCJC = ValueWithUnitLib.Extensions.GetInUnit(ExternCJC, newUnit);
                    break;
            }

            // Events are off while the text is rewritten, so the new text is not parsed back
            // through the handlers.
            TurnOffEvents();
            view.BiasChan1 = ((double)(ValueWithUnitLib.ValueWithUnit)biasChan1).ToString("0.00");
            view.BiasChan2 = ((double)(ValueWithUnitLib.ValueWithUnit)biasChan2).ToString("0.00");
            view.ExternCJC = ((double)(ValueWithUnitLib.ValueWithUnit)externCJC).ToString("0.00");
            view.BiasChan1Unit = ConvertersLib.Enum.GetDescription(((ValueWithUnitLib.ValueWithUnit)biasChan1).Unit);
            view.BiasChan2Unit = ConvertersLib.Enum.GetDescription(((ValueWithUnitLib.ValueWithUnit)biasChan2).Unit);
            view.ExternCJCUnit = ConvertersLib.Enum.GetDescription(((ValueWithUnitLib.ValueWithUnit)ExternCJC).Unit);
            TurnOnEvents();
        }

        /// <summary>
        /// Wraps a saved report section as a device proxy and displays it like a read device; the
        /// device field stays unchanged.
        /// </summary>
        public void UpdateViewFromConfig(InterfacesLib.ReportSection section)
        {
            Config2DeviceProxy device = new Config2DeviceProxy(section);
            UpdateView((Li24HartCommandsLib.ILi24HartDevice)device);
        }

        /// <summary>
        /// Completion callback for DoCommands. It redraws from the stored device into the main
        /// view.
        /// </summary>
        private void UpdateView()
        {
            UpdateView(view);
        }
        public void UpdateView(Li24HartCommandsLib.ILi24HartDevice device)
        {
            UpdateView(device, view);
        }
        public void UpdateView(IPluginView view)
        {
            UpdateView((Li24HartCommandsLib.ILi24HartDevice)device, view);
        }
        /// <summary>
        /// Does nothing when device is null. Otherwise it moves the context to the device's input
        /// type, range, connection, CJC and sensor type, redraws those from the state with events
        /// off, and then copies text values, alarm flags and alarm-current settings into both
        /// fields and view.
        /// </summary>
        internal void UpdateView(Li24HartCommandsLib.ILi24HartDevice device, IPluginView view)
        {
            if (device != null)
            {
                TurnOffEvents();
                view.BtnReadEnabled = true;
                view.BtnWriteEnabled = true;
                Li24HartCommandsLib.InputNames inputType = GetInputType(device.InputRange);
                context.SetInputType(inputType);
                context.SetInputRanges(device.InputRange);
                context.SetSensorConnection(device.SensorConnection);

                // For 2x2 and 2x3 connections the device CJC value maps to the external three-wire
                // choices, and otherwise to the internal ones. A value outside the three cases
                // leaves the context's CJC setting as it was.
                if (device.SensorConnection == Li24HartCommandsLib.SensorConnections._2x2_Wire || device.SensorConnection == Li24HartCommandsLib.SensorConnections._2x3_Wire)
                {
                    Li24HartCommandsLib.CJCTypes CjcType = device.CJCType;
                    switch (CjcType)
                    {
                        case Li24HartCommandsLib.CJCTypes.CELSIUS_36:
                            context.SetCJCType(MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS);
                            break;
                        case Li24HartCommandsLib.CJCTypes.CELSIUS_60:
                            context.SetCJCType(Li24HartCommandsLib.MyCJCTypes.THREE_WIRE_EXTERNAL_CELSIUS);
                            break;
                        case Li24HartCommandsLib.CJCTypes.FAHERENHEIT:
                            context.SetCJCType(Li24HartCommandsLib.MyCJCTypes.THREE_WIRE_EXTERNAL_FAHERENHEIT);
                            break;
                    }
                }
                else
                {
                    Li24HartCommandsLib.CJCTypes CjcType = device.CJCType;
                    switch (CjcType)
                    {
                        case Li24HartCommandsLib.CJCTypes.CELSIUS_36:
                            context.SetCJCType(Li24HartCommandsLib.MyCJCTypes.__ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__);
                            break;
                        case Li24HartCommandsLib.CJCTypes.CELSIUS_60:
                            context.SetCJCType(Li24HartCommandsLib.MyCJCTypes.INTERNAL_CELSIUS);
                            break;
                        case Li24HartCommandsLib.CJCTypes.FAHERENHEIT:
                            context.SetCJCType(Li24HartCommandsLib.MyCJCTypes.INTERNAL_FAHERENHEIT);
                            break;
                    }
                }

                context.SetSensorType(device.SensorType);

                UpdateView(context.State, view);

                TurnOnEvents();


                // The device's BiasChan0 becomes the local channel 1 and BiasChan1 the local
                // channel 2. Both use BiasUnit and are shown with two decimals, for example 1.5 as
                // "1.50".
                view.BiasChan1 = device.BiasChan0.ToString("0.00");
                biasChan1 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(device.BiasChan0, device.BiasUnit);
                view.BiasChan1Unit = ConvertersLib.Enum.GetDescription(device.BiasUnit);

                view.BiasChan2 = device.BiasChan1.ToString("0.00");
                biasChan2 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(device.BiasChan1, device.BiasUnit);
                view.BiasChan2Unit = ConvertersLib.Enum.GetDescription(device.BiasUnit);

                view.WireResCh1 = device.WireResComp0.ToString("0.00");
                wireResCh1 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(device.WireResComp0, device.WireResCompUnit);
                view.WireResCh1Unit = ConvertersLib.Enum.GetDescription(device.WireResCompUnit);

                view.WireResCh2 = device.WireResComp1.ToString("0.00");
                wireResCh2 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(device.WireResComp1, device.WireResCompUnit);
                view.WireResCh2Unit = ConvertersLib.Enum.GetDescription(device.WireResCompUnit);

                view.ExternCJC = device.ExternalCJCValue.ToString("0.00");
                externCJC = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(device.ExternalCJCValue, device.ExternalCJCUnit);
                view.ExternCJCUnit = ConvertersLib.Enum.GetDescription(device.ExternalCJCUnit);

                Li24HartCommandsLib.SSModFlags alarmMask = device.AlarmMask;
                // Each line sets the field and the view checkbox from one mask bit. The ADC flag
                // here is true when any bit of 0x00E0 is set.
                ramTestError = view.RamTestError = ((int)alarmMask & 0x0001) == 0x0001;
                codeCRCError = view.CodeCRCError = ((int)alarmMask & 0x0002) == 0x0002;
                flashCRCError = view.FlashCRCError = ((int)alarmMask & 0x0004) == 0x0004;
                hartModemError = view.HartModemError = ((int)alarmMask & 0x0010) == 0x0010;
                sensorFailure = view.SensorFailure = ((int)alarmMask & 0x0100) == 0x0100;
                sensorNotConnected = view.SensorNotConnected = ((int)alarmMask & 0x0200) == 0x0200;
                pVNotValid = view.PVNotValid = ((int)alarmMask & 0x0400) == 0x0400;
                pVOutOfLimits = view.PVOutOfLimits = ((int)alarmMask & 0x0800) == 0x0800;
                sVOutOfLimits = view.SVOutOfLimits = ((int)alarmMask & 0x1000) == 0x1000;
                aDCInterfaceError = view.ADCInterfaceError = ((int)alarmMask & 0x00E0) != 0;
                oscilatorFault = view.OscilatorFault = ((int)alarmMask & 0x0008) == 0x0008;

                // The alarm-current mode comes from IMode through CMyImode, and NAMUR from its bit
                // 0x80.
                outputAlarmCurrentMode = ((CMyImode)device.IMode).Mode;
                view.OutputAlarmCurrentMode = this.outputAlarmCurrentMode;
                view.OutputAlarmCurrentModeChanged = outputAlarmCurrentModeChanged;
                view.CustomAlarmCurrent = device.CustomAlarmCurrent.ToString("0.00");
                customAlarmCurrent = device.CustomAlarmCurrent;
                namurMode = view.NamurMode = ((byte)((int)device.IMode & 0x0080) == 0x0080);

                measureType = view.MeasureType = device.MeasureType;
                // The markers are recomputed after the fields above are set, so immediately after
                // a read from the device they all compare equal and show no change.
                view.InputTypeChanged = inputTypeChanged;
                view.MeasureTypeChanged = measureTypeChanged;
                view.InputRangeChanged = inputRangeChanged;
                view.SensorConnectionChanged = sensorConnectionChanged;
                view.CjcTypeChanged = cjcTypeChanged;

                view.SensorTypeChanged = sensorTypeChanged;
                view.BiasChan1Changed = biasChan1Changed;
                view.BiasChan2Changed = biasChan2Changed;
                view.WireResCh1Changed = wireResCh1Changed;
                view.WireResCh2Changed = wireResCh2Changed;
                view.ExternCJCChanged = externCJCChanged;

                view.RamTestErrorIsChanged = ramTestErrorChanged;
                view.CodeCRCErrorIsChanged = codeCRCErrorChanged;
                view.FlashCRCErrorIsChanged = flashCRCErrorChanged;
                view.HartModemErrorIsChanged = hartModemErrorChanged;
                view.SensorFailureIsChanged = sensorFailureChanged;
                view.SensorNotConnectedIsChanged = sensorNotConnectedChanged;
                view.PVNotValidIsChanged = pVNotValidChanged;
                view.PVOutOfLimitsIsChanged = pVOutOfLimitsChanged;
                view.SVOutOfLimitsIsChanged = sVOutOfLimitsChanged;
                view.CustomAlarmCurrentChanged = customAlarmCurrentChanged;
                view.ADCInterfaceErrorIsChanged = aDCInterfaceErrorChanged;
                view.OscilatorFaultIsChanged = oscilatorFaultChanged;
                view.NamurModeChanged = namurModeChanged;
            }
        }
        /// <summary>
        /// Copies the state's current selections into the view and into this presenter's fields, so
        /// after this call the state is the source of input type, range, sensor type, CJC type and
        /// connection. Ohm input gets the connection list, and any other type gets the CJC list.
        /// </summary>
        internal void UpdateView(State state, IPluginView view)
        {
            InType inType = state.GetInType();
            view.InputType = inType;
            this.inputType = inType.Value;
            if (state.GetInType().Value == Li24HartCommandsLib.InputNames.Ohm)
                view.SensorConnections = state.GetSensorConnections();
            else
                view.CjcTypes = state.GetCJCTypes();
            view.InputRanges = state.GetRanges();
            view.InputRange = state.GetInRange(context);
            this.inputRange = state.GetInRange(context).Value;
            view.SensorTypes = state.GetSensorTypes();
            view.SensorType = state.GetSensorType();
            this.sensorType = state.GetSensorType();
            view.CjcType = state.GetInCJC(context);
            this.cjcType = state.GetInCJC(context).Value;
            view.SensorConnection = state.GetInConnection(context);
            this.sensorConnection = state.GetInConnection(context).Value;
            view.ConnectionChart = state.GetConnectionChart();
            // The state decides which text boxes are editable for the current configuration.
            view.txtBiasChan1Enabled = state.GetAdditionalParameters().BiasChan1;
            view.txtBiasChan2Enabled = state.GetAdditionalParameters().BiasChan2;
            view.txtWireResCh1Enabled = state.GetAdditionalParameters().WireResChan1;
            view.txtWireResCh2Enabled = state.GetAdditionalParameters().WireResChan2;
            view.txtExternCJCEnabled = state.GetAdditionalParameters().ExternCJC;
            view.InputTypeChanged = inputTypeChanged;
            view.MeasureTypeChanged = measureTypeChanged;
            view.InputRangeChanged = inputRangeChanged;
            view.SensorConnectionChanged = sensorConnectionChanged;
            view.CjcTypeChanged = cjcTypeChanged;
            view.SensorTypeChanged = sensorTypeChanged;
            view.BiasChan1Changed = biasChan1Changed;
            view.BiasChan2Changed = biasChan2Changed;
            view.WireResCh1Changed = wireResCh1Changed;
            view.WireResCh2Changed = wireResCh2Changed;
            view.ExternCJCChanged = externCJCChanged;

            view.RamTestErrorIsChanged = ramTestErrorChanged;
            view.CodeCRCErrorIsChanged = codeCRCErrorChanged;
            view.FlashCRCErrorIsChanged = flashCRCErrorChanged;
            view.HartModemErrorIsChanged = hartModemErrorChanged;
            view.SensorFailureIsChanged = sensorFailureChanged;
            view.SensorNotConnectedIsChanged = sensorNotConnectedChanged;
            view.PVNotValidIsChanged = pVNotValidChanged;
            view.PVOutOfLimitsIsChanged = pVOutOfLimitsChanged;
            view.SVOutOfLimitsIsChanged = sVOutOfLimitsChanged;
            view.CustomAlarmCurrentChanged = customAlarmCurrentChanged;
            view.ADCInterfaceErrorIsChanged = aDCInterfaceErrorChanged;
            view.OscilatorFaultIsChanged = oscilatorFaultChanged;
            view.NamurModeChanged = namurModeChanged;
        }

        #region Eventy z view
        #region SensorTypeChange
        /// <summary>
        /// Stores the sensor type in the field and the proxy and moves the context to it before
        /// redrawing, so the state's lists follow the new sensor.
        /// </summary>
        private void view_SensorTypeChange(object sender, ObjectEventArgs e)
        {
            Li24HartCommandsLib.SensorTypes val = (Li24HartCommandsLib.SensorTypes)e.Value;
            sensorType = val;
            _deviceSerializeProxy.sensorType = this.sensorType = val;
            context.SetSensorType(sensorType);
            view.SensorTypeInvalid = sensorTypeInvalid;
            view.SensorTypeChanged = sensorTypeChanged;
            // metoda aktualizujaca wyglad okna
            UpdateViewAfterChange();
        }
        #endregion
        #region SensorConnectionChange
        internal void view_SensorConnectionChange(object sender, ObjectEventArgs e)
        {
            Li24HartCommandsLib.SensorConnections val = (Li24HartCommandsLib.SensorConnections)e.Value;
            if (e.Value != null)
            {
                this.sensorConnection = val;
                _deviceSerializeProxy.sensorConnection = val;
                // The sensor type is applied again after the connection, so the context receives
                // both in this order before the redraw.
                context.SetSensorConnection(sensorConnection);
                context.SetSensorType(sensorType);
                view.SensorConnectionChanged = sensorConnectionChanged;
                view.SensorConnectionInvalid = sensorConnectionInvalid;
                this.UpdateViewAfterChange();
            }
        }
        #endregion
        #region CjcTypeChange
        private void view_CjcTypeChange(object sender, ObjectEventArgs e)
        {
            Li24HartCommandsLib.MyCJCTypes val = (Li24HartCommandsLib.MyCJCTypes)e.Value;
            this.cjcType = val;
            context.SetCJCType(this.cjcType);
            context.SetSensorType(this.sensorType);
            view.CjcTypeChanged = cjcTypeChanged;
            view.CjcTypeInvalid = cjcTypeInvalid;

            // Keeps the connection compatible with the CJC choice. An internal choice with a 2x2
            // or 2x3 connection switches to _4_Wire, and an external choice with a 2, 3 or 4-wire
            // connection switches to _2x3_Wire.
            if (cjcType == Li24HartCommandsLib.MyCJCTypes.__ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__
                || cjcType == MyCJCTypes.INTERNAL_FAHERENHEIT
                || cjcType == MyCJCTypes.INTERNAL_CELSIUS)
                if (context.GetSensorConnection() == SensorConnections._2x2_Wire ||
                    context.GetSensorConnection() == SensorConnections._2x3_Wire)
                    context.SetSensorConnection(this.resistanceConnection[4].Value);
                else;
            else
                if (context.GetSensorConnection() == SensorConnections._2_Wire
                    || context.GetSensorConnection() == SensorConnections._3_Wire
                    || context.GetSensorConnection() == SensorConnections._4_Wire)
                    context.SetSensorConnection(this.resistanceConnection[2].Value);
                else;
            this.UpdateViewAfterChange();
        }

        /// <summary>
        /// Translates the device's CJC value into the selection shown, grouped by the device's own
        /// connection. Unmatched values give THREE_WIRE_EXTERNAL_36_CELSIUS in both groups.
        /// </summary>
        private MyCJCTypes GetMyCJCType(Li24HartCommandsLib.CJCTypes typ)
        {

            if (device.SensorConnection == Li24HartCommandsLib.SensorConnections._2x2_Wire || device.SensorConnection == Li24HartCommandsLib.SensorConnections._2x3_Wire)
            {
                Li24HartCommandsLib.CJCTypes CjcType = device.CJCType;
                switch (CjcType)
                {
                    case Li24HartCommandsLib.CJCTypes.CELSIUS_36:
                        return MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS;
                    case Li24HartCommandsLib.CJCTypes.CELSIUS_60:
                        return MyCJCTypes.THREE_WIRE_EXTERNAL_CELSIUS;
                    case Li24HartCommandsLib.CJCTypes.FAHERENHEIT:
                        return MyCJCTypes.THREE_WIRE_EXTERNAL_FAHERENHEIT;
                    default:
                        return MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS;
                }
            }
            else
            {
                Li24HartCommandsLib.CJCTypes CjcType = device.CJCType;
                switch (CjcType)
                {
                    case Li24HartCommandsLib.CJCTypes.CELSIUS_36:
                        return Li24HartCommandsLib.MyCJCTypes.__ONLY_WHEN_TWO_WIRE_CJC_60_CELSIUS__;
                    case Li24HartCommandsLib.CJCTypes.CELSIUS_60:
                        return Li24HartCommandsLib.MyCJCTypes.INTERNAL_CELSIUS;
                    case Li24HartCommandsLib.CJCTypes.FAHERENHEIT:
                        return Li24HartCommandsLib.MyCJCTypes.INTERNAL_FAHERENHEIT;
                    default:
                        return MyCJCTypes.THREE_WIRE_EXTERNAL_36_CELSIUS;
                }
            }

        }
        #endregion
        #region RamTestError
        private void view_RamTestErrorChange(object sender, ObjectEventArgs e)
        {
            // A non-null event stores the checkbox value and redraws. A null event resets the flag
            // from the device mask without any redraw; the following alarm handlers use the same
            // pattern.
            if (e != null)
            {
                ramTestError = (bool)e.Value;
                view.RamTestErrorIsChanged = this.ramTestErrorChanged;
                UpdateViewAfterChange();
            }
            else
                ramTestError = ((int)device.AlarmMask & 0x0001) == 0x0001;
        }
        #endregion
        #region CodeCRCError
        private void view_CodeCRCErrorChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                codeCRCError = (bool)e.Value;
                view.CodeCRCErrorIsChanged = this.codeCRCErrorChanged;
                UpdateViewAfterChange();
            }
            else
                codeCRCError = ((int)device.AlarmMask & 0x0002) == 0x0002;
        }
        #endregion
        #region FlashCRCError
        private void view_FlashCRCErrorChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                flashCRCError = (bool)e.Value;
                view.FlashCRCErrorIsChanged = this.flashCRCErrorChanged;
                UpdateViewAfterChange();
            }
            else
                flashCRCError = (((int)device.AlarmMask & 0x0004) == 0x0004);
        }
        #endregion
        #region HartModemError
        private void view_HartModemErrorChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                hartModemError = (bool)e.Value;
                view.HartModemErrorIsChanged = this.hartModemErrorChanged;
                UpdateViewAfterChange();
            }
            else
                hartModemError = ((int)device.AlarmMask & 0x0010) == 0x0010;
        }
        #endregion
        #region SensorFailure
        private void view_SensorFailureChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                sensorFailure = (bool)e.Value;
                view.SensorFailureIsChanged = this.sensorFailureChanged;
                UpdateViewAfterChange();
            }
            else
                sensorFailure = ((int)device.AlarmMask & 0x0100) == 0x0100;
        }
        #endregion
        #region SensorNotConnected
        private void view_SensorNotConnectedChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                sensorNotConnected = (bool)e.Value;
                view.SensorNotConnectedIsChanged = this.sensorNotConnectedChanged;
                UpdateViewAfterChange();
            }
            else
                sensorNotConnected = ((int)device.AlarmMask & 0x00E0) != 0x0000;
        }
        #endregion
        #region PVNotValid
        private void view_PVNotValidChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                pVNotValid = (bool)e.Value;
                view.PVNotValidIsChanged = pVNotValidChanged;
                UpdateViewAfterChange();
            }
            else
                pVNotValid = ((int)device.AlarmMask & 0x0400) == 0x0400;
        }
        #endregion
        #region PVOutOfLimits
        private void view_PVOutOfLimitsChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                pVOutOfLimits = (bool)e.Value;
                view.PVOutOfLimitsIsChanged = this.pVOutOfLimitsChanged;
                UpdateViewAfterChange();
            }
            else
                pVOutOfLimits = ((int)device.AlarmMask & 0x0800) == 0x0800;
        }
        #endregion
        #region SVOutOfLimits
        private void view_SVOutOfLimitsChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                // A null event leaves this flag unchanged and does not redraw; the ADC and
                // oscillator handlers behave the same way.
                sVOutOfLimits = (bool)e.Value;
                view.SVOutOfLimitsIsChanged = sVOutOfLimitsChanged;
                UpdateViewAfterChange();
            }
        }
        #endregion
        #region ADCInterfaceError
        private void view_ADCInterfaceErrorChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                aDCInterfaceError = (bool)e.Value;
                view.ADCInterfaceErrorIsChanged = aDCInterfaceErrorChanged;
                UpdateViewAfterChange();
            }
        }
        #endregion
        #region OscilatorFault
        private void view_OscilatorFaultChange(object sender, ObjectEventArgs e)
        {
            if (e != null)
            {
                oscilatorFault = (bool)e.Value;
                view.OscilatorFaultIsChanged = this.oscilatorFaultChanged;
                UpdateViewAfterChange();
            }
        }
        #endregion
        #region BiasChan1Invalid, BiasChan1Changed, BiasChan1Value
        private void view_BiasChan1Change(object sender, TextEventArgs e)
        {
            // A failed parse sets the error flag, which clears DataValid and so disables the write
            // button in LocalValidateData. The value keeps its current unit.
            this.biasChan1ParseError = !Raport2.Double.TryParse(e.Value, out double biasChan1Value);

            this.biasChan1 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(biasChan1Value, ((ValueWithUnit)this.biasChan1).Unit);
            // The local channel 1 goes into the proxy's biasChan0, matching the device's channel
            // numbering.
            this._deviceSerializeProxy.biasChan0 = (float)(double)(ValueWithUnit)this.biasChan1;
            this._deviceSerializeProxy.biasUnit = ((ValueWithUnit)this.biasChan1).Unit;
            this.view.BiasChan1Invalid = biasChan1Invalid;
            this.view.BiasChan1Changed = biasChan1Changed;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region MeasureTypeInvalid, MeasureTypeChanged, MeasureTypeValue
        private void view_MeasureTypeChange(object sender, ObjectEventArgs e)
        {
            MeasureTypeCodes measureType = (MeasureTypeCodes)e.Value;
            if (e.Value != null)
            {
                this.measureType = measureType;
                _deviceSerializeProxy.measureType = measureType;
                view.MeasureTypeInvalid = measureTypeInvalid;
                view.MeasureTypeChanged = measureTypeChanged;
                this.UpdateViewAfterChange();
            }
            else this.measureType = device.MeasureType;
        }
        #endregion
        #region InputTypeInvalid, InputTypeChanged, InputTypeValue
        private void view_InputTypeChange(object sender, ObjectEventArgs e)
        {

            Li24HartCommandsLib.InputNames val = (Li24HartCommandsLib.InputNames)e.Value;

            // Negative values are ignored. When the chosen type differs from the one derived from
            // the device range, the shown sensor type resets to NONE; otherwise the device's
            // sensor type is restored.
            if (val >= 0)
            {
                this.inputType = val;
                context.SetInputType(inputType);
                view.InputTypeInvalid = inputTypeInvalid;
                view.InputTypeChanged = inputTypeChanged;
                view.InputRangeChanged = inputRangeChanged;
                if (inputTypeChanged)
                    view.SensorType = Li24HartCommandsLib.SensorTypes.NONE;
                else view.SensorType = this.device.SensorType;
                this.UpdateViewAfterChange();
            }
        }
        #endregion
        #region WireResCh1Invalid, WireResCh1Changed, WireResCh1Value
        private void view_WireResChan1Change(object sender, TextEventArgs e)
        {
            this.wireResCh1ParseError = !Raport2.Double.TryParse(e.Value, out double wireResCh1Value);
            // Only the value goes into the proxy here; its unit is added by GetDeviceProxy from
            // wireResCh1.
            this.wireResCh1 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(wireResCh1Value, ((ValueWithUnit)this.wireResCh1).Unit);
            this._deviceSerializeProxy.wireResComp0 = (float)(double)(ValueWithUnit)this.wireResCh1;
            this.view.WireResCh1Invalid = wireResCh1Invalid;
            this.view.WireResCh1Changed = wireResCh1Changed;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region WireResCh2Invalid, WireResCh2Changed, WireResCh2Value
        private void view_WireResChan2Change(object sender, TextEventArgs e)
        {
            this.wireResCh2ParseError = !Raport2.Double.TryParse(e.Value, out double wireResCh2Value);
            this.wireResCh2 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(wireResCh2Value, ((ValueWithUnit)this.wireResCh2).Unit);
            this._deviceSerializeProxy.wireResComp1 = (float)(double)(ValueWithUnit)this.wireResCh2;
            this.view.WireResCh2Invalid = wireResCh2Invalid;
            this.view.WireResCh2Changed = wireResCh2Changed;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region OutputAlarmCurrentModeChanged, OutputAlarmCurrentModeValue
        private void view_OutputAlarmCurrentModeChange(object sender, ObjectEventArgs e)
        {
            outputAlarmCurrentMode = (MyIMode)e.Value;
            // The custom current text box is enabled only for ALARM_CURRENT_CUSTOM.
            if (outputAlarmCurrentMode != MyIMode.ALARM_CURRENT_CUSTOM)
                view.CustomAlarmCurrentEnabled = false;
            else
                view.CustomAlarmCurrentEnabled = true;
            view.OutputAlarmCurrentModeInvalid = outputAlarmCurrentModeInvalid;
            view.OutputAlarmCurrentModeChanged = outputAlarmCurrentModeChanged;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region CustomAlarmCurrentInvalid, CustomAlarmCurrentChanged, CustomAlarmCurrentValue
        private void view_CustomAlarmCurrentChange(object sender, TextEventArgs e)
        {
            // Float.TryParse writes straight into the field, so the proxy receives whatever it
            // produced, even after a failed parse.
            this.customAlarmCurrentParseError = !Float.TryParse(e.Value, out customAlarmCurrent);
            this._deviceSerializeProxy.customAlarmCurrent = this.customAlarmCurrent;
            this.view.CustomAlarmCurrentInvalid = customAlarmCurrentInvalid;
            this.view.CustomAlarmCurrentChanged = customAlarmCurrentChanged;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region BiasChan2Invalid, BiasChan2Changed, BiasChan2Value
        private void view_BiasChan2Change(object sender, TextEventArgs e)
        {
            this.biasChan2ParseError = !Raport2.Double.TryParse(e.Value, out double biasChan2Value);
            this.biasChan2 = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(biasChan2Value, ((ValueWithUnit)this.biasChan2).Unit);
            // The local channel 2 goes into the proxy's biasChan1. Both channels write the one
            // shared biasUnit.
            this._deviceSerializeProxy.biasChan1 = (float)(double)(ValueWithUnit)this.biasChan2;
            this._deviceSerializeProxy.biasUnit = ((ValueWithUnit)this.biasChan2).Unit;
            this.view.BiasChan2Invalid = biasChan2Invalid;
            this.view.BiasChan2Changed = biasChan2Changed;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region NamurModeChange, NamurModeValue
        private void view_NamurModeChange(object sender, ObjectEventArgs e)
        {
            // The new flag is written as bit 0x80 of the IMode built by GetAlarmCurrentMode.
            namurMode = (bool)e.Value;
            view.NamurModeChanged = this.namurModeChanged;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region ExternCJCChangedInvalid, ExternCJCChanged, ExternCJCValue
        private void view_ExternCJCChange(object sender, TextEventArgs e)
        {
            this.externCJCParseError = !Raport2.Double.TryParse(e.Value, out double externCJCValue);
            // The value keeps its current unit, which SetNewUnit changes only for temperature
            // units.
            this.externCJC = ValueWithUnitLib.Extensions.CreateRelativeValueWithUnit(externCJCValue, ((ValueWithUnit)this.externCJC).Unit);
            this._deviceSerializeProxy.externalCJCValue = (float)(double)(ValueWithUnit)this.externCJC;
            this._deviceSerializeProxy.externalCJCUnit = ((ValueWithUnit)this.externCJC).Unit;
            this.view.ExternCJCInvalid = externCJCInvalid;
            this.view.ExternCJCChanged = externCJCChanged;
            this.UpdateViewAfterChange();
        }
        #endregion
        #region InputRangeInvalid, InputRangeChanged, InputRangeValue
        private void view_InputRangeChange(object sender, ObjectEventArgs e)
        {
            Li24HartCommandsLib.InputRanges val = (Li24HartCommandsLib.InputRanges)e.Value;
            // Negative values are ignored. A valid range updates the field, the proxy and the
            // context before the redraw.
            if (val >= 0)
            {
                inputRange = val;
                _deviceSerializeProxy.inputRange = val;
                context.SetInputRanges(inputRange);
                view.InputRangeInvalid = inputRangeInvalid;
                view.InputRangeChanged = inputRangeChanged;
                UpdateViewAfterChange();
            }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Holds a sensor code with two description strings. The Presenter's lists pass an empty
    /// description and the enum text as enumDescription.
    /// </summary>
    public class SensorTypeStruct
    {
        private SensorTypes code;
        private string description;

        // ENUM DESCRIPTION
        private string enumDescription;
        public SensorTypeStruct(SensorTypes code, string desc, string enumDesc)
        {
            this.code = code;
            description = desc;
            this.enumDescription = enumDesc;
        }
        public SensorTypes Code
        {
            get
            {
                return code;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
        public string EnumDescription
        {
            get
            {
                return enumDescription;
            }
        }

    }


    /// <summary>
    /// Same layout as SensorTypeStruct, for measure-type codes.
    /// </summary>
    public class MeasureTypeStruct
    {
        private MeasureTypeCodes code;
        private string description;

        // ENUM DESCRIPTION

        private string enumDescription;
        public MeasureTypeStruct(MeasureTypeCodes code, string desc, string enumDesc)
        {
            this.code = code;
            description = desc;
            this.enumDescription = enumDesc;
        }
        public MeasureTypeCodes Code
        {
            get
            {
                return code;
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
        }
        public string EnumDescription
        {
            get
            {
                return enumDescription;
            }
        }

    }
}
