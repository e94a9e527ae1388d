using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;

namespace DanovaEvidenceProNeplatce
{
  public partial class DenikPrehled : Form
  {
    private static readonly string[] months = { "Leden", "Únor", "Březen", "Duben", "Květen", "Červen",
      "Červenec", "Srpen", "Září", "Říjen", "Listopad", "Prosinec" };

    public DenikPrehled()
    {
      InitializeComponent();
      int year = FileDatabase.CurrentYear;
      Text = "Přehled deníku " + year;
      decimal[,] sums = sumByMonth(FileDatabase.Denik, year);
      for (int m = 0; m <= 12; m++)
      {
        dgvPrehled.Rows.Add(m < 12 ? months[m] : "Rok " + year, sums[m, 0], sums[m, 1], sums[m, 2]);
      }
      dgvPrehled.Rows[12].DefaultCellStyle.Font = new Font(dgvPrehled.Font, FontStyle.Bold);
    }

    /// <summary>
    /// Sums Castka of the year's entries: [month - 1, series] for the months, [12, series] for the
    /// whole year; series in the order of DenikItemType (PP, PV, B).
    /// </summary>
    internal static decimal[,] sumByMonth(IEnumerable<DenikItem> items, int year)
    {
      decimal[,] sums = new decimal[13, 3];
      if (items != null)
        foreach (DenikItem item in items)
        {
          if (item.Den.Year != year) continue;
          sums[item.Den.Month - 1, (int)item.Rada] += item.Castka;
          sums[12, (int)item.Rada] += item.Castka;
        }
      return sums;
    }
  }
}
