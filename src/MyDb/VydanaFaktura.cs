/*
 * Models an issued invoice: its customer details, dates, free texts and a list of item lines, plus
 * two print handlers that draw it on one page as an invoice or as a delivery note. New invoices
 * get today's month and day moved into FileDatabase.CurrentYear, and the number is built from a
 * prefix, the two-digit year, padding and a numeric id. The total in Cena is summed from the
 * items' Celkem values each time it is read. Both print handlers read the supplier firm, logo,
 * signature image and code list from FileDatabase, and both share one layout. Lists of invoices
 * are written and read with the shared static XmlSerializer.
 */
namespace DanovaEvidenceProNeplatce.MyDb
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using DanovaEvidenceProNeplatce.MyDb.Print;
    using System.Text;

    [Serializable()]
    public class VydanaFaktura : AFaktura
    {
        /// <summary>
        /// Data file name for issued invoices. Nothing in this class opens the file.
        /// </summary>
        public const string DataFile = "vydane.xml";
        /// <summary>
        /// Built once for the type List&lt;VydanaFaktura&gt;, so it reads and writes whole lists of
        /// invoices rather than single ones. Keeping one static instance means the costly
        /// serializer construction is not repeated.
        /// </summary>
        public static XmlSerializer SerializerObj = new XmlSerializer(typeof(List<VydanaFaktura>));
        /// <summary>
        /// Put in front of every number that the id constructor builds. The variable symbol
        /// fallback in OnPrintVydana drops the first two characters of the number again.
        /// </summary>
        public const string vydanaPrefix = "FV";

        /// <summary>
        /// Starts as an empty list, so Clone and the print loops can iterate an invoice that has no
        /// items. The Rozpis setter can replace this list.
        /// </summary>
        private List<VydanaRozpis> rozpis = new List<VydanaRozpis>();
        /// <summary>
        /// Sets the default dates without building a number. Because it is private, only code
        /// inside this class can create an invoice this way.
        /// </summary>
        private VydanaFaktura()
        {
            // Dates take the month and day of today but the year of the open database, so working
            // in an earlier year's records gives dates inside that year; 29 February becomes the
            // 28th in a non-leap CurrentYear.
            Vystavena = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year);
            Odeslana = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year);
            // The due date is the issue date plus 14 days, so it can fall in the next year. For
            // example, 25 December gives 8 January.
            Splatna = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year).AddDays(14);
        }

        /// <summary>
        /// Creates a numbered invoice with the same default dates as the private constructor.
        /// </summary>
        public VydanaFaktura(int id)
        {
            Vystavena = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year);
            Odeslana = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year);
            Splatna = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddYears(FileDatabase.CurrentYear - DateTime.Now.Year).AddDays(14);
            // The id is stored briefly as its decimal text so that its Length can decide how much
            // of idPadding to skip. The field is then overwritten with the full number.
            this.id = id.ToString();
            // The number is built as prefix, two-digit year, zero padding and the id, e.g. year
            // 2014 and id 123 give "FV14" + idPadding with its first three characters cut off +
            // "123"; an id longer than idPadding makes Substring throw.
            this.id = vydanaPrefix + FileDatabase.CurrentYear.ToString().Substring(2, 2) + idPadding.Substring(this.id.Length) + this.id;
        }


        public DateTime Vystavena { get; set; }
        public DateTime Odeslana { get; set; }
        public string VS { get; set; }
        public string KS { get; set; }
        public string Objednavka { get; set; }
        public string TextNadRozpis { get; set; }
        public string TextPodRozpis { get; set; }
        public string Firma1 { get; set; }
        public string Firma2 { get; set; }
        /// <summary>
        /// Joins the two name lines with one space. A null Firma2 counts as empty, so the result
        /// then ends in a space.
        /// </summary>
        public string FirmaBoth
        {
            get
            {
                return Firma1 + " " + Firma2;
            }
        }
        public string Ulice { get; set; }
        public string PSC { get; set; }
        public string Mesto { get; set; }
        public string IC { get; set; }
        public string DIC { get; set; }
        /// <summary>
        /// Sums Celkem over all items and skips any that are null. It returns null when the list is
        /// null or empty, or when every Celkem is null. For example, item totals null, 100, null
        /// and 50 give null, then 100, then 100, then 150.
        /// </summary>
        public decimal? Cena
        {
            get
            {
                decimal? cena = null;
                if (Rozpis != null)
                {
                    foreach (VydanaRozpis rozp in Rozpis)
                    {
                        if (cena == null)
                        {
                            cena = rozp.Celkem;
                        }
                        else if (rozp.Celkem != null)
                        {
                            cena = cena + rozp.Celkem;
                        }
                    }
                }
                return cena;
            }
        }
        /// <summary>
        /// Hands out the stored list itself, so a caller adding to it changes this invoice. The
        /// setter swaps in a different list.
        /// </summary>
        public List<VydanaRozpis> Rozpis { get { return rozpis; } set { rozpis = value; } }

        /// <summary>
        /// Builds a new invoice numbered from id and copies the customer, symbols, dates and texts
        /// onto it. Objednavka is not copied. Because the copied dates overwrite the constructor
        /// defaults, the clone keeps the source dates. The result is typed object, so callers must
        /// cast it.
        /// </summary>
        public object Clone(int id)
        {
            VydanaFaktura clone = new VydanaFaktura(id);
            clone.Firma1 = this.Firma1;
            clone.Firma2 = this.Firma2;
            clone.Ulice = this.Ulice;
            clone.Mesto = this.Mesto;
            clone.PSC = this.PSC;
            clone.IC = this.IC;
            clone.DIC = this.DIC;
            clone.VS = this.VS;
            clone.KS = this.KS;
            clone.Vystavena = this.Vystavena;
            clone.Odeslana = this.Odeslana;
            clone.Splatna = this.Splatna;
            clone.TextNadRozpis = this.TextNadRozpis;
            clone.TextPodRozpis = this.TextPodRozpis;
            foreach (VydanaRozpis v in this.Rozpis)
            {
                // Each item goes in through its own Clone rather than being shared by reference
                // with the source list.
                clone.rozpis.Add((VydanaRozpis)v.Clone());
            }
            return clone;
        }

        /// <summary>
        /// Builds a sample invoice for trying the print layout, with number 123 and fixed dates. It
        /// has long item texts that exercise the word wrap, an empty text, and a fourth item whose
        /// Cena1 is never set. TextNadRozpis and TextPodRozpis are used as keys into the code list.
        /// </summary>
        public static VydanaFaktura generatePrintTestData()
        {
            VydanaFaktura f = new VydanaFaktura(123);
            f.Firma1 = "Vzorový odběratel a.s.";
            f.Ulice = "Ukázková 1";
            f.Mesto = "Vzorov";
            f.PSC = "100 00";
            f.IC = "12345678";
            f.DIC = "CZ12345678";
            f.Splatna = new DateTime(2014, 2, 7);
            f.Vystavena = new DateTime(2014, 1, 24);
            f.Odeslana = new DateTime(2014, 1, 24);
            f.VS = "muj vs";
            f.KS = "ksss";
            f.Objednavka = "(objd)";
            f.TextNadRozpis = "FK TXT 04";
            f.TextPodRozpis = "FK TXT 01";
            VydanaRozpis r = new VydanaRozpis();
            r.Text = "Praxi se stáčením tachometrů při prodejích aut se rozhodl ovlivnit Nejvyšší soud. Dospěl k právnímu názoru, že pokud se kvůli stočenému tachometru zvýší cena nejméně o pět tisíc korun, je to trestný čin podvodu. Za ten hrozí propadnutí věci a až dva roky vězení. Jeho názorem by se měly nižší soudy řídit.";
            r.Cena1 = 1000000.14m;
            r.Mnozstvi = 1;
            r.MernaJednotka = "";
            f.Rozpis.Add(r);
            VydanaRozpis r2 = new VydanaRozpis();
            r2.Text = "";
            r2.Cena1 = 13.5m;
            r2.Mnozstvi = 123654;
            r2.MernaJednotka = "ks";
            f.Rozpis.Add(r2);
            VydanaRozpis r3 = new VydanaRozpis();
            r3.Text = "Céčka";
            r3.Cena1 = 1.5m;
            r3.Mnozstvi = 123654;
            r3.MernaJednotka = "ks";
            f.Rozpis.Add(r3);
            VydanaRozpis r4 = new VydanaRozpis();
            // The first part of this text is one long token with no spaces. The wrap loop has to
            // print such a token on its own line even if it is wider than the column.
            r4.Text = "Praxi_se_stáčením_tachometrů_při_prodejích_aut_se_rozhodl_ovlivnit_Nejvyšší_soud._Dospěl k právnímu názoru, že pokud se kvůli stočenému tachometru zvýší cena nejméně o pět tisíc korun, je to trestný čin podvodu. Za ten hrozí propadnutí věci a až dva roky vězení. Jeho názorem by se měly nižší soudy řídit.";
            r4.Mnozstvi = 1;
            r4.MernaJednotka = "";
            f.Rozpis.Add(r4);
            return f;
        }

        /// <summary>
        /// PrintPage handler that draws the whole invoice for one call. Nothing here sets
        /// e.HasMorePages. The left half holds the supplier, bank and dates, and the right half
        /// holds the number, symbols and customer box. Below these come the item table, the total
        /// box, the signature row and the footer.
        /// </summary>
        public void OnPrintVydana(object obj, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;

            float middle_x = e.PageBounds.Width / 2.0f;
            float middle_y = e.PageBounds.Height / 2.0f;
            // The frame starts at half the margin and reaches the same distance from the far
            // edges. For example, an A4 page of 827 by 1169 with margins of 100 gives MarginBounds
            // 100, 100, 627, 969 and r = 50, 50, 727, 1069, so r.Right is 777 and r.Bottom is
            // 1119. X/2 and Y/2 use integer division.
            RectangleF r = new RectangleF(e.MarginBounds.X / 2, e.MarginBounds.Y / 2, e.MarginBounds.Width + e.MarginBounds.X, e.MarginBounds.Height + e.MarginBounds.Y);
            // All font sizes scale with r.Y, the half top margin, so changing the margins changes
            // the text size. With r.Y 50, the sans font is about 8.3, the bold serif 12.5 and the
            // mini font 6.25.
            Font fontsans = new Font(FontFamily.GenericSansSerif, r.Y / 6);
            float fontsansheigth = g.MeasureString("X", fontsans).Height;
            Font fontserif = new Font(FontFamily.GenericSerif, r.Y / 4, FontStyle.Bold);
            float fontserifheigth = g.MeasureString("X", fontserif).Height;
            Font fontsansmini = new Font(FontFamily.GenericSansSerif, r.Y / 8);
            float fontsansminiheigth = g.MeasureString("X", fontsansmini).Height;
            // The basic spacing unit is half the height of a mini-font line. Every gap and the
            // thick pen width derive from it.
            float padding = fontsansminiheigth / 2;
            // The right half is split into four equal columns for price, quantity, unit and total.
            // In the A4 example, (777 - 413.5) / 4 is about 90.9. bordertotalwidth is the width
            // available for item names in the left half.
            float spaceamount = (r.Right - middle_x) / 4;
            float bordertotalwidth = middle_x - r.X - padding;
            PointF p = new PointF(r.X + padding, r.Y + padding);
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(brush);
            Pen pen2 = new Pen(brush, padding / 2);
            StringBuilder builder = new StringBuilder();
            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            Font fontheading = new Font(FontFamily.GenericMonospace, r.Y / 3, FontStyle.Bold);
            SizeF headingsize = g.MeasureString("F A K T U R A", fontheading);
            // The heading is centred on the page and placed so that its bottom touches the top
            // edge of the frame.
            g.DrawString("F A K T U R A", fontheading, brush, new PointF(middle_x - headingsize.Width / 2, r.Y - headingsize.Height));
            fontheading.Dispose();
            SizeF sizeTit1 = g.MeasureString("DODAVATEL", fontsans);
            g.DrawString("DODAVATEL", fontsans, brush, p);
            Firm dodavatel = FileDatabase.CurrentFirm;
            // Supplier values are drawn from just past the DODAVATEL label. Their labels are drawn
            // separately at the left edge, on the same Y.
            p.X += padding + sizeTit1.Width;
            string str = dodavatel != null ? dodavatel.Name : "(Název firmy)";
            g.DrawString(str, fontserif, brush, p);
            p.Y += fontserifheigth + padding;

            Image logo = FileDatabase.Logo;
            if (logo != null)
            {
                // Fits the logo into a box as wide as the DODAVATEL label and three sans rows
                // high, keeping its aspect ratio. A logo wider than the box ratio takes the full
                // width and is shortened. For example, a box of 60 by 45 (ratio 1.33) and a logo
                // of 200 by 100 (ratio 2) give 60 by 30, while a logo of 100 by 200 gives 22 by
                // 45.
                float ratio = (float)logo.Width / (float)logo.Height;
                float printHeight = 3 * (fontsansheigth + padding);
                float requestRatio = sizeTit1.Width / printHeight;
                Rectangle logoRect;
                if (ratio > requestRatio)
                {
                    logoRect = new Rectangle((int)(r.X + padding), (int)p.Y, (int)(sizeTit1.Width), (int)(printHeight * requestRatio / ratio));
                }
                else
                {
                    logoRect = new Rectangle((int)(r.X + padding), (int)p.Y, (int)(printHeight * ratio), (int)(printHeight));
                }
                g.DrawImage(logo, logoRect, 0, 0, logo.Width, logo.Height, GraphicsUnit.Pixel, FileDatabase.LogoAttributes);
            }

            string[] address = dodavatel != null ? dodavatel.Address : new string[0];
            // Always advances four rows, so the rows below stay at the same height whether the
            // address has fewer lines or none. Lines after the fourth are not printed.
            for (int i = 0; i < 4; i++)
            {
                if (i < address.Length)
                {
                    g.DrawString(address[i], fontsans, brush, p);
                }
                p.Y += padding + fontsansheigth;
            }
            str = dodavatel != null ? dodavatel.IC + " / " + dodavatel.DIC : "(IČ) / (DIČ)";
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("IČ / DIČ", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = dodavatel != null ? dodavatel.Telephone + ", " + dodavatel.Fax : "(telefon), (fax)";
            g.DrawString(str, fontsansmini, brush, p);
            g.DrawString("Tel., fax", fontsansmini, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansminiheigth;
            str = dodavatel != null ? dodavatel.Email + ", " + dodavatel.Web : "(e-mail), (web)";
            g.DrawString(str, fontsansmini, brush, p);
            g.DrawString("e-mail, web", fontsansmini, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansminiheigth;
            g.DrawLine(pen, new PointF(r.X, p.Y), new PointF(middle_x, p.Y));
            p.Y += padding;
            str = dodavatel != null ? dodavatel.JmenoBanky : "(banka)";
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Banka", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = dodavatel != null ? dodavatel.CisloUctu : "(celé číslo účtu)";
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Číslo účtu", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = dodavatel != null ? dodavatel.IBANneboSWIFT : "(IBAN / SWIFT)";
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("IBAN / SWIFT", fontsans, brush, new PointF(r.X + padding, p.Y));
            // This row advances by the mini height, not by the sans height used to draw it.
            p.Y += padding + fontsansminiheigth;
            // Values in the date rows start at three quarters of middle_x, about 310 in the A4
            // example, so the longer labels fit before them.
            p.X = middle_x / 2 + middle_x / 4;
            g.DrawLine(pen, new PointF(r.X, p.Y), new PointF(middle_x, p.Y));
            p.Y += padding;
            str = Splatna.ToString("dd.MM.yyyy");
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Den splatnosti", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = Vystavena.ToString("dd.MM.yyyy");
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Den vystavení faktury", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = Odeslana.ToString("dd.MM.yyyy");
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Den odeslání faktury", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            g.DrawString("Dodavatel není plátce DPH", fontsans, brush, new PointF(r.X + padding, p.Y));

            // Marks the bottom of the left header block. The vertical divider runs from the frame
            // top down to here, and the item table later starts at this Y.
            float chlistyendline1 = p.Y + padding + fontsansminiheigth;
            g.DrawLine(pen, middle_x, r.Y, middle_x, chlistyendline1);

            // The right column uses labels at middle_x plus padding and values half a page-half
            // further right. Drawing restarts at the top of the frame.
            p.X = middle_x + padding + middle_x / 2;
            p.Y = r.Y + padding;

            str = ID;
            g.DrawString(str, fontserif, brush, p);
            g.DrawString("Číslo faktury", fontsans, brush, new PointF(middle_x + padding, p.Y));
            p.Y += padding + fontsansheigth;
            // A null or blank VS prints the invoice number without its first two characters. For a
            // number built by the id constructor, that drops the prefix, so a number starting FV14
            // prints as one starting 14.
            str = (VS == null || VS.Trim().Length == 0) ? ID.Substring(2, id.Length - 2) : VS;
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Variabilní symbol", fontsans, brush, new PointF(middle_x + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = KS;
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Konstatní symbol", fontsans, brush, new PointF(middle_x + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = Objednavka;
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("ID objednávky", fontsans, brush, new PointF(middle_x + padding, p.Y));
            float odberatelstartline;
            // The customer box drawn below starts at this Y.
            p.Y = odberatelstartline = p.Y + padding + fontsansheigth;
            p.Y += padding;
            SizeF sizeTit2 = g.MeasureString("ODBĚRATEL", fontsans);
            g.DrawString("ODBĚRATEL", fontsans, brush, middle_x + padding, p.Y);
            p.X = middle_x + 2 * padding + sizeTit2.Width;
            g.DrawString(Firma1, fontserif, brush, p);
            // The name is drawn in the serif font, but the step uses the sans height plus two
            // paddings.
            p.Y += fontsansheigth + 2 * padding;
            // A second name line takes one row. When it is missing, the extra row added after PSC
            // keeps the IČ/DIČ row and the box bottom at the same height either way.
            if (Firma2 != null && Firma2.Trim().Length > 0)
            {
                g.DrawString(Firma2, fontsans, brush, p);
                p.Y += fontsansheigth + padding;
            }
            g.DrawString(Ulice, fontsans, brush, p);
            p.Y += fontsansheigth + padding;
            g.DrawString(Mesto, fontsans, brush, p);
            p.Y += fontsansheigth + padding;
            g.DrawString(PSC, fontsans, brush, p);
            p.Y += fontsansheigth + padding;
            if (Firma2 == null || Firma2.Trim().Length == 0)
            {
                p.Y += fontsansheigth + padding;
            }
            g.DrawString(IC + " / " + DIC, fontsans, brush, p);
            g.DrawString("IČ/DIČ", fontsans, brush, new PointF(middle_x + padding, p.Y));
            p.Y += fontsansheigth + padding;
            // The box width is reduced by half the thick pen width, so the stroke does not cross
            // the right edge of the frame.
            g.DrawRectangle(pen2, middle_x, odberatelstartline, r.Right - middle_x - pen2.Width / 2, p.Y - odberatelstartline);

            p.Y += padding;
            g.DrawString("Způsob úhrady: Příkazem k úhradě", fontsans, brush, new PointF(middle_x + padding, p.Y));
            p.Y += fontsansheigth + padding;
            g.DrawString("Místo určení / způsob dopravy:", fontsans, brush, new PointF(middle_x + padding, p.Y));


            // The table starts below the left header block at chlistyendline1, whatever height the
            // right column reached.
            p.Y = chlistyendline1;
            g.DrawLine(pen2, r.X, p.Y, r.Right, p.Y);
            p.Y += padding + pen2.Width;
            SizeF sizeTit3 = g.MeasureString("Název", fontsans);
            // The Název heading is centred in the left half. Each of the four other headings is
            // centred within its own quarter column.
            g.DrawString("Název", fontsans, brush, r.X + (middle_x - r.X - sizeTit3.Width) / 2, p.Y);
            SizeF sizeTit4 = g.MeasureString("Cena/ks (Kč)", fontsans);
            g.DrawString("Cena/ks (Kč)", fontsans, brush, middle_x + (spaceamount - sizeTit4.Width) / 2, p.Y);
            SizeF sizeTit5 = g.MeasureString("Množství", fontsans);
            g.DrawString("Množství", fontsans, brush, middle_x + spaceamount + (spaceamount - sizeTit5.Width) / 2, p.Y);
            SizeF sizeTit6 = g.MeasureString("MJ", fontsans);
            g.DrawString("MJ", fontsans, brush, middle_x + spaceamount * 2 + (spaceamount - sizeTit6.Width) / 2, p.Y);
            SizeF sizeTit7 = g.MeasureString("Celkem (Kč)", fontsans);
            g.DrawString("Celkem (Kč)", fontsans, brush, middle_x + spaceamount * 3 + (spaceamount - sizeTit7.Width) / 2, p.Y);
            p.Y += fontsansheigth + padding;
            g.DrawLine(pen, r.X, p.Y, r.Right, p.Y);
            p.Y += padding;
            SizeF size;
            // The texts above and below the items are keys into the code list; an unknown or
            // missing key prints nothing but the row is still reserved.
            if (TextNadRozpis != null && FileDatabase.Ciselnik.ContainsKey(TextNadRozpis))
            {
                var ciselnik = FileDatabase.Ciselnik[TextNadRozpis];
                str = ciselnik != null ? ciselnik.Value : "";
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x - size.Width / 2, p.Y);
            }
            // This row is reserved even when no text above the items is printed.
            p.Y += padding + fontsansheigth;
            foreach (VydanaRozpis rozp in Rozpis)
            {
                // Price and quantity are right-aligned one padding inside their columns, the unit
                // is centred, and the line total sits against the frame's right edge. The formats
                // group thousands using the current culture. A null value formats as an empty
                // string.
                str = String.Format("{0:#,0.00}", rozp.Cena1);
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x + spaceamount - padding - size.Width, p.Y);
                str = String.Format("{0:#,0}", rozp.Mnozstvi);
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x + 2 * spaceamount - padding - size.Width, p.Y);
                str = rozp.MernaJednotka;
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x + 2 * spaceamount + (spaceamount - size.Width) / 2, p.Y);
                str = String.Format("{0:#,0.00}", rozp.Celkem);
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, r.Right - padding - size.Width, p.Y);
                // The item name starts on the same row as its numbers. Each wrapped line moves p.Y
                // down one row.
                if (rozp.Text != null)
                {
                    // Words are split on single spaces. The inner loop keeps appending words until
                    // the measured line is wider than bordertotalwidth, while str keeps the text
                    // from before the last word. If more than one word was taken, the last one is
                    // put back for the next line. A single word that is too wide is printed
                    // anyway, so the loop always moves on. For example, if "a bb " fits but "a bb
                    // ccc " does not, the lines are "a bb " and "ccc ". An empty text still prints
                    // one blank row.
                    string[] texts = rozp.Text.Split(new char[] { ' ' });
                    for (int j = 0; j < texts.Length; )
                    {
                        builder.Clear();
                        int k = 0;
                        do
                        {
                            str = builder.ToString();
                            if (j >= texts.Length)
                            {
                                break;
                            }
                            builder.Append(texts[j]).Append(' ');
                            j++;
                            k++;
                            size = g.MeasureString(builder.ToString(), fontsans);
                        } while (size.Width <= bordertotalwidth);
                        if (k > 1 && size.Width > bordertotalwidth)
                            j--;
                        else
                            str = builder.ToString();
                        g.DrawString(str, fontsans, brush, r.X + padding, p.Y);
                        p.Y += fontsansheigth + padding;
                    }
                }
            }

            // The total box sits at a fixed height, two thirds of the way from the page middle to
            // the frame bottom, whatever the length of the table. In the A4 example this is 584.5
            // + 534.5 / 3 * 2, about 940.8.
            p.Y = middle_y + (r.Bottom - middle_y) / 3 * 2;
            // The rounded box spans the middle half of the page width, from middle_x/2 to 1.5
            // times middle_x. It is one serif line plus four paddings high.
            System.Drawing.Drawing2D.GraphicsPath path = RoundedRectangle.Create((int)(middle_x / 2), (int)p.Y, (int)(middle_x), (int)(fontserifheigth + padding * 4), (int)(fontserifheigth / 2));
            g.DrawPath(pen2, path);
            g.DrawString("CELKEM K ÚHRADĚ", fontserif, brush, middle_x / 2 + padding, p.Y + padding * 2);
            // A null Cena prints only the currency suffix.
            str = String.Format("{0:#,0.00} Kč", Cena);
            size = g.MeasureString(str, fontserif);
            g.DrawString(str, fontserif, brush, middle_x / 2 + middle_x - padding - size.Width, p.Y + padding * 2);
            p.Y += fontserifheigth + padding * 5;

            if (TextPodRozpis != null && FileDatabase.Ciselnik.ContainsKey(TextPodRozpis))
            {
                var ciselnik = FileDatabase.Ciselnik[TextPodRozpis];
                str = ciselnik != null ? ciselnik.Value : "";
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x - size.Width / 2, p.Y);
            }

            // The signature row is placed one sans line above the bottom of the frame.
            p.Y = r.Bottom - padding - fontsansheigth;
            str = "Doklad převzal: ....................";
            size = g.MeasureString(str, fontsans);
            g.DrawString(str, fontsans, brush, r.X + (middle_x - r.X) / 2 - size.Width / 2, p.Y);
            str = "Razítko a podpis";
            size = g.MeasureString(str, fontsans);
            p.X = middle_x + (middle_x - r.X) / 2 - size.Width / 2;
            g.DrawString(str, fontsans, brush, p.X, p.Y);
            Image podpis = FileDatabase.Podpis;
            if (podpis != null)
            {
                // Fits the signature image into a box as wide as the "Razítko a podpis" text and
                // three sans lines high, using the same aspect rule as the logo. p.Y is moved up
                // first, so the image sits directly above the text.
                float ratio = (float)podpis.Width / (float)podpis.Height;
                float printHeight = 3 * fontsansheigth;
                float requestRatio = size.Width / printHeight;
                p.Y -= printHeight;
                Rectangle podpisRect;
                if (ratio > requestRatio)
                {
                    podpisRect = new Rectangle((int)p.X, (int)p.Y, (int)(size.Width), (int)(printHeight * requestRatio / ratio));
                }
                else
                {
                    podpisRect = new Rectangle((int)p.X, (int)p.Y, (int)(printHeight * ratio), (int)(printHeight));
                }
                g.DrawImage(podpis, podpisRect, 0, 0, podpis.Width, podpis.Height, GraphicsUnit.Pixel, FileDatabase.PodpisAttributes);
            }

            // zapati
            str = "Dokument vytvořen v programu DAŇOVÁ EVIDENCE PRO NEPLÁTCE DPH 2014. Copyright © 2014 Vzorová firma s.r.o., http://www.vzorova-firma.example";
            size = g.MeasureString(str, fontsansmini);
            // The footer is drawn from r.Bottom downward, so it lies in the lower half margin
            // outside the frame.
            g.DrawString(str, fontsansmini, brush, middle_x - size.Width / 2, r.Bottom);

            // Called after all the invoice content is drawn, with the same arguments and before
            // anything is disposed.
            DemoPrinter.OnPrint(obj, e);

            // The fonts, brush, pens and path made here are released; disposing the Graphics ends
            // drawing on this page.
            fontsans.Dispose();
            fontserif.Dispose();
            fontsansmini.Dispose();
            brush.Dispose();
            pen.Dispose();
            pen2.Dispose();
            path.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Draws a delivery note on one page using the invoice layout. The heading includes the
        /// number, and the supplier block has no bank rows and only the issue date. The right
        /// column starts with the order id, with no invoice number or symbols. The texts from the
        /// code list are left out, and the total box is labelled CENA CELKEM. Prices and line
        /// totals are still printed.
        /// </summary>
        public void OnPrintVydanaDodaciList(object obj, PrintPageEventArgs e)
        {

            Graphics g = e.Graphics;

            float middle_x = e.PageBounds.Width / 2.0f;
            float middle_y = e.PageBounds.Height / 2.0f;
            RectangleF r = new RectangleF(e.MarginBounds.X / 2, e.MarginBounds.Y / 2, e.MarginBounds.Width + e.MarginBounds.X, e.MarginBounds.Height + e.MarginBounds.Y);
            Font fontsans = new Font(FontFamily.GenericSansSerif, r.Y / 6);
            float fontsansheigth = g.MeasureString("X", fontsans).Height;
            Font fontserif = new Font(FontFamily.GenericSerif, r.Y / 4, FontStyle.Bold);
            float fontserifheigth = g.MeasureString("X", fontserif).Height;
            Font fontsansmini = new Font(FontFamily.GenericSansSerif, r.Y / 8);
            float fontsansminiheigth = g.MeasureString("X", fontsansmini).Height;
            float padding = fontsansminiheigth / 2;
            float spaceamount = (r.Right - middle_x) / 4;
            float bordertotalwidth = middle_x - r.X - padding;
            PointF p = new PointF(r.X + padding, r.Y + padding);
            SolidBrush brush = new SolidBrush(Color.Black);
            Pen pen = new Pen(brush);
            Pen pen2 = new Pen(brush, padding / 2);
            StringBuilder builder = new StringBuilder();
            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            Font fontheading = new Font(FontFamily.GenericMonospace, r.Y / 3, FontStyle.Bold);
            // The number is part of the heading, which is centred by its measured width, so a
            // longer number widens it in both directions.
            String strHeading = "D O D A C Í   L I S T   číslo: " + ID;
            SizeF headingsize = g.MeasureString(strHeading, fontheading);
            g.DrawString(strHeading, fontheading, brush, new PointF(middle_x - headingsize.Width / 2, r.Y - headingsize.Height));
            fontheading.Dispose();
            SizeF sizeTit1 = g.MeasureString("DODAVATEL", fontsans);
            g.DrawString("DODAVATEL", fontsans, brush, p);
            Firm dodavatel = FileDatabase.CurrentFirm;
            p.X += padding + sizeTit1.Width;
            string str = dodavatel != null ? dodavatel.Name : "(Název firmy)";
            g.DrawString(str, fontserif, brush, p);
            p.Y += fontserifheigth + padding;

            Image logo = FileDatabase.Logo;
            if (logo != null)
            {
                float ratio = (float)logo.Width / (float)logo.Height;
                float printHeight = 3 * (fontsansheigth + padding);
                float requestRatio = sizeTit1.Width / printHeight;
                Rectangle logoRect;
                if (ratio > requestRatio)
                {
                    logoRect = new Rectangle((int)(r.X + padding), (int)p.Y, (int)(sizeTit1.Width), (int)(printHeight * requestRatio / ratio));
                }
                else
                {
                    logoRect = new Rectangle((int)(r.X + padding), (int)p.Y, (int)(printHeight * ratio), (int)(printHeight));
                }
                g.DrawImage(logo, logoRect, 0, 0, logo.Width, logo.Height, GraphicsUnit.Pixel, FileDatabase.LogoAttributes);
            }

            string[] address = dodavatel != null ? dodavatel.Address : new string[0];
            for (int i = 0; i < 4; i++)
            {
                if (i < address.Length)
                {
                    g.DrawString(address[i], fontsans, brush, p);
                }
                p.Y += padding + fontsansheigth;
            }
            str = dodavatel != null ? dodavatel.IC + " / " + dodavatel.DIC : "(IČ) / (DIČ)";
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("IČ / DIČ", fontsans, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansheigth;
            str = dodavatel != null ? dodavatel.Telephone + ", " + dodavatel.Fax : "(telefon), (fax)";
            g.DrawString(str, fontsansmini, brush, p);
            g.DrawString("Tel., fax", fontsansmini, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansminiheigth;
            str = dodavatel != null ? dodavatel.Email + ", " + dodavatel.Web : "(e-mail), (web)";
            g.DrawString(str, fontsansmini, brush, p);
            g.DrawString("e-mail, web", fontsansmini, brush, new PointF(r.X + padding, p.Y));
            p.Y += padding + fontsansminiheigth;

            p.X = middle_x / 2 + middle_x / 4;
            g.DrawLine(pen, new PointF(r.X, p.Y), new PointF(middle_x, p.Y));
            // Advances by a full sans row after the rule, whereas the invoice advances by padding
            // only, so a blank gap comes before the date.
            p.Y += padding + fontsansheigth;
            str = Vystavena.ToString("dd.MM.yyyy");
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("Den vystavení dodacího listu", fontsans, brush, new PointF(r.X + padding, p.Y));

            float chlistyendline1 = p.Y + padding + fontsansminiheigth;
            g.DrawLine(pen, middle_x, r.Y, middle_x, chlistyendline1);

            p.X = middle_x + padding + middle_x / 2;
            p.Y = r.Y + padding;

            // The right column starts at the frame top with the order id. The customer box then
            // begins one row lower than on the invoice.
            str = Objednavka;
            g.DrawString(str, fontsans, brush, p);
            g.DrawString("ID objednávky", fontsans, brush, new PointF(middle_x + padding, p.Y));
            float odberatelstartline;
            p.Y = odberatelstartline = p.Y + padding + fontsansheigth;
            p.Y += padding;
            SizeF sizeTit2 = g.MeasureString("ODBĚRATEL", fontsans);
            g.DrawString("ODBĚRATEL", fontsans, brush, middle_x + padding, p.Y);
            p.X = middle_x + 2 * padding + sizeTit2.Width;
            g.DrawString(Firma1, fontserif, brush, p);
            p.Y += fontsansheigth + 2 * padding;
            if (Firma2 != null && Firma2.Trim().Length > 0)
            {
                g.DrawString(Firma2, fontsans, brush, p);
                p.Y += fontsansheigth + padding;
            }
            g.DrawString(Ulice, fontsans, brush, p);
            p.Y += fontsansheigth + padding;
            g.DrawString(Mesto, fontsans, brush, p);
            p.Y += fontsansheigth + padding;
            g.DrawString(PSC, fontsans, brush, p);
            p.Y += fontsansheigth + padding;
            if (Firma2 == null || Firma2.Trim().Length == 0)
            {
                p.Y += fontsansheigth + padding;
            }
            g.DrawString(IC + " / " + DIC, fontsans, brush, p);
            g.DrawString("IČ/DIČ", fontsans, brush, new PointF(middle_x + padding, p.Y));
            p.Y += fontsansheigth + padding;
            g.DrawRectangle(pen2, middle_x, odberatelstartline, r.Right - middle_x - pen2.Width / 2, p.Y - odberatelstartline);

            p.Y += padding;
            g.DrawString("Místo určení / způsob dopravy:", fontsans, brush, new PointF(middle_x + padding, p.Y));

            p.Y = chlistyendline1;
            g.DrawLine(pen2, r.X, p.Y, r.Right, p.Y);
            p.Y += padding + pen2.Width;
            SizeF sizeTit3 = g.MeasureString("Název", fontsans);
            g.DrawString("Název", fontsans, brush, r.X + (middle_x - r.X - sizeTit3.Width) / 2, p.Y);
            SizeF sizeTit4 = g.MeasureString("Cena/ks (Kč)", fontsans);
            g.DrawString("Cena/ks (Kč)", fontsans, brush, middle_x + (spaceamount - sizeTit4.Width) / 2, p.Y);
            SizeF sizeTit5 = g.MeasureString("Množství", fontsans);
            g.DrawString("Množství", fontsans, brush, middle_x + spaceamount + (spaceamount - sizeTit5.Width) / 2, p.Y);
            SizeF sizeTit6 = g.MeasureString("MJ", fontsans);
            g.DrawString("MJ", fontsans, brush, middle_x + spaceamount * 2 + (spaceamount - sizeTit6.Width) / 2, p.Y);
            SizeF sizeTit7 = g.MeasureString("Celkem (Kč)", fontsans);
            g.DrawString("Celkem (Kč)", fontsans, brush, middle_x + spaceamount * 3 + (spaceamount - sizeTit7.Width) / 2, p.Y);
            p.Y += fontsansheigth + padding;
            g.DrawLine(pen, r.X, p.Y, r.Right, p.Y);
            p.Y += padding;

            SizeF size;
            // This reserves the row that the invoice uses for the text above the items, so the
            // items start at the same height in both documents.
            p.Y += padding + fontsansheigth;
            foreach (VydanaRozpis rozp in Rozpis)
            {
                str = String.Format("{0:#,0.00}", rozp.Cena1);
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x + spaceamount - padding - size.Width, p.Y);
                str = String.Format("{0:#,0}", rozp.Mnozstvi);
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x + 2 * spaceamount - padding - size.Width, p.Y);
                str = rozp.MernaJednotka;
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, middle_x + 2 * spaceamount + (spaceamount - size.Width) / 2, p.Y);
                str = String.Format("{0:#,0.00}", rozp.Celkem);
                size = g.MeasureString(str, fontsans);
                g.DrawString(str, fontsans, brush, r.Right - padding - size.Width, p.Y);
                // Same word wrap as in OnPrintVydana: an overflowing last word goes back unless it
                // is the only word on the line.
                if (rozp.Text != null)
                {
                    string[] texts = rozp.Text.Split(new char[] { ' ' });
                    for (int j = 0; j < texts.Length; )
                    {
                        builder.Clear();
                        int k = 0;
                        do
                        {
                            str = builder.ToString();
                            if (j >= texts.Length)
                            {
                                break;
                            }
                            builder.Append(texts[j]).Append(' ');
                            j++;
                            k++;
                            size = g.MeasureString(builder.ToString(), fontsans);
                        } while (size.Width <= bordertotalwidth);
                        if (k > 1 && size.Width > bordertotalwidth)
                            j--;
                        else
                            str = builder.ToString();
                        g.DrawString(str, fontsans, brush, r.X + padding, p.Y);
                        p.Y += fontsansheigth + padding;
                    }
                }
            }

            // Same fixed position and size for the total box as on the invoice. Only the label
            // differs.
            p.Y = middle_y + (r.Bottom - middle_y) / 3 * 2;
            System.Drawing.Drawing2D.GraphicsPath path = RoundedRectangle.Create((int)(middle_x / 2), (int)p.Y, (int)(middle_x), (int)(fontserifheigth + padding * 4), (int)(fontserifheigth / 2));
            g.DrawPath(pen2, path);
            g.DrawString("CENA CELKEM", fontserif, brush, middle_x / 2 + padding, p.Y + padding * 2);
            str = String.Format("{0:#,0.00} Kč", Cena);
            size = g.MeasureString(str, fontserif);
            g.DrawString(str, fontserif, brush, middle_x / 2 + middle_x - padding - size.Width, p.Y + padding * 2);

            p.Y = r.Bottom - padding - fontsansheigth;
            str = "Doklad převzal: ....................";
            size = g.MeasureString(str, fontsans);
            g.DrawString(str, fontsans, brush, r.X + (middle_x - r.X) / 2 - size.Width / 2, p.Y);
            str = "Razítko a podpis";
            size = g.MeasureString(str, fontsans);
            p.X = middle_x + (middle_x - r.X) / 2 - size.Width / 2;
            g.DrawString(str, fontsans, brush, p.X, p.Y);
            Image podpis = FileDatabase.Podpis;
            if (podpis != null)
            {
                float ratio = (float)podpis.Width / (float)podpis.Height;
                float printHeight = 3 * fontsansheigth;
                float requestRatio = size.Width / printHeight;
                p.Y -= printHeight;
                Rectangle podpisRect;
                if (ratio > requestRatio)
                {
                    podpisRect = new Rectangle((int)p.X, (int)p.Y, (int)(size.Width), (int)(printHeight * requestRatio / ratio));
                }
                else
                {
                    podpisRect = new Rectangle((int)p.X, (int)p.Y, (int)(printHeight * ratio), (int)(printHeight));
                }
                g.DrawImage(podpis, podpisRect, 0, 0, podpis.Width, podpis.Height, GraphicsUnit.Pixel, FileDatabase.PodpisAttributes);
            }

            // zapati
            str = "Dokument vytvořen v programu DAŇOVÁ EVIDENCE PRO NEPLÁTCE DPH 2014. Copyright © 2014 Vzorová firma s.r.o., http://www.vzorova-firma.example";
            size = g.MeasureString(str, fontsansmini);
            g.DrawString(str, fontsansmini, brush, middle_x - size.Width / 2, r.Bottom);

            // Called after all the delivery note content is drawn, before the resources made here
            // and the Graphics are disposed.
            DemoPrinter.OnPrint(obj, e);
            fontsans.Dispose();
            fontserif.Dispose();
            fontsansmini.Dispose();
            brush.Dispose();
            pen.Dispose();
            pen2.Dispose();
            path.Dispose();
            g.Dispose();
        }
    }
}
