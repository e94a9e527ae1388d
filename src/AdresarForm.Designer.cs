namespace DanovaEvidenceProNeplatce
{
  partial class AdresarForm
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
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.txtFilter = new System.Windows.Forms.TextBox();
      this.dgvAdresar = new System.Windows.Forms.DataGridView();
      this.Firma1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Firma2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Ulice = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Mesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.IC = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvAdresar)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(416, 326);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 3;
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
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "Zrušit";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(38, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Firma:";
      // 
      // txtFilter
      // 
      this.txtFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtFilter.Location = new System.Drawing.Point(56, 12);
      this.txtFilter.Name = "txtFilter";
      this.txtFilter.Size = new System.Drawing.Size(516, 20);
      this.txtFilter.TabIndex = 1;
      this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
      // 
      // dgvAdresar
      // 
      this.dgvAdresar.AllowUserToAddRows = false;
      this.dgvAdresar.AllowUserToDeleteRows = false;
      this.dgvAdresar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvAdresar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvAdresar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvAdresar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Firma1,
            this.Firma2,
            this.Ulice,
            this.Mesto,
            this.IC});
      this.dgvAdresar.Location = new System.Drawing.Point(12, 38);
      this.dgvAdresar.MultiSelect = false;
      this.dgvAdresar.Name = "dgvAdresar";
      this.dgvAdresar.ReadOnly = true;
      this.dgvAdresar.RowHeadersVisible = false;
      this.dgvAdresar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvAdresar.Size = new System.Drawing.Size(560, 282);
      this.dgvAdresar.TabIndex = 2;
      this.dgvAdresar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdresar_CellDoubleClick);
      // 
      // Firma1
      // 
      this.Firma1.DataPropertyName = "Firma1";
      this.Firma1.HeaderText = "Firma";
      this.Firma1.Name = "Firma1";
      this.Firma1.ReadOnly = true;
      // 
      // Firma2
      // 
      this.Firma2.DataPropertyName = "Firma2";
      this.Firma2.HeaderText = "Firma 2";
      this.Firma2.Name = "Firma2";
      this.Firma2.ReadOnly = true;
      // 
      // Ulice
      // 
      this.Ulice.DataPropertyName = "Ulice";
      this.Ulice.HeaderText = "Ulice";
      this.Ulice.Name = "Ulice";
      this.Ulice.ReadOnly = true;
      // 
      // Mesto
      // 
      this.Mesto.DataPropertyName = "Mesto";
      this.Mesto.HeaderText = "Město";
      this.Mesto.Name = "Mesto";
      this.Mesto.ReadOnly = true;
      // 
      // IC
      // 
      this.IC.DataPropertyName = "IC";
      this.IC.HeaderText = "IČ";
      this.IC.Name = "IC";
      this.IC.ReadOnly = true;
      // 
      // AdresarForm
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(584, 361);
      this.Controls.Add(this.dgvAdresar);
      this.Controls.Add(this.txtFilter);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.MinimizeBox = false;
      this.Name = "AdresarForm";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Adresář";
      ((System.ComponentModel.ISupportInitialize)(this.dgvAdresar)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtFilter;
    private System.Windows.Forms.DataGridView dgvAdresar;
    private System.Windows.Forms.DataGridViewTextBoxColumn Firma1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Firma2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Ulice;
    private System.Windows.Forms.DataGridViewTextBoxColumn Mesto;
    private System.Windows.Forms.DataGridViewTextBoxColumn IC;
  }
}
