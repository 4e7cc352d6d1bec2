/*
 * Stands in for the Bluetooth serial link's far end: a TCP listener on 127.0.0.1 (the InTheHand
 * stand-in connects there) that splits what it receives into modem commands and HART frames and
 * writes back the modem's or the field device's reply. "da" (power off) drops the link.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HartDevice
{
    public class Server
    {
        readonly TcpListener listener;
        readonly List<TcpClient> links = new List<TcpClient>();

        public Server(int port, Device device, Modem modem)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            Device = device;
            Modem = modem;
        }

        public Device Device { get; private set; }
        public Modem Modem { get; private set; }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (links)
                foreach (TcpClient link in links)
                    link.Close();
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient link = listener.AcceptTcpClient();
                    link.NoDelay = true;
                    lock (links)
                        links.Add(link);
                    new Thread(() => Serve(link)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // the listener was stopped
            }
            catch (ObjectDisposedException)
            {
            }
        }

        void Serve(TcpClient link)
        {
            try
            {
                NetworkStream stream = link.GetStream();
                var pending = new byte[1024];
                int count = 0, read, used;
                while ((read = stream.Read(pending, count, pending.Length - count)) > 0)
                {
                    count += read;
                    while (count > 0 && (used = Next(pending, count, stream)) > 0)
                    {
                        Array.Copy(pending, used, pending, 0, count - used);
                        count -= used;
                    }
                    if (count == pending.Length)
                        count = 0;  // no message is that long: drop the noise
                }
            }
            catch (Exception e)
            {
                if (!(e is System.IO.IOException || e is ObjectDisposedException))
                    Console.WriteLine(e);
            }
            finally
            {
                link.Close();
                lock (links)
                    links.Remove(link);
            }
        }

        /// <summary>Answers the message at the start of the bytes; gives its length, or 0 while it is incomplete.</summary>
        int Next(byte[] bytes, int count, NetworkStream stream)
        {
            if (bytes[0] == 'd')
            {
                int length = Modem.CommandLength(bytes, count);
                if (length == 0)
                    return 0;
                string command = Encoding.ASCII.GetString(bytes, 0, length);
                Console.WriteLine("modem {0}", command);
                Send(stream, Modem.Answer(command));
                if (command == "da")
                    stream.Close();
                return length;
            }
            if (bytes[0] != 0xFF)
                return 1;

            int preambles = 0;
            while (preambles < count && bytes[preambles] == 0xFF)
                preambles++;
            if (preambles == count)
                return 0;
            int header = preambles + 1 + ((bytes[preambles] & 0x80) != 0 ? 5 : 1) + 2;  // delimiter, address, command, byte count
            if (count < header || count < header + bytes[header - 1] + 1)
                return 0;
            var frame = new byte[header + bytes[header - 1] + 1];
            Array.Copy(bytes, frame, frame.Length);

            byte[] reply = Device.Answer(frame);
            Modem.Forwarded(reply != null);
            Console.WriteLine("HART command {0}: {1}", bytes[header - 2], Outcome(reply));
            Send(stream, reply);
            return frame.Length;
        }

        static string Outcome(byte[] reply)
        {
            if (reply == null)
                return "no reply";
            int start = 0;
            while (reply[start] == 0xFF)
                start++;
            return "response code " + reply[start + ((reply[start] & 0x80) != 0 ? 5 : 1) + 3];
        }

        static void Send(NetworkStream stream, byte[] reply)
        {
            if (reply != null)
                stream.Write(reply, 0, reply.Length);
        }
    }
}
