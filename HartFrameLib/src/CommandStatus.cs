/*
 * Decodes the first status byte of a reply frame. CommandStatus.Create splits on the top bit. With
 * 0x80 set, the low seven bits become CommunicationsErrorSummaryFlags held by a
 * CommunicationsError. Otherwise the whole byte becomes a CommandSpecificStatus code. Both
 * subclasses answer IsError and IsWarning through ICommandStatus and render text from resource
 * strings, and ResponseStatus combines that text with the field device byte.
 */
using CommandTransactionLib;
using System;

namespace HartFrameLib
{
    /// <summary>
    /// Bit values of the low seven bits kept by CommunicationsError; its ToString lists the names
    /// of the set bits through ConvertersLib with the resource manager.
    /// </summary>
    [Flags]
    public enum CommunicationsErrorSummaryFlags : byte
    {
        [System.ComponentModel.Description("Vertical parity error")]
        VerticalParityError         = 0x40,

        [System.ComponentModel.Description("Overrun error")]
        OverrunError                = 0x20,

        [System.ComponentModel.Description("Framing error")]
        FramingError                = 0x10,

        [System.ComponentModel.Description("Longitudal parity error")]
        LongitudalParityError       = 0x08,

        [System.ComponentModel.Description("Unknown (reserved)")]
        Reserved                    = 0x04,

        [System.ComponentModel.Description("Buffer overflow error")]
        BufferOverflow              = 0x02,

        [System.ComponentModel.Description("Undefined")]
        None                        = 0x00,
    }

    /// <summary>
    /// Holds a response code with the top bit clear and maps it to a text and to the error or
    /// warning class.
    /// </summary>
    public class CommandSpecificStatus : CommandStatus
    {
        public enum SpecStatusValues : byte 
        {
            raz = 1, dwa = 1, trzy = 1
        }

        /// <summary>
        /// For a byte with 0x80 set this is forced to zero.
        /// </summary>
        private byte value;

        /// <summary>
        /// Per-instance texts keyed by code; codes without an entry, such as 1 or 9, fall back to
        /// the UndefinedError text in ToString.
        /// </summary>
        private System.Collections.Generic.Dictionary<byte, string> descriptions = new System.Collections.Generic.Dictionary<byte, string>();

        public CommandSpecificStatus(byte value)
        {
            // A byte with the top bit set is stored as 0, and the description table is left empty.
            if ((value & 0x80) == 0x80)
            {
                this.value = 0x00;
                return;
            }

            this.value = value;

            AddDescription(0, "OK");
            AddDescription(2, Resources.Resource.Status2Description);
            AddDescription(3, Resources.Resource.Status3Description);
            AddDescription(4, Resources.Resource.Status4Description);  
            AddDescription(5, Resources.Resource.Status5Description);
            AddDescription(6, Resources.Resource.Status6Description);
            AddDescription(7, Resources.Resource.Status7Description);
            AddDescription(8, Resources.Resource.Status8Description);
            AddDescription(16, Resources.Resource.Status16Description);
            AddDescription(32, Resources.Resource.Status32Description);
            AddDescription(64, Resources.Resource.Status64Description);
        }

        /// <summary>
        /// Replaces the text of an existing code instead of throwing, so callers can override the
        /// built-in descriptions after construction.
        /// </summary>
        public void AddDescription(byte value, string description)
        {
            if (descriptions.ContainsKey(value))
                descriptions[value] = description;
            else
                descriptions.Add(value, description);
        }

        public byte Value
        {
            get { return value; }
        }

        /// <summary>
        /// Warning codes are 8, 14, 24-27, 30, 31 and 96-127. Together with IsError this splits
        /// 1..127 into two disjoint sets, and 0 is in neither.
        /// </summary>
        public override bool IsWarning
        {
            get 
            {
                return
                    ((value >= 24) && (value <= 27)) ||
                    ((value >= 96) && (value <= 111)) ||
                    (value == 8) || (value == 14) ||
                    (value == 30) || (value == 31) ||
                    ((value >= 112) && (value <= 127));
            }
        }

        /// <summary>
        /// Error codes are 1-7, 9-13, 15-23, 28, 29 and 32-95, which is every code in 1..127 that
        /// is not a warning; for example 16 is an error and 24 is a warning.
        /// </summary>
        public override bool IsError
        {
            get 
            {
                return
                    ((value > 0) && (value <= 7)) ||
                    ((value >= 16) && (value <= 23)) ||
                    ((value >= 32) && (value <= 64)) ||
                    ((value >= 9) && (value <= 13)) ||
                    (value == 15) || (value == 28) ||
                    (value == 29) ||
                    ((value >= 65) && (value <= 95));
            }
        }

        /// <summary>
        /// True for 0 and for every warning code, since warnings are not errors.
        /// </summary>
        public bool NoError
        {
            get { return !IsError; }
        }

        /// <summary>
        /// For example, code 5 gives the Status5Description resource, while code 9 gives the
        /// UndefinedError text followed by " (9)".
        /// </summary>
        public override string ToString()
        {
            if (descriptions.ContainsKey(value))
                return descriptions[value];
            else
                return string.Format(Resources.Resource.UndefinedError + " ({0})", value);
        }
    }

    /// <summary>
    /// Base for both status kinds; Create is the place that chooses between them.
    /// </summary>
    public abstract class CommandStatus : ICommandStatus
    {
        /// <summary>
        /// For example, 0xC0 yields a CommunicationsError holding VerticalParityError, while 0x10
        /// yields a CommandSpecificStatus with code 16.
        /// </summary>
        public static CommandStatus Create(byte value)
        {
            if ((value & 0x80) == 0x80)
                return new CommunicationsError(value);
            else
                return new CommandSpecificStatus(value);
        }
    
        #region ICommandStatus Members

        public abstract bool IsError { get; }

        public abstract bool IsWarning { get; }

        #endregion
    }

    public class CommunicationsError : CommandStatus
    {
        private CommunicationsErrorSummaryFlags value;

        public CommunicationsErrorSummaryFlags Value
        {
            get { return value; }
        }

        public CommunicationsError(byte value)
        {
            // Strips the top bit that selected this kind of status; 0xA0 becomes OverrunError, and
            // a bare 0x80 becomes None.
            this.value = (CommunicationsErrorSummaryFlags)(byte)(value & 0x7F);            
        }

        public override string ToString()
        {
            return ConvertersLib.Enum.GetFlagsNames(typeof(CommunicationsErrorSummaryFlags), this.value, Resources.Resource.ResourceManager);
        }

        /// <summary>
        /// Any remaining bit counts as an error, so only a bare 0x80 byte is not one.
        /// </summary>
        public override bool IsError
        {
            get { return this.value != CommunicationsErrorSummaryFlags.None; }
        }

        /// <summary>
        /// A communications error is never reported as a warning.
        /// </summary>
        public override bool IsWarning
        {
            get { return false; }
        }
    }
}
