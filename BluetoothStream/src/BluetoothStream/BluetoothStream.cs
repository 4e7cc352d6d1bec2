/*
 * Connects to one serial-profile device over RFCOMM and runs request-reply exchanges on it. Open
 * finds the channel from the device's service records and opens the stream. SendFrame then writes
 * a frame, and Read collects the reply by polling the millisecond Timer. The client is static and
 * shared, and Instance, PortName, Dispose and HandleException each replace it with a fresh
 * unconnected one, so Open must run again afterwards.
 */
using System;
using System.Threading;
using InTheHand.Net.Sockets;
using CommandTransactionLib;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using InTheHand.Net.Bluetooth.Factory;

namespace BluetoothStream {
	public class BluetoothStream : IModem, IDisposable, IWirelessModem {
		/// <summary>
		/// Both timeouts are in milliseconds: 750 bounds the wait for a reply's first byte, and 150
		/// bounds each wait for further bytes.
		/// </summary>
		private const Int32 readTotalTimeoutConstant = 750;
		private const Int32 readIntervalTimeout = 150;


		private BluetoothAddress addr = BluetoothAddress.Parse("000666009BD6");
		private Guid sppGuid = InTheHand.Net.Bluetooth.BluetoothService.SerialPort;

		QuabeVik.Timer msTimer = new QuabeVik.Timer();

		private BluetoothEndPoint endpoint;
		private static BluetoothClient client = new BluetoothClient();
		private System.IO.Stream stream;

		private static BluetoothStream instance;


		public BluetoothStream() {
		}

		~BluetoothStream() {
			Dispose();
		}

		/// <summary>
		/// Every access after the first closes the shared client and swaps in a new one, which
		/// drops any open connection.
		/// </summary>
		public static BluetoothStream Instance {
			get {
				if (instance == null) {
					instance = new BluetoothStream();
					client = new BluetoothClient();
				}
				else {
					client.Close();
					client = null;
					client = new BluetoothClient();
				}
				return instance;
			}
		}

		public string PortName {
			get {
				return addr.ToString();
			}
			set {
				if (client != null) {
					client.Close();
					client = null;
					client = new BluetoothClient();
				}
				addr = BluetoothAddress.Parse(value);
			}
		}

		/// <summary>
		/// Stream.Read may return fewer bytes than asked, so this loops until the count is met; a
		/// zero read means the stream ended early and throws.
		/// </summary>
		public static void ReadWholeArray(System.IO.Stream stream, byte[] data, int available) {
			int offset = 0;
			int remaining = available;
			while (remaining > 0) {
				int read = stream.Read(data, offset, remaining);
				if (read <= 0)
					throw new System.IO.EndOfStreamException(String.Format("End of stream reached with {0} bytes left to read", remaining));
				remaining -= read;
				offset += read;
			}
			stream.Flush();
		}

		public int SendFrame(byte[] txBuffer, byte[] rxBuffer) {
			int received = 0;
			try {
				// No reply within 750 ms gives 0; an IOException resets the connection and is
				// rethrown by HandleException.
				if (!SendFrame(txBuffer, txBuffer.Length, rxBuffer, out received, readTotalTimeoutConstant)) {
					return 0;
				}
			}
			catch (System.IO.IOException e) {
				HandleException(e);
			}
			return received;
		}

		public bool SendFrame(byte[] frame, int length, byte[] reply, out int received, int waitTimeOut) {

			if (length > frame.Length) {
				throw new ArgumentException("frame.Length < data_lenght_to_send");
			}
			bool ret;
			if (this.Active) {
				// Holding the lock over both the write and the read pairs each reply with its own
				// frame when several threads send.
				lock (this) {
					stream.Write(frame, 0, length);
					
					received = Read(reply, 0, reply.Length, waitTimeOut, readIntervalTimeout);

					ret = received > 0 ? true : false;
				}
			}
			else {
				throw new ApplicationException("You must call Open before using this method.");
			}
			
			return ret;
		}

		/// <summary>
		/// Polls client.Available every 10 ms and returns the byte count once any bytes arrive, or
		/// 0 after timeout ms.
		/// </summary>
		int waitForBytes(Int32 timeout) {
			Int64 timeMax = msTimer.Current + timeout;
			while (client.Available == 0) {
				if (msTimer.Current > timeMax) {
					return (int)0;
				}
				Thread.Sleep(10);
			}
			return (int)client.Available;
		}

		/// <summary>
		/// With preTimeout 750 and byteTimeOut 150, this waits up to 750 ms for a first byte. It
		/// then keeps reading while each next batch arrives within 150 ms and stops once length
		/// bytes are in.
		/// </summary>
		public int Read(byte[] buffer, int offset, int length, Int32 preTimeout, Int32 byteTimeOut) {
			
			if (waitForBytes(preTimeout) == 0) {
				return 0;
			}


			int read = 0;

			do {
				read += stream.Read(buffer, offset + read, length - read);
			} while (read < length && waitForBytes(byteTimeOut) > 0);
			
			return read;
		}


		/// <summary>
		/// Closes and recreates the client and drops the stream before rethrowing, so callers still
		/// see the error and the next exchange needs Open.
		/// </summary>
		void HandleException(Exception e) {
			
			if(client != null)
				client.Close();
			client = null;
			stream = null;
			client = new BluetoothClient();
			BluetoothFactory.HackShutdownAll();
			throw e;
		}

		public void Open() {
			try {
				if (!client.Connected) {
					lock (this) {
						if(client != null)
							client.Close();

						client = null;
						client = new BluetoothClient();

						int rfChannel = -1;
						BluetoothDeviceInfo di;
						di = new BluetoothDeviceInfo(addr);
						
						// The first serial-port record that carries an RFCOMM channel sets the
						// channel; -1 means no record had one.
						ServiceRecord[] sr = di.GetServiceRecords(sppGuid);
						foreach (ServiceRecord s in sr) {
							
							rfChannel = ServiceRecordHelper.GetRfcommChannelNumber(s);
							if (rfChannel != -1)
								break;
						}


						if (rfChannel != -1) {

							endpoint = new BluetoothEndPoint(addr, sppGuid, rfChannel);
							
							client.Connect(endpoint);

							stream = client.GetStream();

						}
						else {
							if (client != null) {
								client.Close();
								client = null;
								client = new BluetoothClient();
							}
							throw new Exception("There is no availalble services on remote device!");
						}
					}
				}
			}
			catch (Exception e) {
				HandleException(e);
			}
		}

		public void Close() {
		}

		public bool Active {
			get {
				return client.Connected;
			}
		}

		/// <summary>
		/// Leaves an unconnected client in place rather than null, because Active and Open
		/// dereference it.
		/// </summary>
		public void Dispose() {
			if (client != null) {
				client.Close();
				client = null;
				client = new BluetoothClient();
			}
		}

		public BluetoothDeviceInfo[] GetKnownDevices() {
			BluetoothClient cli = new BluetoothClient();
			// Lists up to 255 devices the system remembers, without running an inquiry for unknown
			// ones.
			BluetoothDeviceInfo[] devlist = cli.DiscoverDevices(255, false, true, false, false);
			cli.Close();
			return devlist;
		}

		public BluetoothDeviceInfo[] SearchDevicesInArea() {
			BluetoothClient cli = new BluetoothClient();
			BluetoothDeviceInfo[] devlist = cli.DiscoverDevicesInRange();
			cli.Close();
			return devlist;
		}


	} // End of BluetoothStream class

	public interface IWirelessModem {
		BluetoothDeviceInfo[] SearchDevicesInArea();
		BluetoothDeviceInfo[] GetKnownDevices();
	}

}
