using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce;
using DanovaEvidenceProNeplatce.MyDb;
using DanovaEvidenceProNeplatce.Properties;
using Xunit;

namespace Tests
{
  public class MainWindowTests
  {
    public MainWindowTests()
    {
      Settings.Default.checkingNewAddress = false;
      Settings.Default.checkingInsolvencniRejstrik = false;
    }

    [Fact]
    public void ShowsTheOpenFirmAndYear()
    {
      TestData.NewFolder();
      using (MainForm form = UI.OpenMainForm())
      {
        Assert.Equal("[Není]", UI.Get<Label>(form, "lblFirm").Text);
      }
      TestData.OpenNewFirm("Zobrazená s.r.o.", 2025);
      using (MainForm form = UI.OpenMainForm())
      {
        Assert.Equal("Zobrazená s.r.o.", UI.Get<Label>(form, "lblFirm").Text);
        Assert.Equal("2025", UI.Get<Label>(form, "lblYear").Text);
        Assert.Equal("11111111", UI.Get<TextBox>(form, "txtIC").Text);
        Assert.Equal(new[] { "Ulice 1", "Město" }, UI.Get<TextBox>(form, "txtAddress").Lines);
      }
    }

    [Fact]
    public void AddedIssuedInvoiceIsNumberedEditedAndConfirmed()
    {
      TestData.OpenNewFirm("Vydané", 2025);
      // The second of three invoices was deleted.
      FileDatabase.Vydana.AddAll(new[] { new VydanaFaktura(1), new VydanaFaktura(3) });
      using (MainForm form = UI.OpenMainForm())
      {
        TabControl tabs = UI.Get<TabControl>(form, "tabControlBase");
        tabs.SelectedTab = UI.Get<TabPage>(form, "tabPageVydane");
        UI.Get<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
        Assert.Equal(3, FileDatabase.Vydana.Count);
        Assert.Equal("FV25000004", UI.Get<TextBox>(form, "txtVydanaID").Text);
        Assert.Same(UI.Get<TabPage>(form, "tabPageVydaneKarta"), UI.Get<TabControl>(form, "tabControlVydane").SelectedTab);
        TextBox firma = UI.Get<TextBox>(form, "txtVydanaFirma1");
        Assert.False(firma.ReadOnly);
        UI.Get<DateTimePicker>(form, "dtpVydanaVystavena").Value = new DateTime(2025, 3, 1);
        Assert.Equal(new DateTime(2025, 3, 1), FileDatabase.Vydana[2].Odeslana);
        Assert.Equal(new DateTime(2025, 3, 15), FileDatabase.Vydana[2].Splatna);

        tabs.SelectedTab = UI.Get<TabPage>(form, "tabPageFirm");
        Assert.Same(UI.Get<TabPage>(form, "tabPageVydane"), tabs.SelectedTab);

        firma.Text = "Odběratel";
        UI.Get<ToolStripButton>(form, "bindingNavigatorComfirm").PerformClick();
        Assert.True(firma.ReadOnly);
        Assert.Equal("Odběratel", FileDatabase.Vydana[2].Firma1);
        tabs.SelectedTab = UI.Get<TabPage>(form, "tabPageFirm");
        Assert.Same(UI.Get<TabPage>(form, "tabPageFirm"), tabs.SelectedTab);
      }
    }

    [Fact]
    public void TypedLineItemShowsInTheInvoiceTotal()
    {
      TestData.OpenNewFirm("Rozpis", 2025);
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Get<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
        UI.Get<ToolStripButton>(form, "bnVydaneRozpisAddNewItem").PerformClick();
        DataGridView grid = UI.Get<DataGridView>(form, "dgvVydanaRozpis");
        grid.Rows[0].Cells[0].Value = "Práce";
        grid.Rows[0].Cells[1].Value = 250m;
        grid.Rows[0].Cells[2].Value = 4m;
        Assert.Equal(1000m, FileDatabase.Vydana[0].Cena);
        Assert.Equal("1000", UI.Get<TextBox>(form, "txtVydanaCena").Text);

        grid.CurrentCell = grid.Rows[0].Cells[2];
        grid.BeginEdit(true);
        grid.EditingControl.Text = "5";
        UI.Get<ToolStripButton>(form, "bindingNavigatorComfirm").PerformClick();
        Assert.Equal(1250m, FileDatabase.Vydana[0].Cena);
      }
    }

    [Fact]
    public void ReceivedInvoiceAndJournalEntryAreAddedForEditing()
    {
      TestData.OpenNewFirm("Přijaté", 2025);
      FileDatabase.Prijata.Add(new PrijataFaktura(2));
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Get<ToolStripButton>(form, "bnPrijataAddNewItem").PerformClick();
        Assert.Equal("FP25000003", UI.Get<TextBox>(form, "txtPrijataID").Text);
        Assert.False(UI.Get<TextBox>(form, "txtPrijataFirma1").ReadOnly);
        UI.Get<ToolStripButton>(form, "bnPrijataComfirm").PerformClick();
        Assert.True(UI.Get<TextBox>(form, "txtPrijataFirma1").ReadOnly);

        UI.Get<ToolStripButton>(form, "bnDenikAddNewItem").PerformClick();
        Assert.Single(FileDatabase.Denik);
        Assert.Equal(1u, FileDatabase.Denik[0].Doklad);
        Assert.False(UI.Get<TextBox>(form, "txtDenikCastka").ReadOnly);
        UI.Get<ToolStripButton>(form, "bnDenikComfirm").PerformClick();
        Assert.True(UI.Get<TextBox>(form, "txtDenikCastka").ReadOnly);
        Assert.Equal("PP", UI.Get<ComboBox>(form, "cmbDenikRada").Text);
      }
    }

    [Fact]
    public void DeletedInvoiceLeavesTheCardOnTheNextOne()
    {
      TestData.OpenNewFirm("Mazání", 2025);
      VydanaFaktura first = new VydanaFaktura(1), second = new VydanaFaktura(2);
      second.Rozpis.Add(new VydanaRozpis { Text = "Druhá", Cena1 = 5m, Mnozstvi = 1 });
      FileDatabase.Vydana.AddAll(new[] { first, second });
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Answering(DialogResult.No, () => UI.Get<ToolStripButton>(form, "bindingNavigatorDeleteItem").PerformClick());
        Assert.Equal(2, FileDatabase.Vydana.Count);
        UI.Answering(DialogResult.Yes, () => UI.Get<ToolStripButton>(form, "bindingNavigatorDeleteItem").PerformClick());
        Assert.Same(second, Assert.Single(FileDatabase.Vydana));
        Assert.Equal("FV25000002", UI.Get<TextBox>(form, "txtVydanaID").Text);
        Assert.Same(second.Rozpis, UI.Get<BindingSource>(form, "bsVydaneFakturyRozpis").List);
      }
    }

    [Fact]
    public void MovingToAnInvoiceWithFewerLinesShowsItsLinesOnTheReadOnlyCard()
    {
      TestData.OpenNewFirm("Řádky", 2025);
      VydanaFaktura first = new VydanaFaktura(1), second = new VydanaFaktura(2);
      foreach (string text in new[] { "A1", "A2", "A3" }) first.Rozpis.Add(new VydanaRozpis { Text = text });
      foreach (string text in new[] { "B1", "B2" }) second.Rozpis.Add(new VydanaRozpis { Text = text });
      FileDatabase.Vydana.AddAll(new[] { first, second });
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Get<TabControl>(form, "tabControlBase").SelectedTab = UI.Get<TabPage>(form, "tabPageVydane");
        UI.Get<TabControl>(form, "tabControlVydane").SelectedTab = UI.Get<TabPage>(form, "tabPageVydaneKarta");
        DataGridView grid = UI.Get<DataGridView>(form, "dgvVydanaRozpis");
        ToolStripButton add = UI.Get<ToolStripButton>(form, "bnVydaneRozpisAddNewItem");
        grid.CurrentCell = grid.Rows[2].Cells[0];
        Assert.False(add.Enabled);
        UI.Get<ToolStripButton>(form, "bindingNavigatorMoveNextItem").PerformClick();
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal("B2", grid.Rows[1].Cells[0].Value);
        Assert.False(add.Enabled);
      }
    }

    [Fact]
    public void SwitchToAnotherFirmRepaintsTheLogo()
    {
      TestData.NewFolder();
      Firm plain = new Firm { Name = "Bez loga", Address = new string[0] };
      FileDatabase.AddFirm(plain);
      Firm withLogo = new Firm { Name = "S logem", Address = new string[0] };
      FileDatabase.AddFirm(withLogo);
      using (Bitmap logo = new Bitmap(40, 20)) logo.Save(Path.Combine(withLogo.DirName, "logo.png"), ImageFormat.Png);
      FileDatabase.setCurrentFirmAndYear(plain, 2025);
      using (MainForm form = UI.OpenMainForm())
      {
        // The dialog itself repaints the window as it opens and closes, before the switch.
        bool repainted = false;
        UI.Get<Panel>(form, "pFirmLogo").Invalidated += (s, e) => repainted |= FileDatabase.CurrentFirm == withLogo;
        UI.Answering(f =>
        {
          UI.Get<ComboBox>(f, "cmbFirm").SelectedItem = withLogo;
          f.DialogResult = DialogResult.OK;
        }, () => UI.Call(form, "btnSelectFirmAndYear_Click"));
        Assert.NotNull(FileDatabase.Logo);
        Assert.True(repainted);
      }
    }

    [Fact]
    public void BackupCopiesTheFirmIntoTheChosenFolder()
    {
      Firm firm = TestData.OpenNewFirm("Záloha", 2025);
      // The window shows the first invoices, then the second ones: no invoice's dates follow its
      // issue date there, nor on the backup's reload.
      VydanaFaktura[] vydane = { new VydanaFaktura(1), new VydanaFaktura(2) };
      PrijataFaktura[] prijate = { new PrijataFaktura(1), new PrijataFaktura(2) };
      for (int i = 0; i < 2; i++)
      {
        vydane[i].Vystavena = prijate[i].DoslaDne = new DateTime(2025, 3 + i, 1);
        vydane[i].Odeslana = new DateTime(2025, 3 + i, 5);
        vydane[i].Splatna = prijate[i].Splatna = new DateTime(2025, 3 + i, 30);
      }
      FileDatabase.Vydana.AddAll(vydane);
      FileDatabase.Prijata.AddAll(prijate);
      FileDatabase.saveCurrentFirmAndYear();
      string chosen = Directory.CreateDirectory("zalohy").FullName;
      Settings.Default.lastBackUpDirectory = chosen;
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Get<BindingSource>(form, "bsVydaneFaktury").Position = 1;
        UI.Get<BindingSource>(form, "bsPrijata").Position = 1;
        UI.Answering(DialogResult.OK, () => UI.Call(form, "btnFirmBackUp_Click"));
        Assert.True(File.Exists(Path.Combine(chosen, firm.DirName, "2025", "vydane.xml")));
        Assert.Equal("Poslední záloha: " + DateTime.Now.ToString("yyyy-MM-dd"), UI.Get<Button>(form, "btnFirmBackUp").Text);
        for (int i = 0; i < 2; i++)
        {
          Assert.Equal(new DateTime(2025, 3 + i, 5), vydane[i].Odeslana);
          Assert.Equal(new DateTime(2025, 3 + i, 30), vydane[i].Splatna);
          Assert.Equal(new DateTime(2025, 3 + i, 30), prijate[i].Splatna);
        }
      }
    }

    [Fact]
    public void EarlierYearOpensWithItsRecords()
    {
      Firm firm = TestData.OpenNewFirm("Roky", 2025);
      FileDatabase.Vydana.Add(new VydanaFaktura(1));
      FileDatabase.Denik.Add(new DenikItem(FileDatabase.Denik));
      FileDatabase.setCurrentFirmAndYear(firm, 2026);
      FileDatabase.Vydana.Add(new VydanaFaktura(1));
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Answering(d =>
        {
          UI.Get<NumericUpDown>(d, "nudYear").Value = 2025;
          d.DialogResult = DialogResult.OK;
        }, () => UI.Call(form, "btnSelectFirmAndYear_Click"));
        Assert.Equal("2025", UI.Get<Label>(form, "lblYear").Text);
        Assert.Equal("FV25000001", UI.Get<TextBox>(form, "txtVydanaID").Text);
        Assert.Equal(2025, UI.Get<DateTimePicker>(form, "dtpDen").Value.Year);
      }
    }
  }
}
