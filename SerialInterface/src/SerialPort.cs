/*
 * Wraps a Windows CE serial port through coredll calls. Open creates the handle, programs 1200
 * baud with odd parity through the DCB, sets timeouts and raises DTR; Close releases the handle.
 * SendFrame is the main path: it clears pending line errors, optionally polls the modem lines,
 * purges input, raises RTS around a blocking Write timed by the busy-wait Timer, then Reads the
 * reply within the port timeouts. Every public operation except PurgeComm checks the open flag
 * first, and the open and send paths lock the instance, which also guards the shared Timer.
 * Failures surface as SerialPortException carrying system message text, or as ComErrorException
 * listing line-error bits when a read fails.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;

namespace SerialInterface
{
	#region Timer 
	/// <summary>
	/// High-resolution stopwatch over the performance counter; all times are in milliseconds and
	/// are measured from the last Start call.
	/// </summary>
	public class Timer
	{
		/// <summary>
		/// Raw counter ticks; they become milliseconds only after dividing by freq.
		/// </summary>
		private long startTime;
		private long stopTime;
		private long freq;

		[DllImport ("coredll.dll")]
		private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);
		[DllImport ("coredll.dll")]
		private static extern bool QueryPerformanceFrequency(out long lpFrequency);

		/// <summary>
		/// Throws a bare Exception when the device has no performance counter, so constructing a
		/// SerialPort fails on such hardware because of its field initializer.
		/// </summary>
		public Timer()
		{
			if(!QueryPerformanceFrequency(out freq))
			{
				throw new Exception();
			}
		}

		/// <summary>
		/// Must be called before Duration or Wait, otherwise they measure from zero ticks.
		/// </summary>
		public bool Start()
		{
			return QueryPerformanceCounter(out startTime);
		}

		public bool Stop()
		{
			return QueryPerformanceCounter(out stopTime);
		}

		// the duration in miliseconds
		public double Duration()
		{
			// Each call re-reads the counter into stopTime, so Duration can be polled repeatedly.
			// If the read fails it returns infinity, which also ends any Wait loop at once.
			if(!Stop()) return double.PositiveInfinity;
			// Example: with freq 3686400 and 33792 elapsed ticks, 33792 / 3686400 * 1000 gives
			// about 9.17 ms.
			return ((double)(stopTime-startTime) / (double)freq)*1000.0;
		}

		// CPU hungry wait - use only for small waits
		public void Wait(double waitTime)
		{
			// Spins until the time since Start reaches waitTime, not the time since this call. Two
			// Waits after one Start therefore give cumulative deadlines.
			do 
			{
				// cpu wasting wait - HoHo!
			}while(Duration()<waitTime);
		}
	}
	#endregion

	#region SerialPort Class
	/// <summary>
	/// One instance owns one port handle; the flags below mirror what was last written to the port
	/// and are not read back from hardware.
	/// </summary>
	public class SerialPort
	{
		#region Data types

		/// <summary>
		/// Passed by reference to SetCommTimeouts; field order must match the native COMMTIMEOUTS
		/// layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct COMMTIMEOUTS
		{
			public int ReadIntervalTimeout;
			public int ReadTotalTimeoutMultiplier;
			public int ReadTotalTimeoutConstant;
			public int WriteTotalTimeoutMultiplier;
			public int WriteTotalTimeoutConstant;
		}

		struct COMSTAT
		{
			public uint Flags;
			public uint cbInQue;
			public uint cbOutQue;
		}

		/// <summary>
		/// Bit layout of the packed bitfield word in the native DCB; two-bit fields such as DTR and
		/// RTS control are written as pairs of bits.
		/// </summary>
		[Flags] 
		enum DCBFlags
		{
			Binary = 0x0001,
			Parity = 0x0002,
			OutXCTSFlow = 0x0004,
			OutXDSRFlow = 0x0008,
			DTRControl1 = 0x0010,
			DTRControl2 = 0x0020,
			DSRSensitivity = 0x0040,
			TXContinueOnXOff = 0x0080,
			OutX = 0x0100,
			InX = 0x0200,
			ErrorChar = 0x0400,
			Null = 0x0800,
			RTSControl1 = 0x1000,
			RTSControl2 = 0x2000,
			AbortOnError = 0x4000 ,
		}

		/// <summary>
		/// Must match the native DCB byte for byte, because GetCommState fills it and SetCommState
		/// reads it back.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		struct DCB 
		{ 
			internal int dcbLength; 
			internal int baudRate; 
			internal DCBFlags flags; 
			internal short wReserved; 
			internal short xonLim; 
			internal short xoffLim; 
			internal byte byteSize; 
			internal byte prtyByte;  //prty
			internal byte stopBits; 
			internal byte xonChar; 
			internal byte xoffChar; 
			internal byte errorChar; 
			internal byte eofChar; 
			internal byte evtChar; 
			internal short wReserved1; 
		}

		/// <summary>
		/// Individual bits for SetCommMask and the value WaitCommEvent returns; several may be set
		/// at once.
		/// </summary>
		public enum EventMasks
		{
			RxChar          = 0x0001,
			RXFlag          = 0x0002,
			TxBufferEmpty   = 0x0004,
			ClearToSend     = 0x0008,
			DataSetReady    = 0x0010,
			ReceiveLine     = 0x0020,
			Break           = 0x0040,
			StatusError     = 0x0080,
			Ring            = 0x0100,
		}

		/// <summary>
		/// Combined with | and passed straight to the native PurgeComm.
		/// </summary>
		[Flags] 
		public enum PurgeFlags: int 
		{ 
			TxAbort = 0x0001, 
			RxAbort = 0x0002, 
			TxClear = 0x0004, 
			RxClear = 0x0008, 
		} 
		
		#endregion

		#region Constants

		private const UInt32 CE_BREAK = 0x00000010; 
		private const UInt32 CE_FRAME = 0x00000008; 
		private const UInt32 CE_IOE = 0x00000400; 
		private const UInt32 CE_MODE = 0x00008000; 
		private const UInt32 CE_OVERRUN = 0x00000002; 
		private const UInt32 CE_RXOVER = 0x00000001; 
		private const UInt32 CE_RXPARITY = 0x00000004;  
		private const UInt32 CE_TXFULL = 0x00000100; 
		private const uint PURGE_RXABORT = 2; 
		private const uint PURGE_RXCLEAR = 8; 
		private const uint PURGE_TXABORT = 1; 
		private const uint PURGE_TXCLEAR = 4; 
		const uint GENERIC_READ = 0x80000000;
		const uint GENERIC_WRITE = 0x40000000;
		const int INVALID_HANDLE_VALUE = -1;
		const uint IO_BUFFER_SIZE = 1024;
		const uint FILE_FLAG_OVERLAPPED = 0x40000000;
		const uint ERROR_IO_PENDING = 997;
		const uint WAIT_OBJECT_0 = 0x0;
		const uint ERROR_IO_INCOMPLETE = 996;
		const uint WAIT_TIMEOUT = 102;
		const uint INFINITE = 0xFFFFFFFF;
		const uint FILE_ATTRIBUTE_NORMAL = 0x00000080; 
		const uint CREATE_NEW = 1; 
		const uint CREATE_ALWAYS = 2; 
		const uint OPEN_EXISTING = 3; 
		const uint CLRDTR = 6; 
		const uint CLRRTS = 4; 
		const uint SETDTR = 5; 
		const uint SETRTS = 3; 
		const uint SETXOFF = 0; 
		const uint SETXON = 0; 
		const uint SETBREAK = 0; 
		const uint CLRBREAK = 0; 

		const uint MS_CTS_ON = (uint)0x0010; 
		const uint MS_DSR_ON = (uint)0x0020; 
		const uint MS_RING_ON = (uint)0x0040; 
		const uint MS_RLSD_ON = (uint)0x0080; 

		internal const uint DTR_CONTROL_DISABLE    = 0x00; 
		internal const uint DTR_CONTROL_ENABLE     = 0x01; 
		internal const uint DTR_CONTROL_HANDSHAKE  = 0x02; 

		internal const uint RTS_CONTROL_DISABLE    = 0x00; 
		internal const uint RTS_CONTROL_ENABLE     = 0x01; 
		internal const uint RTS_CONTROL_HANDSHAKE  = 0x02; 
		internal const uint RTS_CONTROL_TOGGLE     = 0x03; 
		#endregion

		#region Interop 

		[DllImport("coredll.dll",SetLastError=true )] 
		static extern int WaitForSingleObject(IntPtr hHandle, uint dwMilliseconds );

		[DllImport("coredll.dll",SetLastError=true)]
		static extern int EventModify(IntPtr hEvent, uint function);

		[DllImport("coredll.dll",SetLastError=true)]
		static extern IntPtr CreateEvent(IntPtr lpEventAttributes, int bManualReset, int bInitialState, string lpName);


		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool EscapeCommFunction (IntPtr hFile, uint dwFunc);
 
		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool SetCommTimeouts (IntPtr hFile, [In] ref COMMTIMEOUTS lpCommTimeouts); 

		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool GetCommState (IntPtr hFile, ref DCB lpDCB); 

		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool SetCommState (IntPtr hFile, [In] ref DCB lpDCB); 

		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool SetupComm(IntPtr hFile, uint dwInQueue, uint dwOutQueue);
 
		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool CloseHandle (IntPtr hFile); 

		[DllImport("coredll.dll", SetLastError=true)] 
		internal static extern unsafe bool WriteFile(IntPtr hFile, byte *pBuffer,int nNumberOfBytesToWrite,out int lpNumberOfBytesWritten,IntPtr Overlapped);

		[DllImport("coredll.dll",SetLastError=true)] 
		internal static extern unsafe bool ReadFile(IntPtr hFile, byte *pBuffer, int nNumberOfBytesToRead, out int lpNumberOfBytesRead, IntPtr Overlapped); 

		[DllImport ("coredll.dll",SetLastError=true)]
		internal static extern bool SetCommMask(IntPtr hFile, int  lpEvtMask); 

		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool GetCommModemStatus (IntPtr hFile, out uint lpModemStat); 

		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool ClearCommError (IntPtr hFile, out uint lpErrors, ref COMSTAT lpStat);

		[DllImport("coredll.dll",SetLastError=true)]
		static extern bool WaitCommEvent (IntPtr hFile, out EventMasks Mask, IntPtr Overlap); 

		[DllImport("coredll.dll",SetLastError=true)]
		internal static extern bool PurgeComm(IntPtr hFile, Int32 dwFlags); 

		[DllImport("coredll.dll",SetLastError=true)]
		internal static extern bool TransmitCommChar(IntPtr hFile,byte cChar); 

		[DllImport("coredll", EntryPoint="FormatMessageW", SetLastError=true)] 
		private static extern int FormatMessage(int dwFlags, IntPtr lpSource, int dwMessageId, int dwLanguageId, System.Text.StringBuilder lpBuffer, int nSize, IntPtr[] Arguments); 

		[DllImport("coredll.dll", EntryPoint="CreateFileW", SetLastError=true)] 
		private static extern IntPtr CreateFile( 
			string  lpFileName,
			uint  dwDesiredAccess,
			uint  dwShareMode,
			IntPtr  lpSecurityAttributes,
			uint  dwCreationDisposition,
			uint  dwFlagsAndAttributes,
			IntPtr  hTemplateFile 
			); 

		[DllImport ("coredll.dll")]
		static extern	uint 	GetLastError();
		#endregion

		/// <summary>
		/// Zero or negative means no open port; Open and Close test this value together with
		/// _portOpen.
		/// </summary>
		IntPtr portHandle=IntPtr.Zero;	//	Handle to port
		string _portName="COM1";		//	Name of port to open
		bool _portOpen=false;			// True if port has been opened.
		/// <summary>
		/// Filled by GetCommState in Open, then partly overwritten, so settings not touched here
		/// stay as the driver had them.
		/// </summary>
		DCB dcb;
		bool _rtsEnabled=false;
		bool _dtrEnabled=false;
		/// <summary>
		/// When true, the driver raises and drops RTS around each frame itself and the DCB uses RTS
		/// toggle mode; when false, RTS stays under plain enable control.
		/// </summary>
		bool softwareFlowControl=true;
		/// <summary>
		/// Turns on the modem-line polling inside the reply-taking SendFrame.
		/// </summary>
		bool useCarrierDetect = false;
		/// <summary>
		/// Shared by both SendFrame overloads; they use it only inside lock(this), so concurrent
		/// sends do not reset each other's Start.
		/// </summary>
		Timer timer = new Timer();

		#region Properties 
		public string PortName	//	Name of port to open
		{
			get
			{return _portName;}
			// Renaming an open port closes the old handle and opens the new name at once; Open
			// errors then propagate from this setter.
			set
			{
				_portName = value;
				if(_portOpen)
				{	
					Close();Open();
				}
			}
		}

		public bool SoftwareFlowControl 
		{
			get
			{return softwareFlowControl;}
			// Reopening applies the new choice, because the DCB flags and the initial RTS level
			// are set only in Open.
			set
			{
				// u¿ywanie pola softwareFlowControl nie jest threadsafe jeœli chodzi o
				// ustawienie i odczyt, dlatego używamy monitora
				lock(this)
				{
					softwareFlowControl = value;

					// jeœli port zosta³ otwaty to zamknij go i otwórz 
					if(_portOpen)
					{
						Close();
						Open();
					}
				}

			}
		}

		public bool UseCarrierDetect
		{
			get{return useCarrierDetect;}
			set{useCarrierDetect=value;}
		}

		/// <summary>
		/// Setting the current value does nothing, which avoids the exceptions Open and Close throw
		/// on a repeated call.
		/// </summary>
		public bool Active	//	Is port active?
		{
			get
			{return _portOpen;}
			set
			{
				if(value==_portOpen) return;
				if(value) Open();
				else Close();
			}
		}

		public IntPtr Handle
		{
			get
			{return portHandle;}
		}
		#endregion

		#region Constructors and cleanup
		public SerialPort()
		{
		}

		/// <summary>
		/// Opens immediately, so this constructor can throw SerialPortException.
		/// </summary>
		public SerialPort(string port)
		{
			_portName=port;
			Open();
		}

		~SerialPort()
		{
			if(_portOpen) Close();
		}
		#endregion

		/// <summary>
		/// Opens the port exclusively, with share mode 0, in blocking mode, since no overlapped
		/// flag is passed.
		/// </summary>
		public void Open()
		{
			if(portHandle.ToInt32()<=0 || !_portOpen) 
			{
                lock (this) 
				{
					// Windows CE device names need the trailing colon, so "COM1" becomes "COM1:".
					portHandle = CreateFile(_portName+":",GENERIC_READ | GENERIC_WRITE,0,IntPtr.Zero,OPEN_EXISTING, 0, IntPtr.Zero); 
					if(portHandle.ToInt32() <= 0)throw new SerialPortException(GetLastError());
					_portOpen = true;
					// nie mo¿na go farowaæ na true zanim nie zostanie wykonany ten warunek
				
					bool success = SetupComm(portHandle,128,128); 
					if(!success) throw new SerialPortException(GetLastError()); 

					success = GetCommState(portHandle,ref dcb); 
					if(!success) 
					{
						throw new SerialPortException(GetLastError());
					}
					dcb.baudRate = 1200; 
					dcb.byteSize = 8; 
					dcb.prtyByte = 1;//ODD
					dcb.stopBits = 0;//STOP_1
					// Without software flow control, RTS control is 1 (enable). With it, both RTS
					// bits give 3, toggle mode. Both cases enable DTR, parity checking and
					// abort-on-error.
					if(!softwareFlowControl)
						dcb.flags = DCBFlags.Binary | DCBFlags.Parity | DCBFlags.DTRControl1 | 
							DCBFlags.RTSControl1 | DCBFlags.AbortOnError; 
					else
						dcb.flags = DCBFlags.Binary | DCBFlags.Parity | DCBFlags.DTRControl1 | 
							DCBFlags.RTSControl1 | DCBFlags.RTSControl2 | DCBFlags.AbortOnError; 

					success = SetCommState(portHandle,ref dcb); 
					if(!success)
					{
						throw new SerialPortException(GetLastError());
					}
						
					// Needs _portOpen already true, otherwise SetTimeOuts and the DTR and RTS
					// setters throw.
					SetTimeOuts();
					DTREnable = true;
					if (softwareFlowControl) RTSEnable = false;
				}//lock
			}
			else throw new ApplicationException("Port is already opened.");
		}

		public void Close()
		{
			// Throws when the port is not open, so a second Close is an error.
			if (portHandle.ToInt32() > 0 && _portOpen)
			{
                  lock (this) 
				{
					bool success = CloseHandle(portHandle);
					if (!success) throw new SerialPortException(GetLastError());
					// Resetting the handle lets a later Open pass its entry check.
					portHandle = new IntPtr(0);
					_portOpen = false;
				}
			}
			else throw new ApplicationException("You must call Open before using this method.");
		}

		public bool SendFrame(byte[] frame, int length,byte[] reply,out int received)
		{
			return SendFrame(frame,length,reply,out received,500);
		}

		public bool SendFrame(byte[] frame, int length,byte[] reply,out int received,int waitTimeOut)
		{
			// Only length bytes of frame are sent; a longer frame is allowed.
			if (length>frame.Length) throw new ArgumentException("frame.Length < data_lenght_to_send");
			if(_portOpen)
			{
				lock(this)
				{
					uint comErrors;
					COMSTAT comStat = new COMSTAT();
					int written;
					bool carrier;
					try
					{
						// With abort-on-error set in the DCB, a pending line error would stop the
						// next read or write, so the error state is cleared first. Its result is
						// ignored.
						ClearCommError(portHandle, out comErrors, ref comStat); 

						if(UseCarrierDetect)
						{
							// Throws the carrier message when the 500 ms poll reports false; see
							// WaitForNoCarrier for the modem-line test.
							if(!WaitForNoCarrier(500))
								throw new SerialPortException("Carrier detected  -OR-  Modem is not connected to this COM port!");
						}

						// Discards stale input so the later Read returns only bytes that arrive
						// after this frame.
						PurgeComm(PurgeFlags.RxClear);
						Thread.Sleep(0);

						if(softwareFlowControl)
						{
							// Keys the transmitter, then waits half a character time (about 4.6
							// ms) before the first byte.
							RTSEnable = true;
							timer.Start();
							timer.Wait(this.Bytes2Time(0.5));
						}

						written=Write(frame,0,length);

						if(softwareFlowControl)
						{
							// Measured from the Start above, so this deadline covers the lead-in,
							// the frame and one extra character. For length 10 that is 9.17 *
							// 11.5, about 105.5 ms after RTS went up.
							timer.Wait(this.Bytes2Time(length+1.5));
							RTSEnable = false;
							// Gives the line a short settle time after RTS drops before waiting
							// for the reply.
							Thread.Sleep(10);
						}

						// A short write returns false with nothing read and skips the reply phase.
						if(written!=length)	// wyslano zle
						{
							received=0;
							return false;
						}

						// wyslano dobrze
						carrier = true;
						if(UseCarrierDetect)
							carrier = WaitForCarrier(waitTimeOut);
						
						if(carrier)
						{
							// Reads into the whole reply buffer and returns when it is full or the
							// read timeouts end the call, so received can be anything from 0 to
							// reply.Length.
							received = Read(reply,0,reply.Length);
							System.Diagnostics.Debug.WriteLine(received,"SendFrame Received bytes");
							// Success means at least one reply byte arrived; the reply's content
							// is not checked.
							return received >0;
						}
						received=0;
						return false;
					}
	
					finally
					{
						// Runs on every exit, including exceptions, so RTS is never left raised
						// after a send.
						if(softwareFlowControl)
						{
							RTSEnable = false;
						}
					}
				}//lock
			}
			throw new ApplicationException("You must call Open before using this method.");
		}

		/// <summary>
		/// Send-only variant: no error clearing, no carrier check and no reply read, but the same
		/// RTS timing.
		/// </summary>
		public bool SendFrame(byte[] frame, int length)
		{
			if (length>frame.Length)
			{
					throw new ArgumentException("frame.Length < data_lenght_to_send");
			}
			if(_portOpen)
			{
                  lock (this) 
				{
					PurgeComm(PurgeFlags.RxClear);
					try
					{
						if(softwareFlowControl)
						{
							RTSEnable = true;
							timer.Start();
							timer.Wait(this.Bytes2Time(0.5));
						}

						int written=Write(frame,0,length);

						if(softwareFlowControl)
						{
							timer.Wait(this.Bytes2Time(length+1.5));
							RTSEnable = false;
						}
						
						// True only when the driver accepted all length bytes.
						return written==length;
					}
					finally
					{
						if(softwareFlowControl) RTSEnable = false;
					}
				}//lock
			}
			throw new ApplicationException("You must call Open before using this method.");
		}

		public unsafe int Write(byte[] buffer,int index,int count)
		{
			if(_portOpen)
			{
				
				int n =0;
				// Pins the array so the pointer stays valid during the native call. The pointer is
				// offset by index and count bytes are taken from there, so index plus count is
				// expected to lie within buffer.
				fixed (byte *pByte=buffer)
				{
					if(!WriteFile(portHandle,pByte +index,count,out n,IntPtr.Zero))
					{
						throw new SerialPortException(GetLastError());
					}
				}
				// Can be less than count when the write timeout (10 ms per byte plus 50 ms)
				// expires first.
				return n;
				
			}
			throw new ApplicationException("You must call Open before using this method.");
		}

		/// <summary>
		/// Blocks according to the timeouts from SetTimeOuts. A return of 0 means nothing arrived
		/// in time, not an error.
		/// </summary>
		public unsafe int Read(byte[] buffer,int index,int count)
		{
			if(_portOpen)
			{

				int n =0;
				fixed (byte *pByte=buffer)
				{
					if(!ReadFile(portHandle,pByte +index,count,out n,IntPtr.Zero)) 
					{
						uint comErrors;
						COMSTAT comStat = new COMSTAT();
						// On a read failure, line-error bits are fetched first. If that works,
						// they become the exception; otherwise the raw last error is used.
						bool success = 
							ClearCommError(portHandle,out comErrors, ref comStat);
						if(success)	throw new ComErrorException(comErrors);
						throw new SerialPortException(GetLastError());
					}
				}
				return n;
			}
			throw new ApplicationException("You must call Open before using this method.");
		}


		//Call this function to set event flags of interest
		public void SetCommMask(EventMasks mask)
		{
			if (_portOpen)
			{
				if (!SetCommMask(portHandle, (int)mask))
				{
					throw new SerialPortException(GetLastError());
				}
			}
			else throw new ApplicationException("You must call Open before using this method.");
		}

		/// <summary>
		/// Blocks until an event chosen by SetCommMask occurs, because the port is not opened for
		/// overlapped I/O.
		/// </summary>
		public SerialPort.EventMasks WaitCommEvent()
		{
			if (_portOpen)
			{
				EventMasks mask;
				if (!WaitCommEvent(portHandle,out mask,IntPtr.Zero))
				{
					throw new SerialPortException(GetLastError());
				}
				return mask;
			}
			else throw new ApplicationException("You must call Open before using this method.");
		}

		/// <summary>
		/// Unlike the other wrappers, this does not check _portOpen; on a closed port the native
		/// call gets the zero handle and its failure becomes a SerialPortException.
		/// </summary>
		public void PurgeComm(PurgeFlags flags)
		{
			if (!PurgeComm(portHandle, (int)flags)) throw new SerialPortException(GetLastError());
		}

		#region External Signals
		/// <summary>
		/// The getter returns the last value set here, not the line state; the field changes only
		/// after the native call succeeds.
		/// </summary>
		public bool RTSEnable
		{
			get {return _rtsEnabled;}
			set 
			{
				if (_portOpen)
				{
					bool success;
					if (value)
						success = EscapeCommFunction(portHandle, SETRTS);
					else
						success = EscapeCommFunction(portHandle, CLRRTS);
					if (!success) throw new SerialPortException(GetLastError());
					_rtsEnabled = value;
				}
				else throw new ApplicationException("You must call Open before using this method.");
			}
		}

		public bool DTREnable
		{
			get {return _dtrEnabled;}
			set 
			{
				if (_portOpen)
				{
					bool success;
					if (value)
						success = EscapeCommFunction (portHandle, SETDTR);
					else
						success = EscapeCommFunction(portHandle, CLRDTR);
					if (!success) throw new SerialPortException(GetLastError());
					_dtrEnabled = value;
				}
				else throw new ApplicationException("You must call Open before using this method.");
			}
		}

		/// <summary>
		/// Returns the MS_*_ON bit set; each CTSEnable or DSREnable read queries the driver again.
		/// </summary>
		uint GetCommModemStatus()
		{
			if (_portOpen)
			{
				uint ModemStat;
				bool success = 
					GetCommModemStatus(portHandle, out ModemStat);
				if (!success) throw new SerialPortException(GetLastError());
				return ModemStat;
			}
			throw new ApplicationException("You must call Open before using this method.");
		}

		public bool CTSEnable			// Is Clear to Send on?
		{
			get {return (GetCommModemStatus() & MS_CTS_ON) != 0;}
		}

		public bool DSREnable			// Is Data Set Ready on?
		{
			get {return (GetCommModemStatus() & MS_DSR_ON) != 0;}
		}
		#endregion

		#region Transmitting chars

		/// <summary>
		/// Milliseconds for n characters at 1200 baud in 8O1 framing: 11 bits per character, and 11
		/// / 1200 s is about 9.17 ms. Example: n = 0.5 gives about 4.6 ms.
		/// </summary>
		private double Bytes2Time(double n)
		{
			// 1200 8O1 (HDLC)
			return 9.17*(n); 
		}

		private void TransmitCommChar(byte cChar)
		{
			if (!TransmitCommChar(portHandle,cChar)) throw new SerialPortException(GetLastError());
		}
		#endregion

		#region Utilities
		/// <summary>
		/// Polls the modem status every 10 ms until its condition holds or timeOut ms pass, and
		/// returns false on timeout. It uses its own Timer, so the shared field is untouched.
		/// </summary>
		private bool WaitForCarrier(int timeOut)
		{
			bool result = false;
			double d;
			Timer timer = new Timer();
			timer.Start();

			uint ModemStat;
			bool success;
			do
			{
				success = GetCommModemStatus(portHandle, out ModemStat);
				if (!success) 
				{
					throw new SerialPortException(GetLastError());
				}

				if(!(((ModemStat & MS_RLSD_ON)!=0) || ((ModemStat & MS_CTS_ON)!=0)))
				{
					result=true;
					break;
				}

				Thread.Sleep(10);
			}while(timer.Duration()<timeOut);
			// Elapsed time is logged only to the debug output.
			d=timer.Duration();
			System.Diagnostics.Debug.WriteLine(d,"Czekanie na nośną");
			return result;
		}

		/// <summary>
		/// Same 10 ms polling loop as WaitForCarrier; it returns true as soon as the
		/// receive-line-signal-detect bit is set, and false after timeOut ms.
		/// </summary>
		private bool WaitForNoCarrier(int timeOut)
		{
			bool result = false;
			Timer timer = new Timer();
			timer.Start();

			uint ModemStat;
			bool success;
			do
			{
				success = GetCommModemStatus(portHandle, out ModemStat);
				if (!success) 
				{
					throw new SerialPortException(GetLastError());
				}

				if((ModemStat & MS_RLSD_ON)!=0)
				{
					result=true;
					break;
				}

				Thread.Sleep(10);
			}while(timer.Duration()<timeOut);

			return result;
		}


		void SetTimeOuts()
		{
			if(_portOpen)
			{
				COMMTIMEOUTS timeouts;

				// Read returns once 300 ms pass between bytes, or after 10 ms per requested byte
				// plus 100 ms in total. Example: a 64-byte reply buffer allows up to 740 ms.
				timeouts.ReadIntervalTimeout = 300;
				timeouts.ReadTotalTimeoutConstant = 100;
				timeouts.ReadTotalTimeoutMultiplier = 10;
				// A write may take 10 ms per byte plus 50 ms; at 9.17 ms per character this leaves
				// the fixed 50 ms as margin.
				timeouts.WriteTotalTimeoutConstant = 50;
				timeouts.WriteTotalTimeoutMultiplier =10;


				bool success = SetCommTimeouts(portHandle, ref timeouts);
				if (!success) throw new SerialPortException(GetLastError());
			}
			else throw new ApplicationException("You must call Open before using this method.");
		}

		/// <summary>
		/// The 0x1000 flag asks FormatMessage for system message text, with language 0 letting the
		/// system choose. Output is capped at 256 characters, and a zero return gives a fixed
		/// fallback text.
		/// </summary>
		public static string Error2Text(uint error)
		{
			System.Text.StringBuilder buffer = new System.Text.StringBuilder(256);
			int lenght = FormatMessage(0x00001000,IntPtr.Zero,(int)error,0,buffer,256,null); 

			if(lenght>0)
				return buffer.ToString();
			else return "Unknown error";
		}
		#endregion
	}
	#endregion

	#region Exception classes
	/// <summary>
	/// Message comes from the stored text rather than the base class, so both constructors decide
	/// what callers see.
	/// </summary>
	public class SerialPortException:ApplicationException 
	{ 
		uint lastError; 
		string message; 

		public uint ErrorValue 
		{ 
			get {return lastError;} 
		} 

		public override string Message 
		{
			get {return message;}
		}


		public SerialPortException(uint error) 
		{ 
			lastError = error; 

			message = SerialPort.Error2Text(lastError); 
		} 

		public SerialPortException(string message) 
		{ 
			// uint.MaxValue marks an error with no system code, so ErrorValue can tell the two
			// constructors apart.
			lastError = uint.MaxValue; 
			this.message = message; 
		} 


	} 

	/// <summary>
	/// Thrown by Read when ClearCommError reports line errors; Errors keeps the raw bit mask.
	/// </summary>
	public class ComErrorException:SerialPortException
	{ 
		// Error bits for GetCommStat and GetCommError 
		const uint CE_BREAK = 0x00000010; 
		const uint CE_FRAME = 0x00000008; 
		const uint CE_IOE = 0x00000400; 
		const uint CE_MODE = 0x00008000; 
		const uint CE_OVERRUN = 0x00000002; 
		const uint CE_RXOVER = 0x00000001; 
		const uint CE_RXPARITY = 0x00000004; 
		const uint CE_TXFULL = 0x00000100; 

		uint errors; 
		string message; 


		public uint Errors
		{ 
			get {return errors;} 
		} 

		public override string Message 
		{
			get {return message;}
		}


		/// <summary>
		/// The base text "Com error" is replaced by the Message override with the decoded lines.
		/// </summary>
		public ComErrorException(uint errors):base("Com error") 
		{ 
			this.errors = errors; 
			message = GetMessage(errors); 
		} 

		/// <summary>
		/// Adds one line per recognised bit in the order below. Bits without a branch here, such as
		/// CE_IOE and CE_MODE, add nothing, so a mask holding only those gives an empty message.
		/// </summary>
		string GetMessage(uint errors)
		{
			System.Text.StringBuilder ret = new System.Text.StringBuilder(); 

			if ((errors & CE_BREAK) == CE_BREAK) 
			{
				ret.AppendLine("The hardware detected a break condition.");
			}

			if ((errors & CE_FRAME) == CE_FRAME) 
			{ 
				ret.AppendLine("The hardware detected a framing error.");
			} 

			if ((errors & CE_OVERRUN) == CE_OVERRUN) 
			{ 
				ret.AppendLine("A character-buffer overrun has occurred. The next character is lost.");
			} 

			if ((errors & CE_RXOVER) == CE_RXOVER) 
			{ 
				ret.AppendLine("An input buffer overflow has occurred. There is either no room in the input buffer, or a character was received after the end-of-file (EOF) character.");
			} 

			if ((errors & CE_RXPARITY) == CE_RXPARITY) 
			{ 
				ret.AppendLine("The hardware detected a parity error."); 
			} 

			if ((errors & CE_TXFULL) == CE_TXFULL) 
			{ 
				ret.AppendLine("The application tried to transmit a character, but the output buffer was full. ");
			} 
			return ret.ToString();
		}
	} 
	#endregion
} 
