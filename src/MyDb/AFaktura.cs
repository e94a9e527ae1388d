/*
 * Abstract invoice base that keeps the cash-book entries paying it and derives from them the
 * amount paid, the last payment day and the days of delay against the due date. Entries call
 * addDenikItem and removeDenikItem, which recompute these values at once.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DanovaEvidenceProNeplatce.MyDb
{
  [Serializable]
  public abstract class AFaktura
  {
    public const string idPadding = "000000";

    [XmlIgnore]
    public List<DenikItem> denikItems = new List<DenikItem>();

    protected string id;

    [XmlIgnore]
    protected decimal uhrazeno;

    [XmlIgnore]
    protected DateTime? uhrazenoDne = null;

    public string ID
    {
      get { return id; }
      set { id = value; }
    }

    /// <summary>
    /// One past the highest number in the list, so that after a deletion a new number never repeats
    /// one still in the list: "FV25000001" and "FV25000003" give 4.
    /// </summary>
    public static int nextNumber(IEnumerable<AFaktura> faktury)
    {
      int number = 0;
      foreach (AFaktura faktura in faktury)
      {
        // An ID shorter than four characters, or one whose rest is not a number, makes this throw;
        // an empty list returns 1.
        number = Math.Max(number, int.Parse(faktura.ID.Substring(4)));
      }
      return number + 1;
    }

    public void addDenikItem(DenikItem item)
    {
      denikItems.Add(item);
      refreshData();
    }

    public void removeDenikItem(DenikItem item)
    {
      denikItems.Remove(item);
      refreshData();
    }

    [XmlIgnore]
    public decimal Uhrazeno
    {
      get { return uhrazeno; }
    }

    [XmlIgnore]
    public DateTime? UhrazenoDne
    {
      get { return uhrazenoDne; }
    }

    public DateTime Splatna { get; set; }

    public long? Prodleni
    {
      get
      {
        if (UhrazenoDne == null)
          return null;

        // Counts whole days between the two timestamps, truncating: paid 2.5 days after Splatna
        // gives 2, and paid before it gives a negative number.
        return (UhrazenoDne.Value.Ticks - Splatna.Ticks) / TimeSpan.TicksPerDay;
      }
    }

    public void refreshData()
    {
      // Recomputes from scratch: with no entries the total is 0 and the day null.
      uhrazeno = 0;
      uhrazenoDne = null;

      foreach (DenikItem item in denikItems)
      {
        uhrazeno += item.Castka;
        if (uhrazenoDne != null)
        {
          if (item.Den > uhrazenoDne)
          {
            uhrazenoDne = item.Den;
          }
        }
        else
        {
          uhrazenoDne = item.Den;
        }
      }
    }
  }
}
