using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace DanovaEvidenceProNeplatce.MyDb.Print
{
  /// <summary>
  /// Called last on every printed page: a year without a licence gets a DEMO mark over the page.
  /// </summary>
  public static class DemoPrinter
  {
    public const string DemoText = "DEMO";

    public static void OnPrint(object sender, PrintPageEventArgs e)
    {
      if (MyLicense.isLicensed(FileDatabase.CurrentYear)) return;

      Graphics g = e.Graphics;
      Rectangle page = e.PageBounds;
      GraphicsState state = g.Save();
      using (Font font = new Font(FontFamily.GenericSansSerif, page.Width / 8f, FontStyle.Bold, GraphicsUnit.Pixel))
      using (Brush brush = new SolidBrush(Color.FromArgb(96, Color.Red)))
      {
        SizeF size = g.MeasureString(DemoText, font);
        g.TranslateTransform(page.Width / 2f, page.Height / 2f);
        g.RotateTransform(-45);
        g.DrawString(DemoText, font, brush, -size.Width / 2, -size.Height / 2);
      }
      g.Restore(state);
    }
  }
}
