/*
 * Cash-book entry: a dated receipt or payment with amount, text, partner and the ID of the invoice
 * it pays. Its document number, Doklad, is counted from the other entries of its list and
 * recomputed when the day or series changes. Setting Faktura registers the entry with that
 * invoice, and changes of day or amount make the invoice recompute its paid totals. OnPrintDoklad
 * draws the entry as a cash voucher.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.Serialization;
using DanovaEvidenceProNeplatce.MyDb.Print;

namespace DanovaEvidenceProNeplatce.MyDb
{
  [Serializable]
  public class DenikItem
  {
    public const string DataFile = "denik.xml";

    private DateTime den;
    private DenikItemType rada;
    private decimal castka;
    private string faktura;

    /// <summary>
    /// Invoice this entry is currently registered with; refreshFaktura keeps it in step with
    /// Faktura, and it is not stored in the XML.
    /// </summary>
    [XmlIgnore]
    public AFaktura fakturaItem;

    private DenikItem()
    {
      Den = DateTime.Now;
    }

    /// <summary>
    /// The Den setter has already numbered with DenikItems unset, which gives 1. The day is today's
    /// in the open year, as for a new invoice, so that an entry of an earlier year falls inside it.
    /// </summary>
    public DenikItem(SortableBindingList<DenikItem> denikItems)
    {
      Den = DateTime.Now.AddYears(FileDatabase.CurrentYear - DateTime.Now.Year);
      DenikItems = denikItems;
      // Numbers again now that the list is set, with the series still at its default value.
      recalculateDoklad(Den.Date, rada);
    }

    [XmlIgnore]
    public SortableBindingList<DenikItem> DenikItems { get; set; }

    public DateTime Den
    {
      get { return den; }
      set
      {
        // Only a change of calendar date renumbers; a new time on the same day keeps Doklad. The
        // number is computed before den is overwritten.
        if (den.Date != value.Date)
        {
          recalculateDoklad(value.Date, rada);
        }
        den = value;
        if (fakturaItem != null) fakturaItem.refreshData();
      }
    }

    public DenikItemType Rada
    {
      get { return rada; }
      set
      {
        if (rada != value)
        {
          // Renumbers with the current day under the new series before the field changes.
          recalculateDoklad(den, value);
        }
        rada = value;
      }
    }

    /// <summary>
    /// Sets Doklad to one more than the matching entries: for PP, those of the same series on the
    /// same date; otherwise every entry of that series. Two other PP entries that day give 3; four
    /// other entries of another series give 5.
    /// </summary>
    private void recalculateDoklad(DateTime newDen, DenikItemType newRada)
    {
      uint counter = 1;
      if (DenikItems != null)
        foreach (DenikItem item in DenikItems)
        {
          // The entry being numbered is not counted, when it is already in the list.
          if (item != this && item.Rada == newRada)
          {
            if (newRada == DenikItemType.PP)
            {
              if (item.Den.Date == newDen.Date)
              {
                ++counter;
              }
            }
            else
            {
              ++counter;
            }
          }
        }
      Doklad = counter;
    }

    public uint Doklad { get; set; }

    public decimal Castka
    {
      get { return castka; }
      set
      {
        castka = value;
        if (fakturaItem != null) fakturaItem.refreshData();
      }
    }

    public string Text { get; set; }

    public string Faktura
    {
      get { return faktura; }
      set
      {
        faktura = value;
        refreshFaktura();
      }
    }

    /// <summary>
    /// Moves the entry from the invoice it was registered with to the one found for the current
    /// Faktura ID; when the lookup yields null, the entry stays with no invoice.
    /// </summary>
    public void refreshFaktura()
    {
      if (fakturaItem != null)
      {
        fakturaItem.removeDenikItem(this);
      }
      fakturaItem = FileDatabase.getFakturaByID(faktura);
      if (fakturaItem != null)
      {
        fakturaItem.addDenikItem(this);
      }
    }

    public string Firma { get; set; }

    /// <summary>
    /// The copy is not added to DenikItems, so the original still counts: cloning a PP entry whose
    /// day has one other PP entry gives Doklad 3. Faktura is set last, registering the copy with
    /// the same invoice, which adds its amount to that invoice's paid total.
    /// </summary>
    public DenikItem Clone()
    {
      return new DenikItem(DenikItems)
      {
        Den = Den,
        Rada = Rada,
        DenikItems = DenikItems,
        Castka = Castka,
        Text = Text,
        Faktura = Faktura,
        Firma = Firma
      };
    }

    /// <summary>
    /// Draws a framed voucher in the upper half of the page: firm details and logo, series title,
    /// number and date, payee, text, amount, total and signature boxes.
    /// </summary>
    public void OnPrintDoklad(object obj, PrintPageEventArgs a)
    {
      Graphics g = a.Graphics;

      float halfWidth = a.PageBounds.Width / 2.0f;
      float halfHeight = a.PageBounds.Height / 2.0f;

      // The frame starts at half the left and top margins, using integer division, and ends half a
      // top margin above the page's vertical middle.
      RectangleF rcBounds =
        new RectangleF(a.MarginBounds.X / 2, a.MarginBounds.Y / 2, a.MarginBounds.Width + a.MarginBounds.X,
          halfHeight - a.MarginBounds.Y);


      // Font sizes in points scale with the frame's top offset: a top margin of 100 gives offset
      // 50 and sizes 8.33, 12.5 and 6.25. A top margin under 2 gives size 0, which the Font
      // constructor rejects.
      Font fontNormal = new Font(FontFamily.GenericSansSerif, rcBounds.Y / 6.0f);
      float fontNormalHeight = g.MeasureString("X", fontNormal).Height;

      Font fontBold = new Font(FontFamily.GenericSerif, rcBounds.Y / 4.0f, FontStyle.Bold);
      float fontBoldHeight = g.MeasureString("X", fontBold).Height;

      Font fontTiny = new Font(FontFamily.GenericSansSerif, rcBounds.Y / 8.0f);
      float fontTinyHeight = g.MeasureString("X", fontTiny).Height;

      float hSpace = fontTinyHeight / 2;

      PointF t = new PointF(rcBounds.X + hSpace, rcBounds.Y + hSpace);

      SolidBrush brush = new SolidBrush(Color.Black);
      Pen pen = new Pen(brush);

      float tPos = rcBounds.Width / 3.0f;

      g.DrawRectangle(Pens.Black, rcBounds.X, rcBounds.Y, rcBounds.Width, rcBounds.Height);

      string str = Rada == DenikItemType.PP ? "PŘÍJEMCE" : "DODAVATEL";
      SizeF headerSize = g.MeasureString(str, fontNormal);
      g.DrawString(str, fontNormal, brush, t);
      Firm firm = FileDatabase.CurrentFirm;
      // Values are drawn to the right of the header word, and each row's label is drawn at the
      // left edge on the same line.
      t.X += hSpace + headerSize.Width;
      str = firm != null ? firm.Name : "(Název firmy)";
      g.DrawString(str, fontBold, brush, t);
      t.Y += fontBoldHeight + hSpace;

      Image logo = FileDatabase.Logo;
      if (logo != null)
      {
        // Fits the logo, keeping its shape, into a box as wide as the header word and three lines
        // tall: with a 90 by 60 box (ratio 1.5), a 200 by 100 logo (ratio 2) gets height 60 × 1.5
        // / 2 = 45.
        float ratio = ((float)logo.Width) / logo.Height;
        float printHeight = 3 * (fontNormalHeight + hSpace);
        float requestRatio = headerSize.Width / printHeight;
        Rectangle logoRect;
        if (ratio > requestRatio)
        {
          logoRect = new Rectangle((int)(rcBounds.X + hSpace), (int)t.Y, (int)headerSize.Width, (int)(printHeight * requestRatio / ratio));
        }
        else
        {
          logoRect = new Rectangle((int)(rcBounds.X + hSpace), (int)t.Y, (int)(headerSize.Width * ratio / requestRatio), (int)printHeight);
        }

        g.DrawImage(logo, logoRect, 0, 0, logo.Width, logo.Height, GraphicsUnit.Pixel, FileDatabase.LogoAttributes);
      }

      string[] addresses = firm != null ? firm.Address : new string[] { };
      // Always advances four lines, so the layout stays fixed with fewer address lines; beyond
      // four, the extra lines are not printed.
      for (int i = 0; i < 4; i++)
      {
        if (i < addresses.Length)
          g.DrawString(addresses[i], fontNormal, brush, t);
        t.Y += hSpace + fontNormalHeight;
      }

      str = firm != null ? firm.IC + " / " + firm.DIC : "(IČ) / (DIČ)";
      g.DrawString(str, fontNormal, brush, t);
      g.DrawString("IČ / DIČ", fontNormal, brush, new PointF(rcBounds.X + hSpace, t.Y));
      t.Y += hSpace + fontNormalHeight;

      str = firm != null ? firm.Telephone + ", " + firm.Fax : "(telefon), (fax)";
      g.DrawString(str, fontTiny, brush, t);
      g.DrawString("Tel., fax", fontTiny, brush, new PointF(rcBounds.X + hSpace, t.Y));
      t.Y += hSpace + fontTinyHeight;

      str = firm != null ? firm.Email + ", " + firm.Web : "(e-mail), (web)";
      g.DrawString(str, fontTiny, brush, t);
      g.DrawString("e-mail, web", fontTiny, brush, new PointF(rcBounds.X + hSpace, t.Y));

      // Remembers where the left block ends, because the right column restarts near the top of the
      // frame.
      float bottomHeight = t.Y + fontTinyHeight + hSpace;

      str = Rada == DenikItemType.PP ? "PŘÍJMOVÝ" : "VÝDAJOVÝ";
      SizeF size = g.MeasureString(str, fontBold);
      g.DrawString(str, fontBold, brush, rcBounds.Right - size.Width - hSpace, rcBounds.Y + hSpace);
      t.Y = rcBounds.Y + hSpace + fontBoldHeight + hSpace;

      g.DrawString("Pokladní doklad č.:", fontNormal, brush,
        new PointF(halfWidth + halfWidth / 3, t.Y));
      str = (Rada == DenikItemType.PP ? "PP_" : "PV_") + Doklad;
      g.DrawString(str, fontNormal, brush,
        new PointF(halfWidth + halfWidth / 3 + halfWidth / 4, t.Y));
      t.Y += fontNormalHeight + hSpace;

      g.DrawString("Ze dne: ", fontNormal, brush,
        new PointF(halfWidth + halfWidth / 3, t.Y));
      str = Den.ToString("dd.MM.yyyy");
      g.DrawString(str, fontNormal, brush,
        new PointF(halfWidth + halfWidth / 3 + halfWidth / 4, t.Y));

      t.Y = bottomHeight + hSpace;
      g.DrawLine(pen, new PointF(rcBounds.X, t.Y), new PointF(rcBounds.Right, t.Y));
      t.Y += hSpace;

      str = Rada == DenikItemType.PP ? "Přijato" : "Vyplaceno";
      g.DrawString(str, fontNormal, brush, new PointF(rcBounds.X + hSpace, t.Y));
      t.Y += hSpace + fontNormalHeight;

      str = Rada == DenikItemType.PP ? "(od)" : "(komu)";
      g.DrawString(str, fontNormal, brush, new PointF(rcBounds.X + hSpace, t.Y));

      t.Y += hSpace + fontNormalHeight + hSpace + fontNormalHeight;
      t.Y += hSpace + fontNormalHeight;

      str = Rada == DenikItemType.PP ? "" : "Podpis příjemce";
      g.DrawString(str, fontNormal, brush, new PointF(rcBounds.X + hSpace, t.Y));
      t.Y += fontNormalHeight + hSpace;

      g.DrawLine(pen, new PointF(rcBounds.X, t.Y), new PointF(rcBounds.Right, t.Y));
      t.Y += hSpace;

      g.DrawString("Text", fontNormal, brush, new PointF(rcBounds.X + hSpace, t.Y));
      g.DrawString("Částka", fontNormal, brush, new PointF(halfWidth + halfWidth / 3, t.Y));
      t.Y += hSpace + fontNormalHeight;

      g.DrawString(Text, fontNormal, brush, new PointF(rcBounds.X + hSpace, t.Y));
      // Uses the current culture's separators with two decimals, e.g. 1234.5 prints as 1,234.50
      // under en-US.
      str = String.Format("{0:0,0.00} Kč", Castka);
      g.DrawString(str, fontNormal, brush, new PointF(halfWidth + halfWidth / 3, t.Y));
      t.Y += hSpace + fontNormalHeight + hSpace;

      g.DrawLine(pen, new PointF(rcBounds.X, t.Y), new PointF(rcBounds.Right, t.Y));
      t.Y += hSpace;

      g.DrawString("CELKEM", fontBold, brush, new PointF(rcBounds.X + hSpace, t.Y));
      str = String.Format("{0:0,0.00} Kč", Castka);
      g.DrawString(str, fontBold, brush, new PointF(halfWidth + halfWidth / 3, t.Y));
      t.Y += fontBoldHeight + hSpace;

      g.DrawLine(pen, new PointF(rcBounds.X, t.Y), new PointF(rcBounds.Right, t.Y));
      g.DrawLine(pen, rcBounds.X + tPos, t.Y, rcBounds.X + tPos, rcBounds.Bottom);
      g.DrawLine(pen, rcBounds.X + 2 * tPos, t.Y, rcBounds.X + 2 * tPos, rcBounds.Bottom);
      t.Y += hSpace;
      g.DrawString("Schválil", fontNormal, brush, rcBounds.X + hSpace, t.Y);
      g.DrawString("Zaúčtoval", fontNormal, brush, rcBounds.X + tPos + hSpace, t.Y);
      g.DrawString("Pokladník", fontNormal, brush, rcBounds.X + 2 * tPos + hSpace, t.Y);

      str = FileDatabase.printSigniture;
      size = g.MeasureString(str, fontTiny);
      // The signature text is centred on the page and drawn from the frame's bottom edge downward,
      // outside the frame.
      g.DrawString(str, fontTiny, brush, halfWidth - size.Width / 2, rcBounds.Bottom);

      DemoPrinter.OnPrint(obj, a);

      fontNormal.Dispose();
      fontBold.Dispose();
      fontTiny.Dispose();
      brush.Dispose();
      pen.Dispose();
      g.Dispose();
    }

    public static XmlSerializer SerializerObj = new XmlSerializer(typeof(List<DenikItem>));
  }
}
