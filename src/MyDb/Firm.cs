/*
 * Describes one firm as a plain record that is stored as XML through the shared SerializerObj,
 * together with the file names FileDatabase uses inside the firm's directory.
 */
using System;
using System.Xml.Serialization;

namespace DanovaEvidenceProNeplatce.MyDb
{
    [Serializable]
    public class Firm
    {
        public String Name { get; set; }
        public String[] Address { get; set; }
        public String IC { get; set; }
        public String DIC { get; set; }
        public String Telephone { get; set; }
        public String Fax { get; set; }
        public String Email { get; set; }
        public String Web { get; set; }
        /// <summary>
        /// FileDatabase sets this from the actual directory path when firms are loaded or added.
        /// </summary>
        public String DirName { get; set; }
        public String JmenoBanky { get; set; }
        public String CisloUctu { get; set; }
        public String IBANneboSWIFT { get; set; }
        public DateTime? LastBackUp { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public Firm()
        {
        }

        public const string DataFile = "firm.xml";

        /// <summary>
        /// This is a prefix that includes the dot; FileDatabase matches files that start with it,
        /// so any extension is accepted.
        /// </summary>
        public const string LogoFile = "logo.";
        public const string PodpisFile = "podpis.";

        public static XmlSerializer SerializerObj = new XmlSerializer(typeof(Firm));
    }
}
