/*
 * Lists the open year's issued and received invoices, optionally only those matching an amount,
 * and returns the one chosen. Each row keeps its invoice object in Tag, and getFaktura hands it
 * back after OK or a double-click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;

namespace DanovaEvidenceProNeplatce
{
  public partial class FakturaSearch : Form
  {
    public FakturaSearch(decimal amount)
    {
      InitializeComponent();
      lblCastka.Text = amount != 0 ? String.Format("Faktury na částku {0:N2} Kč", amount) : "Všechny faktury";
      foreach (AFaktura faktura in findFaktury(amount))
      {
        int row;
        // Anything that is not a VydanaFaktura is cast to PrijataFaktura, so findFaktury must
        // return only these two kinds. The amount column shows Cena for issued invoices and
        // KUhrade for received ones.
        if (faktura is VydanaFaktura vydana)
          row = dgvFaktury.Rows.Add(vydana.ID, "Vydaná", vydana.FirmaBoth, vydana.Cena, vydana.Uhrazeno);
        else
        {
          PrijataFaktura prijata = (PrijataFaktura)faktura;
          row = dgvFaktury.Rows.Add(prijata.ID, "Přijatá", prijata.FirmaBoth, prijata.KUhrade, prijata.Uhrazeno);
        }
        dgvFaktury.Rows[row].Tag = faktura;
      }
    }

    /// <summary>
    /// The issued and received invoices of the open year whose total (Cena, KUhrade) equals the
    /// amount; an amount of 0 gives all of them.
    /// </summary>
    internal static List<AFaktura> findFaktury(decimal amount)
    {
      List<AFaktura> list = new List<AFaktura>();
      if (FileDatabase.Vydana != null)
        foreach (VydanaFaktura faktura in FileDatabase.Vydana)
        {
          // An amount of 0 turns matching off. An amount of 1500 keeps only totals of exactly
          // 1500.00.
          if (amount == 0 || faktura.Cena == amount) list.Add(faktura);
        }
      if (FileDatabase.Prijata != null)
        foreach (PrijataFaktura faktura in FileDatabase.Prijata)
        {
          if (amount == 0 || faktura.KUhrade == amount) list.Add(faktura);
        }
      return list;
    }

    public object getFaktura()
    {
      // Returns null when no row is current.
      return dgvFaktury.CurrentRow != null ? dgvFaktury.CurrentRow.Tag : null;
    }

    private void dgvFaktury_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // A double-click on the header gives RowIndex -1 and is ignored.
      if (e.RowIndex >= 0) DialogResult = System.Windows.Forms.DialogResult.OK;
    }
  }
}
