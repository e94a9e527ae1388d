/*
 * Key-value setting; Keys and Descriptions are parallel arrays, matched by index, naming six
 * predefined invoice texts.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DanovaEvidenceProNeplatce.MyDb
{
  [Serializable]
  public class CiselnikItem
  {
    public const string DataFile = "ciselnik.xml";

    public static readonly string[] Keys = { "FK TXT 01", "FK TXT 02", "FK TXT 03", "FK TXT 04", "FK TXT 05", "FK TXT 06" };

    public static readonly string[] Descriptions = { 
      "Předdefinovaný text na faktury 1", "Předdefinovaný text na faktury 2", "Předdefinovaný text na faktury 3", 
      "Předdefinovaný text na faktury 4", "Předdefinovaný text na faktury 5", "Předdefinovaný text na faktury 6" 
    };

    public string Key { get; set; }

    public string Value { get; set; }

    private CiselnikItem()
    {
    }

    public CiselnikItem(string key, string value, string description)
    {
      Key = key;
      Value = value;
      Description = description;
    }

    /// <summary>
    /// Not stored in the XML, so a loaded item has no description until one is assigned again.
    /// </summary>
    [XmlIgnore]
    public string Description { get; set; }

    /// <summary>
    /// One shared serializer reads and writes the whole list of items.
    /// </summary>
    public static XmlSerializer SerializerObj = new XmlSerializer(typeof(List<CiselnikItem>));
  }
}
