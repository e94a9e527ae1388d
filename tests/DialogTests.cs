using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce;
using DanovaEvidenceProNeplatce.MyDb;
using Xunit;

namespace Tests
{
  public class DialogTests
  {
    [Fact]
    public void FirmDetailFillsFromFirmAndWritesEditsBack()
    {
      var props = "Name IC DIC Telephone Fax Email Web JmenoBanky CisloUctu IBANneboSWIFT".Split(' ').Select(n => typeof(Firm).GetProperty(n)).ToList();
      Firm firm = new Firm { Address = new[] { "Dlouhá 1", "110 00 Praha" } };
      foreach (var p in props) p.SetValue(firm, p.Name + " 1");
      using (FirmDetail detail = new FirmDetail())
      {
        detail.refreshValues(firm, null);
        detail.Controls["txtIC"].Text = "12345678";
        Firm edited = new Firm();
        detail.GetFirmData(edited);
        foreach (var p in props) Assert.Equal(p.Name == "IC" ? "12345678" : p.Name + " 1", p.GetValue(edited));
        Assert.Equal(firm.Address, edited.Address);
      }
    }

    [Fact]
    public void FirmDetailRefusesEmptyNameAndStaysOpen()
    {
      using (FirmDetail detail = new FirmDetail())
      using (Timer clicks = new Timer { Interval = 300 })
      using (Timer boxes = new Timer { Interval = 100 })
      {
        detail.refreshValues(null, "[Nová firma]");
        Button ok = (Button)detail.AcceptButton;
        int step = 0, messages = 0;
        bool openAfterRefusal = false;
        // The refusal's MessageBox is another modal form: it is closed as a user would.
        boxes.Tick += (s, e) =>
        {
          foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != detail && f.Modal).ToList())
          {
            messages++;
            f.Close();
          }
        };
        clicks.Tick += (s, e) =>
        {
          step++;
          if (step == 1) ok.PerformClick();
          else if (step == 2)
          {
            openAfterRefusal = detail.Visible;
            detail.Controls["txtName"].Text = "Nová s.r.o.";
            ok.PerformClick();
          }
          else detail.Close();
        };
        clicks.Start();
        boxes.Start();
        DialogResult result = detail.ShowDialog();
        Assert.Equal(1, messages);
        Assert.True(openAfterRefusal);
        Assert.Equal(DialogResult.OK, result);
      }
    }

    [Fact]
    public void SelectFirmAndYearStartsOnOpenFirmAndHandsBackTheChoice()
    {
      Firm alfa = TestData.OpenNewFirm("Alfa", 2014);
      Firm beta = new Firm { Name = "Beta" };
      FileDatabase.AddFirm(beta);
      FileDatabase.setCurrentFirmAndYear(beta, 2014);
      using (SelectFirmAndYearDlg dialog = new SelectFirmAndYearDlg())
      {
        Assert.Same(beta, dialog.getFirm());
        Assert.Equal(2014, dialog.getYear());
        ((ComboBox)dialog.Controls["cmbFirm"]).SelectedItem = alfa;
        ((NumericUpDown)dialog.Controls["nudYear"]).Value = 2015;
        Assert.Same(alfa, dialog.getFirm());
        Assert.Equal(2015, dialog.getYear());
      }
    }

    [Fact]
    public void AdresarFilterKeepsMatchingEntriesIgnoringCase()
    {
      AdresarItem gama = new AdresarItem { Firma1 = "Gama", Firma2 = "spol. s r.o." };
      AdresarItem[] items = { gama, new AdresarItem { Firma1 = "Delta" } };
      Assert.Equal(new[] { gama }, AdresarForm.filter(items, " GAMA spol. "));
      Assert.Equal(items, AdresarForm.filter(items, ""));
    }

    [Fact]
    public void FakturaSearchListsInvoicesOfTheAmountOrAllForZero()
    {
      TestData.OpenNewFirm("Faktury", 2014);
      VydanaFaktura v1 = new VydanaFaktura(1), noItems = new VydanaFaktura(2);
      v1.Rozpis.Add(new VydanaRozpis { Cena1 = 100m, Mnozstvi = 2 });
      PrijataFaktura p1 = new PrijataFaktura(1) { KUhrade = 200m }, p2 = new PrijataFaktura(2) { KUhrade = 150m };
      FileDatabase.Vydana.AddAll(new[] { v1, noItems });
      FileDatabase.Prijata.AddAll(new[] { p1, p2 });
      Func<decimal, object[]> listed = amount =>
      {
        using (FakturaSearch search = new FakturaSearch(amount))
          return ((DataGridView)search.Controls["dgvFaktury"]).Rows.Cast<DataGridViewRow>().Select(r => r.Tag).ToArray();
      };
      Assert.Equal(new object[] { v1, p1 }, listed(200m));
      Assert.Equal(new object[] { v1, noItems, p1, p2 }, listed(0m));
    }

    [Fact]
    public void DenikPrehledSumsEachSeriesByMonthAndYear()
    {
      TestData.OpenNewFirm("Deník", 2014);
      SortableBindingList<DenikItem> denik = FileDatabase.Denik;
      Action<int, int, DenikItemType, decimal> add = (year, month, rada, castka) =>
        denik.Add(new DenikItem(denik) { Den = new DateTime(year, month, 10), Rada = rada, Castka = castka });
      add(2014, 1, DenikItemType.PP, 100m);
      add(2014, 1, DenikItemType.PP, 50m);
      add(2014, 1, DenikItemType.PV, 30m);
      add(2014, 3, DenikItemType.B, 200m);
      add(2014, 3, DenikItemType.PV, 5m);
      add(2013, 3, DenikItemType.B, 1000m);
      using (DenikPrehled prehled = new DenikPrehled())
      {
        DataGridView grid = (DataGridView)prehled.Controls["dgvPrehled"];
        Func<int, decimal[]> row = r => new[] { 1, 2, 3 }.Select(c => (decimal)grid.Rows[r].Cells[c].Value).ToArray();
        Assert.Equal(13, grid.Rows.Count);
        Assert.Equal(new[] { 150m, 30m, 0m }, row(0));
        Assert.Equal(new[] { 0m, 0m, 0m }, row(1));
        Assert.Equal(new[] { 0m, 5m, 200m }, row(2));
        Assert.Equal(new[] { 150m, 35m, 200m }, row(12));
      }
    }

    [Fact]
    public void RefusedLicenceKeepsTheDialogOpenAndOneCancelClosesIt()
    {
      TestData.NewFolder();
      using (LicenseForm form = new LicenseForm())
      using (Timer clicks = new Timer { Interval = 300 })
      {
        int step = 0;
        bool openAfterRefusal = false, openAfterCancel = false;
        clicks.Tick += (s, e) =>
        {
          step++;
          if (step == 1)
          {
            UI.Get<TextBox>(form, "txtLic1").Text = "1234";
            ((Button)form.AcceptButton).PerformClick();
          }
          else if (step == 2)
          {
            openAfterRefusal = form.Visible;
            ((Button)form.CancelButton).PerformClick();
          }
          else
          {
            openAfterCancel = true;
            form.Close();
          }
        };
        DialogResult result = DialogResult.None;
        List<string> messages = UI.Answering(f => { if (f != form) f.DialogResult = DialogResult.OK; }, () =>
        {
          clicks.Start();
          result = form.ShowDialog();
        });
        Assert.Contains(messages, m => m.Contains("Licence není platná"));
        Assert.True(openAfterRefusal);
        Assert.False(openAfterCancel);
        Assert.Equal(DialogResult.Cancel, result);
      }
    }
  }
}
