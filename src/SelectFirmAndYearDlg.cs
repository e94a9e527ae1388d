using System;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;

namespace DanovaEvidenceProNeplatce
{
  public partial class SelectFirmAndYearDlg : Form
  {
    public SelectFirmAndYearDlg()
    {
      InitializeComponent();
      cmbFirm.Items.AddRange(FileDatabase.Firms.ToArray());
      // Starts on the open firm, or on the first one when none is open.
      cmbFirm.SelectedItem = FileDatabase.CurrentFirm;
      if (cmbFirm.SelectedIndex < 0 && cmbFirm.Items.Count > 0) cmbFirm.SelectedIndex = 0;
      nudYear.Value = FileDatabase.CurrentYear;
    }

    public Firm getFirm()
    {
      return cmbFirm.SelectedItem as Firm;
    }

    public int getYear()
    {
      return (int)nudYear.Value;
    }
  }
}
