/*
 * Tests that drive the static FileDatabase and check per-year saving, invoice numbering and
 * cloning, journal numbering and payments, printing and licence handling. Most tests start by
 * calling TestData.OpenNewFirm with a name and year, which gives them fresh shared state; AddEntry
 * then appends to whichever journal that leaves current. The printing tests call a
 * PrintPageEventHandler on a bitmap and judge the page by counting pixels of certain colours or by
 * measuring the box those pixels cover.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DanovaEvidenceProNeplatce;
using DanovaEvidenceProNeplatce.MyDb;
using Xunit;

namespace Tests
{
  public class CoreTests
  {
    [Fact]
    public void FirmDataIsSavedPerYearAndReadBack()
    {
      Firm firm = TestData.OpenNewFirm("Nová s.r.o.", 2025);
      Assert.Equal(Path.Combine("data", "Novsro0"), firm.DirName);
      VydanaFaktura vydana = new VydanaFaktura(1) { Firma1 = "Odběratel" };
      vydana.Rozpis.Add(new VydanaRozpis { Text = "Práce", Cena1 = 100m, Mnozstvi = 3 });
      FileDatabase.Vydana.Add(vydana);
      FileDatabase.Prijata.Add(new PrijataFaktura(1) { KUhrade = 50m, Predmet = "Papír" });
      FileDatabase.Denik.Add(new DenikItem(FileDatabase.Denik) { Castka = 300m, Faktura = vydana.ID });
      FileDatabase.Adresar.Add(new AdresarItem { Firma1 = "Odběratel", IC = "22222222" });
      FileDatabase.Ciselnik["FK TXT 01"].Value = "Děkujeme";

      // After switching to 2024 of the same firm, the invoice and journal lists must be empty
      // while the address book keeps its one entry, so invoices and the journal belong to a year
      // and the address book to the firm.
      FileDatabase.setCurrentFirmAndYear(firm, 2024);
      Assert.Empty(FileDatabase.Vydana);
      Assert.Empty(FileDatabase.Denik);
      Assert.Single(FileDatabase.Adresar);
      // Returns to 2025 through a lookup by name, so the checks below see the data after a full
      // switch rather than only the objects created above.
      FileDatabase.setCurrentFirmAndYear(FileDatabase.GetFirmByName("Nová s.r.o."), 2025);

      VydanaFaktura read = FileDatabase.Vydana.Single();
      Assert.Equal("Odběratel", read.Firma1);
      // Cena is 100 × 3 = 300 from the one item, and Uhrazeno is 300 because the journal entry
      // names this invoice's ID.
      Assert.Equal(300m, read.Cena);
      Assert.Equal(300m, read.Uhrazeno);
      Assert.Equal("Papír", FileDatabase.Prijata.Single().Predmet);
      Assert.Equal("22222222", FileDatabase.Adresar.Single().IC);
      Assert.Equal("Děkujeme", FileDatabase.Ciselnik["FK TXT 01"].Value);
      // After the reload the code list must hold exactly one entry per key in CiselnikItem.Keys.
      Assert.Equal(CiselnikItem.Keys.Length, FileDatabase.Ciselnik.Count);
    }

    [Fact]
    public void InvoicesAreNumberedAndClonedWithTheirItems()
    {
      TestData.OpenNewFirm("Číslování", 2014);
      VydanaFaktura vydana = new VydanaFaktura(123) { Firma1 = "A", IC = "1" };
      vydana.Rozpis.Add(new VydanaRozpis { Text = "x", Cena1 = 2m, Mnozstvi = 5 });
      // For 2014 the IDs are the prefix, "14" and the number padded to six digits: 123 gives
      // FV14000123 and 7 gives FP14000007.
      Assert.Equal("FV14000123", vydana.ID);
      Assert.Equal("FP14000007", new PrijataFaktura(7).ID);

      // Clone takes the new number and copies the header fields. Changing the copy's quantity to 1
      // leaves the original at 2 × 5 = 10 and gives the copy 2 × 1 = 2, so the item list must not
      // be shared.
      VydanaFaktura copy = (VydanaFaktura)vydana.Clone(124);
      Assert.Equal("FV14000124", copy.ID);
      Assert.Equal("A", copy.Firma1);
      copy.Rozpis[0].Mnozstvi = 1;
      Assert.Equal(10m, vydana.Cena);
      Assert.Equal(2m, copy.Cena);

      PrijataFaktura prijata = new PrijataFaktura(1) { KUhrade = 9m, Firma1 = "B" };
      PrijataFaktura prijataCopy = (PrijataFaktura)prijata.Clone(2);
      Assert.Equal("FP14000002", prijataCopy.ID);
      Assert.Equal(9m, prijataCopy.KUhrade);
      Assert.Equal("B", prijataCopy.Firma1);
    }

    [Fact]
    public void InvoiceTotalSkipsItemsWithoutPrice()
    {
      VydanaFaktura faktura = new VydanaFaktura(1);
      // With no items the total is null, and it stays null when the only item has no price. Items
      // without Cena1 are skipped, so the total is 1.5 × 2 = 3.
      Assert.Null(faktura.Cena);
      faktura.Rozpis.Add(new VydanaRozpis { Text = "bez ceny", Mnozstvi = 2 });
      Assert.Null(faktura.Cena);
      faktura.Rozpis.Add(new VydanaRozpis { Cena1 = 1.5m, Mnozstvi = 2 });
      faktura.Rozpis.Add(new VydanaRozpis { Mnozstvi = 4 });
      Assert.Equal(3m, faktura.Cena);
    }

    /// <summary>
    /// The journal list is passed to the constructor, and the Doklad numbers checked below are
    /// taken from the entries in that list.
    /// </summary>
    private static DenikItem AddEntry(DenikItemType rada, DateTime den)
    {
      DenikItem item = new DenikItem(FileDatabase.Denik) { Den = den, Rada = rada };
      FileDatabase.Denik.Add(item);
      return item;
    }

    [Fact]
    public void JournalNumbersReceiptsPerDayAndOtherSeriesAcrossTheList()
    {
      TestData.OpenNewFirm("Deník", 2025);
      DateTime day1 = new DateTime(2025, 3, 1), day2 = new DateTime(2025, 3, 2);
      // PP receipts are numbered per day: two on day1 get 1 and 2, and the first on day2 gets 1.
      // PV and B are numbered across the list whatever the day. The clone of the first PP day1
      // entry gets 3 because two already exist.
      Assert.Equal(1u, AddEntry(DenikItemType.PP, day1).Doklad);
      Assert.Equal(2u, AddEntry(DenikItemType.PP, day1).Doklad);
      Assert.Equal(1u, AddEntry(DenikItemType.PP, day2).Doklad);
      Assert.Equal(1u, AddEntry(DenikItemType.PV, day1).Doklad);
      Assert.Equal(2u, AddEntry(DenikItemType.PV, day2).Doklad);
      Assert.Equal(1u, AddEntry(DenikItemType.B, day2).Doklad);
      Assert.Equal(3u, FileDatabase.Denik[0].Clone().Doklad);
    }

    [Fact]
    public void JournalEntryIsNotCountedInItsOwnNumber()
    {
      TestData.OpenNewFirm("Přečíslování", 2025);
      DateTime day1 = new DateTime(2025, 3, 1), day2 = new DateTime(2025, 3, 2);
      DenikItem first = AddEntry(DenikItemType.PV, day1);
      // Moving the only PV entry to another day still gives 1, so an entry does not count itself.
      first.Den = day2;
      Assert.Equal(1u, first.Doklad);

      // This entry is added before its series and day are set, and it still ends up as 2 because
      // the first PV entry is already in the list.
      DenikItem added = new DenikItem(FileDatabase.Denik);
      FileDatabase.Denik.Add(added);
      added.Rada = DenikItemType.PV;
      added.Den = day1;
      Assert.Equal(2u, added.Doklad);
    }

    [Fact]
    public void JournalEntryPaysTheInvoiceItNames()
    {
      TestData.OpenNewFirm("Úhrady", 2025);
      PrijataFaktura faktura = new PrijataFaktura(1) { Splatna = new DateTime(2025, 5, 10) };
      FileDatabase.Prijata.Add(faktura);
      DenikItem first = AddEntry(DenikItemType.PV, new DateTime(2025, 5, 12));
      first.Castka = 40m;
      first.Faktura = faktura.ID;
      DenikItem second = AddEntry(DenikItemType.B, new DateTime(2025, 5, 8));
      second.Castka = 60m;
      second.Faktura = faktura.ID;
      // 40 + 60 = 100 paid. The payment date is the later one (May 12), even though the B entry
      // was added second with an earlier date, and the delay is 12 − 10 = 2 days after the due
      // date.
      Assert.Equal(100m, faktura.Uhrazeno);
      Assert.Equal(new DateTime(2025, 5, 12), faktura.UhrazenoDne);
      Assert.Equal(2L, faktura.Prodleni);

      // Clearing Faktura unlinks the first payment. That leaves 60 paid on May 8, two days early,
      // so the delay is −2.
      first.Faktura = "";
      Assert.Equal(60m, faktura.Uhrazeno);
      Assert.Equal(-2L, faktura.Prodleni);
      // With no linked payment left, both the payment date and the delay become null.
      second.fakturaItem.removeDenikItem(second);
      Assert.Null(faktura.UhrazenoDne);
      Assert.Null(faktura.Prodleni);
    }

    private static void AssertPrintsWithDemoMark(PrintPageEventHandler handler)
    {
      // The page is cleared to white and the handler gets a 650 × 900 margin box. Every second
      // pixel is then sampled: dark ones count as document content and strongly red ones as the
      // demo mark.
      using (Bitmap page = new Bitmap(850, 1100))
      {
        using (Graphics white = Graphics.FromImage(page)) white.Clear(Color.White);
        Graphics g = Graphics.FromImage(page);
        handler(null, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
        int black = 0, red = 0;
        for (int x = 0; x < page.Width; x += 2)
          for (int y = 0; y < page.Height; y += 2)
          {
            Color c = page.GetPixel(x, y);
            if (c.R < 80 && c.G < 80) black++;
            else if (c.R > 150 && c.R - c.G > 60) red++;
          }
        Assert.True(black > 1000, "the page holds the document");
        Assert.True(red > 1000, "the page carries the DEMO mark");
      }
    }

    [Fact]
    public void EveryPrintedPageCarriesTheDemoMarkWithoutLicence()
    {
      TestData.OpenNewFirm("Tisk", 2025);
      VydanaFaktura faktura = VydanaFaktura.generatePrintTestData();
      AssertPrintsWithDemoMark(faktura.OnPrintVydana);
      AssertPrintsWithDemoMark(faktura.OnPrintVydanaDodaciList);
      // An empty invoice and a journal receipt must carry the mark as well.
      AssertPrintsWithDemoMark(new VydanaFaktura(1).OnPrintVydana);
      DenikItem item = new DenikItem(FileDatabase.Denik) { Castka = 120m, Text = "Nákup" };
      AssertPrintsWithDemoMark(item.OnPrintDoklad);
    }

    private static Bitmap Tall(Color colour)
    {
      // The image is 20 × 100, five times as tall as it is wide, so a printed tallness between 4
      // and 6 means the proportions were kept.
      Bitmap image = new Bitmap(20, 100);
      using (Graphics g = Graphics.FromImage(image)) g.Clear(colour);
      // The top-left pixel is the transparent key.
      image.SetPixel(0, 0, Color.White);
      return image;
    }

    /// <summary>
    /// Height over width of the area that the colour covers on the page.
    /// </summary>
    private static float Tallness(Bitmap page, Color colour)
    {
      // The box starts inverted and grows to take in every pixel whose colour matches exactly.
      int left = page.Width, right = 0, top = page.Height, bottom = 0;
      for (int x = 0; x < page.Width; x++)
        for (int y = 0; y < page.Height; y++)
          if (page.GetPixel(x, y).ToArgb() == colour.ToArgb())
          {
            left = Math.Min(left, x); right = Math.Max(right, x);
            top = Math.Min(top, y); bottom = Math.Max(bottom, y);
          }
      // A 20-wide, 100-tall block gives 100 / 20 = 5.
      return (bottom - top + 1f) / (right - left + 1f);
    }

    [Fact]
    public void TallLogoAndSignatureKeepTheirProportionsInPrint()
    {
      TestData.OpenNewFirm("Logo", 2025);
      FileDatabase.Logo = Tall(Color.Blue);
      FileDatabase.Podpis = Tall(Color.Lime);
      VydanaFaktura faktura = new VydanaFaktura(1);
      foreach (PrintPageEventHandler handler in new PrintPageEventHandler[] { faktura.OnPrintVydana, faktura.OnPrintVydanaDodaciList })
        using (Bitmap page = new Bitmap(850, 1100))
        {
          handler(null, new PrintPageEventArgs(Graphics.FromImage(page), new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
          Assert.InRange(Tallness(page, Color.Blue), 4f, 6f);
          Assert.InRange(Tallness(page, Color.Lime), 4f, 6f);
        }
      // Logo and Podpis are shared static values, so they are cleared to keep later tests from
      // printing them.
      FileDatabase.Logo = FileDatabase.Podpis = null;
    }

    [Fact]
    public void WrongLicenceIsRefusedAndNoYearIsListed()
    {
      TestData.NewFolder();
      // The machine key is expected as four groups of four uppercase hex digits joined by hyphens.
      Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){3}$", MyLicense.getLicenseKey());
      Assert.False(MyLicense.addNewLicence("0000-0000-0000-0001", 2025));
      Assert.False(MyLicense.addNewLicence("ZZZZ-ZZZZ-ZZZZ-ZZZZ", 2025));
      Assert.False(MyLicense.addNewLicence("FFFF-FFFF-FFFF-FFFF", 2025));
      Assert.False(MyLicense.addNewLicence("---", 2025));
      // The file holds a well-formed but wrong key and a malformed line. After a reload, 2025 must
      // stay unlicensed and the list of years must say there is no licence.
      File.WriteAllLines("licence.txt", new[] { "2025;1234-5678-9ABC-DEF0", "x" });
      MyLicense.ReloadLicense();
      Assert.False(MyLicense.isLicensed(2025));
      Assert.StartsWith("Žádná licence", MyLicense.getLicencedYears());
    }
  }
}
