namespace PseudonymizaceDat
{
    partial class OvereniUzivatele
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblHeslo = new System.Windows.Forms.Label();
            this.txbLogin = new System.Windows.Forms.TextBox();
            this.txbHeslo = new System.Windows.Forms.TextBox();
            this.btnOdeslat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Location = new System.Drawing.Point(48, 29);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(32, 13);
            this.lblLogin.TabIndex = 0;
            this.lblLogin.Text = "login:";
            // 
            // lblHeslo
            // 
            this.lblHeslo.AutoSize = true;
            this.lblHeslo.Location = new System.Drawing.Point(45, 80);
            this.lblHeslo.Name = "lblHeslo";
            this.lblHeslo.Size = new System.Drawing.Size(35, 13);
            this.lblHeslo.TabIndex = 1;
            this.lblHeslo.Text = "heslo:";
            // 
            // txbLogin
            // 
            this.txbLogin.Location = new System.Drawing.Point(150, 29);
            this.txbLogin.Name = "txbLogin";
            this.txbLogin.Size = new System.Drawing.Size(177, 20);
            this.txbLogin.TabIndex = 2;
            // 
            // txbHeslo
            // 
            this.txbHeslo.Location = new System.Drawing.Point(150, 80);
            this.txbHeslo.Name = "txbHeslo";
            this.txbHeslo.PasswordChar = '*';
            this.txbHeslo.Size = new System.Drawing.Size(177, 20);
            this.txbHeslo.TabIndex = 3;
            // 
            // btnOdeslat
            // 
            this.btnOdeslat.Location = new System.Drawing.Point(150, 148);
            this.btnOdeslat.Name = "btnOdeslat";
            this.btnOdeslat.Size = new System.Drawing.Size(75, 23);
            this.btnOdeslat.TabIndex = 4;
            this.btnOdeslat.Text = "Odeslat";
            this.btnOdeslat.UseVisualStyleBackColor = true;
            this.btnOdeslat.Click += new System.EventHandler(this.btnOdeslat_Click);
            // 
            // OvereniUzivatele
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 211);
            this.Controls.Add(this.btnOdeslat);
            this.Controls.Add(this.txbHeslo);
            this.Controls.Add(this.txbLogin);
            this.Controls.Add(this.lblHeslo);
            this.Controls.Add(this.lblLogin);
            this.MaximumSize = new System.Drawing.Size(400, 250);
            this.MinimumSize = new System.Drawing.Size(400, 250);
            this.Name = "OvereniUzivatele";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OvereniUzivatele";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
