/*
 * A ListView that paints through a double buffer to reduce flicker while its rows redraw.
 */
using System.Windows.Forms;

namespace AsReaderP51N_Demo_Tool
{
  public class DoubleBufferListView : ListView
  {
    public DoubleBufferListView()
    {
      this.SetStyle(ControlStyles.AllPaintingInWmPaint |
        ControlStyles.DoubleBuffer |
        ControlStyles.OptimizedDoubleBuffer, true);
      this.UpdateStyles();
    }
  }
}
