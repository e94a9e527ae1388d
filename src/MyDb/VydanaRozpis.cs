using System;

namespace DanovaEvidenceProNeplatce.MyDb
{
  /// <summary>
  /// One line item of an issued invoice; stored inside vydane.xml with its invoice.
  /// </summary>
  [Serializable]
  public class VydanaRozpis
  {
    public string Text { get; set; }

    public decimal? Cena1 { get; set; }

    public decimal Mnozstvi { get; set; }

    public string MernaJednotka { get; set; }

    /// <summary>
    /// Price times quantity; null while the item has no price.
    /// </summary>
    public decimal? Celkem
    {
      get { return Cena1 * Mnozstvi; }
    }

    public object Clone()
    {
      return MemberwiseClone();
    }
  }
}
