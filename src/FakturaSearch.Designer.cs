namespace DanovaEvidenceProNeplatce
{
  partial class FakturaSearch
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.lblCastka = new System.Windows.Forms.Label();
      this.dgvFaktury = new System.Windows.Forms.DataGridView();
      this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Druh = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Firma = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Castka = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Uhrazeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvFaktury)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(416, 326);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 2;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(497, 326);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Zrušit";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // lblCastka
      // 
      this.lblCastka.AutoSize = true;
      this.lblCastka.Location = new System.Drawing.Point(12, 12);
      this.lblCastka.Name = "lblCastka";
      this.lblCastka.Size = new System.Drawing.Size(90, 13);
      this.lblCastka.TabIndex = 0;
      this.lblCastka.Text = "Všechny faktury";
      // 
      // dgvFaktury
      // 
      this.dgvFaktury.AllowUserToAddRows = false;
      this.dgvFaktury.AllowUserToDeleteRows = false;
      this.dgvFaktury.AllowUserToResizeRows = false;
      this.dgvFaktury.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvFaktury.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvFaktury.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvFaktury.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Druh,
            this.Firma,
            this.Castka,
            this.Uhrazeno});
      this.dgvFaktury.Location = new System.Drawing.Point(12, 32);
      this.dgvFaktury.MultiSelect = false;
      this.dgvFaktury.Name = "dgvFaktury";
      this.dgvFaktury.ReadOnly = true;
      this.dgvFaktury.RowHeadersVisible = false;
      this.dgvFaktury.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvFaktury.Size = new System.Drawing.Size(560, 288);
      this.dgvFaktury.TabIndex = 1;
      this.dgvFaktury.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFaktury_CellDoubleClick);
      // 
      // ID
      // 
      this.ID.HeaderText = "Faktura";
      this.ID.Name = "ID";
      this.ID.ReadOnly = true;
      // 
      // Druh
      // 
      this.Druh.FillWeight = 70F;
      this.Druh.HeaderText = "Druh";
      this.Druh.Name = "Druh";
      this.Druh.ReadOnly = true;
      // 
      // Firma
      // 
      this.Firma.FillWeight = 200F;
      this.Firma.HeaderText = "Firma";
      this.Firma.Name = "Firma";
      this.Firma.ReadOnly = true;
      // 
      // Castka
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Format = "N2";
      this.Castka.DefaultCellStyle = dataGridViewCellStyle1;
      this.Castka.HeaderText = "Částka";
      this.Castka.Name = "Castka";
      this.Castka.ReadOnly = true;
      // 
      // Uhrazeno
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Format = "N2";
      this.Uhrazeno.DefaultCellStyle = dataGridViewCellStyle2;
      this.Uhrazeno.HeaderText = "Uhrazeno";
      this.Uhrazeno.Name = "Uhrazeno";
      this.Uhrazeno.ReadOnly = true;
      // 
      // FakturaSearch
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(584, 361);
      this.Controls.Add(this.dgvFaktury);
      this.Controls.Add(this.lblCastka);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.MinimizeBox = false;
      this.Name = "FakturaSearch";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Vyhledání faktury";
      ((System.ComponentModel.ISupportInitialize)(this.dgvFaktury)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblCastka;
    private System.Windows.Forms.DataGridView dgvFaktury;
    private System.Windows.Forms.DataGridViewTextBoxColumn ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn Druh;
    private System.Windows.Forms.DataGridViewTextBoxColumn Firma;
    private System.Windows.Forms.DataGridViewTextBoxColumn Castka;
    private System.Windows.Forms.DataGridViewTextBoxColumn Uhrazeno;
  }
}
