/*
 * Main window of a Windows Forms application that keeps invoice, journal and address records for
 * one firm and one year held by FileDatabase. The constructor binds the code-list and address
 * sources and sets the checkbox options, then refreshFirmAndPeriod rebinds every list, the firm
 * details, the logo and the date limits to the current firm and year. Later refreshes, such as the
 * one after editing the firm, go through the same method. The shared initializingFormData flag is
 * raised around each refresh and mode switch so that change handlers ignore programmatic updates.
 * setVydanaReadOnly switches the issued-invoice card between browsing and editing, and closing the
 * form stores the last firm, year and options.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce.MyDb;

namespace DanovaEvidenceProNeplatce
{
    public partial class MainForm : Form
    {
        private const int DEFAULT_TIMEOUT = 7000;

        /// <summary>
        /// Indicating, that initialize Form data is in progress. Each "dirty" sign must be ignored for this period of time.
        /// </summary>
        bool initializingFormData = false;

        /// <summary>
        /// This is set by setVydanaReadOnly, setPrijateReadOnly and setDenikReadOnly, and it is true
        /// while a card is being edited.
        /// </summary>
        bool tabSelectionCancel;

        private IContainer components;
        private TabControl tabControlBase;
        private TabPage tabPageFirm;
        private Label label1;
        private TabPage tabPageVydane;
        private TextBox txtName;
        private Label label2;
        private TextBox txtWeb;
        private Label label8;
        private TextBox txtEmail;
        private TextBox txtFax;
        private TextBox txtAddress;
        private TextBox txtTelephone;
        private TextBox txtDIC;
        private TextBox txtIC;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label9;
        private TabPage tabPagePrijate;
        private TabPage tabPageDenik;
        private TabPage tabPageAdresy;
        private BindingSource bsVydaneFaktury;
        private BindingSource bsVydaneFakturyRozpis;
        private Label label19;
        private Panel pFirmLogo;
        private Label label22;
        private Label label21;
        private Label label20;
        private TextBox txtIBANSWIFT;
        private TextBox txtAccountNumber;
        private TextBox txtBank;
        /// <summary>
        /// Holds at most one item, the open firm, because refreshFirmAndPeriod clears it before
        /// adding; the firm text boxes are bound through it.
        /// </summary>
        private BindingSource bsFirm;
        private TabPage tabPageCislnik;
        private BindingSource bsCiselnik;
        private DataGridView dgvCiselnik;
        private BindingNavigator bnCislnik;
        private ToolStripLabel bindingNavigatorCountItem2;
        private ToolStripButton bindingNavigatorMoveFirstItem1;
        private ToolStripButton bindingNavigatorMovePreviousItem1;
        private ToolStripSeparator bindingNavigatorSeparator6;
        private ToolStripTextBox bindingNavigatorPositionItem1;
        private ToolStripSeparator bindingNavigatorSeparator7;
        private ToolStripButton bindingNavigatorMoveNextItem1;
        private ToolStripButton bindingNavigatorMoveLastItem1;
        private ToolStripSeparator bindingNavigatorSeparator8;
        private DataGridView dgvAdresar;
        /// <summary>
        /// Bound to FileDatabase.Adresar both in the constructor and again on every
        /// refreshFirmAndPeriod call, so it follows whatever list FileDatabase currently exposes.
        /// </summary>
        private BindingSource bsAdresar;
        private BindingNavigator bnAdresar;
        private ToolStripButton bindingNavigatorAddNewItem1;
        private ToolStripLabel bindingNavigatorCountItem3;
        private ToolStripButton bindingNavigatorDeleteItem1;
        private ToolStripButton bindingNavigatorMoveFirstItem2;
        private ToolStripButton bindingNavigatorMovePreviousItem2;
        private ToolStripSeparator bindingNavigatorSeparator9;
        private ToolStripTextBox bindingNavigatorPositionItem2;
        private ToolStripSeparator bindingNavigatorSeparator10;
        private ToolStripButton bindingNavigatorMoveNextItem2;
        private ToolStripButton bindingNavigatorMoveLastItem2;
        private ToolStripSeparator bindingNavigatorSeparator11;
        private TabPage tabPageProgram;
        private CheckBox chkCheckingVydanaAddress;
        /// <summary>
        /// Handed to FileDatabase in the constructor through setTxtLog, so FileDatabase can write
        /// its messages into this box.
        /// </summary>
        private RichTextBox txtLog;
        private Label label29;
        private TabControl tabControlPrijata;
        private TabPage tabPagePrijataSeznam;
        private TabPage tabPagePrijataKarta;
        private BindingNavigator bnPrijata;
        private ToolStripButton bnPrijataAddNewItem;
        private BindingSource bsPrijata;
        private ToolStripLabel bindingNavigatorCountItem4;
        private ToolStripButton bnPrijataDeleteItem;
        private ToolStripButton bnPrijataMoveFirstItem;
        private ToolStripButton bnPrijataMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator12;
        private ToolStripTextBox bnPrijataPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator13;
        private ToolStripButton bnPrijataMoveNextItem;
        private ToolStripButton bnPrijataMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator14;
        private ToolStripButton bnPrijataEdit;
        private ToolStripButton bnPrijataComfirm;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton bnPrijataDuplicite;
        /// <summary>
        /// Holds the list and card pages of issued invoices; starting an edit moves it to the card
        /// page.
        /// </summary>
        private TabControl tabControlVydane;
        private TabPage tabPageVydaneSeznam;
        private DataGridView dgvVydana;
        private TabPage tabPageVydaneKarta;
        private DataGridView dgvVydanaRozpis;
        private BindingNavigator bnVydanaRozpis;
        private ToolStripButton bnVydaneRozpisAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem1;
        private ToolStripButton bnVydaneRozpisDeleteItem;
        private ToolStripButton bnVydaneRozpisFirstItem;
        private ToolStripButton bnVydaneRozpisMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator3;
        private ToolStripTextBox bnVydaneRozpisPositionItem1;
        private ToolStripSeparator bindingNavigatorSeparator4;
        private ToolStripButton bnVydaneRozpisMoveNextItem;
        private ToolStripButton bnVydaneRozpisMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator5;
        private Panel panel2;
        private Label label28;
        private Label label27;
        private ComboBox cmbVydanaPodRozpis;
        private ComboBox cmbVydanaNadRozpis;
        private Label label26;
        private TextBox txtVydanaKS;
        private Label label25;
        private TextBox txtVydanaVS;
        private Label label24;
        private TextBox txtVydanaObjednavka;
        private Label label18;
        private Label label17;
        private TextBox txtVydanaUhrazeno;
        private Label label16;
        private TextBox txtVydanaCena;
        private Panel panel1;
        private TextBox txtVydanaDIC;
        private TextBox txtVydanaIC;
        private Label label15;
        private TextBox txtVydanaPSC;
        private TextBox txtVydanaMesto;
        private TextBox txtVydanaUlice;
        private TextBox txtVydanaFirma2;
        private Label label14;
        private TextBox txtVydanaFirma1;
        private Label label13;
        private DateTimePicker dtpVydanaSplatna;
        private Label label12;
        private DateTimePicker dtpVydanaOdeslana;
        private Label label11;
        private DateTimePicker dtpVydanaVystavena;
        private TextBox txtVydanaID;
        private Label label10;
        private BindingNavigator bnVydana;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton bindingNavigatorEditing;
        private ToolStripButton bindingNavigatorComfirm;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton bindingNavigatorDuplicite;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton bindingNavigatorPrint;
        private ToolStripButton bindingNavigatorPrintDodaci;
        private DataGridView dgvPrijata;
        private Label label30;
        private TextBox txtPrijataKS;
        private Label label31;
        private TextBox txtPrijataVS;
        private Label label32;
        private TextBox txtPrijataDodaciCislo;
        private Label label34;
        private Label label35;
        private TextBox txtPrijataUhrazeno;
        private Label label36;
        private TextBox txtPrijataKUhrade;
        private Panel panel3;
        private TextBox txtPrijataDIC;
        private TextBox txtPrijataIC;
        private Label label37;
        private TextBox txtPrijataPSC;
        private TextBox txtPrijataMesto;
        private TextBox txtPrijataUlice;
        private TextBox txtPrijataFirma2;
        private Label label38;
        private TextBox txtPrijataFirma1;
        private Label label39;
        private DateTimePicker dtpPrijataSplatna;
        private Label label40;
        private DateTimePicker dtpPrijataDoslaDne;
        private TextBox txtPrijataID;
        private Label label42;
        private TextBox txtPrijataCisloUctu;
        private TextBox txtPrijataNazevBanky;
        private TextBox txtPrijataPoznamka;
        private TextBox txtPrijataPredmet;
        private Label label44;
        private Label label43;
        private Label label45;
        private Label label41;
        private BindingNavigator bnDenik;
        private ToolStripButton bnDenikAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem5;
        private ToolStripButton bnDenikMoveFirstItem;
        private ToolStripButton bnDenikMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator15;
        private ToolStripTextBox bnDenikPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator16;
        private ToolStripButton bnDenikMoveNextItem;
        private ToolStripButton bnDenikMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator17;
        private ToolStripButton bnDenikDeleteItem;
        private BindingSource bsDenik;
        private DataGridView dgvDenik;
        private Panel panel4;
        private DateTimePicker dtpDen;
        private Label label46;
        private Label label47;
        private ComboBox cmbDenikRada;
        private Label label48;
        private TextBox txtDenikFirma;
        private Label label51;
        private TextBox txtDenikText;
        private Label label50;
        private TextBox txtDenikFaktura;
        private Label label49;
        private TextBox txtDenikCastka;
        private ToolStripButton bnDenikEdit;
        private ToolStripButton bnDenikComfirm;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton bnDenikDuplicite;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton bnDenikPrint;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton bnDenikPrehled;
        private TextBox txtVydanaUhrazenoDne;
        private TextBox txtPrijataUhrazenoDne;
        private TextBox txtCurrentLicense;
        private Button btnAddLicense;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label52;
        private TableLayoutPanel tableLayoutPanel2;
        private DataGridViewTextBoxColumn keyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private Label lblFirm;
        private Label lblYear;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnAdresarJustice;
        private CheckBox chkCheckingInsolvencniRejstrik;
        private TableLayoutPanel tableLayoutPanel4;
        private DataGridViewTextBoxColumn textDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cena1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mnozstviDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mernaJednotkaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn celkemDataGridViewTextBoxColumn;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnSelectFirmAndYear;
        private Button btnNewFirm;
        private Button btnEditFirm;
        private Button btnFirmBackUp;
        private DataGridViewTextBoxColumn denDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn radaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dokladDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn castkaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fakturaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn textDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn firmaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn firmaBothDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn vystavenaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn splatnaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Cena;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dodaciCisloDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firma1DataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn kUhradeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn splatnaDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn uhrazenoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uhrazenoDneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn prodleniDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn predmetDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firma1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn firma2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uliceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mestoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pSCDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iCDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dICDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn jmenoBankyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn AccountNumber;
        private DataGridViewTextBoxColumn telephone1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telephone2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn noteDataGridViewTextBoxColumn;

        /// <summary>
        /// Sortable copy of the code-list values. bsCiselnik is bound to this one instance only
        /// once, in the constructor, and refreshFirmAndPeriod empties and refills it in place, so
        /// the grid keeps its binding when the firm or year changes.
        /// </summary>
        SortableBindingList<CiselnikItem> ciselnikSource = new SortableBindingList<CiselnikItem>();

        public MainForm()
        {
            // Must run first: every control and binding source field is null until the designer
            // code creates them.
            InitializeComponent();

            // Raised for the whole setup, because setting checkbox states and data sources below
            // can raise change events that would otherwise mark the data dirty.
            initializingFormData = true;

            bsCiselnik.DataSource = ciselnikSource;
            bsAdresar.DataSource = FileDatabase.Adresar;
            // From here on, FileDatabase has a log box to write to.
            FileDatabase.setTxtLog(txtLog);

            // The license is reloaded before getLicencedYears is read, so the box shows the years
            // from the reloaded license.
            MyLicense.ReloadLicense();

            txtCurrentLicense.Text = MyLicense.getLicencedYears();

            // The two option checkboxes start from the saved user settings; MainForm_FormClosed
            // writes their states back.
            chkCheckingVydanaAddress.Checked = Properties.Settings.Default.checkingNewAddress; 
            chkCheckingInsolvencniRejstrik.Checked = Properties.Settings.Default.checkingInsolvencniRejstrik; 

            // Binds everything to the firm and year that FileDatabase holds when the form is
            // built, with the flag still raised.
            refreshFirmAndPeriod();

            initializingFormData = false;
        }

        /// <summary>
        /// Rebinds the whole form to FileDatabase.CurrentFirm and CurrentYear and can run again at
        /// any time. Callers raise initializingFormData around it, because replacing data sources
        /// and text fires change events. Without an open firm the firm boxes, address and firm
        /// source stay empty, the backup and edit buttons are disabled and the firm label shows a
        /// placeholder, but the lists and date limits are still set up for the current year.
        /// </summary>
        private void refreshFirmAndPeriod()
        {
            btnFirmBackUp.Enabled = FileDatabase.CurrentFirm != null;
            btnEditFirm.Enabled = FileDatabase.CurrentFirm != null;
            // The backup button starts in its warning look, red bold text and a not-backed-up
            // label, and goes back to normal only when a recent backup is found below.
            btnFirmBackUp.Text = "[Nezálohováno]";
            btnFirmBackUp.ForeColor = Color.Red;
            btnFirmBackUp.Font = new Font(btnEditFirm.Font, FontStyle.Bold);

            if (FileDatabase.CurrentFirm != null)
            {
                lblFirm.Text = FileDatabase.CurrentFirm.Name;
                if (FileDatabase.CurrentFirm.LastBackUp != null)
                {
                    btnFirmBackUp.Text = String.Format("Poslední záloha: {0}", FileDatabase.CurrentFirm.LastBackUp.Value.ToString("yyyy-MM-dd"));
                    // A backup counts as recent for 30 days. A backup taken 10 days ago gives the
                    // normal font and colour; one taken 40 days ago still shows its date, but in
                    // red bold.
                    if (FileDatabase.CurrentFirm.LastBackUp.Value.AddDays(30) > DateTime.Now)
                    {
                        btnFirmBackUp.ForeColor = btnEditFirm.ForeColor;
                        btnFirmBackUp.Font = btnEditFirm.Font;
                    }
                }
            }
            else
            {
                lblFirm.Text = "[Není]";
            }

            // Choosing a firm and year needs at least one firm; with an empty firm list the button
            // stays disabled.
            btnSelectFirmAndYear.Enabled = FileDatabase.Firms.Count >= 1;
            // Concatenation with an empty string turns the year number into its text.
            lblYear.Text = "" + FileDatabase.CurrentYear;

            // The date ranges of the year come before the lists are bound, as a picker throws under
            // Mono when a bound date falls outside its range.
            // The wide maximum is set first because a DateTimePicker throws when MinDate would
            // exceed MaxDate. Otherwise, switching to a later year would put the new 1 January
            // above the previous year's 31 December limit and fail.
            dtpDen.MaxDate = dtpPrijataDoslaDne.MaxDate =  dtpPrijataSplatna.MaxDate = dtpVydanaSplatna.MaxDate = dtpVydanaOdeslana.MaxDate = dtpVydanaVystavena.MaxDate = new DateTime(9990, 12, 31);
            dtpDen.MinDate = dtpPrijataDoslaDne.MinDate = dtpPrijataSplatna.MinDate = dtpVydanaSplatna.MinDate = dtpVydanaOdeslana.MinDate = dtpVydanaVystavena.MinDate = new DateTime(FileDatabase.CurrentYear, 1, 1);
            // The issue, sent and received date pickers are capped at 31 December of the current
            // year.
            dtpPrijataDoslaDne.MaxDate = dtpVydanaOdeslana.MaxDate = dtpVydanaVystavena.MaxDate = new DateTime(FileDatabase.CurrentYear, 12, 31);
            // Due-date and journal pickers may go 30 days past the year end; for 2023 that is 31
            // December 2023 plus 30 days, so 30 January 2024. This line reads
            // dtpVydanaVystavena.MaxDate, so it must come after the line above has set it to the
            // year end.
            dtpDen.MaxDate = dtpPrijataSplatna.MaxDate = dtpVydanaSplatna.MaxDate = dtpVydanaVystavena.MaxDate.AddDays(30);

            // Each refresh rebinds to the lists FileDatabase holds for the current firm and year.
            bsDenik.DataSource = FileDatabase.Denik;
            bsPrijata.DataSource = FileDatabase.Prijata;
            bsVydaneFaktury.DataSource = FileDatabase.Vydana;
            bsAdresar.DataSource = FileDatabase.Adresar;



            // The firm source is cleared first so it only ever holds the current firm. Without one it
            // stays empty: Mono refuses to bind the firm boxes to a null item.
            bsFirm.Clear();
            if (FileDatabase.CurrentFirm != null) bsFirm.Add(FileDatabase.CurrentFirm);

            // The address box is emptied first so no firm's address lingers when no firm is open;
            // an open firm's address lines then replace it.
            txtAddress.Lines = new string[0];

            if (FileDatabase.CurrentFirm != null)
            {
                txtAddress.Lines = FileDatabase.CurrentFirm.Address;
            }

            // The logo panel paints the open firm's logo.
            pFirmLogo.Invalidate();

            // The code list is rebuilt from the values of FileDatabase.Ciselnik, so rows shown for
            // a previous firm or year are dropped before the current values are added.
            ciselnikSource.Clear();
            foreach (MyDb.CiselnikItem item in FileDatabase.Ciselnik.Values)
            {
                ciselnikSource.Add(item);
            }
        }

        /// <summary>
        /// Edits the open firm in a FirmDetail dialog and does nothing when no firm is open. The
        /// dialog is filled from the current firm, and only on OK are its values written back into
        /// that same firm object, after which FileDatabase.updateCurrentFirm is called. The form is
        /// then refreshed with the initializing flag raised, so the label, address, logo and backup
        /// state show the changed data.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (FileDatabase.CurrentFirm != null)
            {
                FirmDetail detail = new FirmDetail();
                detail.refreshValues(FileDatabase.CurrentFirm, null);
                if (detail.ShowDialog(this) == DialogResult.OK)
                {
                    detail.GetFirmData(FileDatabase.CurrentFirm);

                    FileDatabase.updateCurrentFirm();
                    initializingFormData = true;
                    refreshFirmAndPeriod();
                    initializingFormData = false;
                }

            }
        }

        /// <summary>
        /// Stores the session for the next start: the last firm name (an empty string when none is
        /// open), the year and both checkbox options. The settings are saved before
        /// FileDatabase.saveCurrentFirmAndYear is called.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.lastFirmName = FileDatabase.CurrentFirm != null ? FileDatabase.CurrentFirm.Name : "";
            Properties.Settings.Default.lastFirmPeriod = FileDatabase.CurrentYear;

            Properties.Settings.Default.checkingNewAddress = chkCheckingVydanaAddress.Checked;
            Properties.Settings.Default.checkingInsolvencniRejstrik = chkCheckingInsolvencniRejstrik.Checked;

            Properties.Settings.Default.Save();
            FileDatabase.saveCurrentFirmAndYear();
        }

        /// <summary>
        /// A new issued invoice is numbered one past the highest number in the list. With 12
        /// invoices numbered up to 13, the new one gets 14.
        /// </summary>
        private void bsVydaneFaktury_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            // Supplying NewObject here makes the binding source add this numbered invoice instead
            // of creating one itself.
            e.NewObject = new VydanaFaktura(AFaktura.nextNumber(FileDatabase.Vydana));
        }

        /// <summary>
        /// Switches the issued-invoice card between browsing (readOnly true) and editing (readOnly
        /// false). While browsing, the card fields and the item lines are locked, and list
        /// navigation, add, duplicate, delete and print are available. While editing, the card
        /// fields and item lines are unlocked, and every button that would move away from the
        /// current invoice, add or delete invoices, or print is disabled.
        /// </summary>
        private void setVydanaReadOnly(bool readOnly)
        {
            txtVydanaFirma1.ReadOnly = readOnly;
            txtVydanaFirma2.ReadOnly = readOnly;
            txtVydanaUlice.ReadOnly = readOnly;
            txtVydanaMesto.ReadOnly = readOnly;
            txtVydanaPSC.ReadOnly = readOnly;
            txtVydanaIC.ReadOnly = readOnly;
            txtVydanaDIC.ReadOnly = readOnly;
            txtVydanaObjednavka.ReadOnly = readOnly;
            txtVydanaVS.ReadOnly = readOnly;
            txtVydanaKS.ReadOnly = readOnly;

            // Combo boxes and date pickers have no ReadOnly property, so they are disabled
            // instead.
            cmbVydanaNadRozpis.Enabled = !readOnly;
            cmbVydanaPodRozpis.Enabled = !readOnly;

            dtpVydanaVystavena.Enabled = !readOnly;
            dtpVydanaOdeslana.Enabled = !readOnly;
            dtpVydanaSplatna.Enabled = !readOnly;

            // The edit and confirm buttons are always in opposite states, so exactly one of them
            // can be pressed.
            bindingNavigatorEditing.Enabled = readOnly;
            bindingNavigatorComfirm.Enabled = !readOnly;

            // The item-line navigator and grid are usable only while editing, which keeps the
            // invoice's lines unchanged during browsing.
            bnVydaneRozpisFirstItem.Enabled = !readOnly;
            bnVydaneRozpisMovePreviousItem.Enabled = !readOnly;
            bnVydaneRozpisMoveNextItem.Enabled = !readOnly;
            bnVydaneRozpisMoveLastItem.Enabled = !readOnly;
            bnVydaneRozpisPositionItem1.Enabled = !readOnly;
            bnVydaneRozpisAddNewItem.Enabled = !readOnly;
            bnVydaneRozpisDeleteItem.Enabled = !readOnly;
            dgvVydanaRozpis.ReadOnly = readOnly;

            // List navigation is locked while editing, so the current position of the invoice
            // list, and with it the invoice shown on the card, stays on the record being edited.
            bindingNavigatorMoveFirstItem.Enabled = readOnly;
            bindingNavigatorMovePreviousItem.Enabled = readOnly;
            bindingNavigatorPositionItem.Enabled = readOnly;
            bindingNavigatorMoveNextItem.Enabled = readOnly;
            bindingNavigatorMoveLastItem.Enabled = readOnly;
            bindingNavigatorAddNewItem.Enabled = readOnly;
            bindingNavigatorDuplicite.Enabled = readOnly;

            bindingNavigatorDeleteItem.Enabled = readOnly;

            bindingNavigatorPrint.Enabled = readOnly;
            bindingNavigatorPrintDodaci.Enabled = readOnly;

            // Records that a card is being edited (true when readOnly is false), the state the
            // field's summary describes.
            this.tabSelectionCancel = !readOnly;
        }

        /// <summary>
        /// Starts editing the selected issued invoice. The flag is raised so that the tab change
        /// and the control state changes are not taken as user edits. The card page is selected
        /// before setVydanaReadOnly(false) runs, so tabSelectionCancel is still false at the moment
        /// the tab changes.
        /// </summary>
        private void bindingNavigatorEditing_Click(object sender, EventArgs e)
        {
            initializingFormData = true;

            tabControlVydane.SelectedTab = tabPageVydaneKarta;
            setVydanaReadOnly(false);

            // Lowered once the card is shown and unlocked, so from here on the user's own changes
            // are tracked again.
            initializingFormData = false;
        }


    }
}
