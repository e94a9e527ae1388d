namespace DanovaEvidenceProNeplatce
{
  partial class DenikPrehled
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btnClose = new System.Windows.Forms.Button();
      this.dgvPrehled = new System.Windows.Forms.DataGridView();
      this.Mesic = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.PV = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.B = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.dgvPrehled)).BeginInit();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(337, 330);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 2;
      this.btnClose.Text = "Zavřít";
      this.btnClose.UseVisualStyleBackColor = true;
      // 
      // dgvPrehled
      // 
      this.dgvPrehled.AllowUserToAddRows = false;
      this.dgvPrehled.AllowUserToDeleteRows = false;
      this.dgvPrehled.AllowUserToResizeRows = false;
      this.dgvPrehled.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgvPrehled.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvPrehled.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvPrehled.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mesic,
            this.PP,
            this.PV,
            this.B});
      this.dgvPrehled.Location = new System.Drawing.Point(12, 12);
      this.dgvPrehled.MultiSelect = false;
      this.dgvPrehled.Name = "dgvPrehled";
      this.dgvPrehled.ReadOnly = true;
      this.dgvPrehled.RowHeadersVisible = false;
      this.dgvPrehled.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvPrehled.Size = new System.Drawing.Size(400, 312);
      this.dgvPrehled.TabIndex = 1;
      // 
      // Mesic
      // 
      this.Mesic.HeaderText = "Měsíc";
      this.Mesic.Name = "Mesic";
      this.Mesic.ReadOnly = true;
      this.Mesic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // PP
      // 
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle1.Format = "N2";
      this.PP.DefaultCellStyle = dataGridViewCellStyle1;
      this.PP.HeaderText = "PP";
      this.PP.Name = "PP";
      this.PP.ReadOnly = true;
      this.PP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // PV
      // 
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle2.Format = "N2";
      this.PV.DefaultCellStyle = dataGridViewCellStyle2;
      this.PV.HeaderText = "PV";
      this.PV.Name = "PV";
      this.PV.ReadOnly = true;
      this.PV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // B
      // 
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
      dataGridViewCellStyle3.Format = "N2";
      this.B.DefaultCellStyle = dataGridViewCellStyle3;
      this.B.HeaderText = "B";
      this.B.Name = "B";
      this.B.ReadOnly = true;
      this.B.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // DenikPrehled
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(424, 365);
      this.Controls.Add(this.dgvPrehled);
      this.Controls.Add(this.btnClose);
      this.MinimizeBox = false;
      this.Name = "DenikPrehled";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Přehled deníku";
      ((System.ComponentModel.ISupportInitialize)(this.dgvPrehled)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.DataGridView dgvPrehled;
    private System.Windows.Forms.DataGridViewTextBoxColumn Mesic;
    private System.Windows.Forms.DataGridViewTextBoxColumn PP;
    private System.Windows.Forms.DataGridViewTextBoxColumn PV;
    private System.Windows.Forms.DataGridViewTextBoxColumn B;
  }
}
