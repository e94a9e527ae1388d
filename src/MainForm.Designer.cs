using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DanovaEvidenceProNeplatce
{
  partial class MainForm
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      this.tabControlBase = new TabControl();
      this.tabPageFirm = new TabPage();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.label19 = new Label();
      this.lblFirm = new Label();
      this.label9 = new Label();
      this.lblYear = new Label();
      this.tableLayoutPanel5 = new TableLayoutPanel();
      this.btnSelectFirmAndYear = new Button();
      this.btnNewFirm = new Button();
      this.btnEditFirm = new Button();
      this.btnFirmBackUp = new Button();
      this.bsFirm = new BindingSource(this.components);
      this.tableLayoutPanel4 = new TableLayoutPanel();
      this.label1 = new Label();
      this.txtName = new TextBox();
      this.label2 = new Label();
      this.txtAddress = new TextBox();
      this.label3 = new Label();
      this.txtIC = new TextBox();
      this.label4 = new Label();
      this.txtDIC = new TextBox();
      this.label5 = new Label();
      this.txtTelephone = new TextBox();
      this.label6 = new Label();
      this.txtFax = new TextBox();
      this.label7 = new Label();
      this.txtEmail = new TextBox();
      this.label8 = new Label();
      this.txtWeb = new TextBox();
      this.label20 = new Label();
      this.txtBank = new TextBox();
      this.label21 = new Label();
      this.txtAccountNumber = new TextBox();
      this.label22 = new Label();
      this.txtIBANSWIFT = new TextBox();
      this.pFirmLogo = new Panel();
      this.tabPageVydane = new TabPage();
      this.bnVydana = new BindingNavigator(this.components);
      this.bindingNavigatorMoveFirstItem = new ToolStripButton();
      this.bindingNavigatorMovePreviousItem = new ToolStripButton();
      this.bindingNavigatorSeparator = new ToolStripSeparator();
      this.bindingNavigatorPositionItem = new ToolStripTextBox();
      this.bindingNavigatorCountItem = new ToolStripLabel();
      this.bindingNavigatorSeparator1 = new ToolStripSeparator();
      this.bindingNavigatorMoveNextItem = new ToolStripButton();
      this.bindingNavigatorMoveLastItem = new ToolStripButton();
      this.bindingNavigatorSeparator2 = new ToolStripSeparator();
      this.bindingNavigatorAddNewItem = new ToolStripButton();
      this.bindingNavigatorEditing = new ToolStripButton();
      this.bindingNavigatorComfirm = new ToolStripButton();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.bindingNavigatorDuplicite = new ToolStripButton();
      this.bindingNavigatorDeleteItem = new ToolStripButton();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.bindingNavigatorPrint = new ToolStripButton();
      this.bindingNavigatorPrintDodaci = new ToolStripButton();
      this.bsVydaneFaktury = new BindingSource(this.components);
      this.tabControlVydane = new TabControl();
      this.tabPageVydaneSeznam = new TabPage();
      this.dgvVydana = new DataGridView();
      this.Column1 = new DataGridViewTextBoxColumn();
      this.firmaBothDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.vystavenaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.splatnaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.Cena = new DataGridViewTextBoxColumn();
      this.Column2 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      this.Column3 = new DataGridViewTextBoxColumn();
      this.tabPageVydaneKarta = new TabPage();
      this.panel2 = new Panel();
      this.label10 = new Label();
      this.txtVydanaID = new TextBox();
      this.label11 = new Label();
      this.dtpVydanaVystavena = new DateTimePicker();
      this.label12 = new Label();
      this.dtpVydanaOdeslana = new DateTimePicker();
      this.label13 = new Label();
      this.dtpVydanaSplatna = new DateTimePicker();
      this.label24 = new Label();
      this.txtVydanaObjednavka = new TextBox();
      this.label25 = new Label();
      this.txtVydanaVS = new TextBox();
      this.label26 = new Label();
      this.txtVydanaKS = new TextBox();
      this.label16 = new Label();
      this.txtVydanaCena = new TextBox();
      this.label17 = new Label();
      this.txtVydanaUhrazeno = new TextBox();
      this.label18 = new Label();
      this.txtVydanaUhrazenoDne = new TextBox();
      this.label27 = new Label();
      this.cmbVydanaNadRozpis = new ComboBox();
      this.label28 = new Label();
      this.cmbVydanaPodRozpis = new ComboBox();
      this.panel1 = new Panel();
      this.label14 = new Label();
      this.txtVydanaFirma1 = new TextBox();
      this.txtVydanaFirma2 = new TextBox();
      this.txtVydanaUlice = new TextBox();
      this.txtVydanaPSC = new TextBox();
      this.txtVydanaMesto = new TextBox();
      this.label15 = new Label();
      this.txtVydanaIC = new TextBox();
      this.txtVydanaDIC = new TextBox();
      this.bnVydanaRozpis = new BindingNavigator(this.components);
      this.bnVydaneRozpisFirstItem = new ToolStripButton();
      this.bnVydaneRozpisMovePreviousItem = new ToolStripButton();
      this.bindingNavigatorSeparator3 = new ToolStripSeparator();
      this.bnVydaneRozpisPositionItem1 = new ToolStripTextBox();
      this.bindingNavigatorCountItem1 = new ToolStripLabel();
      this.bindingNavigatorSeparator4 = new ToolStripSeparator();
      this.bnVydaneRozpisMoveNextItem = new ToolStripButton();
      this.bnVydaneRozpisMoveLastItem = new ToolStripButton();
      this.bindingNavigatorSeparator5 = new ToolStripSeparator();
      this.bnVydaneRozpisAddNewItem = new ToolStripButton();
      this.bnVydaneRozpisDeleteItem = new ToolStripButton();
      this.bsVydaneFakturyRozpis = new BindingSource(this.components);
      this.dgvVydanaRozpis = new DataGridView();
      this.textDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.cena1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.mnozstviDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.mernaJednotkaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.celkemDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.tabPagePrijate = new TabPage();
      this.bnPrijata = new BindingNavigator(this.components);
      this.bnPrijataMoveFirstItem = new ToolStripButton();
      this.bnPrijataMovePreviousItem = new ToolStripButton();
      this.bindingNavigatorSeparator12 = new ToolStripSeparator();
      this.bnPrijataPositionItem = new ToolStripTextBox();
      this.bindingNavigatorCountItem4 = new ToolStripLabel();
      this.bindingNavigatorSeparator13 = new ToolStripSeparator();
      this.bnPrijataMoveNextItem = new ToolStripButton();
      this.bnPrijataMoveLastItem = new ToolStripButton();
      this.bindingNavigatorSeparator14 = new ToolStripSeparator();
      this.bnPrijataAddNewItem = new ToolStripButton();
      this.bnPrijataEdit = new ToolStripButton();
      this.bnPrijataComfirm = new ToolStripButton();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.bnPrijataDuplicite = new ToolStripButton();
      this.bnPrijataDeleteItem = new ToolStripButton();
      this.bsPrijata = new BindingSource(this.components);
      this.tabControlPrijata = new TabControl();
      this.tabPagePrijataSeznam = new TabPage();
      this.dgvPrijata = new DataGridView();
      this.iDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.dodaciCisloDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.firma1DataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      this.kUhradeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.splatnaDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      this.uhrazenoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.uhrazenoDneDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.prodleniDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.predmetDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.tabPagePrijataKarta = new TabPage();
      this.label42 = new Label();
      this.txtPrijataID = new TextBox();
      this.label32 = new Label();
      this.txtPrijataDodaciCislo = new TextBox();
      this.label40 = new Label();
      this.dtpPrijataDoslaDne = new DateTimePicker();
      this.label39 = new Label();
      this.dtpPrijataSplatna = new DateTimePicker();
      this.label31 = new Label();
      this.txtPrijataVS = new TextBox();
      this.label30 = new Label();
      this.txtPrijataKS = new TextBox();
      this.panel3 = new Panel();
      this.label38 = new Label();
      this.txtPrijataFirma1 = new TextBox();
      this.txtPrijataFirma2 = new TextBox();
      this.txtPrijataUlice = new TextBox();
      this.txtPrijataPSC = new TextBox();
      this.txtPrijataMesto = new TextBox();
      this.label37 = new Label();
      this.txtPrijataIC = new TextBox();
      this.txtPrijataDIC = new TextBox();
      this.label41 = new Label();
      this.txtPrijataNazevBanky = new TextBox();
      this.label43 = new Label();
      this.txtPrijataCisloUctu = new TextBox();
      this.label36 = new Label();
      this.txtPrijataKUhrade = new TextBox();
      this.label35 = new Label();
      this.txtPrijataUhrazeno = new TextBox();
      this.label34 = new Label();
      this.txtPrijataUhrazenoDne = new TextBox();
      this.label44 = new Label();
      this.txtPrijataPredmet = new TextBox();
      this.label45 = new Label();
      this.txtPrijataPoznamka = new TextBox();
      this.tabPageDenik = new TabPage();
      this.bnDenik = new BindingNavigator(this.components);
      this.bnDenikMoveFirstItem = new ToolStripButton();
      this.bnDenikMovePreviousItem = new ToolStripButton();
      this.bindingNavigatorSeparator15 = new ToolStripSeparator();
      this.bnDenikPositionItem = new ToolStripTextBox();
      this.bindingNavigatorCountItem5 = new ToolStripLabel();
      this.bindingNavigatorSeparator16 = new ToolStripSeparator();
      this.bnDenikMoveNextItem = new ToolStripButton();
      this.bnDenikMoveLastItem = new ToolStripButton();
      this.bindingNavigatorSeparator17 = new ToolStripSeparator();
      this.bnDenikAddNewItem = new ToolStripButton();
      this.bnDenikEdit = new ToolStripButton();
      this.bnDenikComfirm = new ToolStripButton();
      this.toolStripSeparator4 = new ToolStripSeparator();
      this.bnDenikDuplicite = new ToolStripButton();
      this.bnDenikDeleteItem = new ToolStripButton();
      this.toolStripSeparator5 = new ToolStripSeparator();
      this.bnDenikPrint = new ToolStripButton();
      this.toolStripSeparator6 = new ToolStripSeparator();
      this.bnDenikPrehled = new ToolStripButton();
      this.bsDenik = new BindingSource(this.components);
      this.panel4 = new Panel();
      this.label46 = new Label();
      this.dtpDen = new DateTimePicker();
      this.label47 = new Label();
      this.cmbDenikRada = new ComboBox();
      this.label49 = new Label();
      this.txtDenikCastka = new TextBox();
      this.label50 = new Label();
      this.txtDenikFaktura = new TextBox();
      this.label51 = new Label();
      this.txtDenikText = new TextBox();
      this.label48 = new Label();
      this.txtDenikFirma = new TextBox();
      this.dgvDenik = new DataGridView();
      this.denDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.radaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.dokladDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.castkaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.fakturaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.textDataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      this.firmaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.tabPageAdresy = new TabPage();
      this.bnAdresar = new BindingNavigator(this.components);
      this.bindingNavigatorMoveFirstItem2 = new ToolStripButton();
      this.bindingNavigatorMovePreviousItem2 = new ToolStripButton();
      this.bindingNavigatorSeparator9 = new ToolStripSeparator();
      this.bindingNavigatorPositionItem2 = new ToolStripTextBox();
      this.bindingNavigatorCountItem3 = new ToolStripLabel();
      this.bindingNavigatorSeparator10 = new ToolStripSeparator();
      this.bindingNavigatorMoveNextItem2 = new ToolStripButton();
      this.bindingNavigatorMoveLastItem2 = new ToolStripButton();
      this.bindingNavigatorSeparator11 = new ToolStripSeparator();
      this.bindingNavigatorAddNewItem1 = new ToolStripButton();
      this.bindingNavigatorDeleteItem1 = new ToolStripButton();
      this.toolStripSeparator7 = new ToolStripSeparator();
      this.btnAdresarJustice = new ToolStripButton();
      this.bsAdresar = new BindingSource(this.components);
      this.dgvAdresar = new DataGridView();
      this.firma1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.firma2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.uliceDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.mestoDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.pSCDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.iCDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.dICDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.jmenoBankyDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.AccountNumber = new DataGridViewTextBoxColumn();
      this.telephone1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.telephone2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.emailDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.noteDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.tabPageCislnik = new TabPage();
      this.bnCislnik = new BindingNavigator(this.components);
      this.bindingNavigatorMoveFirstItem1 = new ToolStripButton();
      this.bindingNavigatorMovePreviousItem1 = new ToolStripButton();
      this.bindingNavigatorSeparator6 = new ToolStripSeparator();
      this.bindingNavigatorPositionItem1 = new ToolStripTextBox();
      this.bindingNavigatorCountItem2 = new ToolStripLabel();
      this.bindingNavigatorSeparator7 = new ToolStripSeparator();
      this.bindingNavigatorMoveNextItem1 = new ToolStripButton();
      this.bindingNavigatorMoveLastItem1 = new ToolStripButton();
      this.bindingNavigatorSeparator8 = new ToolStripSeparator();
      this.bsCiselnik = new BindingSource(this.components);
      this.dgvCiselnik = new DataGridView();
      this.keyDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.valueDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
      this.tabPageProgram = new TabPage();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.chkCheckingVydanaAddress = new CheckBox();
      this.chkCheckingInsolvencniRejstrik = new CheckBox();
      this.label52 = new Label();
      this.txtCurrentLicense = new TextBox();
      this.btnAddLicense = new Button();
      this.label29 = new Label();
      this.txtLog = new RichTextBox();
      this.tabControlBase.SuspendLayout();
      this.tabPageFirm.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      ((ISupportInitialize)(this.bsFirm)).BeginInit();
      this.tableLayoutPanel4.SuspendLayout();
      this.tabPageVydane.SuspendLayout();
      this.bnVydana.SuspendLayout();
      ((ISupportInitialize)(this.bnVydana)).BeginInit();
      ((ISupportInitialize)(this.bsVydaneFaktury)).BeginInit();
      this.tabControlVydane.SuspendLayout();
      this.tabPageVydaneSeznam.SuspendLayout();
      ((ISupportInitialize)(this.dgvVydana)).BeginInit();
      this.tabPageVydaneKarta.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.bnVydanaRozpis.SuspendLayout();
      ((ISupportInitialize)(this.bnVydanaRozpis)).BeginInit();
      ((ISupportInitialize)(this.bsVydaneFakturyRozpis)).BeginInit();
      ((ISupportInitialize)(this.dgvVydanaRozpis)).BeginInit();
      this.tabPagePrijate.SuspendLayout();
      this.bnPrijata.SuspendLayout();
      ((ISupportInitialize)(this.bnPrijata)).BeginInit();
      ((ISupportInitialize)(this.bsPrijata)).BeginInit();
      this.tabControlPrijata.SuspendLayout();
      this.tabPagePrijataSeznam.SuspendLayout();
      ((ISupportInitialize)(this.dgvPrijata)).BeginInit();
      this.tabPagePrijataKarta.SuspendLayout();
      this.panel3.SuspendLayout();
      this.tabPageDenik.SuspendLayout();
      this.bnDenik.SuspendLayout();
      ((ISupportInitialize)(this.bnDenik)).BeginInit();
      ((ISupportInitialize)(this.bsDenik)).BeginInit();
      this.panel4.SuspendLayout();
      ((ISupportInitialize)(this.dgvDenik)).BeginInit();
      this.tabPageAdresy.SuspendLayout();
      this.bnAdresar.SuspendLayout();
      ((ISupportInitialize)(this.bnAdresar)).BeginInit();
      ((ISupportInitialize)(this.bsAdresar)).BeginInit();
      ((ISupportInitialize)(this.dgvAdresar)).BeginInit();
      this.tabPageCislnik.SuspendLayout();
      this.bnCislnik.SuspendLayout();
      ((ISupportInitialize)(this.bnCislnik)).BeginInit();
      ((ISupportInitialize)(this.bsCiselnik)).BeginInit();
      ((ISupportInitialize)(this.dgvCiselnik)).BeginInit();
      this.tabPageProgram.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControlBase
      // 
      this.tabControlBase.Controls.Add(this.tabPageFirm);
      this.tabControlBase.Controls.Add(this.tabPageVydane);
      this.tabControlBase.Controls.Add(this.tabPagePrijate);
      this.tabControlBase.Controls.Add(this.tabPageDenik);
      this.tabControlBase.Controls.Add(this.tabPageAdresy);
      this.tabControlBase.Controls.Add(this.tabPageCislnik);
      this.tabControlBase.Controls.Add(this.tabPageProgram);
      this.tabControlBase.Dock = DockStyle.Fill;
      this.tabControlBase.Selecting += new TabControlCancelEventHandler(this.tabControlBase_Selecting);
      // 
      // tabPageFirm
      // 
      this.tabPageFirm.Controls.Add(this.tableLayoutPanel4);
      this.tabPageFirm.Controls.Add(this.tableLayoutPanel5);
      this.tabPageFirm.Controls.Add(this.tableLayoutPanel2);
      this.tabPageFirm.Padding = new Padding(3);
      this.tabPageFirm.Text = "Firma";
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.AutoSize = true;
      this.tableLayoutPanel2.ColumnCount = 4;
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel2.Controls.Add(this.label19, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.lblFirm, 1, 0);
      this.tableLayoutPanel2.Controls.Add(this.label9, 2, 0);
      this.tableLayoutPanel2.Controls.Add(this.lblYear, 3, 0);
      this.tableLayoutPanel2.Dock = DockStyle.Top;
      this.tableLayoutPanel2.RowCount = 1;
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
      // 
      // label19
      // 
      this.label19.Anchor = AnchorStyles.Left;
      this.label19.AutoSize = true;
      this.label19.Text = "Firma:";
      // 
      // lblFirm
      // 
      this.lblFirm.Anchor = AnchorStyles.Left;
      this.lblFirm.AutoSize = true;
      this.lblFirm.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lblFirm.Text = "[Není]";
      // 
      // label9
      // 
      this.label9.Anchor = AnchorStyles.Left;
      this.label9.AutoSize = true;
      this.label9.Text = "Rok:";
      // 
      // lblYear
      // 
      this.lblYear.Anchor = AnchorStyles.Left;
      this.lblYear.AutoSize = true;
      this.lblYear.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      this.lblYear.Text = "0";
      // 
      // tableLayoutPanel5
      // 
      this.tableLayoutPanel5.AutoSize = true;
      this.tableLayoutPanel5.ColumnCount = 5;
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel5.Controls.Add(this.btnSelectFirmAndYear, 0, 0);
      this.tableLayoutPanel5.Controls.Add(this.btnNewFirm, 1, 0);
      this.tableLayoutPanel5.Controls.Add(this.btnEditFirm, 2, 0);
      this.tableLayoutPanel5.Controls.Add(this.btnFirmBackUp, 3, 0);
      this.tableLayoutPanel5.Dock = DockStyle.Top;
      this.tableLayoutPanel5.RowCount = 1;
      this.tableLayoutPanel5.RowStyles.Add(new RowStyle());
      // 
      // btnSelectFirmAndYear
      // 
      this.btnSelectFirmAndYear.AutoSize = true;
      this.btnSelectFirmAndYear.Size = new Size(150, 23);
      this.btnSelectFirmAndYear.Text = "Vybrat firmu a rok...";
      this.btnSelectFirmAndYear.Click += new EventHandler(this.btnSelectFirmAndYear_Click);
      // 
      // btnNewFirm
      // 
      this.btnNewFirm.AutoSize = true;
      this.btnNewFirm.Size = new Size(150, 23);
      this.btnNewFirm.Text = "Nová firma...";
      this.btnNewFirm.Click += new EventHandler(this.btnNewFirm_Click);
      // 
      // btnEditFirm
      // 
      this.btnEditFirm.AutoSize = true;
      this.btnEditFirm.Size = new Size(150, 23);
      this.btnEditFirm.Text = "Upravit firmu...";
      this.btnEditFirm.Click += new EventHandler(this.btnEdit_Click);
      // 
      // btnFirmBackUp
      // 
      this.btnFirmBackUp.AutoSize = true;
      this.btnFirmBackUp.Size = new Size(150, 23);
      this.btnFirmBackUp.Text = "Zálohovat...";
      this.btnFirmBackUp.Click += new EventHandler(this.btnFirmBackUp_Click);
      // 
      // bsFirm
      // 
      this.bsFirm.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.Firm);
      // 
      // tableLayoutPanel4
      // 
      this.tableLayoutPanel4.ColumnCount = 3;
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
      this.tableLayoutPanel4.Controls.Add(this.label1, 0, 0);
      this.tableLayoutPanel4.Controls.Add(this.txtName, 1, 0);
      this.tableLayoutPanel4.Controls.Add(this.label2, 0, 1);
      this.tableLayoutPanel4.Controls.Add(this.txtAddress, 1, 1);
      this.tableLayoutPanel4.Controls.Add(this.label3, 0, 2);
      this.tableLayoutPanel4.Controls.Add(this.txtIC, 1, 2);
      this.tableLayoutPanel4.Controls.Add(this.label4, 0, 3);
      this.tableLayoutPanel4.Controls.Add(this.txtDIC, 1, 3);
      this.tableLayoutPanel4.Controls.Add(this.label5, 0, 4);
      this.tableLayoutPanel4.Controls.Add(this.txtTelephone, 1, 4);
      this.tableLayoutPanel4.Controls.Add(this.label6, 0, 5);
      this.tableLayoutPanel4.Controls.Add(this.txtFax, 1, 5);
      this.tableLayoutPanel4.Controls.Add(this.label7, 0, 6);
      this.tableLayoutPanel4.Controls.Add(this.txtEmail, 1, 6);
      this.tableLayoutPanel4.Controls.Add(this.label8, 0, 7);
      this.tableLayoutPanel4.Controls.Add(this.txtWeb, 1, 7);
      this.tableLayoutPanel4.Controls.Add(this.label20, 0, 8);
      this.tableLayoutPanel4.Controls.Add(this.txtBank, 1, 8);
      this.tableLayoutPanel4.Controls.Add(this.label21, 0, 9);
      this.tableLayoutPanel4.Controls.Add(this.txtAccountNumber, 1, 9);
      this.tableLayoutPanel4.Controls.Add(this.label22, 0, 10);
      this.tableLayoutPanel4.Controls.Add(this.txtIBANSWIFT, 1, 10);
      this.tableLayoutPanel4.Controls.Add(this.pFirmLogo, 2, 0);
      this.tableLayoutPanel4.Dock = DockStyle.Fill;
      this.tableLayoutPanel4.RowCount = 12;
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      // 
      // label1
      // 
      this.label1.Anchor = AnchorStyles.Left;
      this.label1.AutoSize = true;
      this.label1.Text = "Název:";
      // 
      // txtName
      // 
      this.txtName.DataBindings.Add(new Binding("Text", this.bsFirm, "Name", true));
      this.txtName.Dock = DockStyle.Fill;
      this.txtName.ReadOnly = true;
      // 
      // label2
      // 
      this.label2.Anchor = AnchorStyles.Left;
      this.label2.AutoSize = true;
      this.label2.Text = "Adresa:";
      // 
      // txtAddress
      // 
      this.txtAddress.Dock = DockStyle.Fill;
      this.txtAddress.Multiline = true;
      this.txtAddress.ReadOnly = true;
      // 
      // label3
      // 
      this.label3.Anchor = AnchorStyles.Left;
      this.label3.AutoSize = true;
      this.label3.Text = "IČ:";
      // 
      // txtIC
      // 
      this.txtIC.DataBindings.Add(new Binding("Text", this.bsFirm, "IC", true));
      this.txtIC.Dock = DockStyle.Fill;
      this.txtIC.ReadOnly = true;
      // 
      // label4
      // 
      this.label4.Anchor = AnchorStyles.Left;
      this.label4.AutoSize = true;
      this.label4.Text = "DIČ:";
      // 
      // txtDIC
      // 
      this.txtDIC.DataBindings.Add(new Binding("Text", this.bsFirm, "DIC", true));
      this.txtDIC.Dock = DockStyle.Fill;
      this.txtDIC.ReadOnly = true;
      // 
      // label5
      // 
      this.label5.Anchor = AnchorStyles.Left;
      this.label5.AutoSize = true;
      this.label5.Text = "Telefon:";
      // 
      // txtTelephone
      // 
      this.txtTelephone.DataBindings.Add(new Binding("Text", this.bsFirm, "Telephone", true));
      this.txtTelephone.Dock = DockStyle.Fill;
      this.txtTelephone.ReadOnly = true;
      // 
      // label6
      // 
      this.label6.Anchor = AnchorStyles.Left;
      this.label6.AutoSize = true;
      this.label6.Text = "Fax:";
      // 
      // txtFax
      // 
      this.txtFax.DataBindings.Add(new Binding("Text", this.bsFirm, "Fax", true));
      this.txtFax.Dock = DockStyle.Fill;
      this.txtFax.ReadOnly = true;
      // 
      // label7
      // 
      this.label7.Anchor = AnchorStyles.Left;
      this.label7.AutoSize = true;
      this.label7.Text = "E-mail:";
      // 
      // txtEmail
      // 
      this.txtEmail.DataBindings.Add(new Binding("Text", this.bsFirm, "Email", true));
      this.txtEmail.Dock = DockStyle.Fill;
      this.txtEmail.ReadOnly = true;
      // 
      // label8
      // 
      this.label8.Anchor = AnchorStyles.Left;
      this.label8.AutoSize = true;
      this.label8.Text = "Web:";
      // 
      // txtWeb
      // 
      this.txtWeb.DataBindings.Add(new Binding("Text", this.bsFirm, "Web", true));
      this.txtWeb.Dock = DockStyle.Fill;
      this.txtWeb.ReadOnly = true;
      // 
      // label20
      // 
      this.label20.Anchor = AnchorStyles.Left;
      this.label20.AutoSize = true;
      this.label20.Text = "Banka:";
      // 
      // txtBank
      // 
      this.txtBank.DataBindings.Add(new Binding("Text", this.bsFirm, "JmenoBanky", true));
      this.txtBank.Dock = DockStyle.Fill;
      this.txtBank.ReadOnly = true;
      // 
      // label21
      // 
      this.label21.Anchor = AnchorStyles.Left;
      this.label21.AutoSize = true;
      this.label21.Text = "Číslo účtu:";
      // 
      // txtAccountNumber
      // 
      this.txtAccountNumber.DataBindings.Add(new Binding("Text", this.bsFirm, "CisloUctu", true));
      this.txtAccountNumber.Dock = DockStyle.Fill;
      this.txtAccountNumber.ReadOnly = true;
      // 
      // label22
      // 
      this.label22.Anchor = AnchorStyles.Left;
      this.label22.AutoSize = true;
      this.label22.Text = "IBAN/SWIFT:";
      // 
      // txtIBANSWIFT
      // 
      this.txtIBANSWIFT.DataBindings.Add(new Binding("Text", this.bsFirm, "IBANneboSWIFT", true));
      this.txtIBANSWIFT.Dock = DockStyle.Fill;
      this.txtIBANSWIFT.ReadOnly = true;
      // 
      // pFirmLogo
      // 
      this.tableLayoutPanel4.SetRowSpan(this.pFirmLogo, 8);
      this.pFirmLogo.Dock = DockStyle.Fill;
      this.pFirmLogo.Paint += new PaintEventHandler(this.pFirmLogo_Paint);
      // 
      // tabPageVydane
      // 
      this.tabPageVydane.Controls.Add(this.tabControlVydane);
      this.tabPageVydane.Controls.Add(this.bnVydana);
      this.tabPageVydane.Text = "Vydané faktury";
      // 
      // bnVydana
      // 
      this.bnVydana.AddNewItem = this.bindingNavigatorAddNewItem;
      this.bnVydana.BindingSource = this.bsVydaneFaktury;
      this.bnVydana.CountItem = this.bindingNavigatorCountItem;
      this.bnVydana.CountItemFormat = "z {0}";
      this.bnVydana.DeleteItem = null;
      this.bnVydana.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorEditing,
            this.bindingNavigatorComfirm,
            this.toolStripSeparator1,
            this.bindingNavigatorDuplicite,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator2,
            this.bindingNavigatorPrint,
            this.bindingNavigatorPrintDodaci});
      this.bnVydana.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
      this.bnVydana.MoveLastItem = this.bindingNavigatorMoveLastItem;
      this.bnVydana.MoveNextItem = this.bindingNavigatorMoveNextItem;
      this.bnVydana.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
      this.bnVydana.PositionItem = this.bindingNavigatorPositionItem;
      // 
      // bindingNavigatorPositionItem
      // 
      this.bindingNavigatorPositionItem.AutoSize = false;
      this.bindingNavigatorPositionItem.Size = new Size(50, 23);
      // 
      // bindingNavigatorMoveFirstItem
      // 
      this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveFirstItem.Text = "<<";
      // 
      // bindingNavigatorMovePreviousItem
      // 
      this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMovePreviousItem.Text = "<";
      // 
      // bindingNavigatorMoveNextItem
      // 
      this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveNextItem.Text = ">";
      // 
      // bindingNavigatorMoveLastItem
      // 
      this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveLastItem.Text = ">>";
      // 
      // bindingNavigatorAddNewItem
      // 
      this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorAddNewItem.Text = "Přidat";
      this.bindingNavigatorAddNewItem.Click += new EventHandler(this.bindingNavigatorAddNewItem_Click);
      // 
      // bindingNavigatorEditing
      // 
      this.bindingNavigatorEditing.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorEditing.Text = "Upravit";
      this.bindingNavigatorEditing.Click += new EventHandler(this.bindingNavigatorEditing_Click);
      // 
      // bindingNavigatorComfirm
      // 
      this.bindingNavigatorComfirm.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorComfirm.Enabled = false;
      this.bindingNavigatorComfirm.Text = "Potvrdit";
      this.bindingNavigatorComfirm.Click += new EventHandler(this.bindingNavigatorComfirm_Click);
      // 
      // bindingNavigatorDuplicite
      // 
      this.bindingNavigatorDuplicite.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorDuplicite.Text = "Duplikovat";
      this.bindingNavigatorDuplicite.Click += new EventHandler(this.bindingNavigatorDuplicite_Click);
      // 
      // bindingNavigatorDeleteItem
      // 
      this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorDeleteItem.Text = "Smazat";
      this.bindingNavigatorDeleteItem.Click += new EventHandler(this.bindingNavigatorDeleteItem_Click);
      // 
      // bindingNavigatorPrint
      // 
      this.bindingNavigatorPrint.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorPrint.Text = "Tisk";
      this.bindingNavigatorPrint.Click += new EventHandler(this.bindingNavigatorPrint_Click);
      // 
      // bindingNavigatorPrintDodaci
      // 
      this.bindingNavigatorPrintDodaci.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorPrintDodaci.Text = "Dodací list";
      this.bindingNavigatorPrintDodaci.Click += new EventHandler(this.bindingNavigatorPrintDodaci_Click);
      // 
      // bsVydaneFaktury
      // 
      this.bsVydaneFaktury.AllowNew = true;
      this.bsVydaneFaktury.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.VydanaFaktura);
      this.bsVydaneFaktury.AddingNew += new AddingNewEventHandler(this.bsVydaneFaktury_AddingNew);
      this.bsVydaneFaktury.PositionChanged += new EventHandler(this.bsVydaneFaktury_PositionChanged);
      // Mono moves the current record without a PositionChanged when the current one is removed.
      this.bsVydaneFaktury.CurrentChanged += new EventHandler(this.bsVydaneFaktury_PositionChanged);
      // 
      // tabControlVydane
      // 
      this.tabControlVydane.Controls.Add(this.tabPageVydaneSeznam);
      this.tabControlVydane.Controls.Add(this.tabPageVydaneKarta);
      this.tabControlVydane.Dock = DockStyle.Fill;
      this.tabControlVydane.Selecting += new TabControlCancelEventHandler(this.tabControlVydane_Selecting);
      // 
      // tabPageVydaneSeznam
      // 
      this.tabPageVydaneSeznam.Controls.Add(this.dgvVydana);
      this.tabPageVydaneSeznam.Text = "Seznam";
      // 
      // dgvVydana
      // 
      this.dgvVydana.AllowUserToAddRows = false;
      this.dgvVydana.AllowUserToDeleteRows = false;
      this.dgvVydana.AutoGenerateColumns = false;
      this.dgvVydana.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.firmaBothDataGridViewTextBoxColumn,
            this.vystavenaDataGridViewTextBoxColumn,
            this.splatnaDataGridViewTextBoxColumn,
            this.Cena,
            this.Column2,
            this.dataGridViewTextBoxColumn1,
            this.Column3});
      this.dgvVydana.DataSource = this.bsVydaneFaktury;
      this.dgvVydana.Dock = DockStyle.Fill;
      this.dgvVydana.ReadOnly = true;
      this.dgvVydana.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgvVydana.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvVydana_CellFormatting);
      // 
      // Column1
      // 
      this.Column1.DataPropertyName = "ID";
      this.Column1.HeaderText = "Číslo";
      // 
      // firmaBothDataGridViewTextBoxColumn
      // 
      this.firmaBothDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.firmaBothDataGridViewTextBoxColumn.DataPropertyName = "FirmaBoth";
      this.firmaBothDataGridViewTextBoxColumn.HeaderText = "Odběratel";
      // 
      // vystavenaDataGridViewTextBoxColumn
      // 
      dataGridViewCellStyle1.Format = "d";
      this.vystavenaDataGridViewTextBoxColumn.DataPropertyName = "Vystavena";
      this.vystavenaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
      this.vystavenaDataGridViewTextBoxColumn.HeaderText = "Vystavena";
      // 
      // splatnaDataGridViewTextBoxColumn
      // 
      this.splatnaDataGridViewTextBoxColumn.DataPropertyName = "Splatna";
      this.splatnaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
      this.splatnaDataGridViewTextBoxColumn.HeaderText = "Splatná";
      // 
      // Cena
      // 
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Format = "N2";
      this.Cena.DataPropertyName = "Cena";
      this.Cena.DefaultCellStyle = dataGridViewCellStyle2;
      this.Cena.HeaderText = "Cena";
      // 
      // Column2
      // 
      this.Column2.DataPropertyName = "Uhrazeno";
      this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
      this.Column2.HeaderText = "Uhrazeno";
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.DataPropertyName = "UhrazenoDne";
      this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
      this.dataGridViewTextBoxColumn1.HeaderText = "Uhrazeno dne";
      // 
      // Column3
      // 
      this.Column3.DataPropertyName = "Prodleni";
      this.Column3.HeaderText = "Prodlení";
      // 
      // tabPageVydaneKarta
      // 
      this.tabPageVydaneKarta.Controls.Add(this.dgvVydanaRozpis);
      this.tabPageVydaneKarta.Controls.Add(this.bnVydanaRozpis);
      this.tabPageVydaneKarta.Controls.Add(this.panel2);
      this.tabPageVydaneKarta.Text = "Karta faktury";
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.label10);
      this.panel2.Controls.Add(this.txtVydanaID);
      this.panel2.Controls.Add(this.label11);
      this.panel2.Controls.Add(this.dtpVydanaVystavena);
      this.panel2.Controls.Add(this.label12);
      this.panel2.Controls.Add(this.dtpVydanaOdeslana);
      this.panel2.Controls.Add(this.label13);
      this.panel2.Controls.Add(this.dtpVydanaSplatna);
      this.panel2.Controls.Add(this.label24);
      this.panel2.Controls.Add(this.txtVydanaObjednavka);
      this.panel2.Controls.Add(this.label25);
      this.panel2.Controls.Add(this.txtVydanaVS);
      this.panel2.Controls.Add(this.label26);
      this.panel2.Controls.Add(this.txtVydanaKS);
      this.panel2.Controls.Add(this.panel1);
      this.panel2.Controls.Add(this.label16);
      this.panel2.Controls.Add(this.txtVydanaCena);
      this.panel2.Controls.Add(this.label17);
      this.panel2.Controls.Add(this.txtVydanaUhrazeno);
      this.panel2.Controls.Add(this.label18);
      this.panel2.Controls.Add(this.txtVydanaUhrazenoDne);
      this.panel2.Controls.Add(this.label27);
      this.panel2.Controls.Add(this.cmbVydanaNadRozpis);
      this.panel2.Controls.Add(this.label28);
      this.panel2.Controls.Add(this.cmbVydanaPodRozpis);
      this.panel2.Dock = DockStyle.Top;
      this.panel2.Size = new Size(984, 218);
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new Point(3, 8);
      this.label10.Text = "Číslo:";
      // 
      // txtVydanaID
      // 
      this.txtVydanaID.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "ID", true));
      this.txtVydanaID.Location = new Point(90, 5);
      this.txtVydanaID.ReadOnly = true;
      this.txtVydanaID.Size = new Size(130, 20);
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new Point(3, 34);
      this.label11.Text = "Vystavena:";
      // 
      // dtpVydanaVystavena
      // 
      this.dtpVydanaVystavena.DataBindings.Add(new Binding("Value", this.bsVydaneFaktury, "Vystavena", true));
      this.dtpVydanaVystavena.Enabled = false;
      this.dtpVydanaVystavena.Format = DateTimePickerFormat.Short;
      this.dtpVydanaVystavena.Location = new Point(90, 31);
      this.dtpVydanaVystavena.Size = new Size(130, 20);
      this.dtpVydanaVystavena.ValueChanged += new EventHandler(this.dtpVydanaVystavena_ValueChanged);
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new Point(3, 60);
      this.label12.Text = "Odeslána:";
      // 
      // dtpVydanaOdeslana
      // 
      this.dtpVydanaOdeslana.DataBindings.Add(new Binding("Value", this.bsVydaneFaktury, "Odeslana", true));
      this.dtpVydanaOdeslana.Enabled = false;
      this.dtpVydanaOdeslana.Format = DateTimePickerFormat.Short;
      this.dtpVydanaOdeslana.Location = new Point(90, 57);
      this.dtpVydanaOdeslana.Size = new Size(130, 20);
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new Point(3, 86);
      this.label13.Text = "Splatná:";
      // 
      // dtpVydanaSplatna
      // 
      this.dtpVydanaSplatna.DataBindings.Add(new Binding("Value", this.bsVydaneFaktury, "Splatna", true));
      this.dtpVydanaSplatna.Enabled = false;
      this.dtpVydanaSplatna.Format = DateTimePickerFormat.Short;
      this.dtpVydanaSplatna.Location = new Point(90, 83);
      this.dtpVydanaSplatna.Size = new Size(130, 20);
      // 
      // label24
      // 
      this.label24.AutoSize = true;
      this.label24.Location = new Point(3, 112);
      this.label24.Text = "Objednávka:";
      // 
      // txtVydanaObjednavka
      // 
      this.txtVydanaObjednavka.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Objednavka", true));
      this.txtVydanaObjednavka.Location = new Point(90, 109);
      this.txtVydanaObjednavka.ReadOnly = true;
      this.txtVydanaObjednavka.Size = new Size(130, 20);
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new Point(3, 138);
      this.label25.Text = "VS:";
      // 
      // txtVydanaVS
      // 
      this.txtVydanaVS.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "VS", true));
      this.txtVydanaVS.Location = new Point(90, 135);
      this.txtVydanaVS.ReadOnly = true;
      this.txtVydanaVS.Size = new Size(130, 20);
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new Point(3, 164);
      this.label26.Text = "KS:";
      // 
      // txtVydanaKS
      // 
      this.txtVydanaKS.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "KS", true));
      this.txtVydanaKS.Location = new Point(90, 161);
      this.txtVydanaKS.ReadOnly = true;
      this.txtVydanaKS.Size = new Size(130, 20);
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new Point(735, 8);
      this.label16.Text = "Cena:";
      // 
      // txtVydanaCena
      // 
      this.txtVydanaCena.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Cena", true, DataSourceUpdateMode.Never));
      this.txtVydanaCena.Location = new Point(830, 5);
      this.txtVydanaCena.ReadOnly = true;
      this.txtVydanaCena.Size = new Size(140, 20);
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new Point(735, 34);
      this.label17.Text = "Uhrazeno:";
      // 
      // txtVydanaUhrazeno
      // 
      this.txtVydanaUhrazeno.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Uhrazeno", true, DataSourceUpdateMode.Never));
      this.txtVydanaUhrazeno.Location = new Point(830, 31);
      this.txtVydanaUhrazeno.ReadOnly = true;
      this.txtVydanaUhrazeno.Size = new Size(140, 20);
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new Point(735, 60);
      this.label18.Text = "Uhrazeno dne:";
      // 
      // txtVydanaUhrazenoDne
      // 
      this.txtVydanaUhrazenoDne.Location = new Point(830, 57);
      this.txtVydanaUhrazenoDne.ReadOnly = true;
      this.txtVydanaUhrazenoDne.Size = new Size(140, 20);
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new Point(3, 193);
      this.label27.Text = "Text nad rozpisem:";
      // 
      // cmbVydanaNadRozpis
      // 
      this.cmbVydanaNadRozpis.Enabled = false;
      this.cmbVydanaNadRozpis.Items.AddRange(new object[] {
            "FK TXT 01",
            "FK TXT 02",
            "FK TXT 03",
            "FK TXT 04",
            "FK TXT 05",
            "FK TXT 06"});
      this.cmbVydanaNadRozpis.Location = new Point(120, 190);
      this.cmbVydanaNadRozpis.Size = new Size(340, 21);
      this.cmbVydanaNadRozpis.SelectedIndexChanged += new EventHandler(this.cmbVydanaNadRozpis_SelectedIndexChanged);
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new Point(490, 193);
      this.label28.Text = "Text pod rozpisem:";
      // 
      // cmbVydanaPodRozpis
      // 
      this.cmbVydanaPodRozpis.Enabled = false;
      this.cmbVydanaPodRozpis.Items.AddRange(new object[] {
            "FK TXT 01",
            "FK TXT 02",
            "FK TXT 03",
            "FK TXT 04",
            "FK TXT 05",
            "FK TXT 06"});
      this.cmbVydanaPodRozpis.Location = new Point(610, 190);
      this.cmbVydanaPodRozpis.Size = new Size(360, 21);
      this.cmbVydanaPodRozpis.SelectedIndexChanged += new EventHandler(this.cmbVydanaPodRozpis_SelectedIndexChanged);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.label14);
      this.panel1.Controls.Add(this.txtVydanaFirma1);
      this.panel1.Controls.Add(this.txtVydanaFirma2);
      this.panel1.Controls.Add(this.txtVydanaUlice);
      this.panel1.Controls.Add(this.txtVydanaPSC);
      this.panel1.Controls.Add(this.txtVydanaMesto);
      this.panel1.Controls.Add(this.label15);
      this.panel1.Controls.Add(this.txtVydanaIC);
      this.panel1.Controls.Add(this.txtVydanaDIC);
      this.panel1.Location = new Point(235, 0);
      this.panel1.Size = new Size(490, 135);
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new Point(3, 8);
      this.label14.Text = "Odběratel:";
      // 
      // txtVydanaFirma1
      // 
      this.txtVydanaFirma1.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Firma1", true));
      this.txtVydanaFirma1.Location = new Point(80, 5);
      this.txtVydanaFirma1.ReadOnly = true;
      this.txtVydanaFirma1.Size = new Size(400, 20);
      this.txtVydanaFirma1.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // txtVydanaFirma2
      // 
      this.txtVydanaFirma2.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Firma2", true));
      this.txtVydanaFirma2.Location = new Point(80, 31);
      this.txtVydanaFirma2.ReadOnly = true;
      this.txtVydanaFirma2.Size = new Size(400, 20);
      this.txtVydanaFirma2.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // txtVydanaUlice
      // 
      this.txtVydanaUlice.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Ulice", true));
      this.txtVydanaUlice.Location = new Point(80, 57);
      this.txtVydanaUlice.ReadOnly = true;
      this.txtVydanaUlice.Size = new Size(400, 20);
      this.txtVydanaUlice.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // txtVydanaPSC
      // 
      this.txtVydanaPSC.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "PSC", true));
      this.txtVydanaPSC.Location = new Point(80, 83);
      this.txtVydanaPSC.ReadOnly = true;
      this.txtVydanaPSC.Size = new Size(70, 20);
      this.txtVydanaPSC.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // txtVydanaMesto
      // 
      this.txtVydanaMesto.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "Mesto", true));
      this.txtVydanaMesto.Location = new Point(156, 83);
      this.txtVydanaMesto.ReadOnly = true;
      this.txtVydanaMesto.Size = new Size(324, 20);
      this.txtVydanaMesto.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new Point(3, 112);
      this.label15.Text = "IČ / DIČ:";
      // 
      // txtVydanaIC
      // 
      this.txtVydanaIC.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "IC", true));
      this.txtVydanaIC.Location = new Point(80, 109);
      this.txtVydanaIC.ReadOnly = true;
      this.txtVydanaIC.Size = new Size(120, 20);
      this.txtVydanaIC.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // txtVydanaDIC
      // 
      this.txtVydanaDIC.DataBindings.Add(new Binding("Text", this.bsVydaneFaktury, "DIC", true));
      this.txtVydanaDIC.Location = new Point(206, 109);
      this.txtVydanaDIC.ReadOnly = true;
      this.txtVydanaDIC.Size = new Size(120, 20);
      this.txtVydanaDIC.KeyDown += new KeyEventHandler(this.txtVydanaSetFirmFromAdreas_KeyDown);
      // 
      // bnVydanaRozpis
      // 
      this.bnVydanaRozpis.AddNewItem = this.bnVydaneRozpisAddNewItem;
      this.bnVydanaRozpis.BindingSource = this.bsVydaneFakturyRozpis;
      this.bnVydanaRozpis.CountItem = this.bindingNavigatorCountItem1;
      this.bnVydanaRozpis.CountItemFormat = "z {0}";
      this.bnVydanaRozpis.DeleteItem = null;
      this.bnVydanaRozpis.Items.AddRange(new ToolStripItem[] {
            this.bnVydaneRozpisFirstItem,
            this.bnVydaneRozpisMovePreviousItem,
            this.bindingNavigatorSeparator3,
            this.bnVydaneRozpisPositionItem1,
            this.bindingNavigatorCountItem1,
            this.bindingNavigatorSeparator4,
            this.bnVydaneRozpisMoveNextItem,
            this.bnVydaneRozpisMoveLastItem,
            this.bindingNavigatorSeparator5,
            this.bnVydaneRozpisAddNewItem,
            this.bnVydaneRozpisDeleteItem});
      this.bnVydanaRozpis.MoveFirstItem = this.bnVydaneRozpisFirstItem;
      this.bnVydanaRozpis.MoveLastItem = this.bnVydaneRozpisMoveLastItem;
      this.bnVydanaRozpis.MoveNextItem = this.bnVydaneRozpisMoveNextItem;
      this.bnVydanaRozpis.MovePreviousItem = this.bnVydaneRozpisMovePreviousItem;
      this.bnVydanaRozpis.PositionItem = this.bnVydaneRozpisPositionItem1;
      // 
      // bnVydaneRozpisFirstItem
      // 
      this.bnVydaneRozpisFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnVydaneRozpisFirstItem.Enabled = false;
      this.bnVydaneRozpisFirstItem.Text = "<<";
      // 
      // bnVydaneRozpisMovePreviousItem
      // 
      this.bnVydaneRozpisMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnVydaneRozpisMovePreviousItem.Enabled = false;
      this.bnVydaneRozpisMovePreviousItem.Text = "<";
      // 
      // bnVydaneRozpisPositionItem1
      // 
      this.bnVydaneRozpisPositionItem1.AutoSize = false;
      this.bnVydaneRozpisPositionItem1.Size = new Size(50, 23);
      this.bnVydaneRozpisPositionItem1.Enabled = false;
      // 
      // bnVydaneRozpisMoveNextItem
      // 
      this.bnVydaneRozpisMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnVydaneRozpisMoveNextItem.Enabled = false;
      this.bnVydaneRozpisMoveNextItem.Text = ">";
      // 
      // bnVydaneRozpisMoveLastItem
      // 
      this.bnVydaneRozpisMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnVydaneRozpisMoveLastItem.Enabled = false;
      this.bnVydaneRozpisMoveLastItem.Text = ">>";
      // 
      // bnVydaneRozpisAddNewItem
      // 
      this.bnVydaneRozpisAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnVydaneRozpisAddNewItem.Enabled = false;
      this.bnVydaneRozpisAddNewItem.Text = "Přidat";
      // 
      // bnVydaneRozpisDeleteItem
      // 
      this.bnVydaneRozpisDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnVydaneRozpisDeleteItem.Enabled = false;
      this.bnVydaneRozpisDeleteItem.Text = "Smazat";
      this.bnVydaneRozpisDeleteItem.Click += new EventHandler(this.bnVydaneRozpisDeleteItem_Click);
      // 
      // bsVydaneFakturyRozpis
      // 
      this.bsVydaneFakturyRozpis.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.VydanaRozpis);
      this.bsVydaneFakturyRozpis.CurrentItemChanged += new EventHandler(this.bsVydaneFakturyRozpis_CurrentItemChanged);
      this.bsVydaneFakturyRozpis.PositionChanged += new EventHandler(this.bsVydaneFakturyRozpis_PositionChanged);
      this.bsVydaneFakturyRozpis.ListChanged += new ListChangedEventHandler(this.bsVydaneFakturyRozpis_PositionChanged);
      // 
      // dgvVydanaRozpis
      // 
      this.dgvVydanaRozpis.AllowUserToAddRows = false;
      this.dgvVydanaRozpis.AllowUserToDeleteRows = false;
      this.dgvVydanaRozpis.AutoGenerateColumns = false;
      this.dgvVydanaRozpis.Columns.AddRange(new DataGridViewColumn[] {
            this.textDataGridViewTextBoxColumn,
            this.cena1DataGridViewTextBoxColumn,
            this.mnozstviDataGridViewTextBoxColumn,
            this.mernaJednotkaDataGridViewTextBoxColumn,
            this.celkemDataGridViewTextBoxColumn});
      this.dgvVydanaRozpis.DataSource = this.bsVydaneFakturyRozpis;
      this.dgvVydanaRozpis.Dock = DockStyle.Fill;
      this.dgvVydanaRozpis.ReadOnly = true;
      this.dgvVydanaRozpis.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dgvVydanaRozpis_EditingControlShowing);
      // Mono raises no CurrentItemChanged for edits of the items, so the total follows the cells.
      this.dgvVydanaRozpis.CellValueChanged += new DataGridViewCellEventHandler(this.bsVydaneFakturyRozpis_CurrentItemChanged);
      // 
      // textDataGridViewTextBoxColumn
      // 
      this.textDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.textDataGridViewTextBoxColumn.DataPropertyName = "Text";
      this.textDataGridViewTextBoxColumn.HeaderText = "Text";
      // 
      // cena1DataGridViewTextBoxColumn
      // 
      this.cena1DataGridViewTextBoxColumn.DataPropertyName = "Cena1";
      this.cena1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.cena1DataGridViewTextBoxColumn.HeaderText = "Cena za jednotku";
      // 
      // mnozstviDataGridViewTextBoxColumn
      // 
      this.mnozstviDataGridViewTextBoxColumn.DataPropertyName = "Mnozstvi";
      this.mnozstviDataGridViewTextBoxColumn.HeaderText = "Množství";
      // 
      // mernaJednotkaDataGridViewTextBoxColumn
      // 
      this.mernaJednotkaDataGridViewTextBoxColumn.DataPropertyName = "MernaJednotka";
      this.mernaJednotkaDataGridViewTextBoxColumn.HeaderText = "Jednotka";
      // 
      // celkemDataGridViewTextBoxColumn
      // 
      this.celkemDataGridViewTextBoxColumn.DataPropertyName = "Celkem";
      this.celkemDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.celkemDataGridViewTextBoxColumn.HeaderText = "Celkem";
      this.celkemDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // tabPagePrijate
      // 
      this.tabPagePrijate.Controls.Add(this.tabControlPrijata);
      this.tabPagePrijate.Controls.Add(this.bnPrijata);
      this.tabPagePrijate.Text = "Přijaté faktury";
      // 
      // bnPrijata
      // 
      this.bnPrijata.AddNewItem = this.bnPrijataAddNewItem;
      this.bnPrijata.BindingSource = this.bsPrijata;
      this.bnPrijata.CountItem = this.bindingNavigatorCountItem4;
      this.bnPrijata.CountItemFormat = "z {0}";
      this.bnPrijata.DeleteItem = null;
      this.bnPrijata.Items.AddRange(new ToolStripItem[] {
            this.bnPrijataMoveFirstItem,
            this.bnPrijataMovePreviousItem,
            this.bindingNavigatorSeparator12,
            this.bnPrijataPositionItem,
            this.bindingNavigatorCountItem4,
            this.bindingNavigatorSeparator13,
            this.bnPrijataMoveNextItem,
            this.bnPrijataMoveLastItem,
            this.bindingNavigatorSeparator14,
            this.bnPrijataAddNewItem,
            this.bnPrijataEdit,
            this.bnPrijataComfirm,
            this.toolStripSeparator3,
            this.bnPrijataDuplicite,
            this.bnPrijataDeleteItem});
      this.bnPrijata.MoveFirstItem = this.bnPrijataMoveFirstItem;
      this.bnPrijata.MoveLastItem = this.bnPrijataMoveLastItem;
      this.bnPrijata.MoveNextItem = this.bnPrijataMoveNextItem;
      this.bnPrijata.MovePreviousItem = this.bnPrijataMovePreviousItem;
      this.bnPrijata.PositionItem = this.bnPrijataPositionItem;
      // 
      // bnPrijataPositionItem
      // 
      this.bnPrijataPositionItem.AutoSize = false;
      this.bnPrijataPositionItem.Size = new Size(50, 23);
      // 
      // bnPrijataMoveFirstItem
      // 
      this.bnPrijataMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataMoveFirstItem.Text = "<<";
      // 
      // bnPrijataMovePreviousItem
      // 
      this.bnPrijataMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataMovePreviousItem.Text = "<";
      // 
      // bnPrijataMoveNextItem
      // 
      this.bnPrijataMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataMoveNextItem.Text = ">";
      // 
      // bnPrijataMoveLastItem
      // 
      this.bnPrijataMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataMoveLastItem.Text = ">>";
      // 
      // bnPrijataAddNewItem
      // 
      this.bnPrijataAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataAddNewItem.Text = "Přidat";
      this.bnPrijataAddNewItem.Click += new EventHandler(this.bnPrijataAddNewItem_Click);
      // 
      // bnPrijataEdit
      // 
      this.bnPrijataEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataEdit.Text = "Upravit";
      this.bnPrijataEdit.Click += new EventHandler(this.bnPrijataEdit_Click);
      // 
      // bnPrijataComfirm
      // 
      this.bnPrijataComfirm.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataComfirm.Enabled = false;
      this.bnPrijataComfirm.Text = "Potvrdit";
      this.bnPrijataComfirm.Click += new EventHandler(this.bnPrijataComfirm_Click);
      // 
      // bnPrijataDuplicite
      // 
      this.bnPrijataDuplicite.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataDuplicite.Text = "Duplikovat";
      this.bnPrijataDuplicite.Click += new EventHandler(this.bnPrijataDuplicite_Click);
      // 
      // bnPrijataDeleteItem
      // 
      this.bnPrijataDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnPrijataDeleteItem.Text = "Smazat";
      this.bnPrijataDeleteItem.Click += new EventHandler(this.bnPrijataDeleteItem_Click);
      // 
      // bsPrijata
      // 
      this.bsPrijata.AllowNew = true;
      this.bsPrijata.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.PrijataFaktura);
      this.bsPrijata.AddingNew += new AddingNewEventHandler(this.bsPrijata_AddingNew);
      this.bsPrijata.PositionChanged += new EventHandler(this.bsPrijata_PositionChanged);
      // Mono moves the current record without a PositionChanged when the current one is removed.
      this.bsPrijata.CurrentChanged += new EventHandler(this.bsPrijata_PositionChanged);
      // 
      // tabControlPrijata
      // 
      this.tabControlPrijata.Controls.Add(this.tabPagePrijataSeznam);
      this.tabControlPrijata.Controls.Add(this.tabPagePrijataKarta);
      this.tabControlPrijata.Dock = DockStyle.Fill;
      this.tabControlPrijata.Size = new Size(992, 629);
      this.tabControlPrijata.Selecting += new TabControlCancelEventHandler(this.tabControlPrijata_Selecting);
      // 
      // tabPagePrijataSeznam
      // 
      this.tabPagePrijataSeznam.Controls.Add(this.dgvPrijata);
      this.tabPagePrijataSeznam.Text = "Seznam";
      // 
      // dgvPrijata
      // 
      this.dgvPrijata.AllowUserToAddRows = false;
      this.dgvPrijata.AllowUserToDeleteRows = false;
      this.dgvPrijata.AutoGenerateColumns = false;
      this.dgvPrijata.Columns.AddRange(new DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.dodaciCisloDataGridViewTextBoxColumn,
            this.firma1DataGridViewTextBoxColumn1,
            this.kUhradeDataGridViewTextBoxColumn,
            this.splatnaDataGridViewTextBoxColumn1,
            this.uhrazenoDataGridViewTextBoxColumn,
            this.uhrazenoDneDataGridViewTextBoxColumn,
            this.prodleniDataGridViewTextBoxColumn,
            this.predmetDataGridViewTextBoxColumn});
      this.dgvPrijata.DataSource = this.bsPrijata;
      this.dgvPrijata.Dock = DockStyle.Fill;
      this.dgvPrijata.ReadOnly = true;
      this.dgvPrijata.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dgvPrijata.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvPrijata_CellFormatting);
      // 
      // iDDataGridViewTextBoxColumn
      // 
      this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
      this.iDDataGridViewTextBoxColumn.HeaderText = "Číslo";
      // 
      // dodaciCisloDataGridViewTextBoxColumn
      // 
      this.dodaciCisloDataGridViewTextBoxColumn.DataPropertyName = "DodaciCislo";
      this.dodaciCisloDataGridViewTextBoxColumn.HeaderText = "Dodací číslo";
      // 
      // firma1DataGridViewTextBoxColumn1
      // 
      this.firma1DataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.firma1DataGridViewTextBoxColumn1.DataPropertyName = "Firma1";
      this.firma1DataGridViewTextBoxColumn1.HeaderText = "Dodavatel";
      // 
      // kUhradeDataGridViewTextBoxColumn
      // 
      this.kUhradeDataGridViewTextBoxColumn.DataPropertyName = "KUhrade";
      this.kUhradeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.kUhradeDataGridViewTextBoxColumn.HeaderText = "K úhradě";
      // 
      // splatnaDataGridViewTextBoxColumn1
      // 
      this.splatnaDataGridViewTextBoxColumn1.DataPropertyName = "Splatna";
      this.splatnaDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
      this.splatnaDataGridViewTextBoxColumn1.HeaderText = "Splatná";
      // 
      // uhrazenoDataGridViewTextBoxColumn
      // 
      this.uhrazenoDataGridViewTextBoxColumn.DataPropertyName = "Uhrazeno";
      this.uhrazenoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.uhrazenoDataGridViewTextBoxColumn.HeaderText = "Uhrazeno";
      // 
      // uhrazenoDneDataGridViewTextBoxColumn
      // 
      this.uhrazenoDneDataGridViewTextBoxColumn.DataPropertyName = "UhrazenoDne";
      this.uhrazenoDneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
      this.uhrazenoDneDataGridViewTextBoxColumn.HeaderText = "Uhrazeno dne";
      // 
      // prodleniDataGridViewTextBoxColumn
      // 
      this.prodleniDataGridViewTextBoxColumn.DataPropertyName = "Prodleni";
      this.prodleniDataGridViewTextBoxColumn.HeaderText = "Prodlení";
      // 
      // predmetDataGridViewTextBoxColumn
      // 
      this.predmetDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.predmetDataGridViewTextBoxColumn.DataPropertyName = "Predmet";
      this.predmetDataGridViewTextBoxColumn.HeaderText = "Předmět";
      // 
      // tabPagePrijataKarta
      // 
      this.tabPagePrijataKarta.Controls.Add(this.label42);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataID);
      this.tabPagePrijataKarta.Controls.Add(this.label32);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataDodaciCislo);
      this.tabPagePrijataKarta.Controls.Add(this.label40);
      this.tabPagePrijataKarta.Controls.Add(this.dtpPrijataDoslaDne);
      this.tabPagePrijataKarta.Controls.Add(this.label39);
      this.tabPagePrijataKarta.Controls.Add(this.dtpPrijataSplatna);
      this.tabPagePrijataKarta.Controls.Add(this.label31);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataVS);
      this.tabPagePrijataKarta.Controls.Add(this.label30);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataKS);
      this.tabPagePrijataKarta.Controls.Add(this.panel3);
      this.tabPagePrijataKarta.Controls.Add(this.label36);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataKUhrade);
      this.tabPagePrijataKarta.Controls.Add(this.label35);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataUhrazeno);
      this.tabPagePrijataKarta.Controls.Add(this.label34);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataUhrazenoDne);
      this.tabPagePrijataKarta.Controls.Add(this.label44);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataPredmet);
      this.tabPagePrijataKarta.Controls.Add(this.label45);
      this.tabPagePrijataKarta.Controls.Add(this.txtPrijataPoznamka);
      this.tabPagePrijataKarta.Size = new Size(984, 603);
      this.tabPagePrijataKarta.Text = "Karta faktury";
      // 
      // label42
      // 
      this.label42.AutoSize = true;
      this.label42.Location = new Point(3, 8);
      this.label42.Text = "Číslo:";
      // 
      // txtPrijataID
      // 
      this.txtPrijataID.DataBindings.Add(new Binding("Text", this.bsPrijata, "ID", true));
      this.txtPrijataID.Location = new Point(90, 5);
      this.txtPrijataID.ReadOnly = true;
      this.txtPrijataID.Size = new Size(130, 20);
      // 
      // label32
      // 
      this.label32.AutoSize = true;
      this.label32.Location = new Point(3, 34);
      this.label32.Text = "Dodací číslo:";
      // 
      // txtPrijataDodaciCislo
      // 
      this.txtPrijataDodaciCislo.DataBindings.Add(new Binding("Text", this.bsPrijata, "DodaciCislo", true));
      this.txtPrijataDodaciCislo.Location = new Point(90, 31);
      this.txtPrijataDodaciCislo.ReadOnly = true;
      this.txtPrijataDodaciCislo.Size = new Size(130, 20);
      // 
      // label40
      // 
      this.label40.AutoSize = true;
      this.label40.Location = new Point(3, 60);
      this.label40.Text = "Došla dne:";
      // 
      // dtpPrijataDoslaDne
      // 
      this.dtpPrijataDoslaDne.DataBindings.Add(new Binding("Value", this.bsPrijata, "DoslaDne", true));
      this.dtpPrijataDoslaDne.Enabled = false;
      this.dtpPrijataDoslaDne.Format = DateTimePickerFormat.Short;
      this.dtpPrijataDoslaDne.Location = new Point(90, 57);
      this.dtpPrijataDoslaDne.Size = new Size(130, 20);
      this.dtpPrijataDoslaDne.ValueChanged += new EventHandler(this.dtpPrijataDoslaDne_ValueChanged);
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Location = new Point(3, 86);
      this.label39.Text = "Splatná:";
      // 
      // dtpPrijataSplatna
      // 
      this.dtpPrijataSplatna.DataBindings.Add(new Binding("Value", this.bsPrijata, "Splatna", true));
      this.dtpPrijataSplatna.Enabled = false;
      this.dtpPrijataSplatna.Format = DateTimePickerFormat.Short;
      this.dtpPrijataSplatna.Location = new Point(90, 83);
      this.dtpPrijataSplatna.Size = new Size(130, 20);
      // 
      // label31
      // 
      this.label31.AutoSize = true;
      this.label31.Location = new Point(3, 112);
      this.label31.Text = "VS:";
      // 
      // txtPrijataVS
      // 
      this.txtPrijataVS.DataBindings.Add(new Binding("Text", this.bsPrijata, "VS", true));
      this.txtPrijataVS.Location = new Point(90, 109);
      this.txtPrijataVS.ReadOnly = true;
      this.txtPrijataVS.Size = new Size(130, 20);
      // 
      // label30
      // 
      this.label30.AutoSize = true;
      this.label30.Location = new Point(3, 138);
      this.label30.Text = "KS:";
      // 
      // txtPrijataKS
      // 
      this.txtPrijataKS.DataBindings.Add(new Binding("Text", this.bsPrijata, "KS", true));
      this.txtPrijataKS.Location = new Point(90, 135);
      this.txtPrijataKS.ReadOnly = true;
      this.txtPrijataKS.Size = new Size(130, 20);
      // 
      // panel3
      // 
      this.panel3.Controls.Add(this.label38);
      this.panel3.Controls.Add(this.txtPrijataFirma1);
      this.panel3.Controls.Add(this.txtPrijataFirma2);
      this.panel3.Controls.Add(this.txtPrijataUlice);
      this.panel3.Controls.Add(this.txtPrijataPSC);
      this.panel3.Controls.Add(this.txtPrijataMesto);
      this.panel3.Controls.Add(this.label37);
      this.panel3.Controls.Add(this.txtPrijataIC);
      this.panel3.Controls.Add(this.txtPrijataDIC);
      this.panel3.Controls.Add(this.label41);
      this.panel3.Controls.Add(this.txtPrijataNazevBanky);
      this.panel3.Controls.Add(this.label43);
      this.panel3.Controls.Add(this.txtPrijataCisloUctu);
      this.panel3.Location = new Point(235, 0);
      this.panel3.Size = new Size(490, 187);
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new Point(3, 8);
      this.label38.Text = "Dodavatel:";
      // 
      // txtPrijataFirma1
      // 
      this.txtPrijataFirma1.DataBindings.Add(new Binding("Text", this.bsPrijata, "Firma1", true));
      this.txtPrijataFirma1.Location = new Point(80, 5);
      this.txtPrijataFirma1.ReadOnly = true;
      this.txtPrijataFirma1.Size = new Size(400, 20);
      this.txtPrijataFirma1.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // txtPrijataFirma2
      // 
      this.txtPrijataFirma2.DataBindings.Add(new Binding("Text", this.bsPrijata, "Firma2", true));
      this.txtPrijataFirma2.Location = new Point(80, 31);
      this.txtPrijataFirma2.ReadOnly = true;
      this.txtPrijataFirma2.Size = new Size(400, 20);
      this.txtPrijataFirma2.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // txtPrijataUlice
      // 
      this.txtPrijataUlice.DataBindings.Add(new Binding("Text", this.bsPrijata, "Ulice", true));
      this.txtPrijataUlice.Location = new Point(80, 57);
      this.txtPrijataUlice.ReadOnly = true;
      this.txtPrijataUlice.Size = new Size(400, 20);
      this.txtPrijataUlice.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // txtPrijataPSC
      // 
      this.txtPrijataPSC.DataBindings.Add(new Binding("Text", this.bsPrijata, "PSC", true));
      this.txtPrijataPSC.Location = new Point(80, 83);
      this.txtPrijataPSC.ReadOnly = true;
      this.txtPrijataPSC.Size = new Size(70, 20);
      this.txtPrijataPSC.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // txtPrijataMesto
      // 
      this.txtPrijataMesto.DataBindings.Add(new Binding("Text", this.bsPrijata, "Mesto", true));
      this.txtPrijataMesto.Location = new Point(156, 83);
      this.txtPrijataMesto.ReadOnly = true;
      this.txtPrijataMesto.Size = new Size(324, 20);
      this.txtPrijataMesto.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new Point(3, 112);
      this.label37.Text = "IČ / DIČ:";
      // 
      // txtPrijataIC
      // 
      this.txtPrijataIC.DataBindings.Add(new Binding("Text", this.bsPrijata, "IC", true));
      this.txtPrijataIC.Location = new Point(80, 109);
      this.txtPrijataIC.ReadOnly = true;
      this.txtPrijataIC.Size = new Size(120, 20);
      this.txtPrijataIC.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // txtPrijataDIC
      // 
      this.txtPrijataDIC.DataBindings.Add(new Binding("Text", this.bsPrijata, "DIC", true));
      this.txtPrijataDIC.Location = new Point(206, 109);
      this.txtPrijataDIC.ReadOnly = true;
      this.txtPrijataDIC.Size = new Size(120, 20);
      this.txtPrijataDIC.KeyDown += new KeyEventHandler(this.txtPrijataSetFirmFromAdreas_KeyDown);
      // 
      // label41
      // 
      this.label41.AutoSize = true;
      this.label41.Location = new Point(3, 138);
      this.label41.Text = "Banka:";
      // 
      // txtPrijataNazevBanky
      // 
      this.txtPrijataNazevBanky.DataBindings.Add(new Binding("Text", this.bsPrijata, "JmenoBanky", true));
      this.txtPrijataNazevBanky.Location = new Point(80, 135);
      this.txtPrijataNazevBanky.ReadOnly = true;
      this.txtPrijataNazevBanky.Size = new Size(400, 20);
      // 
      // label43
      // 
      this.label43.AutoSize = true;
      this.label43.Location = new Point(3, 164);
      this.label43.Text = "Číslo účtu:";
      // 
      // txtPrijataCisloUctu
      // 
      this.txtPrijataCisloUctu.DataBindings.Add(new Binding("Text", this.bsPrijata, "AccountNumber", true));
      this.txtPrijataCisloUctu.Location = new Point(80, 161);
      this.txtPrijataCisloUctu.ReadOnly = true;
      this.txtPrijataCisloUctu.Size = new Size(400, 20);
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new Point(735, 8);
      this.label36.Text = "K úhradě:";
      // 
      // txtPrijataKUhrade
      // 
      this.txtPrijataKUhrade.DataBindings.Add(new Binding("Text", this.bsPrijata, "KUhrade", true));
      this.txtPrijataKUhrade.Location = new Point(830, 5);
      this.txtPrijataKUhrade.ReadOnly = true;
      this.txtPrijataKUhrade.Size = new Size(140, 20);
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new Point(735, 34);
      this.label35.Text = "Uhrazeno:";
      // 
      // txtPrijataUhrazeno
      // 
      this.txtPrijataUhrazeno.DataBindings.Add(new Binding("Text", this.bsPrijata, "Uhrazeno", true, DataSourceUpdateMode.Never));
      this.txtPrijataUhrazeno.Location = new Point(830, 31);
      this.txtPrijataUhrazeno.ReadOnly = true;
      this.txtPrijataUhrazeno.Size = new Size(140, 20);
      // 
      // label34
      // 
      this.label34.AutoSize = true;
      this.label34.Location = new Point(735, 60);
      this.label34.Text = "Uhrazeno dne:";
      // 
      // txtPrijataUhrazenoDne
      // 
      this.txtPrijataUhrazenoDne.Location = new Point(830, 57);
      this.txtPrijataUhrazenoDne.ReadOnly = true;
      this.txtPrijataUhrazenoDne.Size = new Size(140, 20);
      // 
      // label44
      // 
      this.label44.AutoSize = true;
      this.label44.Location = new Point(3, 196);
      this.label44.Text = "Předmět:";
      // 
      // txtPrijataPredmet
      // 
      this.txtPrijataPredmet.DataBindings.Add(new Binding("Text", this.bsPrijata, "Predmet", true));
      this.txtPrijataPredmet.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
      this.txtPrijataPredmet.Location = new Point(90, 193);
      this.txtPrijataPredmet.ReadOnly = true;
      this.txtPrijataPredmet.Size = new Size(880, 20);
      // 
      // label45
      // 
      this.label45.AutoSize = true;
      this.label45.Location = new Point(3, 222);
      this.label45.Text = "Poznámka:";
      // 
      // txtPrijataPoznamka
      // 
      this.txtPrijataPoznamka.DataBindings.Add(new Binding("Text", this.bsPrijata, "Poznamka", true));
      this.txtPrijataPoznamka.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
      this.txtPrijataPoznamka.Location = new Point(90, 219);
      this.txtPrijataPoznamka.Multiline = true;
      this.txtPrijataPoznamka.ReadOnly = true;
      this.txtPrijataPoznamka.ScrollBars = ScrollBars.Vertical;
      this.txtPrijataPoznamka.Size = new Size(880, 375);
      // 
      // tabPageDenik
      // 
      this.tabPageDenik.Controls.Add(this.dgvDenik);
      this.tabPageDenik.Controls.Add(this.panel4);
      this.tabPageDenik.Controls.Add(this.bnDenik);
      this.tabPageDenik.Text = "Deník";
      // 
      // bnDenik
      // 
      this.bnDenik.AddNewItem = this.bnDenikAddNewItem;
      this.bnDenik.BindingSource = this.bsDenik;
      this.bnDenik.CountItem = this.bindingNavigatorCountItem5;
      this.bnDenik.CountItemFormat = "z {0}";
      this.bnDenik.DeleteItem = null;
      this.bnDenik.Items.AddRange(new ToolStripItem[] {
            this.bnDenikMoveFirstItem,
            this.bnDenikMovePreviousItem,
            this.bindingNavigatorSeparator15,
            this.bnDenikPositionItem,
            this.bindingNavigatorCountItem5,
            this.bindingNavigatorSeparator16,
            this.bnDenikMoveNextItem,
            this.bnDenikMoveLastItem,
            this.bindingNavigatorSeparator17,
            this.bnDenikAddNewItem,
            this.bnDenikEdit,
            this.bnDenikComfirm,
            this.toolStripSeparator4,
            this.bnDenikDuplicite,
            this.bnDenikDeleteItem,
            this.toolStripSeparator5,
            this.bnDenikPrint,
            this.toolStripSeparator6,
            this.bnDenikPrehled});
      this.bnDenik.MoveFirstItem = this.bnDenikMoveFirstItem;
      this.bnDenik.MoveLastItem = this.bnDenikMoveLastItem;
      this.bnDenik.MoveNextItem = this.bnDenikMoveNextItem;
      this.bnDenik.MovePreviousItem = this.bnDenikMovePreviousItem;
      this.bnDenik.PositionItem = this.bnDenikPositionItem;
      // 
      // bnDenikPositionItem
      // 
      this.bnDenikPositionItem.AutoSize = false;
      this.bnDenikPositionItem.Size = new Size(50, 23);
      // 
      // bnDenikMoveFirstItem
      // 
      this.bnDenikMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikMoveFirstItem.Text = "<<";
      // 
      // bnDenikMovePreviousItem
      // 
      this.bnDenikMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikMovePreviousItem.Text = "<";
      // 
      // bnDenikMoveNextItem
      // 
      this.bnDenikMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikMoveNextItem.Text = ">";
      // 
      // bnDenikMoveLastItem
      // 
      this.bnDenikMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikMoveLastItem.Text = ">>";
      // 
      // bnDenikAddNewItem
      // 
      this.bnDenikAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikAddNewItem.Text = "Přidat";
      this.bnDenikAddNewItem.Click += new EventHandler(this.bnDenikAddNewItem_Click);
      // 
      // bnDenikEdit
      // 
      this.bnDenikEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikEdit.Text = "Upravit";
      this.bnDenikEdit.Click += new EventHandler(this.bnDenikEdit_Click);
      // 
      // bnDenikComfirm
      // 
      this.bnDenikComfirm.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikComfirm.Enabled = false;
      this.bnDenikComfirm.Text = "Potvrdit";
      this.bnDenikComfirm.Click += new EventHandler(this.bnDenikComfirm_Click);
      // 
      // bnDenikDuplicite
      // 
      this.bnDenikDuplicite.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikDuplicite.Text = "Duplikovat";
      this.bnDenikDuplicite.Click += new EventHandler(this.bnDenikDuplicite_Click);
      // 
      // bnDenikDeleteItem
      // 
      this.bnDenikDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikDeleteItem.Text = "Smazat";
      this.bnDenikDeleteItem.Click += new EventHandler(this.bnDenikDeleteItem_Click);
      // 
      // bnDenikPrint
      // 
      this.bnDenikPrint.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikPrint.Text = "Tisk";
      this.bnDenikPrint.Click += new EventHandler(this.bnDenikPrint_Click);
      // 
      // bnDenikPrehled
      // 
      this.bnDenikPrehled.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bnDenikPrehled.Text = "Přehled";
      this.bnDenikPrehled.Click += new EventHandler(this.bnDenikPrehled_Click);
      // 
      // bsDenik
      // 
      this.bsDenik.AllowNew = true;
      this.bsDenik.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.DenikItem);
      this.bsDenik.AddingNew += new AddingNewEventHandler(this.bsDenik_AddingNew);
      this.bsDenik.PositionChanged += new EventHandler(this.bsDenik_PositionChanged);
      // Mono moves the current record without a PositionChanged when the current one is removed.
      this.bsDenik.CurrentChanged += new EventHandler(this.bsDenik_PositionChanged);
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.label46);
      this.panel4.Controls.Add(this.dtpDen);
      this.panel4.Controls.Add(this.label47);
      this.panel4.Controls.Add(this.cmbDenikRada);
      this.panel4.Controls.Add(this.label49);
      this.panel4.Controls.Add(this.txtDenikCastka);
      this.panel4.Controls.Add(this.label50);
      this.panel4.Controls.Add(this.txtDenikFaktura);
      this.panel4.Controls.Add(this.label51);
      this.panel4.Controls.Add(this.txtDenikText);
      this.panel4.Controls.Add(this.label48);
      this.panel4.Controls.Add(this.txtDenikFirma);
      this.panel4.Dock = DockStyle.Top;
      this.panel4.Size = new Size(992, 58);
      // 
      // label46
      // 
      this.label46.AutoSize = true;
      this.label46.Location = new Point(3, 8);
      this.label46.Text = "Den:";
      // 
      // dtpDen
      // 
      this.dtpDen.DataBindings.Add(new Binding("Value", this.bsDenik, "Den", true));
      this.dtpDen.Enabled = false;
      this.dtpDen.Format = DateTimePickerFormat.Short;
      this.dtpDen.Location = new Point(60, 5);
      this.dtpDen.Size = new Size(130, 20);
      // 
      // label47
      // 
      this.label47.AutoSize = true;
      this.label47.Location = new Point(205, 8);
      this.label47.Text = "Řada:";
      // 
      // cmbDenikRada
      // 
      this.cmbDenikRada.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cmbDenikRada.Enabled = false;
      this.cmbDenikRada.Items.AddRange(new object[] {
            "PP",
            "PV",
            "B"});
      this.cmbDenikRada.Location = new Point(250, 5);
      this.cmbDenikRada.Size = new Size(60, 21);
      this.cmbDenikRada.SelectedIndexChanged += new EventHandler(this.cmbDenikRada_SelectedIndexChanged);
      // 
      // label49
      // 
      this.label49.AutoSize = true;
      this.label49.Location = new Point(330, 8);
      this.label49.Text = "Částka:";
      // 
      // txtDenikCastka
      // 
      this.txtDenikCastka.DataBindings.Add(new Binding("Text", this.bsDenik, "Castka", true));
      this.txtDenikCastka.Location = new Point(390, 5);
      this.txtDenikCastka.ReadOnly = true;
      this.txtDenikCastka.Size = new Size(110, 20);
      // 
      // label50
      // 
      this.label50.AutoSize = true;
      this.label50.Location = new Point(520, 8);
      this.label50.Text = "Faktura:";
      // 
      // txtDenikFaktura
      // 
      this.txtDenikFaktura.DataBindings.Add(new Binding("Text", this.bsDenik, "Faktura", true));
      this.txtDenikFaktura.Location = new Point(580, 5);
      this.txtDenikFaktura.ReadOnly = true;
      this.txtDenikFaktura.Size = new Size(130, 20);
      this.txtDenikFaktura.KeyDown += new KeyEventHandler(this.txtDenikFaktura_KeyDown);
      // 
      // label51
      // 
      this.label51.AutoSize = true;
      this.label51.Location = new Point(3, 34);
      this.label51.Text = "Text:";
      // 
      // txtDenikText
      // 
      this.txtDenikText.DataBindings.Add(new Binding("Text", this.bsDenik, "Text", true));
      this.txtDenikText.Location = new Point(60, 31);
      this.txtDenikText.ReadOnly = true;
      this.txtDenikText.Size = new Size(440, 20);
      // 
      // label48
      // 
      this.label48.AutoSize = true;
      this.label48.Location = new Point(520, 34);
      this.label48.Text = "Firma:";
      // 
      // txtDenikFirma
      // 
      this.txtDenikFirma.DataBindings.Add(new Binding("Text", this.bsDenik, "Firma", true));
      this.txtDenikFirma.Location = new Point(580, 31);
      this.txtDenikFirma.ReadOnly = true;
      this.txtDenikFirma.Size = new Size(400, 20);
      // 
      // dgvDenik
      // 
      this.dgvDenik.AllowUserToAddRows = false;
      this.dgvDenik.AllowUserToDeleteRows = false;
      this.dgvDenik.AutoGenerateColumns = false;
      this.dgvDenik.Columns.AddRange(new DataGridViewColumn[] {
            this.denDataGridViewTextBoxColumn,
            this.radaDataGridViewTextBoxColumn,
            this.dokladDataGridViewTextBoxColumn,
            this.castkaDataGridViewTextBoxColumn,
            this.fakturaDataGridViewTextBoxColumn,
            this.textDataGridViewTextBoxColumn1,
            this.firmaDataGridViewTextBoxColumn});
      this.dgvDenik.DataSource = this.bsDenik;
      this.dgvDenik.Dock = DockStyle.Fill;
      this.dgvDenik.ReadOnly = true;
      this.dgvDenik.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      // 
      // denDataGridViewTextBoxColumn
      // 
      this.denDataGridViewTextBoxColumn.DataPropertyName = "Den";
      this.denDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
      this.denDataGridViewTextBoxColumn.HeaderText = "Den";
      // 
      // radaDataGridViewTextBoxColumn
      // 
      this.radaDataGridViewTextBoxColumn.DataPropertyName = "Rada";
      this.radaDataGridViewTextBoxColumn.HeaderText = "Řada";
      // 
      // dokladDataGridViewTextBoxColumn
      // 
      this.dokladDataGridViewTextBoxColumn.DataPropertyName = "Doklad";
      this.dokladDataGridViewTextBoxColumn.HeaderText = "Doklad";
      // 
      // castkaDataGridViewTextBoxColumn
      // 
      this.castkaDataGridViewTextBoxColumn.DataPropertyName = "Castka";
      this.castkaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
      this.castkaDataGridViewTextBoxColumn.HeaderText = "Částka";
      // 
      // fakturaDataGridViewTextBoxColumn
      // 
      this.fakturaDataGridViewTextBoxColumn.DataPropertyName = "Faktura";
      this.fakturaDataGridViewTextBoxColumn.HeaderText = "Faktura";
      // 
      // textDataGridViewTextBoxColumn1
      // 
      this.textDataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.textDataGridViewTextBoxColumn1.DataPropertyName = "Text";
      this.textDataGridViewTextBoxColumn1.HeaderText = "Text";
      // 
      // firmaDataGridViewTextBoxColumn
      // 
      this.firmaDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.firmaDataGridViewTextBoxColumn.DataPropertyName = "Firma";
      this.firmaDataGridViewTextBoxColumn.HeaderText = "Firma";
      // 
      // tabPageAdresy
      // 
      this.tabPageAdresy.Controls.Add(this.dgvAdresar);
      this.tabPageAdresy.Controls.Add(this.bnAdresar);
      this.tabPageAdresy.Text = "Adresář";
      // 
      // bnAdresar
      // 
      this.bnAdresar.AddNewItem = this.bindingNavigatorAddNewItem1;
      this.bnAdresar.BindingSource = this.bsAdresar;
      this.bnAdresar.CountItem = this.bindingNavigatorCountItem3;
      this.bnAdresar.CountItemFormat = "z {0}";
      this.bnAdresar.DeleteItem = null;
      this.bnAdresar.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem2,
            this.bindingNavigatorMovePreviousItem2,
            this.bindingNavigatorSeparator9,
            this.bindingNavigatorPositionItem2,
            this.bindingNavigatorCountItem3,
            this.bindingNavigatorSeparator10,
            this.bindingNavigatorMoveNextItem2,
            this.bindingNavigatorMoveLastItem2,
            this.bindingNavigatorSeparator11,
            this.bindingNavigatorAddNewItem1,
            this.bindingNavigatorDeleteItem1,
            this.toolStripSeparator7,
            this.btnAdresarJustice});
      this.bnAdresar.MoveFirstItem = this.bindingNavigatorMoveFirstItem2;
      this.bnAdresar.MoveLastItem = this.bindingNavigatorMoveLastItem2;
      this.bnAdresar.MoveNextItem = this.bindingNavigatorMoveNextItem2;
      this.bnAdresar.MovePreviousItem = this.bindingNavigatorMovePreviousItem2;
      this.bnAdresar.PositionItem = this.bindingNavigatorPositionItem2;
      // 
      // bindingNavigatorPositionItem2
      // 
      this.bindingNavigatorPositionItem2.AutoSize = false;
      this.bindingNavigatorPositionItem2.Size = new Size(50, 23);
      // 
      // bindingNavigatorMoveFirstItem2
      // 
      this.bindingNavigatorMoveFirstItem2.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveFirstItem2.Text = "<<";
      // 
      // bindingNavigatorMovePreviousItem2
      // 
      this.bindingNavigatorMovePreviousItem2.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMovePreviousItem2.Text = "<";
      // 
      // bindingNavigatorMoveNextItem2
      // 
      this.bindingNavigatorMoveNextItem2.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveNextItem2.Text = ">";
      // 
      // bindingNavigatorMoveLastItem2
      // 
      this.bindingNavigatorMoveLastItem2.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveLastItem2.Text = ">>";
      // 
      // bindingNavigatorAddNewItem1
      // 
      this.bindingNavigatorAddNewItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorAddNewItem1.Text = "Přidat";
      // 
      // bindingNavigatorDeleteItem1
      // 
      this.bindingNavigatorDeleteItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorDeleteItem1.Text = "Smazat";
      this.bindingNavigatorDeleteItem1.Click += new EventHandler(this.bindingNavigatorDeleteItem1_Click);
      // 
      // btnAdresarJustice
      // 
      this.btnAdresarJustice.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.btnAdresarJustice.Text = "ARES";
      this.btnAdresarJustice.Click += new EventHandler(this.btnAdresarJustice_Click);
      // 
      // bsAdresar
      // 
      this.bsAdresar.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.AdresarItem);
      this.bsAdresar.PositionChanged += new EventHandler(this.bsAdresar_PositionChanged);
      // 
      // dgvAdresar
      // 
      this.dgvAdresar.AllowUserToAddRows = false;
      this.dgvAdresar.AllowUserToDeleteRows = false;
      this.dgvAdresar.AutoGenerateColumns = false;
      this.dgvAdresar.Columns.AddRange(new DataGridViewColumn[] {
            this.firma1DataGridViewTextBoxColumn,
            this.firma2DataGridViewTextBoxColumn,
            this.uliceDataGridViewTextBoxColumn,
            this.mestoDataGridViewTextBoxColumn,
            this.pSCDataGridViewTextBoxColumn,
            this.iCDataGridViewTextBoxColumn,
            this.dICDataGridViewTextBoxColumn,
            this.jmenoBankyDataGridViewTextBoxColumn,
            this.AccountNumber,
            this.telephone1DataGridViewTextBoxColumn,
            this.telephone2DataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.noteDataGridViewTextBoxColumn});
      this.dgvAdresar.DataSource = this.bsAdresar;
      this.dgvAdresar.Dock = DockStyle.Fill;
      // 
      // firma1DataGridViewTextBoxColumn
      // 
      this.firma1DataGridViewTextBoxColumn.DataPropertyName = "Firma1";
      this.firma1DataGridViewTextBoxColumn.HeaderText = "Firma";
      // 
      // firma2DataGridViewTextBoxColumn
      // 
      this.firma2DataGridViewTextBoxColumn.DataPropertyName = "Firma2";
      this.firma2DataGridViewTextBoxColumn.HeaderText = "Firma 2";
      // 
      // uliceDataGridViewTextBoxColumn
      // 
      this.uliceDataGridViewTextBoxColumn.DataPropertyName = "Ulice";
      this.uliceDataGridViewTextBoxColumn.HeaderText = "Ulice";
      // 
      // mestoDataGridViewTextBoxColumn
      // 
      this.mestoDataGridViewTextBoxColumn.DataPropertyName = "Mesto";
      this.mestoDataGridViewTextBoxColumn.HeaderText = "Město";
      // 
      // pSCDataGridViewTextBoxColumn
      // 
      this.pSCDataGridViewTextBoxColumn.DataPropertyName = "PSC";
      this.pSCDataGridViewTextBoxColumn.HeaderText = "PSČ";
      // 
      // iCDataGridViewTextBoxColumn
      // 
      this.iCDataGridViewTextBoxColumn.DataPropertyName = "IC";
      this.iCDataGridViewTextBoxColumn.HeaderText = "IČ";
      // 
      // dICDataGridViewTextBoxColumn
      // 
      this.dICDataGridViewTextBoxColumn.DataPropertyName = "DIC";
      this.dICDataGridViewTextBoxColumn.HeaderText = "DIČ";
      // 
      // jmenoBankyDataGridViewTextBoxColumn
      // 
      this.jmenoBankyDataGridViewTextBoxColumn.DataPropertyName = "JmenoBanky";
      this.jmenoBankyDataGridViewTextBoxColumn.HeaderText = "Banka";
      // 
      // AccountNumber
      // 
      this.AccountNumber.DataPropertyName = "AccountNumber";
      this.AccountNumber.HeaderText = "Číslo účtu";
      // 
      // telephone1DataGridViewTextBoxColumn
      // 
      this.telephone1DataGridViewTextBoxColumn.DataPropertyName = "Telephone1";
      this.telephone1DataGridViewTextBoxColumn.HeaderText = "Telefon 1";
      // 
      // telephone2DataGridViewTextBoxColumn
      // 
      this.telephone2DataGridViewTextBoxColumn.DataPropertyName = "Telephone2";
      this.telephone2DataGridViewTextBoxColumn.HeaderText = "Telefon 2";
      // 
      // emailDataGridViewTextBoxColumn
      // 
      this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
      this.emailDataGridViewTextBoxColumn.HeaderText = "E-mail";
      // 
      // noteDataGridViewTextBoxColumn
      // 
      this.noteDataGridViewTextBoxColumn.DataPropertyName = "Note";
      this.noteDataGridViewTextBoxColumn.HeaderText = "Poznámka";
      // 
      // tabPageCislnik
      // 
      this.tabPageCislnik.Controls.Add(this.dgvCiselnik);
      this.tabPageCislnik.Controls.Add(this.bnCislnik);
      this.tabPageCislnik.Text = "Číselník";
      // 
      // bnCislnik
      // 
      this.bnCislnik.BindingSource = this.bsCiselnik;
      this.bnCislnik.CountItem = this.bindingNavigatorCountItem2;
      this.bnCislnik.CountItemFormat = "z {0}";
      this.bnCislnik.DeleteItem = null;
      this.bnCislnik.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem1,
            this.bindingNavigatorMovePreviousItem1,
            this.bindingNavigatorSeparator6,
            this.bindingNavigatorPositionItem1,
            this.bindingNavigatorCountItem2,
            this.bindingNavigatorSeparator7,
            this.bindingNavigatorMoveNextItem1,
            this.bindingNavigatorMoveLastItem1,
            this.bindingNavigatorSeparator8});
      this.bnCislnik.MoveFirstItem = this.bindingNavigatorMoveFirstItem1;
      this.bnCislnik.MoveLastItem = this.bindingNavigatorMoveLastItem1;
      this.bnCislnik.MoveNextItem = this.bindingNavigatorMoveNextItem1;
      this.bnCislnik.MovePreviousItem = this.bindingNavigatorMovePreviousItem1;
      this.bnCislnik.PositionItem = this.bindingNavigatorPositionItem1;
      // 
      // bindingNavigatorPositionItem1
      // 
      this.bindingNavigatorPositionItem1.AutoSize = false;
      this.bindingNavigatorPositionItem1.Size = new Size(50, 23);
      // 
      // bindingNavigatorMoveFirstItem1
      // 
      this.bindingNavigatorMoveFirstItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveFirstItem1.Text = "<<";
      // 
      // bindingNavigatorMovePreviousItem1
      // 
      this.bindingNavigatorMovePreviousItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMovePreviousItem1.Text = "<";
      // 
      // bindingNavigatorMoveNextItem1
      // 
      this.bindingNavigatorMoveNextItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveNextItem1.Text = ">";
      // 
      // bindingNavigatorMoveLastItem1
      // 
      this.bindingNavigatorMoveLastItem1.DisplayStyle = ToolStripItemDisplayStyle.Text;
      this.bindingNavigatorMoveLastItem1.Text = ">>";
      // 
      // bsCiselnik
      // 
      this.bsCiselnik.DataSource = typeof(DanovaEvidenceProNeplatce.MyDb.CiselnikItem);
      // 
      // dgvCiselnik
      // 
      this.dgvCiselnik.AllowUserToAddRows = false;
      this.dgvCiselnik.AllowUserToDeleteRows = false;
      this.dgvCiselnik.AutoGenerateColumns = false;
      this.dgvCiselnik.Columns.AddRange(new DataGridViewColumn[] {
            this.keyDataGridViewTextBoxColumn,
            this.valueDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn});
      this.dgvCiselnik.DataSource = this.bsCiselnik;
      this.dgvCiselnik.Dock = DockStyle.Fill;
      // 
      // keyDataGridViewTextBoxColumn
      // 
      this.keyDataGridViewTextBoxColumn.DataPropertyName = "Key";
      this.keyDataGridViewTextBoxColumn.HeaderText = "Klíč";
      this.keyDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // valueDataGridViewTextBoxColumn
      // 
      this.valueDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
      this.valueDataGridViewTextBoxColumn.HeaderText = "Hodnota";
      // 
      // descriptionDataGridViewTextBoxColumn
      // 
      this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
      this.descriptionDataGridViewTextBoxColumn.HeaderText = "Popis";
      this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
      this.descriptionDataGridViewTextBoxColumn.Width = 250;
      // 
      // tabPageProgram
      // 
      this.tabPageProgram.Controls.Add(this.tableLayoutPanel1);
      this.tabPageProgram.Padding = new Padding(3);
      this.tabPageProgram.Text = "Program";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      this.tableLayoutPanel1.Controls.Add(this.chkCheckingVydanaAddress, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.chkCheckingInsolvencniRejstrik, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.label52, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.txtCurrentLicense, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.btnAddLicense, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.label29, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.txtLog, 0, 4);
      this.tableLayoutPanel1.Dock = DockStyle.Fill;
      this.tableLayoutPanel1.RowCount = 5;
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      // 
      // chkCheckingVydanaAddress
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.chkCheckingVydanaAddress, 3);
      this.chkCheckingVydanaAddress.AutoSize = true;
      this.chkCheckingVydanaAddress.Text = "Při potvrzení faktury nabízet uložení nové firmy do adresáře";
      this.chkCheckingVydanaAddress.CheckedChanged += new EventHandler(this.chkCheckingVydanaAddress_CheckedChanged);
      // 
      // chkCheckingInsolvencniRejstrik
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.chkCheckingInsolvencniRejstrik, 3);
      this.chkCheckingInsolvencniRejstrik.AutoSize = true;
      this.chkCheckingInsolvencniRejstrik.Text = "Při potvrzení vydané faktury ověřit odběratele v Insolvenčním rejstříku";
      this.chkCheckingInsolvencniRejstrik.CheckedChanged += new EventHandler(this.chkCheckingInsolvencniRejstrik_CheckedChanged);
      // 
      // label52
      // 
      this.label52.Anchor = AnchorStyles.Left;
      this.label52.AutoSize = true;
      this.label52.Text = "Licence:";
      // 
      // txtCurrentLicense
      // 
      this.txtCurrentLicense.Dock = DockStyle.Fill;
      this.txtCurrentLicense.ReadOnly = true;
      // 
      // btnAddLicense
      // 
      this.btnAddLicense.AutoSize = true;
      this.btnAddLicense.Text = "Přidat licenci...";
      this.btnAddLicense.Click += new EventHandler(this.btnAddLicense_Click);
      // 
      // label29
      // 
      this.label29.Anchor = AnchorStyles.Left;
      this.label29.AutoSize = true;
      this.label29.Text = "Záznam událostí:";
      // 
      // txtLog
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.txtLog, 3);
      this.txtLog.Dock = DockStyle.Fill;
      this.txtLog.ReadOnly = true;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(1000, 680);
      this.Controls.Add(this.tabControlBase);
      this.MinimumSize = new Size(900, 600);
      this.Name = "MainForm";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Daňová evidence pro neplátce DPH";
      this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
      this.tabControlBase.ResumeLayout(false);
      this.tabPageFirm.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      ((ISupportInitialize)(this.bsFirm)).EndInit();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.tabPageVydane.ResumeLayout(false);
      this.bnVydana.ResumeLayout(false);
      this.bnVydana.PerformLayout();
      ((ISupportInitialize)(this.bnVydana)).EndInit();
      ((ISupportInitialize)(this.bsVydaneFaktury)).EndInit();
      this.tabControlVydane.ResumeLayout(false);
      this.tabPageVydaneSeznam.ResumeLayout(false);
      ((ISupportInitialize)(this.dgvVydana)).EndInit();
      this.tabPageVydaneKarta.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.bnVydanaRozpis.ResumeLayout(false);
      this.bnVydanaRozpis.PerformLayout();
      ((ISupportInitialize)(this.bnVydanaRozpis)).EndInit();
      ((ISupportInitialize)(this.bsVydaneFakturyRozpis)).EndInit();
      ((ISupportInitialize)(this.dgvVydanaRozpis)).EndInit();
      this.tabPagePrijate.ResumeLayout(false);
      this.bnPrijata.ResumeLayout(false);
      this.bnPrijata.PerformLayout();
      ((ISupportInitialize)(this.bnPrijata)).EndInit();
      ((ISupportInitialize)(this.bsPrijata)).EndInit();
      this.tabControlPrijata.ResumeLayout(false);
      this.tabPagePrijataSeznam.ResumeLayout(false);
      ((ISupportInitialize)(this.dgvPrijata)).EndInit();
      this.tabPagePrijataKarta.ResumeLayout(false);
      this.tabPagePrijataKarta.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.tabPageDenik.ResumeLayout(false);
      this.bnDenik.ResumeLayout(false);
      this.bnDenik.PerformLayout();
      ((ISupportInitialize)(this.bnDenik)).EndInit();
      ((ISupportInitialize)(this.bsDenik)).EndInit();
      this.panel4.ResumeLayout(false);
      this.panel4.PerformLayout();
      ((ISupportInitialize)(this.dgvDenik)).EndInit();
      this.tabPageAdresy.ResumeLayout(false);
      this.bnAdresar.ResumeLayout(false);
      this.bnAdresar.PerformLayout();
      ((ISupportInitialize)(this.bnAdresar)).EndInit();
      ((ISupportInitialize)(this.bsAdresar)).EndInit();
      ((ISupportInitialize)(this.dgvAdresar)).EndInit();
      this.tabPageCislnik.ResumeLayout(false);
      this.bnCislnik.ResumeLayout(false);
      this.bnCislnik.PerformLayout();
      ((ISupportInitialize)(this.bnCislnik)).EndInit();
      ((ISupportInitialize)(this.bsCiselnik)).EndInit();
      ((ISupportInitialize)(this.dgvCiselnik)).EndInit();
      this.tabPageProgram.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
