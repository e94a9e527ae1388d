using System.Drawing.Drawing2D;

namespace DanovaEvidenceProNeplatce.MyDb.Print
{
  /// <summary>
  /// Outline of a rectangle with rounded corners, for the total boxes of the printed invoice.
  /// </summary>
  public static class RoundedRectangle
  {
    public static GraphicsPath Create(int x, int y, int width, int height, int radius)
    {
      int diameter = 2 * radius;
      GraphicsPath path = new GraphicsPath();
      if (diameter <= 0)
      {
        path.AddRectangle(new System.Drawing.Rectangle(x, y, width, height));
        return path;
      }
      path.AddArc(x, y, diameter, diameter, 180, 90);
      path.AddArc(x + width - diameter, y, diameter, diameter, 270, 90);
      path.AddArc(x + width - diameter, y + height - diameter, diameter, diameter, 0, 90);
      path.AddArc(x, y + height - diameter, diameter, diameter, 90, 90);
      path.CloseFigure();
      return path;
    }
  }
}
