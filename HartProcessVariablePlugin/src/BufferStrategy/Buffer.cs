/*
 * Thread-safe store of recorded Data points shared between a producer and a consumer. Add and
 * AddRange append under a lock on the list and then signal an auto-reset event. Get blocks on that
 * event and returns whatever the current IBufferStrategy selects from the list. SetEvent wakes a
 * waiting Get without adding data, and Clear empties the list without signalling.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;

namespace HartProcessVariablePlugin.BufferStrategy
{
    public class Buffer
    {
        /// <summary>
        /// Auto-reset, so each Set releases one waiting Get, and several Adds before a Get collapse
        /// into a single wake-up.
        /// </summary>
        private AutoResetEvent resetEvent;        
        private IBufferStrategy _bufferStrategy;

        private int add_counter = 0;

        private List<Data> lData = new List<Data>(); 
            
        public Buffer()
        {
            resetEvent = new AutoResetEvent(false);
        }

        public static explicit operator List<Data>(Buffer b)
        {
            Data[] d;

            lock (b.lData)
            {
                d = new Data[b.lData.Count];
                System.Array.Copy(b.lData.ToArray(), d, b.lData.Count);
            }
            return d.ToList();
        }

        public IBufferStrategy BufferStrategy
        {
            set { _bufferStrategy = value; }
        }

        public void Add(Data newPoint)
        {
            lock(lData)
            {
                lData.Add(newPoint);
            }
            resetEvent.Set();
        }

        public void AddRange(List<Data> newPoints)
        {
            lock(lData)
            {
                lData.AddRange(newPoints);
            }
            resetEvent.Set();
        }

        public void Clear()
        {
            lock(lData)
            {                
                lData.Clear();
            }
        }

        public List<Data> Get()
        {
            // Blocks the calling thread until the next Add, AddRange or SetEvent.
            resetEvent.WaitOne();
            List<Data> processingData = new List<Data>();

            lock(lData)
            {
                // With no strategy set, the result stays an empty list.
                if (_bufferStrategy != null)
                    processingData = _bufferStrategy.Get(lData);
            }
            return processingData;
        }

        public void SetEvent()
        {
            resetEvent.Set();
        }
    }
}
