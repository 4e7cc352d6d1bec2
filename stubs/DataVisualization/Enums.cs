// Stand-in for the enums of System.Windows.Forms.DataVisualization.Charting (the framework's chart
// control): the members Raport2 uses.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Declares only the used members; ChartDashStyle keeps framework numbers, most others are
    /// numbered unlike the framework.
    /// </summary>
    public enum ChartDashStyle
    {
        NotSet = 0,
        Dash = 1,
        Solid = 5
    }

    public enum ChartElementType
    {
        Nothing,
        Title,
        PlottingArea,
        Gridlines,
        DataPoint,
        DataPointLabel
    }

    public enum ChartValueType
    {
        Auto,
        Time
    }

    public enum DateTimeIntervalType
    {
        Auto,
        Seconds
    }

    public enum GradientStyle
    {
        None,
        TopBottom
    }

    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0,
        DecreaseFont = 4
    }

    public enum MarkerStyle
    {
        None,
        Circle
    }

    public enum SeriesChartType
    {
        Line
    }
}
