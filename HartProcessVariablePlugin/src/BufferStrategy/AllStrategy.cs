/*
 * Buffer strategy that applies no time window and returns the very list it is given, not a copy.
 */
using System.Collections.Generic;
namespace HartProcessVariablePlugin.BufferStrategy
{
    public class AllStrategy : IBufferStrategy
    {
        public AllStrategy() { }

        public List<Data> Get(List<Data> lData)
        {
            return lData;
        }
    }
}
