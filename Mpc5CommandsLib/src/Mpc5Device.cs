/*
 * Wraps a universal HART device and adds MPC5-specific state: six revision values and the
 * device-settings bytes. The command classes fill this state from device responses and read it
 * back when building requests. Internal fields let those commands write directly, while the public
 * getters and IMPC5Device expose the values read-only. The conversion operators let an Mpc5Device
 * be passed where a HartUniversalDevice is expected, and the reverse.
 */
using HartUniversalCommandsLib;
using MpcCommandsLib;

namespace Mpc5CommandsLib
{
    #region Device

    public class Mpc5Device : MpcDevice, IMPC5Device
    {
        private HartUniversalDevice universalDevice;

		/// <summary>
		/// Each revision reads 0.0 until a Command230 response of at least 12 bytes replaces it.
		/// </summary>
		internal Revision cpuHardwareRevision = new Revision();
		internal Revision cpuSoftwareRevision = new Revision();
		internal Revision masterSoftwareRevision = new Revision();
		internal Revision slaveSoftwareRevision = new Revision();
		internal Revision adcHardwareRevision = new Revision();
		internal Revision hartSoftwareRevision = new Revision();

		/// <summary>
		/// Middle bytes of the settings record. Command142 and Command141 store them from
		/// responses, and Command141 sends them back unchanged in its request.
		/// </summary>
		internal byte aifb_Byte1;
		internal byte aifb_Byte2;

        public Mpc5Device(HartUniversalDevice device) : base(device)
        {
            universalDevice = device;
        }

        /// <summary>
        /// Hands back the wrapped universal device; null converts to null.
        /// </summary>
        public static implicit operator HartUniversalDevice(Mpc5Device mpc5)
        {
            if (mpc5 != null)
                return mpc5.universalDevice;

            return null;
        }

        /// <summary>
        /// Builds a new wrapper on every conversion, so values read into one Mpc5Device are not
        /// seen through another made from the same universal device; null converts to null.
        /// </summary>
        public static explicit operator Mpc5Device(HartUniversalDevice universal)
        {
            if (universal != null)
                return new Mpc5Device(universal);

            return null;
        }

		public AIFBModeFlags AIFBMode { get; internal set; }

        public AlarmConfigFlags AlarmConfiguration { get; internal set; }

		public Revision CpuHardwareRevision
		{
			get { return cpuHardwareRevision; }
		}

		public Revision CpuSoftwareRevision
		{
			get { return cpuSoftwareRevision; }
		}

		public Revision MasterSoftwareRevision
		{
			get { return masterSoftwareRevision; }
		}

		public Revision SlaveSoftwareRevision
		{
			get { return slaveSoftwareRevision; }
		}

		public Revision AdcHardwareRevision
		{
			get { return adcHardwareRevision; }
		}

		public Revision HartSoftwareRevision
		{
			get { return hartSoftwareRevision; }
		}
    }

    #endregion //Device
}
