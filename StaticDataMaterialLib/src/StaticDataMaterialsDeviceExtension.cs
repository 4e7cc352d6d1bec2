/*
 * Wraps a HartUniversalDevice and holds the static construction data that commands 128, 233 and
 * 235 decode into it. Conversion operators move between the wrapper and the wrapped universal
 * device. The data properties have internal setters, and the shown command classes in this
 * assembly are what set them.
 */
using HartUniversal = HartUniversalCommandsLib;
using Transaction = CommandTransactionLib;

namespace StaticDataMaterialLib
{
    public class StaticDataMaterialsDeviceExtension
        : HartUniversal.HartUniversalDeviceWrapper,
            Transaction.IDevice
    {
        /// <summary>
        /// Kept so that the implicit conversion returns the same device instance the wrapper was
        /// built from.
        /// </summary>
        private HartUniversal.HartUniversalDevice universalDevice;

    
        public StaticDataMaterialsDeviceExtension(HartUniversal.HartUniversalDevice device)
            : base(device)
        {
            var manufacturerCode = device.ManufacturerIdentificationCode;

            this.universalDevice = device;
        }

        /// <summary>
        /// Returns the stored instance, not a copy; a null wrapper throws NullReferenceException.
        /// </summary>
        public static implicit operator HartUniversal.HartUniversalDevice(StaticDataMaterialsDeviceExtension lcdDevice)
        {
            return lcdDevice.universalDevice;
        }

        /// <summary>
        /// Builds a new wrapper on each cast, so two casts of one device give separate objects
        /// whose decoded values are not shared.
        /// </summary>
        public static explicit operator StaticDataMaterialsDeviceExtension(HartUniversal.HartUniversalDevice universal)
        {
            return new StaticDataMaterialsDeviceExtension(universal);
        }

        #region cmd 128 Materials of construction
        /// <summary>
        /// Until command 128 decodes, each enum property holds 0, which is not a named member of
        /// its enum.
        /// </summary>
        public ProcessConnectionType ProcessConnectionType { get; internal set; }
            
        public MaterialCodes ProcessConnectionMaterial { get; internal set; }

        public ORingMaterial ORingMaterial { get; internal set; }

        public FillingFluidCodes SensorFillingFluid { get; internal set; }
            
        public NominalMeasuringRange NominalMeasuringRange { get; internal set; }
            
        public StaticPressure StaticPressure { get; internal set; }
            
        public DiaphragmSealSize DiaphragmSealSize { get; internal set; }
            
        public FlangeType FlangeType { get; internal set; }
            
        public MaterialCodes SealDiaphragmMaterial { get; internal set; }

        public MaterialCodes SealContactFaceMaterial { get; internal set; }

        public FillingFluidCodes SealFillingFluid { get; internal set; }

        public NominalPressure NominalPressure { get; internal set; }

        public LengthCapillaryCodes LengthCapillaryH { get; internal set; }

        public LengthCapillaryCodes LengthCapillaryL { get; internal set; }

        public ConfigurationOfSeal ConfigurationOfSeal { get; internal set; }


        #endregion
        /// <summary>
        /// Both strings stay null until their command receives at least 16 bytes.
        /// </summary>
        public string  SeparatorCode { get; internal set; }
        public string  ManifoldCode { get; internal set; }
    }
}
