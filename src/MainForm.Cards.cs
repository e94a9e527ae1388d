/*
 * Event handlers behind the main form's record cards: issued invoices with their item lines,
 * received invoices and the journal (deník), plus the address book and the firm logo panel. Each
 * card is a BindingSource driven by a navigator toolbar. Position handlers enable the toolbar
 * buttons and load the controls that are not bound, and the add, edit and duplicate handlers
 * unlock the card. The set…ReadOnly helpers also set tabSelectionCancel, which the three Selecting
 * handlers use to keep the user on the card until Confirm relocks it. Confirm commits pending
 * input and may offer the firm for the address book, and deleting an invoice or journal item
 * unlinks its counterpart first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DanovaEvidenceProNeplatce
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Confirms an issued invoice. It commits pending input, relocks the card, and then runs
        /// two optional checks, each switched by a user setting: an insolvency register lookup by
        /// IČ, and an offer to add an unknown firm to the address book.
        /// </summary>
        private void bindingNavigatorComfirm_Click(object sender, EventArgs e)
        {
            // The toolbar takes no focus, so the box or item cell typed in last is committed here;
            // Mono does not commit it on a later move either, and writes a pending cell into the
            // next invoice's items.
            ValidateChildren();
            dgvVydanaRozpis.EndEdit();
            // The card is relocked before the checks because the address-book loop below can leave
            // the whole handler through return, and the card must already be locked by then.
            setVydanaReadOnly(true);
            #region insolvenční rejstřík
            // Any failure of the lookup (network, response) is caught, shown and logged, and the
            // confirmation still goes on to the address-book check.
            if (Properties.Settings.Default.checkingInsolvencniRejstrik)
            {
                try
                {
                    string ic = txtVydanaIC.Text.Trim();

                    // The query takes the trimmed IČ text as typed. The two null arguments are
                    // passed through to HttpTools as they stand.
                    string html = HttpTools.getResponseGET(new Uri(string.Format("http://insolvencni-rejstrik.cz/?sg=1&ic={0}", ic)), null, null);
                    // The answer rests only on whether the page contains the "nothing found"
                    // phrase. Any response without it is reported as a listing, with the error
                    // icon.
                    if (html.Contains(@"Na váš dotaz nebylo nic nalezeno.")) MessageBox.Show(this, string.Format(@"Firma s IČ: {0} není v aktuálním seznamu Insolvenčního rejstříku.", ic), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show(this, string.Format(@"Firma s IČ: {0} je v aktuálním seznamu Insolvenčního rejstříku.", ic), "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Vyhledání v Insolvenčním rejstříku se nezdařilo!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MyDb.FileDatabase.logError("Unexpected error during searching by IC: " + txtVydanaIC.Text, ex);
                }
            }
            #endregion
            #region adresář
            // The two name boxes are joined, trimmed and upper-cased for a case-insensitive match.
            // For example, "Alfa" and "" give "ALFA", and two blank boxes give "", which skips the
            // check.
            string firm = (txtVydanaFirma1.Text + " " + txtVydanaFirma2.Text).Trim().ToUpper();
            if (firm != null && firm.Length > 0 && Properties.Settings.Default.checkingNewAddress)
            {
                foreach (MyDb.AdresarItem adresarItem in MyDb.FileDatabase.Adresar)
                {
                    // A match with any address-book entry's FirmaBoth, normalised the same way,
                    // ends the handler, since nothing follows this region.
                    if (adresarItem.FirmaBoth.Trim().ToUpper() == firm) return;
                }
                // The question shows the name in its typed case, not the upper-cased key.
                if (MessageBox.Show(this, string.Format("Chcete firmu {0} přidat do adresáře?", (txtVydanaFirma1.Text + " " + txtVydanaFirma2.Text).Trim()), "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    MyDb.AdresarItem adresarItem = new MyDb.AdresarItem();
                    adresarItem.Firma1 = txtVydanaFirma1.Text;
                    adresarItem.Firma2 = txtVydanaFirma2.Text;
                    adresarItem.Ulice = txtVydanaUlice.Text;
                    adresarItem.Mesto = txtVydanaMesto.Text;
                    adresarItem.PSC = txtVydanaPSC.Text;
                    adresarItem.IC = txtVydanaIC.Text;
                    adresarItem.DIC = txtVydanaDIC.Text;
                    // Only the address fields go into the new entry. The received-invoice variant
                    // also copies the bank name and account.
                    bsAdresar.Add(adresarItem);
                }
            }
            #endregion
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Mono's AddNew leaves the position on the previous record.
            bsVydaneFaktury.Position = bsVydaneFaktury.Count - 1;
            // initializingFormData is raised around the tab switch and the unlock so that handlers
            // which read it can tell these programmatic changes from user edits.
            initializingFormData = true;
            // The tab is switched before the card is unlocked. Unlocking sets tabSelectionCancel,
            // and the Selecting handler would then cancel this programmatic switch too.
            tabControlVydane.SelectedTab = tabPageVydaneKarta;
            setVydanaReadOnly(false);
            initializingFormData = false;            
        }
        
        /// <summary>
        /// Runs on every move in the issued-invoice list. It enables or disables the record
        /// buttons, clears the controls that are not bound, repoints the item source at the current
        /// invoice's Rozpis and reloads those controls from the invoice.
        /// </summary>
        private void bsVydaneFaktury_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this once at position -1 while a newly bound list already holds items; the
            // move to the first item follows.
            if (bsVydaneFaktury.Position < 0 && bsVydaneFaktury.Count > 0) return;
            // The navigator's position box shows "0" only when there is no current record, so the
            // record buttons are off for an empty list.
            bool enabled = bindingNavigatorPositionItem.Text != "0";
            bindingNavigatorEditing.Enabled = enabled;
            bindingNavigatorDuplicite.Enabled = enabled;
            bindingNavigatorDeleteItem.Enabled = enabled;
            bindingNavigatorPrint.Enabled = enabled;
            bindingNavigatorPrintDodaci.Enabled = enabled;
            // The combo Tags are cleared before their Text is reset. While Tag is null, the
            // SelectedIndexChanged handlers write nothing back, so the previous invoice keeps its
            // texts.
            cmbVydanaPodRozpis.Tag = cmbVydanaNadRozpis.Tag = null;
            cmbVydanaNadRozpis.Text = cmbVydanaPodRozpis.Text = "";
            txtVydanaUhrazenoDne.Text = "";
            // The item source follows the current invoice's Rozpis from here: under Mono a source
            // bound to bsVydaneFaktury by DataMember neither follows a new invoice nor survives a
            // rebinding of the list. The item position goes back to the first line first, as Mono
            // would move the grid to the old position past the end of a shorter list.
            bsVydaneFakturyRozpis.Position = 0;
            // With no current invoice, the source gets the item type instead of a list. That gives
            // an empty list of VydanaRozpis that still carries the columns.
            bsVydaneFakturyRozpis.DataSource = bsVydaneFaktury.Current != null ? (object)((MyDb.VydanaFaktura)bsVydaneFaktury.Current).Rozpis : typeof(MyDb.VydanaRozpis);
            if (bsVydaneFaktury.Current != null)
            {
                MyDb.VydanaFaktura vydanaFaktura = (MyDb.VydanaFaktura)bsVydaneFaktury.Current;
                // Tag is set to the new invoice before Text is filled in, so any write-back raised
                // by setting Text stores the same value into the same invoice.
                cmbVydanaPodRozpis.Tag = cmbVydanaNadRozpis.Tag = vydanaFaktura;
                cmbVydanaNadRozpis.Text = vydanaFaktura.TextNadRozpis;
                cmbVydanaPodRozpis.Text = vydanaFaktura.TextPodRozpis;
                if (vydanaFaktura.UhrazenoDne != null)
                {
                    // A null UhrazenoDne leaves the box empty, as cleared above. Otherwise the
                    // date shows as day.month.year, for example 05.03.2021.
                    txtVydanaUhrazenoDne.Text = vydanaFaktura.UhrazenoDne.Value.ToString(@"dd.MM.yyyy");
                }
            }
        }

        private void bsVydaneFakturyRozpis_PositionChanged(object sender, EventArgs e)
        {
            // Mono's item navigator turns its add button back on at each move or swap of the items,
            // before this runs; the button stays as setVydanaReadOnly left it.
            bnVydaneRozpisAddNewItem.Enabled = !dgvVydanaRozpis.ReadOnly;
        }

        /// <summary>
        /// Clones the current invoice under a new number, appends the copy, moves onto it and
        /// unlocks the card for editing. The button is enabled only when a record is current.
        /// </summary>
        private void bindingNavigatorDuplicite_Click(object sender, EventArgs e)
        {
            initializingFormData = true;
            // The copy is numbered one past the highest number, as a new invoice.
            // initializingFormData brackets the programmatic add and move.
            MyDb.VydanaFaktura vydanaFaktura = (MyDb.VydanaFaktura)((MyDb.VydanaFaktura)bsVydaneFaktury.Current).Clone(MyDb.AFaktura.nextNumber(MyDb.FileDatabase.Vydana));
            bsVydaneFaktury.Add(vydanaFaktura);
            // The copy goes to the end of the list, so the last position is the copy.
            bsVydaneFaktury.Position = bsVydaneFaktury.Count - 1;
            initializingFormData = false;
            // The tab switch comes before the unlock, because after it tabSelectionCancel would
            // cancel the switch.
            tabControlVydane.SelectedTab = tabPageVydaneKarta;
            setVydanaReadOnly(false);
        }

        /// <summary>
        /// Deletes the current issued invoice after a question. If journal items are linked to it,
        /// the warning mentions the unpairing and their Faktura reference is cleared before
        /// removal.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            MyDb.VydanaFaktura vydanaFaktura = (MyDb.VydanaFaktura)bsVydaneFaktury.Current;
            if (vydanaFaktura != null)
            {
                if (vydanaFaktura.denikItems.Count > 0)
                {
                    if (MessageBox.Show(string.Format("Chcete smazat fakturu \"{0}\"? Na fakturu je vázaná položka v deníku, která bude odpárovaná!", vydanaFaktura.ID), "Smazání vydané faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The loop walks a copy of denikItems, so it is not affected if clearing
                        // Faktura changes that collection.
                        List<MyDb.DenikItem> items = new List<MyDb.DenikItem>(vydanaFaktura.denikItems);
                        foreach (MyDb.DenikItem item in items)
                        {
                            item.Faktura = "";
                        }
                        // The journal source is refreshed, with metadata, so its grid shows the
                        // cleared references.
                        bsDenik.ResetBindings(true);
                        bsVydaneFaktury.RemoveCurrent();
                    }
                }
                else
                {
                    if (MessageBox.Show(string.Format("Chcete smazat fakturu \"{0}\"?", vydanaFaktura.ID), "Smazání vydané faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        bsVydaneFaktury.RemoveCurrent();
                    }
                }
            }
        }

        private void dgvVydana_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 7 is read as a long? count of days late (Prodleni). Null gives a LemonChiffon
            // background, a value above 0 gives Pink, and 0 or a negative value keeps the default
            // colour.
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                // The value is read from the row's cell 7 directly, not from e.Value.
                object value = dgvVydana.Rows[e.RowIndex].Cells[7].Value;
                if (value == null) e.CellStyle.BackColor = Color.LemonChiffon;
                else
                {
                    // Unboxing to long? works for a boxed long. Any other stored type throws
                    // InvalidCastException here.
                    long? prodleni = (long?)value;
                    if (prodleni > 0 && prodleni != null) e.CellStyle.BackColor = Color.Pink;
                }
            }
        }

        /// <summary>
        /// Prints the current invoice on the printer chosen in the dialog. The page handler is the
        /// invoice's own OnPrintVydana, passed through BitmapPrinter.Wrap before it is attached.
        /// </summary>
        private void bindingNavigatorPrint_Click(object sender, EventArgs e)
        {
            //tiskárna                                    
            PrintDocument printDoc = new PrintDocument();
            PrintDialog dialog = new PrintDialog();
            // A cancelled dialog prints nothing. The button is enabled only when a record is
            // current (see bsVydaneFaktury_PositionChanged), so Current is expected to be set.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            printDoc.PrinterSettings = dialog.PrinterSettings;
            MyDb.VydanaFaktura vydanaFaktura = ((MyDb.VydanaFaktura)bsVydaneFaktury.Current);
            printDoc.DocumentName = "Vydana_faktura_" + vydanaFaktura.ID;
            printDoc.PrintPage += MyDb.Print.BitmapPrinter.Wrap(new PrintPageEventHandler(vydanaFaktura.OnPrintVydana));
            printDoc.Print();            
        }

        /// <summary>
        /// Draws the current firm's logo scaled to fit the panel at its top-left corner, keeping
        /// its aspect ratio, and then a black frame. With no current firm or no logo, only the
        /// frame is drawn.
        /// </summary>
        private void pFirmLogo_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            if (MyDb.FileDatabase.CurrentFirm != null)
            {
                Image logo = MyDb.FileDatabase.Logo;
                if (logo != null)
                {
                    float ratio1 = (float)logo.Width / (float)logo.Height;
                    float ratio2 = (float)pFirmLogo.Width / (float)pFirmLogo.Height;
                    Rectangle rectangle;
                    // A wider logo fills the panel's width and is shortened. For example, a
                    // 200×100 logo (ratio 2) in a 100×100 panel (ratio 1) is drawn 100×50. A
                    // 100×200 logo (ratio 0.5) goes to the else branch and is drawn 50×100.
                    if (ratio1 > ratio2)
                    {
                        rectangle = new Rectangle(0, 0, pFirmLogo.Width, (int)(pFirmLogo.Height * ratio2 / ratio1));
                    }
                    else
                    {
                        rectangle = new Rectangle(0, 0, (int)(pFirmLogo.Width * ratio1 / ratio2), pFirmLogo.Height);
                    }
                    // The whole source image in pixels is mapped onto the fitted rectangle, using
                    // the database's LogoAttributes.
                    graphics.DrawImage(logo, rectangle, 0, 0, logo.Width, logo.Height, GraphicsUnit.Pixel, MyDb.FileDatabase.LogoAttributes);
                }
            }
            // Width and height are reduced by one because DrawRectangle covers one more pixel than
            // its size, so without this the right and bottom edges would fall outside the panel.
            graphics.DrawRectangle(Pens.Black, new Rectangle(0, 0, pFirmLogo.Width - 1, pFirmLogo.Height - 1));
            graphics.Dispose();
        }

        /// <summary>
        /// Writes the combo text back to the invoice held in Tag. Tag is null during a position
        /// change, which blocks writes into the wrong invoice.
        /// </summary>
        private void cmbVydanaNadRozpis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox combo = (ComboBox)sender;
                if (combo.Tag != null) ((MyDb.VydanaFaktura)combo.Tag).TextNadRozpis = combo.Text;                
            }
        }

        private void cmbVydanaPodRozpis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox combo = (ComboBox)sender;
                if (combo.Tag != null) ((MyDb.VydanaFaktura)combo.Tag).TextPodRozpis = combo.Text;                
            }
        }

        /// <summary>
        /// Prints the delivery note of the current invoice. It takes the same path as the invoice
        /// print, with the OnPrintVydanaDodaciList handler and its own document name.
        /// </summary>
        private void bindingNavigatorPrintDodaci_Click(object sender, EventArgs e)
        {
            //tiskárna                                    
            PrintDocument printDoc = new PrintDocument();
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            printDoc.PrinterSettings = dialog.PrinterSettings;
            MyDb.VydanaFaktura vydanaFaktura = ((MyDb.VydanaFaktura)bsVydaneFaktury.Current);
            printDoc.DocumentName = "Dodaci_list_" + vydanaFaktura.ID;
            printDoc.PrintPage += MyDb.Print.BitmapPrinter.Wrap(new PrintPageEventHandler(vydanaFaktura.OnPrintVydanaDodaciList));
            printDoc.Print();            
        }

        private void bindingNavigatorDeleteItem1_Click(object sender, EventArgs e)
        {
            // The question names the address by Firma1 only. Current is cast without a check, so
            // this needs a current address.
            if (MessageBox.Show(string.Format("Chcete smazat adresu \"{0}\"?", ((MyDb.AdresarItem)bsAdresar.Current).Firma1), "Smazání adresy", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                bsAdresar.RemoveCurrent();
            }
        }

        /// <summary>
        /// F1 in an editable firm box opens the address book with the typed name. The chosen
        /// entry's address fields are copied onto the current issued invoice.
        /// </summary>
        private void txtVydanaSetFirmFromAdreas_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is TextBox && !((TextBox)sender).ReadOnly)
                if (e.KeyCode == Keys.F1)
                {
                    AdresarForm adresarForm = new AdresarForm();
                    adresarForm.setFirmText(txtVydanaFirma1.Text + " " + txtVydanaFirma2.Text);
                    if (adresarForm.ShowDialog() == DialogResult.OK)
                    {
                        MyDb.AdresarItem adresarItem = adresarForm.getAdresarItem();
                        if (adresarItem != null)
                        {
                            MyDb.VydanaFaktura vydanaFaktura = bsVydaneFaktury.Current as MyDb.VydanaFaktura;
                            vydanaFaktura.Firma1 = adresarItem.Firma1;
                            vydanaFaktura.Firma2 = adresarItem.Firma2;
                            vydanaFaktura.Ulice = adresarItem.Ulice;
                            vydanaFaktura.Mesto = adresarItem.Mesto;
                            vydanaFaktura.PSC = adresarItem.PSC;
                            vydanaFaktura.IC = adresarItem.IC;
                            vydanaFaktura.DIC = adresarItem.DIC;
                            // The fields are set on the object itself, so the bindings are reset
                            // without metadata to make the bound boxes read the new values.
                            bsVydaneFaktury.ResetBindings(false);
                        }
                    }
                }
        }

        /// <summary>
        /// All three tab controls share one flag. While any card is being edited, a tab change is
        /// cancelled, whether it comes from the user or from code.
        /// </summary>
        private void tabControlVydane_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = tabSelectionCancel;
        }

        private void tabControlBase_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = tabSelectionCancel;
        }

        private void tabControlPrijata_Selecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = tabSelectionCancel;
        }

        /// <summary>
        /// Supplies the object that AddNew inserts for the received-invoice list, so each new row
        /// already carries its number.
        /// </summary>
        private void bsPrijata_AddingNew(object sender, AddingNewEventArgs e)
        {
            // A new received invoice is numbered one past the highest number, as an issued one.
            e.NewObject = new MyDb.PrijataFaktura(MyDb.AFaktura.nextNumber(MyDb.FileDatabase.Prijata));
        }

        /// <summary>
        /// Position handler for received invoices. It enables the record buttons and fills the
        /// payment date box that is not bound.
        /// </summary>
        private void bsPrijata_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this once at position -1 while a newly bound list already holds items; the
            // move to the first item follows.
            if (bsPrijata.Position < 0 && bsPrijata.Count > 0) return;
            bool enabled = bnPrijataPositionItem.Text != "0";
            bnPrijataEdit.Enabled = enabled;
            bnPrijataDuplicite.Enabled = enabled;
            bnPrijataDeleteItem.Enabled = enabled;
            txtPrijataUhrazenoDne.Text = "";
            // The date is read only when the navigator shows a record, and Current is checked
            // again before the cast.
            if (enabled)
            {
                MyDb.PrijataFaktura faktura = (MyDb.PrijataFaktura)bsPrijata.Current;
                if (faktura != null)
                {
                    if (faktura.UhrazenoDne != null)
                    {
                        txtPrijataUhrazenoDne.Text = faktura.UhrazenoDne.Value.ToString(@"dd.MM.yyyy");
                    }
                }
            }
        }

        /// <summary>
        /// Only the in-memory setting is changed here. Both Confirm handlers read it.
        /// </summary>
        private void chkCheckingVydanaAddress_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.checkingNewAddress = chkCheckingVydanaAddress.Checked;
        }

        //readonly textboxes, not enabled comboboxes and buttons in Prijate
        private void setPrijateReadOnly(bool readOnly)
        {
            txtPrijataFirma1.ReadOnly = readOnly;
            txtPrijataFirma2.ReadOnly = readOnly;
            txtPrijataUlice.ReadOnly = readOnly;
            txtPrijataMesto.ReadOnly = readOnly;
            txtPrijataPSC.ReadOnly = readOnly;
            txtPrijataIC.ReadOnly = readOnly;
            txtPrijataDIC.ReadOnly = readOnly;
            txtPrijataNazevBanky.ReadOnly = readOnly;
            txtPrijataCisloUctu.ReadOnly = readOnly;
            txtPrijataDodaciCislo.ReadOnly = readOnly;
            txtPrijataVS.ReadOnly = readOnly;
            txtPrijataKS.ReadOnly = readOnly;
            txtPrijataKUhrade.ReadOnly = readOnly;
            txtPrijataPredmet.ReadOnly = readOnly;
            txtPrijataPoznamka.ReadOnly = readOnly;
            // Date pickers have no ReadOnly, so they are disabled instead. Navigation and record
            // buttons are on only while locked, and Confirm only while editing.
            dtpPrijataDoslaDne.Enabled = !readOnly;
            dtpPrijataSplatna.Enabled = !readOnly;
            bnPrijataEdit.Enabled = readOnly;
            bnPrijataComfirm.Enabled = !readOnly;
            bnPrijataMoveFirstItem.Enabled = readOnly;
            bnPrijataMovePreviousItem.Enabled = readOnly;
            bnPrijataPositionItem.Enabled = readOnly;
            bnPrijataMoveNextItem.Enabled = readOnly;
            bnPrijataMoveLastItem.Enabled = readOnly;
            bnPrijataAddNewItem.Enabled = readOnly;
            bnPrijataDuplicite.Enabled = readOnly;
            bnPrijataDeleteItem.Enabled = readOnly;
            // While unlocked, tab changes are refused in every tab control (see the Selecting
            // handlers).
            tabSelectionCancel = !readOnly;            
        }

        private void bnPrijataAddNewItem_Click(object sender, EventArgs e)
        {
            // Mono's AddNew leaves the position on the previous record.
            bsPrijata.Position = bsPrijata.Count - 1;
            initializingFormData = true;
            tabControlPrijata.SelectedTab = tabPagePrijataKarta;
            setPrijateReadOnly(false);
            initializingFormData = false;
        }

        /// <summary>
        /// Unlocks the current received invoice. The tab switch precedes the unlock for the same
        /// reason as in the add handler.
        /// </summary>
        private void bnPrijataEdit_Click(object sender, EventArgs e)
        {
            initializingFormData = true;
            tabControlPrijata.SelectedTab = tabPagePrijataKarta;
            setPrijateReadOnly(false);
            initializingFormData = false;
        }

        /// <summary>
        /// Confirms a received invoice: it commits input, relocks the card and offers a new firm to
        /// the address book. There is no item grid to end edits on and no insolvency lookup on this
        /// card.
        /// </summary>
        private void bnPrijataComfirm_Click(object sender, EventArgs e)
        {
            // The toolbar takes no focus, so the box typed in last is committed here; Mono does
            // not commit it on a later move either.
            ValidateChildren();
            // Locked before the address check, as its loop may leave the handler through return.
            setPrijateReadOnly(true);
            #region adresář
            // Same normalisation as for issued invoices. A blank name skips the check, and a match
            // with any entry ends the handler.
            string firm = (txtPrijataFirma1.Text + " " + txtPrijataFirma2.Text).Trim().ToUpper();
            if (firm != null && firm.Length > 0 && Properties.Settings.Default.checkingNewAddress)
            {
                foreach (MyDb.AdresarItem adresarItem in MyDb.FileDatabase.Adresar)
                {
                    if (adresarItem.FirmaBoth.Trim().ToUpper() == firm) return;
                }
                if (MessageBox.Show(this, string.Format("Chcete firmu {0} přidat do adresáře?", (txtPrijataFirma1.Text + " " + txtPrijataFirma2.Text).Trim()), "Otázka", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    MyDb.AdresarItem adresarItem = new MyDb.AdresarItem();
                    adresarItem.Firma1 = txtPrijataFirma1.Text;
                    adresarItem.Firma2 = txtPrijataFirma2.Text;
                    adresarItem.Ulice = txtPrijataUlice.Text;
                    adresarItem.Mesto = txtPrijataMesto.Text;
                    adresarItem.PSC = txtPrijataPSC.Text;
                    adresarItem.IC = txtPrijataIC.Text;
                    adresarItem.DIC = txtPrijataDIC.Text;
                    // Unlike issued invoices, the bank name and account are stored too.
                    adresarItem.JmenoBanky = txtPrijataNazevBanky.Text;
                    adresarItem.AccountNumber = txtPrijataCisloUctu.Text;
                    bsAdresar.Add(adresarItem);
                }
            }
            #endregion
        }

        /// <summary>
        /// Clones the current received invoice under the next number, appends the copy, selects it
        /// and unlocks the card. Here the unlock follows the tab switch, made after the flag is
        /// lowered.
        /// </summary>
        private void bnPrijataDuplicite_Click(object sender, EventArgs e)
        {
            initializingFormData = true;
            // The copy is numbered by the same rule as new received invoices.
            MyDb.PrijataFaktura prijataFaktura = (MyDb.PrijataFaktura)((MyDb.PrijataFaktura)bsPrijata.Current).Clone(MyDb.AFaktura.nextNumber(MyDb.FileDatabase.Prijata));
            bsPrijata.Add(prijataFaktura);
            bsPrijata.Position = bsPrijata.Count - 1;
            initializingFormData = false;
            tabControlPrijata.SelectedTab = tabPagePrijataKarta;
            setPrijateReadOnly(false);
        }

        /// <summary>
        /// Deletes the current received invoice after a question. Linked journal items have their
        /// Faktura reference cleared first.
        /// </summary>
        private void bnPrijataDeleteItem_Click(object sender, EventArgs e)
        {
            MyDb.PrijataFaktura prijataFaktura = (MyDb.PrijataFaktura)bsPrijata.Current;
            if (prijataFaktura != null)
            {
                if (prijataFaktura.denikItems.Count > 0)
                {
                    if (MessageBox.Show(string.Format("Chcete smazat fakturu \"{0}\"? Na fakturu je vázaná položka v deníku, která bude odpárovaná!", prijataFaktura.ID), "Smazání přijaté faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The copy keeps the loop independent of any change that clearing Faktura
                        // makes to denikItems.
                        List<MyDb.DenikItem> items = new List<MyDb.DenikItem>(prijataFaktura.denikItems);
                        foreach (MyDb.DenikItem item in items)
                        {
                            item.Faktura = "";
                        }
                        // Here the invoice is removed before the journal view is refreshed, which
                        // is the reverse of the issued-invoice path.
                        bsPrijata.RemoveCurrent();
                        bsDenik.ResetBindings(true);
                    }
                }
                else
                {
                    if (MessageBox.Show(string.Format("Chcete smazat fakturu \"{0}\"?", prijataFaktura.ID), "Smazání přijaté faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        bsPrijata.RemoveCurrent();
                    }
                }
            }
        }

        /// <summary>
        /// F1 in an editable firm box fills the current received invoice from a chosen address,
        /// including the bank name and account.
        /// </summary>
        private void txtPrijataSetFirmFromAdreas_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is TextBox && !((TextBox)sender).ReadOnly)
                if (e.KeyCode == Keys.F1)
                {
                    AdresarForm adresarForm = new AdresarForm();
                    adresarForm.setFirmText(txtPrijataFirma1.Text + " " + txtPrijataFirma2.Text);
                    if (adresarForm.ShowDialog() == DialogResult.OK)
                    {
                        MyDb.AdresarItem adresarItem = adresarForm.getAdresarItem();
                        if (adresarItem != null)
                        {
                            MyDb.PrijataFaktura prijataFaktura = bsPrijata.Current as MyDb.PrijataFaktura;
                            prijataFaktura.Firma1 = adresarItem.Firma1;
                            prijataFaktura.Firma2 = adresarItem.Firma2;
                            prijataFaktura.Ulice = adresarItem.Ulice;
                            prijataFaktura.Mesto = adresarItem.Mesto;
                            prijataFaktura.PSC = adresarItem.PSC;
                            prijataFaktura.IC = adresarItem.IC;
                            prijataFaktura.DIC = adresarItem.DIC;
                            prijataFaktura.JmenoBanky = adresarItem.JmenoBanky;
                            prijataFaktura.AccountNumber = adresarItem.AccountNumber;
                            // The fields are set on the object directly, so the bindings are reset
                            // to refresh the bound boxes.
                            bsPrijata.ResetBindings(false);
                        }
                    }
                }
        }

        /// <summary>
        /// Position handler for the journal. It enables the record buttons and loads the Rada
        /// combo, which is not bound, from the current item.
        /// </summary>
        private void bsDenik_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this once at position -1 while a newly bound list already holds items; the
            // move to the first item follows.
            if (bsDenik.Position < 0 && bsDenik.Count > 0) return;
            bool enabled = bnDenikPositionItem.Text != "0";
            bnDenikEdit.Enabled = enabled;
            bnDenikDuplicite.Enabled = enabled;
            bnDenikDeleteItem.Enabled = enabled;
            // Tag is cleared before the text changes and set only after the new Rada text is in
            // place. A SelectedIndexChanged raised meanwhile then finds no item and changes
            // nothing.
            cmbDenikRada.Tag = null;
            cmbDenikRada.Text = "";
            if (bsDenik.Current != null)
            {
                MyDb.DenikItem item = (MyDb.DenikItem)bsDenik.Current;
                cmbDenikRada.Text = item.Rada.ToString();
                cmbDenikRada.Tag = item;
                // Printing is offered only for items whose Rada is not B.
                bnDenikPrint.Enabled = enabled && item.Rada != MyDb.DenikItemType.B;
            }
            else bnDenikPrint.Enabled = false;
        }


        #region handles for tab Denik

        //readonly textboxes, not enabled comboboxes and buttons in Denik
        private void setDenikReadOnly(bool readOnly)
        {
            // Locks or unlocks the journal card's inputs and buttons together and sets
            // tabSelectionCancel to match.
            txtDenikCastka.ReadOnly = readOnly;
            txtDenikFaktura.ReadOnly = readOnly;
            txtDenikText.ReadOnly = readOnly;
            txtDenikFirma.ReadOnly = readOnly;
            dtpDen.Enabled = !readOnly;
            cmbDenikRada.Enabled = !readOnly;
            // The journal grid is disabled while editing, so the selection cannot move off the
            // item being edited.
            dgvDenik.Enabled = readOnly;
            bnDenikEdit.Enabled = readOnly;
            bnDenikComfirm.Enabled = !readOnly;
            bnDenikMoveFirstItem.Enabled = readOnly;
            bnDenikMovePreviousItem.Enabled = readOnly;
            bnDenikPositionItem.Enabled = readOnly;
            bnDenikMoveNextItem.Enabled = readOnly;
            bnDenikMoveLastItem.Enabled = readOnly;
            bnDenikAddNewItem.Enabled = readOnly;
            bnDenikDuplicite.Enabled = readOnly;
            bnDenikDeleteItem.Enabled = readOnly;
            bnDenikPrehled.Enabled = readOnly;
            tabSelectionCancel = !readOnly;
        }

        private void bnDenikAddNewItem_Click(object sender, EventArgs e)
        {
            // Mono's AddNew leaves the position on the previous record.
            bsDenik.Position = bsDenik.Count - 1;
            // Unlocks the new item. The journal does not raise initializingFormData or switch
            // tabs.
            setDenikReadOnly(false);
        }

        private void bnDenikEdit_Click(object sender, EventArgs e)
        {
            setDenikReadOnly(false);
        }

        /// <summary>
        /// Confirms a journal item: it commits input, relocks the card, and then sets the position
        /// to -1 and back to the saved row.
        /// </summary>
        private void bnDenikComfirm_Click(object sender, EventArgs e)
        {
            // The toolbar takes no focus, so the box typed in last is committed here; Mono does
            // not commit it on a later move either.
            ValidateChildren();
            setDenikReadOnly(true);
            int newPos = bsDenik.Position;
            bsDenik.Position = -1;
            bsDenik.Position = newPos;
        }

        /// <summary>
        /// Clones the current journal item without a new number, appends it, moves onto it and
        /// unlocks the card.
        /// </summary>
        private void bnDenikDuplicite_Click(object sender, EventArgs e)
        {
            MyDb.DenikItem denikItem = ((MyDb.DenikItem)bsDenik.Current).Clone();
            bsDenik.Add(denikItem);
            bsDenik.Position = bsDenik.Count - 1;
            setDenikReadOnly(false);
        }

        /// <summary>
        /// Writes the chosen Rada back to the item in Tag and updates the print button to match.
        /// </summary>
        private void cmbDenikRada_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                ComboBox combo = (ComboBox)sender;
                if (combo.Tag != null)
                {
                    MyDb.DenikItem denikItem = (MyDb.DenikItem)combo.Tag;
                    // Enum.Parse throws ArgumentException for text that is not a DenikItemType
                    // name, so the combo should hold only those names.
                    denikItem.Rada = (MyDb.DenikItemType)Enum.Parse(typeof(MyDb.DenikItemType), combo.Text);
                    bnDenikPrint.Enabled = denikItem.Rada != MyDb.DenikItemType.B;
                }
            }
        }

        #endregion

        /// <summary>
        /// New journal items are built with the journal list itself passed to the constructor.
        /// </summary>
        private void bsDenik_AddingNew(object sender, AddingNewEventArgs e)
        {
            e.NewObject = new MyDb.DenikItem(MyDb.FileDatabase.Denik);
        }

        /// <summary>
        /// Deletes the current journal item after a question naming its date. An item linked to an
        /// invoice is first removed from that invoice.
        /// </summary>
        private void bnDenikDeleteItem_Click(object sender, EventArgs e)
        {
            MyDb.DenikItem item = (MyDb.DenikItem)bsDenik.Current;
            if (item != null)
            {
                if (item.fakturaItem != null)
                {
                    if (MessageBox.Show(string.Format("Chcete smazat položku ze dne \"{0}\"? Položka je vázaná na fakturu!", item.Den.ToString("dd.MM.yyyy")), "Smazání položky faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        item.fakturaItem.removeDenikItem(item);
                        // Both invoice lists are refreshed, since the item may have been linked to
                        // either kind.
                        bsVydaneFaktury.ResetBindings(true);
                        bsPrijata.ResetBindings(true);
                        bsDenik.RemoveCurrent();
                    }
                }
                else
                {
                    if (MessageBox.Show(string.Format("Chcete smazat položku ze dne \"{0}\"?", item.Den.ToString("dd.MM.yyyy")), "Smazání položky faktury", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        bsDenik.RemoveCurrent();
                    }
                }
            }
        }

        /// <summary>
        /// F1 in an editable invoice box opens the invoice search for the typed amount. The chosen
        /// invoice's ID, a text and the firm are copied onto the current journal item.
        /// </summary>
        private void txtDenikFaktura_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender is TextBox && !((TextBox)sender).ReadOnly)
                if (e.KeyCode == Keys.F1)
                {
                    // If the amount text does not parse, TryParse leaves 0 in castka, and that is
                    // what goes to the search.
                    decimal castka = 0;
                    decimal.TryParse(txtDenikCastka.Text, out castka);
                    FakturaSearch fakturaSearch = new FakturaSearch(castka);
                    if (fakturaSearch.ShowDialog() == DialogResult.OK)
                    {
                        Object faktura = fakturaSearch.getFaktura();
                        if (faktura != null)
                        {
                            MyDb.DenikItem item = (MyDb.DenikItem)bsDenik.Current;
                            // An issued invoice gives the fixed text "Prodej ...", and a received
                            // one gives its Predmet. The matching invoice list is refreshed.
                            if (faktura is MyDb.VydanaFaktura)
                            {
                                MyDb.VydanaFaktura fb = (MyDb.VydanaFaktura)faktura;
                                item.Faktura = fb.ID;
                                item.Text = "Prodej ...";
                                item.Firma = fb.FirmaBoth;
                                bsVydaneFaktury.ResetBindings(true);
                            }
                            else if (faktura is MyDb.PrijataFaktura)
                            {
                                MyDb.PrijataFaktura fb = (MyDb.PrijataFaktura)faktura;
                                item.Faktura = fb.ID;
                                item.Text = fb.Predmet;
                                item.Firma = fb.FirmaBoth;
                                bsPrijata.ResetBindings(true);
                            }
                            // The boxes are also set directly, and ResetCurrentItem then refreshes
                            // the bindings of this one item.
                            txtDenikFaktura.Text = item.Faktura;
                            txtDenikText.Text = item.Text;
                            txtDenikFirma.Text = item.Firma;
                            bsDenik.ResetCurrentItem();
                        }
                    }
                }
        }

    }

}
