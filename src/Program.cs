using System;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;
using DanovaEvidenceProNeplatce.Properties;

namespace DanovaEvidenceProNeplatce
{
  static class Program
  {
    /// <summary>
    /// Reads the firms from data/, opens the firm and year of the last run (the current year when
    /// none is stored) and shows the main window.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      FileDatabase.readFirmsFromFiles();
      int year = Settings.Default.lastFirmPeriod > 0 ? Settings.Default.lastFirmPeriod : DateTime.Now.Year;
      FileDatabase.setCurrentFirmAndYear(FileDatabase.GetFirmByName(Settings.Default.lastFirmName), year);

      Application.Run(new MainForm());
    }
  }
}
