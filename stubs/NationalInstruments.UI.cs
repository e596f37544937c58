// Stand-in for the NationalInstruments.UI chart and indicator controls, which no package registry
// serves. Only what the program and its designer code call is here. The graph hands the drawing
// on to ZedGraph; Switch and Led are plain controls.
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace NationalInstruments.UI
{
    /// <summary>
    /// One line of a WaveformGraph.
    /// </summary>
    public class WaveformPlot
    {
        internal readonly PointPairList Points = new PointPairList();
        internal ZedGraphControl Graph;

        /// <summary>
        /// Appends a point whose x is the previous point's x plus the increment, and redraws.
        /// </summary>
        public void PlotYAppend(double yValue, double increment)
        {
            double x = Points.Count == 0 ? 0 : Points[Points.Count - 1].X;
            Points.Add(x + increment, yValue);
            if (Graph != null)
            {
                Graph.AxisChange();
                Graph.Invalidate();
            }
        }
    }

    public class XAxis
    {
    }

    public class YAxis
    {
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    public class WaveformGraph : ZedGraphControl
    {
        /// <summary>
        /// Draws the plot on this graph as a line of the given name and colour.
        /// </summary>
        public void AddPlot(WaveformPlot plot, string name, Color color)
        {
            GraphPane.AddCurve(name, plot.Points, color, SymbolType.None);
            plot.Graph = this;
        }
    }

    public class Switch : Control
    {
    }

    public class Led : Control
    {
    }
}
