/*
 * Event handlers of the main window for the Denik, invoice, address book, firm and backup tabs.
 * Most handlers take the current row of a BindingSource, change that row or the FileDatabase
 * state, and then reload the window through refreshFirmAndPeriod. Each reload here is wrapped in
 * the shared initializingFormData flag, so the date and binding handlers below ignore the control
 * changes the reload itself causes. Numeric typing in the issued-invoice itemization grid is
 * filtered by two key handlers that are attached to each cell's editor as it opens.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Web;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;
using DanovaEvidenceProNeplatce.Properties;

namespace DanovaEvidenceProNeplatce {
    public partial class MainForm : Form {

        /// <summary>
        /// Prints the current Denik item on the printer chosen in the dialog. Cancelling the dialog
        /// prints nothing.
        /// </summary>
        private void bnDenikPrint_Click(object sender, EventArgs e) {
            PrintDocument document = new PrintDocument();
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() != DialogResult.OK) {
                return;
            }
            document.PrinterSettings = dialog.PrinterSettings;
            DenikItem item = (DenikItem)bsDenik.Current;
            // The print job name is "Prijmovy_" plus the document number for items of type PP, and
            // "Vydajovy_" plus the number for every other type.
            document.DocumentName = (item.Rada == DenikItemType.PP ? "Prijmovy_" : "Vydajovy_") + item.Doklad;
            // The item draws its own page in OnPrintDoklad. BitmapPrinter.Wrap sits between that
            // handler and the PrintPage event.
            document.PrintPage += MyDb.Print.BitmapPrinter.Wrap(new PrintPageEventHandler(item.OnPrintDoklad));
            document.Print();
        }

        private void bnDenikPrehled_Click(object sender, EventArgs e) {
            DenikPrehled prehled = new DenikPrehled();
            prehled.ShowDialog();
        }

        /// <summary>
        /// Colours column 7 of the received-invoice grid. A null value gets LemonChiffon, a value
        /// above zero gets Pink, and zero or a negative value keeps the default style. A RowIndex
        /// of -1 is the header row, so it is skipped.
        /// </summary>
        private void dgvPrijata_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            if (e.ColumnIndex == 7 && e.RowIndex >= 0) {
                object cellValue = dgvPrijata.Rows[e.RowIndex].Cells[7].Value;
                if (cellValue == null) {
                    e.CellStyle.BackColor = Color.LemonChiffon;
                    return;
                }
                long? value = (long?)cellValue;
                if (value.HasValue && value.Value > 0L) {
                    e.CellStyle.BackColor = Color.Pink;
                }
            }
        }

        private void btnAddLicense_Click(object sender, EventArgs e) {
            LicenseForm licenseForm = new LicenseForm();
            if (licenseForm.ShowDialog() == DialogResult.OK) {
                txtCurrentLicense.Text = MyLicense.getLicencedYears();
            }
        }

        /// <summary>
        /// When an itemization row changes, this re-reads only the binding attached to
        /// txtVydanaCena. The price box then shows the invoice's current value without refreshing
        /// every other bound control. It does nothing while the form data is being loaded.
        /// </summary>
        private void bsVydaneFakturyRozpis_CurrentItemChanged(object sender, EventArgs e) {
            if (bsVydaneFaktury.Current != null && !initializingFormData) {
                foreach (Binding binding in bsVydaneFaktury.CurrencyManager.Bindings) {
                    if (binding.Control == txtVydanaCena) {
                        binding.ReadValue();
                    }
                }
            }
        }

        private void bnVydaneRozpisDeleteItem_Click(object sender, EventArgs e) {
            if (bsVydaneFakturyRozpis.Current != null) {
                bsVydaneFakturyRozpis.RemoveCurrent();
            }
        }

        private void dgvVydanaRozpis_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
            // The grid reuses its editing controls between cells. Removing both handlers first
            // keeps them from stacking up and firing several times, and it stops them from staying
            // on a cell of another column.
            e.Control.KeyDown -= new KeyEventHandler(Control_KeyDownReplacePoint);
            e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressDigitAndPoint);
            // Only columns 1 and 2 get the decimal-key replacement and the digit filter. Other
            // columns accept any key.
            if (dgvVydanaRozpis.CurrentCell.ColumnIndex == 1 || dgvVydanaRozpis.CurrentCell.ColumnIndex == 2) {
                e.Control.KeyDown += new KeyEventHandler(Control_KeyDownReplacePoint);
                e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressDigitAndPoint);
            }
        }

        /// <summary>
        /// The keypad decimal key, comma and period each insert the current culture's currency
        /// decimal separator in place of the selection. For example, with "," as the separator,
        /// pressing "." types ",". SuppressKeyPress stops the original character from also reaching
        /// the box.
        /// </summary>
        private void Control_KeyDownReplacePoint(object sender, KeyEventArgs e) {
            if (sender is TextBox) {
                if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma || e.KeyCode == Keys.OemPeriod) {
                    ((TextBox)sender).SelectedText = CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator;
                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Lets through digits, '.', ',' and backspace, and marks every other character as handled
        /// so it is never typed.
        /// </summary>
        private void Control_KeyPressDigitAndPoint(object sender, KeyPressEventArgs e) {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '\b') {
                e.Handled = true;
            }
        }

        private void dtpVydanaVystavena_ValueChanged(object sender, EventArgs e) {
            // The picker is enabled only on the card being edited; while it is off, a new value is
            // the binding showing another invoice, whose own dates stay.
            if (!initializingFormData && dtpVydanaVystavena.Enabled && bsVydaneFaktury.Current != null) {
                VydanaFaktura faktura = (VydanaFaktura)bsVydaneFaktury.Current;
                // The sent date follows the issue date, and the due date is the issue date plus 14
                // days, so day 1 gives day 15. The invoice object and the pickers are set together
                // so they stay in step.
                dtpVydanaOdeslana.Value = faktura.Odeslana = dtpVydanaVystavena.Value;
                dtpVydanaSplatna.Value = faktura.Splatna = dtpVydanaVystavena.Value.AddDays(14d);
            }
        }

        private void dtpPrijataDoslaDne_ValueChanged(object sender, EventArgs e) {
            // The same guard as for issued invoices. While the picker is disabled, a change only
            // means the binding moved to another invoice.
            if (!initializingFormData && dtpPrijataDoslaDne.Enabled && bsPrijata.Current != null) {
                PrijataFaktura faktura = (PrijataFaktura)bsPrijata.Current;
                // The due date of a received invoice is the received date plus 14 days.
                dtpPrijataSplatna.Value = faktura.Splatna = dtpPrijataDoslaDne.Value.AddDays(14d);
            }
        }

        private void btnNewFirm_Click(object sender, EventArgs e) {
            FirmDetail detail = new FirmDetail();
            // A null firm and a placeholder title open the detail dialog empty for a new firm.
            detail.refreshValues(null, "[Nová firma]");
            if (detail.ShowDialog() == DialogResult.OK) {
                Firm firm = new Firm();
                detail.GetFirmData(firm);
                FileDatabase.AddFirm(firm);
                // The new firm becomes current together with the current calendar year.
                FileDatabase.setCurrentFirmAndYear(firm, DateTime.Now.Year);
                // Raising initializingFormData during the reload stops the change handlers in this
                // file from writing values back while the controls are filled.
                initializingFormData = true;
                refreshFirmAndPeriod();
                initializingFormData = false;
            }
        }

        private void btnSelectFirmAndYear_Click(object sender, EventArgs e) {
            SelectFirmAndYearDlg dialog = new SelectFirmAndYearDlg();
            if (dialog.ShowDialog(this) == DialogResult.OK) {
                FileDatabase.setCurrentFirmAndYear(dialog.getFirm(), dialog.getYear());
                initializingFormData = true;
                refreshFirmAndPeriod();
                initializingFormData = false;
            }
        }

        private void bsAdresar_PositionChanged(object sender, EventArgs e) {
            if (bsAdresar.Position < 0 && bsAdresar.Count > 0) {
                return; // Mono's transient position -1 on binding a filled list
            }
            // The registry lookup button works only when an address book row is selected.
            btnAdresarJustice.Enabled = bsAdresar.Current != null;
        }

        /// <summary>
        /// Returns the HTML-decoded text between the first opening and closing tags of elementName,
        /// or "" when the opening tag is missing. IndexOf gives -1 for a missing tag, so start
        /// becomes the name length plus 1, which fails the check. For "D:CD" with the tag found at
        /// index 10, start is 10 + 4 + 2 = 16, just after the six-character "&lt;D:CD&gt;".
        /// </summary>
        private string parseElementValue(string elementName, string xmlString) {
            int start = xmlString.IndexOf("<" + elementName + ">") + elementName.Length + 2;
            if (start > elementName.Length + 2) {
                int end = xmlString.IndexOf("</" + elementName + ">");
                return HttpUtility.HtmlDecode(xmlString.Substring(start, end - start));
            }
            return "";
        }

        private void btnAdresarJustice_Click(object sender, EventArgs e) {
            AdresarItem item = bsAdresar.Current as AdresarItem;
            if (item != null) {
                try {
                    this.Cursor = Cursors.WaitCursor;
                    string ic = item.IC.Trim();
                    // Two GET queries are made for the trimmed IC, one per registry endpoint, each
                    // limited by DEFAULT_TIMEOUT.
                    string esResponse = HttpTools.getResponseGET(new Uri(string.Format("http://wwwinfo.mfcr.cz/cgi-bin/ares/ares_es.cgi?ico={0}&maxpoc=2&xml=1&filtr=1", ic)), null, null, DEFAULT_TIMEOUT);
                    string rzpResponse = HttpTools.getResponseGET(new Uri(string.Format("http://wwwinfo.mfcr.cz/cgi-bin/ares/darv_rzp.cgi?ico={0}&jazyk=cz&xml=1&rozsah=0", ic)), null, null, DEFAULT_TIMEOUT);
                    // The lookup is reported as not found only when both responses carry their
                    // not-found text. The cursor is reset here because the return skips the reset
                    // after the catch.
                    if (esResponse.Contains("Nenalezen žádný ek. subjekt, který by odpovídal zadání.") && rzpResponse.Contains("Váš požadavek nelze realizovat")) {
                        this.Cursor = Cursors.Default;
                        MessageBox.Show(this, string.Format("Firma s IČ: {0} nebyla nalezena e rejstříku ARES ES!", ic), "Upozornnění", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    string firma = parseElementValue("dtt:ojm", esResponse);
                    // A "dic=" prefix is stripped, and a non-empty VAT number gets a leading "CZ".
                    string dic = parseElementValue("dtt:p_dph", esResponse).Replace("dic=", "");
                    if (dic != "") {
                        dic = "CZ" + dic;
                    }
                    string cisloDomu = parseElementValue("D:CD", rzpResponse);
                    string nazevUlice = parseElementValue("D:NU", rzpResponse);
                    string nazevObce = parseElementValue("D:N", rzpResponse);
                    // When there is no street name, the municipality name stands in for it. For
                    // example, an empty street, municipality "X" and house number "12" give "X
                    // 12".
                    string ulice = ((nazevUlice == "" ? nazevObce : nazevUlice) + " " + cisloDomu).Trim();
                    string mesto = parseElementValue("D:N", rzpResponse);
                    string psc = parseElementValue("D:PSC", rzpResponse);
                    // A five-character postal code is split three plus two, so "11000" becomes
                    // "110 00".
                    if (psc.Length == 5) {
                        psc = psc.Substring(0, 3) + " " + psc.Substring(3, 2);
                    }
                    if (MessageBox.Show(this, string.Format("Chcete přepsat aktualní hodnoty firmy podle rejstříku ARES ES? Firma: {0}\nDIČ: {1}\nUlice: {2}\nMěsto: {3}\nPSČ: {4}", firma, dic, ulice, mesto, psc), "Přepsat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                        // After the user confirms, only non-empty registry values overwrite the
                        // row, so fields the registry left blank keep their current data.
                        if (firma != "") {
                            item.Firma1 = firma;
                        }
                        if (dic != "") {
                            item.DIC = dic;
                        }
                        if (ulice != "") {
                            item.Ulice = ulice;
                        }
                        if (mesto != "") {
                            item.Mesto = mesto;
                        }
                        if (psc != "") {
                            item.PSC = psc;
                        }
                        dgvAdresar.Refresh();
                    }
                } catch (Exception ex) {
                    MessageBox.Show(this, "Vyhledání v rejstříku ARES ES se nezdařilo!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    FileDatabase.logError("Unexpected error during searching by IC: " + item.IC, ex);
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void chkCheckingInsolvencniRejstrik_CheckedChanged(object sender, EventArgs e) {
            Settings.Default.checkingInsolvencniRejstrik = chkCheckingInsolvencniRejstrik.Checked;
        }

        /// <summary>
        /// Copies the current firm's directory into a folder of the same name under the chosen
        /// path. The dialog opens at the last backup folder.
        /// </summary>
        private void btnFirmBackUp_Click(object sender, EventArgs e) {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = Settings.Default.lastBackUpDirectory;
            if (dialog.ShowDialog(this) == DialogResult.OK) {
                DirectoryInfo source = new DirectoryInfo(FileDatabase.CurrentFirm.DirName);
                DirectoryInfo target = new DirectoryInfo(Path.Combine(dialog.SelectedPath, FileDatabase.CurrentFirm.DirName));
                if (target.Exists && MessageBox.Show(this, string.Format("Do you want to overwrite backup directory \"{0}\"?", target.FullName), "Backup question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    return;
                }
                DateTime? previousBackUp = FileDatabase.CurrentFirm.LastBackUp;
                bool failed = false;
                try {
                    // LastBackUp is stamped and saved before the copy, so the copied firm data
                    // already carries the new timestamp.
                    FileDatabase.CurrentFirm.LastBackUp = DateTime.Now;
                    FileDatabase.saveCurrentFirmAndYear();
                    FileTools.CopyFilesRecursively(source, target, true);
                    FileDatabase.updateCurrentFirm();
                } catch (Exception ex) {
                    FileDatabase.logError("Creating firm backup has failed!", ex);
                    failed = true;
                }
                if (failed) {
                    // On failure the previous timestamp is restored and saved again, so the firm
                    // does not record a backup that never finished.
                    FileDatabase.CurrentFirm.LastBackUp = previousBackUp;
                    FileDatabase.saveCurrentFirmAndYear();
                    MessageBox.Show(this, "Creating firm backup has failed!", "Fatal error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // The window is reloaded and the chosen folder is remembered whether or not the
                // copy succeeded.
                initializingFormData = true;
                refreshFirmAndPeriod();
                initializingFormData = false;
                Settings.Default.lastBackUpDirectory = dialog.SelectedPath;
                Settings.Default.Save();
            }
        }

        protected override void Dispose(bool disposing) {
            // The designer components are disposed only on an explicit Dispose call, when
            // disposing is true, and never from the finalizer path.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
