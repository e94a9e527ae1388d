using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DanovaEvidenceProNeplatce.MyDb
{
  /// <summary>
  /// A received invoice, stored in prijate.xml of the year folder.
  /// </summary>
  [Serializable]
  public class PrijataFaktura : AFaktura
  {
    public const string DataFile = "prijate.xml";
    public static XmlSerializer SerializerObj = new XmlSerializer(typeof(List<PrijataFaktura>));
    public const string prijataPrefix = "FP";

    /// <summary>
    /// Kept for XmlSerializer; the id comes from the stored data.
    /// </summary>
    private PrijataFaktura()
    {
      DoslaDne = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year);
      Splatna = DoslaDne.AddDays(14);
    }

    /// <summary>
    /// Numbered as the issued invoices, with its own prefix: year 2014 and id 7 give "FP14000007".
    /// </summary>
    public PrijataFaktura(int id) : this()
    {
      this.id = id.ToString();
      this.id = prijataPrefix + FileDatabase.CurrentYear.ToString().Substring(2, 2) + idPadding.Substring(this.id.Length) + this.id;
    }

    public string DodaciCislo { get; set; }
    public DateTime DoslaDne { get; set; }
    public string VS { get; set; }
    public string KS { get; set; }
    public decimal KUhrade { get; set; }
    public string Firma1 { get; set; }
    public string Firma2 { get; set; }
    public string FirmaBoth
    {
      get { return Firma1 + " " + Firma2; }
    }
    public string Ulice { get; set; }
    public string Mesto { get; set; }
    public string PSC { get; set; }
    public string IC { get; set; }
    public string DIC { get; set; }
    public string JmenoBanky { get; set; }
    public string AccountNumber { get; set; }
    public string Predmet { get; set; }
    public string Poznamka { get; set; }

    /// <summary>
    /// The copy gets a new number from id; the journal pairing is not copied.
    /// </summary>
    public object Clone(int id)
    {
      PrijataFaktura clone = new PrijataFaktura(id);
      clone.DodaciCislo = DodaciCislo;
      clone.DoslaDne = DoslaDne;
      clone.Splatna = Splatna;
      clone.VS = VS;
      clone.KS = KS;
      clone.KUhrade = KUhrade;
      clone.Firma1 = Firma1;
      clone.Firma2 = Firma2;
      clone.Ulice = Ulice;
      clone.Mesto = Mesto;
      clone.PSC = PSC;
      clone.IC = IC;
      clone.DIC = DIC;
      clone.JmenoBanky = JmenoBanky;
      clone.AccountNumber = AccountNumber;
      clone.Predmet = Predmet;
      clone.Poznamka = Poznamka;
      return clone;
    }
  }
}
