/*
 * Creates an unstarted Thread for the given delegate; the caller must call Start.
 */
using System.Threading;

namespace CommonsLib
{
	public class ThreadFactory
	{
        public static Thread GetThread(ThreadStart threadStart)
        {
            Thread thread = new Thread(threadStart);
            
            return thread;
        }
	}
}
