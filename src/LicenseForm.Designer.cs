namespace DanovaEvidenceProNeplatce
{
  partial class LicenseForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseForm));
      this.btnOk = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.txtKey = new System.Windows.Forms.TextBox();
      this.dtpYear = new System.Windows.Forms.NumericUpDown();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.txtLic1 = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.txtLic2 = new System.Windows.Forms.TextBox();
      this.txtLic3 = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.txtLic4 = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.dtpYear)).BeginInit();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(128, 100);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 0;
      this.btnOk.Text = "Ok";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(209, 100);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(31, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(29, 13);
      this.label1.TabIndex = 2;
      this.label1.Text = "Klíč:";
      // 
      // txtKey
      // 
      this.txtKey.Location = new System.Drawing.Point(66, 12);
      this.txtKey.Name = "txtKey";
      this.txtKey.ReadOnly = true;
      this.txtKey.Size = new System.Drawing.Size(218, 20);
      this.txtKey.TabIndex = 3;
      // 
      // dtpYear
      // 
      this.dtpYear.Location = new System.Drawing.Point(66, 38);
      this.dtpYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
      this.dtpYear.Minimum = new decimal(new int[] {
            2010,
            0,
            0,
            0});
      this.dtpYear.Name = "dtpYear";
      this.dtpYear.Size = new System.Drawing.Size(218, 20);
      this.dtpYear.TabIndex = 4;
      this.dtpYear.Value = new decimal(new int[] {
            2010,
            0,
            0,
            0});
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(30, 40);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(30, 13);
      this.label2.TabIndex = 5;
      this.label2.Text = "Rok:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 67);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(48, 13);
      this.label3.TabIndex = 6;
      this.label3.Text = "Licence:";
      // 
      // txtLic1
      // 
      this.txtLic1.Location = new System.Drawing.Point(66, 64);
      this.txtLic1.MaxLength = 4;
      this.txtLic1.Name = "txtLic1";
      this.txtLic1.Size = new System.Drawing.Size(38, 20);
      this.txtLic1.TabIndex = 7;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(110, 67);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(10, 13);
      this.label4.TabIndex = 8;
      this.label4.Text = "-";
      // 
      // txtLic2
      // 
      this.txtLic2.Location = new System.Drawing.Point(126, 64);
      this.txtLic2.MaxLength = 4;
      this.txtLic2.Name = "txtLic2";
      this.txtLic2.Size = new System.Drawing.Size(38, 20);
      this.txtLic2.TabIndex = 9;
      // 
      // txtLic3
      // 
      this.txtLic3.Location = new System.Drawing.Point(186, 64);
      this.txtLic3.MaxLength = 4;
      this.txtLic3.Name = "txtLic3";
      this.txtLic3.Size = new System.Drawing.Size(38, 20);
      this.txtLic3.TabIndex = 11;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(170, 67);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(10, 13);
      this.label5.TabIndex = 10;
      this.label5.Text = "-";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(230, 67);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(10, 13);
      this.label6.TabIndex = 12;
      this.label6.Text = "-";
      // 
      // txtLic4
      // 
      this.txtLic4.Location = new System.Drawing.Point(246, 64);
      this.txtLic4.MaxLength = 4;
      this.txtLic4.Name = "txtLic4";
      this.txtLic4.Size = new System.Drawing.Size(38, 20);
      this.txtLic4.TabIndex = 13;
      // 
      // LicenseForm
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(295, 137);
      this.Controls.Add(this.txtLic4);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.txtLic3);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.txtLic2);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.txtLic1);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.dtpYear);
      this.Controls.Add(this.txtKey);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LicenseForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Nová lience";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LicenseForm_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.dtpYear)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtKey;
    private System.Windows.Forms.NumericUpDown dtpYear;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtLic1;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtLic2;
    private System.Windows.Forms.TextBox txtLic3;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtLic4;
  }
}
