/*
 * Buffer strategy that applies no time window and returns a copy of the list it is given, so the
 * caller may go through it while new points are added.
 */
using System.Collections.Generic;
namespace HartProcessVariablePlugin.BufferStrategy
{
    public class AllStrategy : IBufferStrategy
    {
        public AllStrategy() { }

        public List<Data> Get(List<Data> lData)
        {
            return new List<Data>(lData);
        }
    }
}
