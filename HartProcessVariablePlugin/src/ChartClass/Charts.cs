/*
 * Keeps at most one ChartClass per TypeOfChart on a single chart control and routes calls to it by
 * type. Removing a type only hides its chart. The ChartClass stays in the list, and a later
 * AddChart for that type shows it again with its data instead of creating a second area. Calls for
 * a type that was never added do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChartControl;
using ConvertersLib;
using HartProcessVariablePlugin.Resources;

namespace HartProcessVariablePlugin.ChartClass
{
    public class Charts
    {
        private List<ChartClass> charts = new List<ChartClass>();
        private ChartClass chartClass;
        private Chart chartControl;

        public Charts(Chart chartControl)
        {
            this.chartControl = chartControl;
        }            

        public void AddChart(TypeOfChart typeOfChart)
        {
            if (!charts.Any(ch => ch.TypeOfChart == typeOfChart)) 
            {                
                chartClass = new ChartClass(chartControl, typeOfChart);
                // The title text is the TypeOfChart description looked up in the plugin resources.
                chartClass.SetTitle(typeOfChart.GetDescription(Resource.ResourceManager));
                charts.Add(chartClass);
            }
            else
                charts.Where(ch => ch.TypeOfChart == typeOfChart).ToList().ForEach(ch=>ch.EnableChart());
        }

        public void SetDataSource(TypeOfChart typeOfChart, double[] xval, double[] yval) 
        {
            charts.Where(ch => ch.TypeOfChart == typeOfChart).ToList().ForEach(ch => ch.AddValue(xval, yval));            
        }

        public void SetUnitsCode(TypeOfChart typeOfChart, string unitsCode)
        {
            charts.Where(ch => ch.TypeOfChart == typeOfChart).ToList().ForEach(ch => ch.SetUnitsCode(unitsCode));            
        }

        public void RemoveChart(TypeOfChart typeOfChart)
        {
            charts.Where(ch => ch.TypeOfChart == typeOfChart).ToList().ForEach(ch => ch.DisableChart());
        }

        public void ResetZoom()
        {
            charts.ForEach(ch => ch.ResetZoom());
        }
    }
}
