namespace DanovaEvidenceProNeplatce
{
  partial class FirmDetail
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
      this.txtName = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtAddress = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.txtIC = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.txtDIC = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.txtTelephone = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.txtFax = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.txtEmail = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.txtWeb = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.txtBank = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.txtAccountNumber = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.txtIBANSWIFT = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // btnOk
      // 
      this.btnOk.Location = new System.Drawing.Point(206, 343);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 22;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(287, 343);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 23;
      this.btnCancel.Text = "Zrušit";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 15);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(36, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Název:";
      // 
      // txtName
      // 
      this.txtName.Location = new System.Drawing.Point(102, 12);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(260, 20);
      this.txtName.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(12, 41);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(42, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Adresa:";
      // 
      // txtAddress
      // 
      this.txtAddress.AcceptsReturn = true;
      this.txtAddress.Location = new System.Drawing.Point(102, 38);
      this.txtAddress.Multiline = true;
      this.txtAddress.Name = "txtAddress";
      this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtAddress.Size = new System.Drawing.Size(260, 59);
      this.txtAddress.TabIndex = 3;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(12, 106);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(18, 13);
      this.label3.TabIndex = 4;
      this.label3.Text = "IČ:";
      // 
      // txtIC
      // 
      this.txtIC.Location = new System.Drawing.Point(102, 103);
      this.txtIC.Name = "txtIC";
      this.txtIC.Size = new System.Drawing.Size(260, 20);
      this.txtIC.TabIndex = 5;
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 132);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(24, 13);
      this.label4.TabIndex = 6;
      this.label4.Text = "DIČ:";
      // 
      // txtDIC
      // 
      this.txtDIC.Location = new System.Drawing.Point(102, 129);
      this.txtDIC.Name = "txtDIC";
      this.txtDIC.Size = new System.Drawing.Size(260, 20);
      this.txtDIC.TabIndex = 7;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(12, 158);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(48, 13);
      this.label5.TabIndex = 8;
      this.label5.Text = "Telefon:";
      // 
      // txtTelephone
      // 
      this.txtTelephone.Location = new System.Drawing.Point(102, 155);
      this.txtTelephone.Name = "txtTelephone";
      this.txtTelephone.Size = new System.Drawing.Size(260, 20);
      this.txtTelephone.TabIndex = 9;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(12, 184);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(24, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "Fax:";
      // 
      // txtFax
      // 
      this.txtFax.Location = new System.Drawing.Point(102, 181);
      this.txtFax.Name = "txtFax";
      this.txtFax.Size = new System.Drawing.Size(260, 20);
      this.txtFax.TabIndex = 11;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(12, 210);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(42, 13);
      this.label7.TabIndex = 12;
      this.label7.Text = "E-mail:";
      // 
      // txtEmail
      // 
      this.txtEmail.Location = new System.Drawing.Point(102, 207);
      this.txtEmail.Name = "txtEmail";
      this.txtEmail.Size = new System.Drawing.Size(260, 20);
      this.txtEmail.TabIndex = 13;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(12, 236);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(24, 13);
      this.label8.TabIndex = 14;
      this.label8.Text = "Web:";
      // 
      // txtWeb
      // 
      this.txtWeb.Location = new System.Drawing.Point(102, 233);
      this.txtWeb.Name = "txtWeb";
      this.txtWeb.Size = new System.Drawing.Size(260, 20);
      this.txtWeb.TabIndex = 15;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(12, 262);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(36, 13);
      this.label9.TabIndex = 16;
      this.label9.Text = "Banka:";
      // 
      // txtBank
      // 
      this.txtBank.Location = new System.Drawing.Point(102, 259);
      this.txtBank.Name = "txtBank";
      this.txtBank.Size = new System.Drawing.Size(260, 20);
      this.txtBank.TabIndex = 17;
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Location = new System.Drawing.Point(12, 288);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(66, 13);
      this.label10.TabIndex = 18;
      this.label10.Text = "Číslo účtu:";
      // 
      // txtAccountNumber
      // 
      this.txtAccountNumber.Location = new System.Drawing.Point(102, 285);
      this.txtAccountNumber.Name = "txtAccountNumber";
      this.txtAccountNumber.Size = new System.Drawing.Size(260, 20);
      this.txtAccountNumber.TabIndex = 19;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(12, 314);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(78, 13);
      this.label11.TabIndex = 20;
      this.label11.Text = "IBAN / SWIFT:";
      // 
      // txtIBANSWIFT
      // 
      this.txtIBANSWIFT.Location = new System.Drawing.Point(102, 311);
      this.txtIBANSWIFT.Name = "txtIBANSWIFT";
      this.txtIBANSWIFT.Size = new System.Drawing.Size(260, 20);
      this.txtIBANSWIFT.TabIndex = 21;
      // 
      // FirmDetail
      // 
      this.AcceptButton = this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(374, 378);
      this.Controls.Add(this.txtIBANSWIFT);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.txtAccountNumber);
      this.Controls.Add(this.label10);
      this.Controls.Add(this.txtBank);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.txtWeb);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.txtEmail);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.txtFax);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.txtTelephone);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.txtDIC);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.txtIC);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.txtAddress);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.txtName);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FirmDetail";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Firma";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirmDetail_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox txtIC;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox txtDIC;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtTelephone;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox txtFax;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox txtWeb;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TextBox txtBank;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox txtAccountNumber;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.TextBox txtIBANSWIFT;
  }
}
