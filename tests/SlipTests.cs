using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce;
using DanovaEvidenceProNeplatce.MyDb;
using DanovaEvidenceProNeplatce.Properties;
using Xunit;

namespace Tests
{
  public class SlipTests
  {
    public SlipTests()
    {
      Settings.Default.checkingNewAddress = false;
      Settings.Default.checkingInsolvencniRejstrik = false;
    }

    [Fact]
    public void AddressBookFollowsTheFirmSwitch()
    {
      TestData.NewFolder();
      Firm beta = new Firm { Name = "Beta", Address = new string[0] };
      FileDatabase.AddFirm(beta);
      FileDatabase.setCurrentFirmAndYear(beta, 2025);
      FileDatabase.Adresar.Add(new AdresarItem { Firma1 = "Z Bety" });
      FileDatabase.setCurrentFirmAndYear(null, 2025);
      Firm alfa = new Firm { Name = "Alfa", Address = new string[0] };
      FileDatabase.AddFirm(alfa);
      FileDatabase.setCurrentFirmAndYear(alfa, 2025);
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Answering(f =>
        {
          UI.Get<ComboBox>(f, "cmbFirm").SelectedItem = beta;
          f.DialogResult = DialogResult.OK;
        }, () => UI.Call(form, "btnSelectFirmAndYear_Click"));
        Assert.Same(beta, FileDatabase.CurrentFirm);
        Assert.Same(FileDatabase.Adresar, UI.Get<BindingSource>(form, "bsAdresar").List);
        Assert.Equal("Z Bety", FileDatabase.Adresar[0].Firma1);
      }
    }

    [Fact]
    public void ConfirmedReceivedInvoiceAddsItsNewFirmOnce()
    {
      TestData.OpenNewFirm("Adresář", 2025);
      Settings.Default.checkingNewAddress = true;
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Get<ToolStripButton>(form, "bnPrijataAddNewItem").PerformClick();
        UI.Get<TextBox>(form, "txtPrijataFirma1").Text = "Nový dodavatel";
        UI.Answering(DialogResult.Yes, () => UI.Get<ToolStripButton>(form, "bnPrijataComfirm").PerformClick());
      }
      Assert.Equal("Nový dodavatel", Assert.Single(FileDatabase.Adresar).Firma1);
    }

    [Fact]
    public void UnpaidReceivedInvoiceShowsNoPaymentOfThePreviousOne()
    {
      TestData.OpenNewFirm("Platby", DateTime.Now.Year);
      PrijataFaktura paid = new PrijataFaktura(1), unpaid = new PrijataFaktura(2);
      FileDatabase.Prijata.AddAll(new[] { paid, unpaid });
      DateTime den = new DateTime(DateTime.Now.Year, 1, 15);
      FileDatabase.Denik.Add(new DenikItem(FileDatabase.Denik) { Den = den, Castka = 80m, Faktura = paid.ID });
      using (MainForm form = UI.OpenMainForm())
      {
        TextBox uhrazeno = UI.Get<TextBox>(form, "txtPrijataUhrazeno"), uhrazenoDne = UI.Get<TextBox>(form, "txtPrijataUhrazenoDne");
        BindingSource prijata = UI.Get<BindingSource>(form, "bsPrijata");
        prijata.Position = 1;
        prijata.Position = 0;
        Assert.Equal("80", uhrazeno.Text);
        Assert.Equal(den.ToString("dd.MM.yyyy"), uhrazenoDne.Text);
        prijata.Position = 1;
        Assert.Equal("0", uhrazeno.Text);
        Assert.Equal("", uhrazenoDne.Text);
      }
    }

    [Fact]
    public void InsolvencyCheckAsksForTheCustomersIC()
    {
      TestData.OpenNewFirm("Vlastní IČ", 2025);
      List<string> requests = new List<string>();
      RegisterTests.ConfirmInvoice("44444444", RegisterTests.NotListed, requests);
      Assert.Contains("ic=44444444 ", Assert.Single(requests));
    }

    [Fact]
    public void NewFirmOpensEmptyAndThePreviousFirmIsSaved()
    {
      Firm old = TestData.OpenNewFirm("Stará", 2025);
      using (MainForm form = UI.OpenMainForm())
      {
        FileDatabase.Vydana.Add(new VydanaFaktura(1) { Firma1 = "Neuložená" });
        UI.Answering(f =>
        {
          UI.Get<TextBox>(f, "txtName").Text = "Nová";
          ((Button)f.AcceptButton).PerformClick();
        }, () => UI.Call(form, "btnNewFirm_Click"));
        Assert.Equal("Nová", UI.Get<Label>(form, "lblFirm").Text);
      }
      Assert.Equal("Nová", FileDatabase.CurrentFirm.Name);
      Assert.Empty(FileDatabase.Vydana);
      Assert.Contains("Neuložená", File.ReadAllText(Path.Combine(old.DirName, "2025", VydanaFaktura.DataFile)));
    }
  }
}
