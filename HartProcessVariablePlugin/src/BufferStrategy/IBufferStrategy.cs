/*
 * Declares a pair of parallel time and value arrays, and a strategy that maps a list of Data
 * samples to another list.
 */
using ValueWithUnitLib;
using ChartControl;
using HartUniversalCommandsLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace HartProcessVariablePlugin.BufferStrategy
{
    public struct BufferValues
    {
        public DateTime[] X;
        public double[] Y;
    }

    public interface IBufferStrategy
    {
        List<Data> Get(List<Data> lData);
    }
}
