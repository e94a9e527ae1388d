namespace DanovaEvidenceProNeplatce
{
  partial class SelectFirmAndYearDlg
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
      this.cmbFirm = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.nudYear = new System.Windows.Forms.NumericUpDown();
      ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(128, 70);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 4;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(209, 70);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 5;
      this.btnCancel.Text = "Zrušit";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(22, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(38, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Firma:";
      // 
      // cmbFirm
      // 
      this.cmbFirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFirm.FormattingEnabled = true;
      this.cmbFirm.Location = new System.Drawing.Point(66, 12);
      this.cmbFirm.Name = "cmbFirm";
      this.cmbFirm.Size = new System.Drawing.Size(218, 21);
      this.cmbFirm.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(30, 41);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(30, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Rok:";
      // 
      // nudYear
      // 
      this.nudYear.Location = new System.Drawing.Point(66, 39);
      this.nudYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
      this.nudYear.Minimum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
      this.nudYear.Name = "nudYear";
      this.nudYear.Size = new System.Drawing.Size(218, 20);
      this.nudYear.TabIndex = 3;
      this.nudYear.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
      // 
      // SelectFirmAndYearDlg
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(296, 105);
      this.Controls.Add(this.nudYear);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.cmbFirm);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SelectFirmAndYearDlg";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Výběr firmy a roku";
      ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox cmbFirm;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.NumericUpDown nudYear;
  }
}
