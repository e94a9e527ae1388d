/*
 * Lets the user pick an address-book entry. The grid shows FileDatabase.Adresar filtered by the
 * text box and refreshes on every text change. After the dialog returns OK, a caller reads the
 * current row's AdresarItem through getAdresarItem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;

namespace DanovaEvidenceProNeplatce
{
  public partial class AdresarForm : Form
  {
    public AdresarForm()
    {
      InitializeComponent();
      // Without this, the grid would add columns for every other bound property besides the five
      // designer columns.
      dgvAdresar.AutoGenerateColumns = false;
      refreshList();
    }

    public void setFirmText(string text)
    {
      // Setting the text raises TextChanged, which filters the list again.
      txtFilter.Text = text;
    }

    public AdresarItem getAdresarItem()
    {
      // Returns null when there is no current row, for example when the filter leaves the list
      // empty.
      return dgvAdresar.CurrentRow != null ? dgvAdresar.CurrentRow.DataBoundItem as AdresarItem : null;
    }

    /// <summary>
    /// Keeps the entries whose FirmaBoth holds the trimmed text, ignoring case; an empty text keeps
    /// all.
    /// </summary>
    internal static List<AdresarItem> filter(IEnumerable<AdresarItem> items, string text)
    {
      List<AdresarItem> list = new List<AdresarItem>();
      text = (text ?? "").Trim();
      if (items != null)
        foreach (AdresarItem item in items)
        {
          if (item.FirmaBoth.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) list.Add(item);
        }
      return list;
    }

    private void refreshList()
    {
      dgvAdresar.DataSource = filter(FileDatabase.Adresar, txtFilter.Text);
    }

    private void txtFilter_TextChanged(object sender, EventArgs e)
    {
      refreshList();
    }

    private void dgvAdresar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0) DialogResult = System.Windows.Forms.DialogResult.OK;
    }
  }
}
