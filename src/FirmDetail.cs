using System;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;

namespace DanovaEvidenceProNeplatce
{
  public partial class FirmDetail : Form
  {
    private bool vetoClosing = false;

    public FirmDetail()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Without a firm the boxes are emptied and the name is shown in the title, e.g. "[Nová firma]".
    /// </summary>
    public void refreshValues(Firm firm, string name)
    {
      Text = firm != null ? firm.Name : name;
      if (firm == null) firm = new Firm();
      txtName.Text = firm.Name;
      txtAddress.Lines = firm.Address ?? new string[0];
      txtIC.Text = firm.IC;
      txtDIC.Text = firm.DIC;
      txtTelephone.Text = firm.Telephone;
      txtFax.Text = firm.Fax;
      txtEmail.Text = firm.Email;
      txtWeb.Text = firm.Web;
      txtBank.Text = firm.JmenoBanky;
      txtAccountNumber.Text = firm.CisloUctu;
      txtIBANSWIFT.Text = firm.IBANneboSWIFT;
    }

    public void GetFirmData(Firm firm)
    {
      firm.Name = txtName.Text.Trim();
      firm.Address = txtAddress.Lines;
      firm.IC = txtIC.Text;
      firm.DIC = txtDIC.Text;
      firm.Telephone = txtTelephone.Text;
      firm.Fax = txtFax.Text;
      firm.Email = txtEmail.Text;
      firm.Web = txtWeb.Text;
      firm.JmenoBanky = txtBank.Text;
      firm.CisloUctu = txtAccountNumber.Text;
      firm.IBANneboSWIFT = txtIBANSWIFT.Text;
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      // A firm needs a name (it also names the firm's folder). The veto is set before the close
      // that it cancels, so it is always used up by that close and never by a later Cancel.
      vetoClosing = txtName.Text.Trim().Length == 0;
      if (vetoClosing)
      {
        MessageBox.Show(this, "Zadejte název firmy!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        txtName.Focus();
      }
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void FirmDetail_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (vetoClosing)
      {
        vetoClosing = false;
        e.Cancel = true;
      }
    }
  }
}
