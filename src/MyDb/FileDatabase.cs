/*
 * Holds the data of one selected firm and year in static collections, loads them from XML files
 * under a relative data directory and writes them back, and keeps a log for the whole run.
 * readFirmsFromFiles fills the firm list from one subdirectory per firm. setCurrentFirmAndYear
 * then saves the previous selection and reads the new firm's Ciselnik, Adresar, logo and Podpis
 * images from its directory, and its Vydana, Prijata and Denik lists from a subdirectory named by
 * the year. All state is static and shared by the whole program, and every switch replaces the
 * four lists and clears Ciselnik. Failures to read or write a data file are caught and logged,
 * which leaves that collection empty or that file unwritten. Each log entry goes to a log file
 * and, once a RichTextBox is attached, to that box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace DanovaEvidenceProNeplatce.MyDb
{
    public static class FileDatabase
    {
        public const string printSigniture = "Dokument vytvořen v programu DAŇOVÁ EVIDENCE PRO NEPLÁTCE DPH 2014. Copyright © 2014 TALNONOR s.r.o., http://www.talnonor.example";

        #region FIRMS
        /// <summary>
        /// Filled by readFirmsFromFiles and AddFirm; both sort it by Name with string.Compare after
        /// adding.
        /// </summary>
        private static List<Firm> firms = new List<Firm>();

        public static List<Firm> Firms
        {
            get
            {
                return firms;
            }
        }

        /// <summary>
        /// Starts at the year of the system clock and changes only through setCurrentFirmAndYear.
        /// Together with currentFirm it selects which year directory is read and written.
        /// </summary>
        private static int currentYear = DateTime.Now.Year;
        public static int CurrentYear
        {
            get
            {
                return currentYear;
            }
        }
        /// <summary>
        /// Stays null until setCurrentFirmAndYear is called with a firm; while it is null, saving
        /// does nothing.
        /// </summary>
        private static Firm currentFirm = null;
        public static Firm CurrentFirm
        {
            get
            {
                return currentFirm;
            }
        }
        /// <summary>
        /// Writes the in-memory collections to the files of the current firm and year; with no firm
        /// selected it returns without writing.
        /// </summary>
        public static void saveCurrentFirmAndYear()
        {
            saveFirmData(currentFirm, currentYear);
        }

        /// <summary>
        /// The order matters: the old collections are saved under the old firm and year before the
        /// fields change, because readFirmData then throws them away. On the first call currentFirm
        /// is null, so nothing is saved. Passing a null firm leaves the four lists empty and
        /// Ciselnik cleared.
        /// </summary>
        public static void setCurrentFirmAndYear(Firm selectFirm, int selectYear)
        {
            saveFirmData(currentFirm, currentYear);
            logInfo("Set Current Year: " + selectYear + " before: "+currentYear);

            currentFirm = selectFirm;
            currentYear = selectYear;

            readFirmData(currentFirm, currentYear);
        }

        /// <summary>
        /// Rebuilds every collection for the given firm and year. Ciselnik, Adresar and the two
        /// images come from the firm directory, while Vydana, Prijata and Denik come from the year
        /// subdirectory. A missing or unreadable file only logs and leaves its collection empty.
        /// </summary>
        private static void readFirmData(Firm firm,int year)
        {
            // Fresh lists are assigned before the null check, so after this call the lists are
            // empty but not null, even for a null firm.
            Vydana = new SortableBindingList<VydanaFaktura>();
            Prijata = new SortableBindingList<PrijataFaktura>();
            Denik = new SortableBindingList<DenikItem>();

            ciselnik.Clear();
            Adresar = new SortableBindingList<AdresarItem>();
            
            if (firm == null) return;

            logInfo("FileDatabase.readFirmData dir:"+firm.DirName);

            // Logo and Podpis are cleared here and not above, so with a null firm the previous
            // images stay in place. The previous images are released first, which frees their
            // files.
            if (Logo != null) Logo.Dispose();
            if (Podpis != null) Podpis.Dispose();
            Logo = null;
            Podpis = null;

            String fileName;

            // Files are matched by path prefix, so a logo file with any extension matches. Once an
            // image has loaded, later matches are skipped; a file that fails to load lets a later
            // match in the listing be tried.
            foreach (String file in Directory.GetFiles(firm.DirName))
            {
                if (file.StartsWith(Path.Combine(firm.DirName, Firm.LogoFile))&&Logo==null)
                {
                    try
                    {
                        Logo = Image.FromFile(file);
                    }
                    catch (Exception ex)
                    {
                        logError("Could not read Logo! file: "+file, ex);
                    }
                    
                }
                if (file.StartsWith(Path.Combine(firm.DirName, Firm.PodpisFile))&&Podpis==null)
                {
                    try
                    {
                        Podpis = Image.FromFile(file);
                    }
                    catch (Exception ex)
                    {
                        logError("Could not read Podpis! file: "+file, ex);
                    }
                }
                    
            }

            List<CiselnikItem> ciselnikList = null;

            fileName = Path.Combine(firm.DirName, CiselnikItem.DataFile);

            if (File.Exists(fileName))
            { 
                try
                {
                    // The stream is closed also when Deserialize throws, so the file can be saved
                    // again.
                    using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        ciselnikList = (List<CiselnikItem>)CiselnikItem.SerializerObj.Deserialize(file);
                    }
                }
                catch (Exception ex)
                {
                    logError("Could not read Ciselnik! file: "+fileName, ex);
                }
            }
            else
            {
                logWarning("Could not find Ciselnik! file: "+fileName, null);
            }

            // Each stored key is upper-cased before comparison, so a stored key abc is compared as
            // ABC. Only entries whose key then equals an element of CiselnikItem.Keys are kept,
            // and their description is replaced with the one at the same index in
            // CiselnikItem.Descriptions. Entries with unknown keys are dropped.
            if (ciselnikList != null)
            {
                foreach (CiselnikItem item in ciselnikList)
                {
                    for (int i = 0; i < CiselnikItem.Keys.Length; i++)
                    {
                        item.Key = item.Key.ToUpper();
                        if (CiselnikItem.Keys[i] == item.Key)
                        {
                            item.Description = CiselnikItem.Descriptions[i];
                            ciselnik.Add(item.Key, item);
                        }
                    }
                }
            }

            // Every key the file did not supply is added from the key, an empty string and its
            // built-in description. As a result each element of CiselnikItem.Keys has an entry,
            // also when the file is missing or fails to read.
            for (int i = 0; i < CiselnikItem.Keys.Length; i++)
            {
                if (!ciselnik.Keys.Contains(CiselnikItem.Keys[i]))
                {
                    CiselnikItem item = new CiselnikItem(CiselnikItem.Keys[i], "", CiselnikItem.Descriptions[i]);
                    ciselnik.Add(item.Key, item);
                }
            }

            fileName = Path.Combine(firm.DirName, AdresarItem.DataFile);

            if (File.Exists(fileName))
            {
                try
                {
                    using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Adresar.AddAll((List<AdresarItem>)AdresarItem.SerializerObj.Deserialize(file));
                    }
                }
                catch (Exception ex)
                {
                    logError("Could not read Adresar! file: " + fileName, ex);
                }
            }
            else
            {
                logWarning("Could not find Adresar! file: " + fileName, null);
            }
           

            // The year directory is the firm directory joined with the year written as decimal
            // text.
            String yearDirName = Path.Combine(firm.DirName,""+year);

            logInfo("Year directory: "+yearDirName);
            // Without a year directory the method returns after the firm-level data has loaded, so
            // Vydana, Prijata and Denik stay empty; saveFirmData creates the directory on the next
            // save.
            if (!Directory.Exists(yearDirName))
            {
                logWarning("Could not find directory: "+yearDirName);
                return;
            }

            fileName = Path.Combine(yearDirName, VydanaFaktura.DataFile);

            if (File.Exists(fileName))
            {
                try
                {
                    using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Vydana.AddAll((List<VydanaFaktura>)VydanaFaktura.SerializerObj.Deserialize(file));
                    }
                }
                catch (Exception ex)
                {
                    logError("Could not read VydaneFaktury! file: " + fileName, ex);
                }
            }
            else
            {
                logWarning("Could not find VydaneFaktury! file: " + fileName, null);
            }

            fileName = Path.Combine(yearDirName, PrijataFaktura.DataFile);

            if (File.Exists(fileName))
            {
                try
                {
                    using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Prijata.AddAll((List<PrijataFaktura>)PrijataFaktura.SerializerObj.Deserialize(file));
                    }
                }
                catch (Exception ex)
                {
                    logError("Could not read VydaneFaktury! file: " + fileName, ex);
                }
            }
            else
            {
                logWarning("Could not find VydaneFaktury! file: " + fileName, null);
            }

            fileName = Path.Combine(yearDirName, DenikItem.DataFile);

             if (File.Exists(fileName))
            {
                try
                {
                    using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Denik.AddAll((List<DenikItem>)DenikItem.SerializerObj.Deserialize(file));
                    }
                }
                catch (Exception ex)
                {
                    logError("Could not read Denik! file: " + fileName, ex);
                }
            }
            else
            {
                logWarning("Could not find Denik! file: " + fileName, null);
            }

            // Runs after the file is read, so every item in the new Denik list points to that same
            // list.
            foreach (DenikItem item in Denik)
            {
                item.DenikItems = Denik;
            }
            
            logInfo("FileDatabase.readFirmData DONE");
        
        }

        /// <summary>
        /// Writes Ciselnik and Adresar into the firm directory, and Vydana, Prijata and Denik into
        /// the year subdirectory, creating it first. Each file has its own try block, so a failure
        /// is logged and the remaining files are still attempted. StreamWriter replaces any
        /// existing content of the file.
        /// </summary>
        private static void saveFirmData(Firm firm,int year)
        {
            if (firm == null) return;
            logInfo("FileDatabase.saveFirmData dir: "+firm.DirName);

            String fileName;

            fileName = Path.Combine(firm.DirName, CiselnikItem.DataFile);
            TextWriter file;
            try
            {
                using (file = new StreamWriter(fileName))
                {
                    // The dictionary values are copied into a List, the same type that
                    // readFirmData casts the deserialized object to.
                    CiselnikItem.SerializerObj.Serialize(file, ciselnik.Values.ToList());
                }
            }
            catch (Exception ex)
            {
                logError("Could not write Ciselnik! file: " + fileName, ex);
            }

            fileName = Path.Combine(firm.DirName, AdresarItem.DataFile);
            try
            {
                using (file = new StreamWriter(fileName))
                {
                    AdresarItem.SerializerObj.Serialize(file, Adresar.ToList());
                }
            }
            catch (Exception ex)
            {
                logError("Could not write Adresar! file: " + fileName, ex);
            }

            String yearDirName = Path.Combine(firm.DirName,""+year);

            if (!Directory.Exists(yearDirName))
            {
                logInfo("Try to create year dir: " + yearDirName);
            }
            try
            {
                // CreateDirectory does nothing when the directory already exists, so it is called
                // every time; the check above only decides whether to log.
                Directory.CreateDirectory(yearDirName);
            }
            catch (Exception ex)
            {
                logError("Could not create dir: " + yearDirName, ex);
            }

            fileName = Path.Combine(yearDirName, VydanaFaktura.DataFile);

            try
            {
                using (file = new StreamWriter(fileName))
                {
                    VydanaFaktura.SerializerObj.Serialize(file, Vydana.ToList());
                }
            }
            catch (Exception ex)
            {
                logError("Could not write Vydana! file: " + fileName, ex);
            }

            fileName = Path.Combine(yearDirName, PrijataFaktura.DataFile);

            try
            {
                using (file = new StreamWriter(fileName))
                {
                    PrijataFaktura.SerializerObj.Serialize(file, Prijata.ToList());
                }
            }
            catch (Exception ex)
            {
                logError("Could not write Prijata! file: " + fileName, ex);
            }

            fileName = Path.Combine(yearDirName, DenikItem.DataFile);

            try
            {
                using (file = new StreamWriter(fileName))
                {
                    DenikItem.SerializerObj.Serialize(file, Denik.ToList());
                }
            }
            catch (Exception ex)
            {
                logError("Could not write Denik! file: " + fileName, ex);
            }

            logInfo("FileDatabase.saveFirmData DONE");
        
        }

        /// <summary>
        /// A relative path, resolved against the process working directory; every firm directory
        /// lies below it.
        /// </summary>
        private const string dataPath = "data";

        #region firm logo and pdf sign
        private static Image logo = null;

        /// <summary>
        /// Setting an image also builds logoAttributes. The colour of the top-left pixel becomes a
        /// colour key, so drawing the logo with LogoAttributes makes every pixel of exactly that
        /// colour transparent. The pixel is read from a temporary Bitmap copy that is disposed at
        /// once. Setting null clears the attributes; the setter does not dispose the previous
        /// image, which readFirmData does.
        /// </summary>
        public static Image Logo
        {
            get { return logo; }
            set
            {
                logo = value;
                if (value != null)
                {
                    logoAttributes = new ImageAttributes();
                    Bitmap bitmap = new Bitmap(logo);
                    Color color = bitmap.GetPixel(0,0);
                    bitmap.Dispose();
                    logoAttributes.SetColorKey(color, color);


                }
                else
                {
                    logoAttributes = null;
                }
            }
        }

        private static ImageAttributes logoAttributes=null;

        public static ImageAttributes LogoAttributes
        {
            get { return FileDatabase.logoAttributes; }
        }

        private static Image podpis = null;

        /// <summary>
        /// Same colour-key handling as Logo, applied to this image and podpisAttributes.
        /// </summary>
        public static Image Podpis
        {
            get { return podpis; }
            set
            {
                podpis = value;
                if (value != null)
                {
                    podpisAttributes = new ImageAttributes();
                    Bitmap bitmap = new Bitmap(podpis);
                    Color color = bitmap.GetPixel(0, 0);
                    bitmap.Dispose();
                    podpisAttributes.SetColorKey(color, color);


                }
                else
                {
                    podpisAttributes = null;
                }
            }
        }

        private static ImageAttributes podpisAttributes = null;

        public static ImageAttributes PodpisAttributes
        {
            get { return FileDatabase.podpisAttributes; }
        }
        #endregion
        #region FAKTURY
        /// <summary>
        /// Null until the first readFirmData call, then a new list on every firm or year switch, so
        /// a reference kept from before a switch points to the discarded list.
        /// </summary>
        public static SortableBindingList<VydanaFaktura> Vydana { get; set; }

        public static SortableBindingList<PrijataFaktura> Prijata { get; set; }

        /// <summary>
        /// Searches Vydana first and then Prijata, and returns the first item whose ID equals the
        /// argument, or null when none matches. The null checks cover calls made before
        /// readFirmData has assigned the lists.
        /// </summary>
        public static AFaktura getFakturaByID(string ID)
        {
            if (Vydana != null)
            {
                foreach (VydanaFaktura faktura in Vydana)
                {
                    if (faktura.ID == ID) return faktura;
                }
            }

            if (Prijata != null)
            {
                foreach (PrijataFaktura faktura in Prijata)
                {
                    if (faktura.ID == ID) return faktura;
                }
            }
            
            return null;
        
        }

        #endregion


        public static SortableBindingList<DenikItem> Denik { get; set; }

        /// <summary>
        /// Returns a new list of the Denik items whose Faktura value equals the given ID. The list
        /// is empty, not null, when nothing matches or Denik is unset.
        /// </summary>
        public static List<DenikItem> getDenikbyFakturaId(String fakturaID)
        {
            List<DenikItem> list = new List<DenikItem>();
            if (Denik != null)
            {
                foreach (DenikItem item in Denik)
                {
                    if (item.Faktura == fakturaID) list.Add(item);
                }
            }
            return list;
        }

        public static SortableBindingList<AdresarItem> Adresar { get; set; }

        /// <summary>
        /// readFirmData clears this instance rather than replacing it, so a dictionary assigned
        /// through the Ciselnik setter is the one cleared and refilled on the next switch.
        /// </summary>
        private static Dictionary<string, CiselnikItem> ciselnik = new Dictionary<string, CiselnikItem>();

        public static Dictionary<string, CiselnikItem> Ciselnik
        {
            get { return FileDatabase.ciselnik; }
            set { FileDatabase.ciselnik = value; }
        }


        /// <summary>
        /// A linear, case-sensitive search on Name that returns the first match in the sorted list,
        /// or null.
        /// </summary>
        public static Firm GetFirmByName(String name)
        {
            foreach (Firm firm in firms)
            {
                if (firm.Name == name)
                    return firm;
            }
            return null;
        }

        /// <summary>
        /// The data directory is created when absent. Each subdirectory is read as one firm from
        /// its Firm.DataFile; a subdirectory without that file, or with unreadable XML, throws
        /// inside the try and is logged and skipped. DirName is then set from the directory
        /// actually found, replacing whatever the file stored.
        /// </summary>
        public static void readFirmsFromFiles()
        {
            if (!Directory.Exists(dataPath))
            {
                Directory.CreateDirectory(dataPath);
            }

            string[] dirs = Directory.GetDirectories(dataPath);

            foreach (string dir in dirs)
            {
                try
                {
                    logInfo(string.Format("Reading firms directory {0} ...", dir));

                    Firm firm;
                    using (FileStream file = new FileStream(Path.Combine(dir, Firm.DataFile), FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        firm = (Firm)Firm.SerializerObj.Deserialize(file);
                    }

                    firm.DirName = dir;

                    firms.Add(firm);

                    logInfo(string.Format("Reading firms directory {0} is completed ...", dir));
                }
                catch (Exception ex)
                {
                    logError("Could not read firm!", ex);
                }

                firms.Sort((x, y) => string.Compare(x.Name, y.Name));
            }
        }

        /// <summary>
        /// The directory name keeps only the ASCII letters and digits of the firm name, followed by
        /// a counter that starts at 0 and grows until the path is free. For example, the name Kovář
        /// 2 gives Kov2, so the first try is data\Kov20, then data\Kov21 if that exists; a name
        /// with no such characters gives data\0. The firm is serialized after DirName is set, so
        /// the stored XML contains the directory.
        /// </summary>
        public static void AddFirm(Firm firm)
        {
            string dirName="";

            foreach (var ch in firm.Name)
            {
                if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z') || (ch >= '0' && ch <= '9'))
                {
                    dirName += ch;
                }
            }

            int counter = 0;
            string temp = dirName;

            do
            {
                temp = Path.Combine(dataPath, dirName + counter);
                counter++;
            }
            while (Directory.Exists(temp));


            Directory.CreateDirectory(temp);

            // Unlike readFirmsFromFiles, this method catches no errors, so failures to create the
            // directory or write the file reach the caller.
            TextWriter file = new StreamWriter(Path.Combine(temp, Firm.DataFile));
            firm.DirName = temp;
            Firm.SerializerObj.Serialize(file, firm);
            file.Close();

            firms.Add(firm);
            firms.Sort((x, y) => string.Compare(x.Name, y.Name));
        }

        /// <summary>
        /// Rewrites Firm.DataFile in the current firm's directory from the in-memory CurrentFirm. A
        /// current firm is required, because CurrentFirm.DirName is read without a null check.
        /// </summary>
        public static void updateCurrentFirm()
        {
            TextWriter file = new StreamWriter(Path.Combine(CurrentFirm.DirName, Firm.DataFile));
            Firm.SerializerObj.Serialize(file, CurrentFirm);
            file.Close();
            file.Dispose();
        }

        #endregion

        #region LOGGING

        private delegate void DisplayLogMessageDelegate();
        /// <summary>
        /// Holds every entry of the run with the newest first; the whole text is copied into txtLog
        /// on each new entry.
        /// </summary>
        private static String logString = "";
        /// <summary>
        /// A shared buffer, cleared at the start of each log call and used to build that one entry.
        /// </summary>
        private static StringBuilder sbLog = new StringBuilder();
        private static RichTextBox txtLog = null;
        private static StreamWriter fileLog = null;

        /// <summary>
        /// Until a box is attached, entries go only to the log file and logString.
        /// </summary>
        public static void setTxtLog(RichTextBox txtLog)
        {
            FileDatabase.txtLog = txtLog;
            displayLogMessage(); // set existing log messages into textbox
        }

        public static void logInfo(string message)
        {
            log(LogType.INFO, message, null);
        }

        public static void logWarning(string message)
        {
            log(LogType.WARN, message, null);
        }

        public static void logError(string message)
        {
            log(LogType.ERROR, message, null);
        }

        public static void logInfo(Exception ex)
        {
            log(LogType.INFO, null, ex);
        }

        public static void logWarning(Exception ex)
        {
            log(LogType.WARN, null, ex);
        }

        public static void logError(Exception ex)
        {
            log(LogType.ERROR, null, ex);
        }

        public static void logInfo(string message, Exception ex)
        {
            log(LogType.INFO, message, ex);
        }

        public static void logWarning(string message, Exception ex)
        {
            log(LogType.WARN, message, ex);
        }

        public static void logError(string message, Exception ex)
        {
            log(LogType.ERROR, message, ex);
        }

        /// <summary>
        /// The entry is written to the file before its text form is built. The text form holds the
        /// time of day with four fraction digits, the type, the message and, when given, the full
        /// exception text, and it is put in front of logString. A null message adds only the line
        /// break after the prefix.
        /// </summary>
        public static void log(LogType type, string message, Exception ex)
        {
            sbLog.Clear();
            saveToLogFile(type, message, ex);
            sbLog.Append(DateTime.Now.ToString("HH:mm:ss.ffff ")).Append(type).Append(": ").AppendLine(message);
            if (ex != null)
            {
                sbLog.AppendLine(ex.ToString());
            }

            logString = sbLog.ToString() + logString;

            if (txtLog != null)
            {
                displayLogMessage();
            }
        }

        private const string LOG_PATH = "log";
        /// <summary>
        /// {0} receives the start time in yyyy-MM-dd HH_mm_ss form; underscores stand in for
        /// colons, which Windows file names cannot contain.
        /// </summary>
        private const string LOG_FILE = "log{0}.txt";


        /// <summary>
        /// The file is opened on the first call only, so one file per run collects all entries.
        /// Each entry is the type, a tab, the message and then the exception text or just a line
        /// break. A flush after every entry keeps the file current if the process ends abruptly.
        /// Failures are printed to the console, because logging them would call this method again.
        /// </summary>
        private static void saveToLogFile(LogType type, string message, Exception ex)
        {
            try
            {
                if (fileLog == null)
                {
                    if (!Directory.Exists(LOG_PATH))
                    {
                        Directory.CreateDirectory(LOG_PATH);
                    }

                    fileLog = new StreamWriter (Path.Combine(LOG_PATH, String.Format(LOG_FILE, DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss"))));
                }

                fileLog.Write(type + ":\t" + message);
                fileLog.WriteLine(ex);
                fileLog.Flush();
            }
            catch (Exception ex2)
            {
                Console.WriteLine(ex2);
            }
        }

        /// <summary>
        /// When called from a thread other than the box's UI thread, Invoke runs this same method
        /// on the UI thread and waits for it; that call takes the else branch and copies logString
        /// into the box.
        /// </summary>
        private static void displayLogMessage()
        {
            if (txtLog != null)
            {
                if (txtLog.InvokeRequired)
                {
                    txtLog.Invoke(new DisplayLogMessageDelegate(displayLogMessage));
                }
                else
                {
                    txtLog.Text = logString;
                }
            }
        }
        #endregion
        

        
    }
}
