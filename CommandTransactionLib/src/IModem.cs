/*
 * Transport that opens, exchanges one frame and returns the received count, then closes.
 */
namespace CommandTransactionLib
{
    public interface IModem
    {
        int SendFrame(byte[] txBuffer, byte[] rxBuffer);
        void Open();
        void Close();
        bool Active { get;}
    }
}
