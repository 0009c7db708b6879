// A plain stand-in for NPlot, with only what Zennerex.CytaTia's miPlotSurface2D and
// ZennerexPlotSurface2D use: a plot surface control that draws no plot.
namespace NPlot
{
}

namespace NPlot.Windows
{
    public class PlotSurface2D : System.Windows.Forms.Control
    {
        /// <summary>Removes every drawable from the surface; this stand-in holds none.</summary>
        public void Clear() { }
    }
}
