/*
 * Dialog that shows the licence key, lets the user pick a year and type a licence in four boxes,
 * and closes with OK only when MyLicense accepts that licence for that year.
 */
using System;
using System.Windows.Forms;

namespace DanovaEvidenceProNeplatce
{
  public partial class LicenseForm : Form
  {
    private bool vetoClosing = false;

    public LicenseForm()
    {
      InitializeComponent();
      txtKey.Text = MyLicense.getLicenseKey();
      dtpYear.Value = DateTime.Now.Year;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      string licStr = txtLic1.Text + '-' + txtLic2.Text + '-' + txtLic3.Text + '-' + txtLic4.Text;
      // On rejection the dialog stays open; only setting DialogResult below closes it.
      if (!MyLicense.addNewLicence(licStr, (int)dtpYear.Value))
      {
        MessageBox.Show(this, "Licence není platná pro zadaný rok!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void LicenseForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (vetoClosing)
      {
        vetoClosing = false;
        e.Cancel = true;
      }
    }
  }
}
