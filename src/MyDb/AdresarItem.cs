/*
 * Address-book record of a business partner: name in two parts, address, identification numbers,
 * bank, phones, e-mail and a note, all kept as plain strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DanovaEvidenceProNeplatce.MyDb
{
  [Serializable]
  public class AdresarItem
  {
    public const string DataFile = "adresar.xml";

    public string Firma1 { get; set; }

    public string Firma2 { get; set; }

    public string FirmaBoth
    {
      // A null part concatenates as empty, which leaves a stray space.
      get { return Firma1 + " " + Firma2; }
    }

    public string Ulice { get; set; }

    public string Mesto { get; set; }

    public string PSC { get; set; }

    public string IC { get; set; }

    public string DIC { get; set; }

    public string JmenoBanky { get; set; }

    public string AccountNumber { get; set; }

    public string Telephone1 { get; set; }

    public string Telephone2 { get; set; }

    public string Email { get; set; }

    public string Note { get; set; }

    public AdresarItem()
    {
    }

    /// <summary>
    /// One shared serializer handles the whole list of records at once.
    /// </summary>
    public static XmlSerializer SerializerObj = new XmlSerializer(typeof(List<AdresarItem>));
  }
}
