using System.Drawing;
using System.Drawing.Printing;

namespace DanovaEvidenceProNeplatce.MyDb.Print
{
  /// <summary>
  /// Prints a page through a bitmap: the page handler draws on a 200 dpi bitmap of the page, which
  /// is then drawn on the printer's page. Mono's printer pages place text in points but lines in
  /// hundredths of an inch, and Mono still needs the page's Graphics after the handlers, which
  /// dispose the Graphics they are given.
  /// </summary>
  public static class BitmapPrinter
  {
    private const int Scale = 2;

    public static PrintPageEventHandler Wrap(PrintPageEventHandler handler)
    {
      return (sender, e) =>
      {
        Rectangle page = e.PageBounds;
        using (Bitmap bitmap = new Bitmap(page.Width * Scale, page.Height * Scale))
        {
          // At 100 dpi a point size gives the same height in hundredths of an inch as on paper.
          bitmap.SetResolution(100, 100);
          using (Graphics g = Graphics.FromImage(bitmap))
          {
            g.Clear(Color.White);
            g.ScaleTransform(Scale, Scale);
            handler(sender, new PrintPageEventArgs(g, e.MarginBounds, page, e.PageSettings));
          }
          e.Graphics.DrawImage(bitmap, page);
        }
      };
    }
  }
}
