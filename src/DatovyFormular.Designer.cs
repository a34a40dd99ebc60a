namespace PseudonymizaceDat
{
    partial class DatovyFormular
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
            this.lblJmeno = new System.Windows.Forms.Label();
            this.txbJmeno = new System.Windows.Forms.TextBox();
            this.lblPrijmeni = new System.Windows.Forms.Label();
            this.txbPrijmeni = new System.Windows.Forms.TextBox();
            this.lblRodneCislo = new System.Windows.Forms.Label();
            this.txbRodneCislo = new System.Windows.Forms.TextBox();
            this.lblMistoNarozeni = new System.Windows.Forms.Label();
            this.txbMistoNarozeni = new System.Windows.Forms.TextBox();
            this.lblDatumNarozeni = new System.Windows.Forms.Label();
            this.dtpDatumNarozeni = new System.Windows.Forms.DateTimePicker();
            this.lblVzdelani = new System.Windows.Forms.Label();
            this.txbVzdelani = new System.Windows.Forms.TextBox();
            this.lblRodinnyStav = new System.Windows.Forms.Label();
            this.txbRodinnyStav = new System.Windows.Forms.TextBox();
            this.lblTelCislo = new System.Windows.Forms.Label();
            this.txbTelCislo = new System.Windows.Forms.TextBox();
            this.lblAbsolvovanaZamestnani = new System.Windows.Forms.Label();
            this.txbAbsolvovanaZamestnani = new System.Windows.Forms.TextBox();
            this.lblVek = new System.Windows.Forms.Label();
            this.txbVek = new System.Windows.Forms.TextBox();
            this.lblPlneSobestacny = new System.Windows.Forms.Label();
            this.chbPlneSobestacny = new System.Windows.Forms.CheckBox();
            this.lblPohybovePotize = new System.Windows.Forms.Label();
            this.chbPohybovePotize = new System.Windows.Forms.CheckBox();
            this.lblVyuzivatSluzebCharity = new System.Windows.Forms.Label();
            this.chbVyuzivatSluzebCharity = new System.Windows.Forms.CheckBox();
            this.lblJineZdravotniPotize = new System.Windows.Forms.Label();
            this.txbJineZdravotniPotize = new System.Windows.Forms.TextBox();
            this.lblKontaktniOsobaJmeno = new System.Windows.Forms.Label();
            this.txbKontaktniOsobaJmeno = new System.Windows.Forms.TextBox();
            this.lblKontaktniOsobaPrijmeni = new System.Windows.Forms.Label();
            this.txbKontaktniOsobaPrijmeni = new System.Windows.Forms.TextBox();
            this.lblKontaktniOsobaTelCislo = new System.Windows.Forms.Label();
            this.txbKontaktniOsobaTelCislo = new System.Windows.Forms.TextBox();
            this.lblPoznamka = new System.Windows.Forms.Label();
            this.txbPoznamka = new System.Windows.Forms.TextBox();
            this.lblProhlaseni = new System.Windows.Forms.Label();
            this.chbProhlaseni = new System.Windows.Forms.CheckBox();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblJmeno
            // 
            this.lblJmeno.AutoSize = true;
            this.lblJmeno.Location = new System.Drawing.Point(12, 18);
            this.lblJmeno.Name = "lblJmeno";
            this.lblJmeno.TabIndex = 0;
            this.lblJmeno.Text = "Jméno:";
            // 
            // txbJmeno
            // 
            this.txbJmeno.Location = new System.Drawing.Point(162, 15);
            this.txbJmeno.Name = "txbJmeno";
            this.txbJmeno.Size = new System.Drawing.Size(170, 20);
            this.txbJmeno.TabIndex = 1;
            // 
            // lblPrijmeni
            // 
            this.lblPrijmeni.AutoSize = true;
            this.lblPrijmeni.Location = new System.Drawing.Point(12, 45);
            this.lblPrijmeni.Name = "lblPrijmeni";
            this.lblPrijmeni.TabIndex = 2;
            this.lblPrijmeni.Text = "Příjmení:";
            // 
            // txbPrijmeni
            // 
            this.txbPrijmeni.Location = new System.Drawing.Point(162, 42);
            this.txbPrijmeni.Name = "txbPrijmeni";
            this.txbPrijmeni.Size = new System.Drawing.Size(170, 20);
            this.txbPrijmeni.TabIndex = 3;
            // 
            // lblRodneCislo
            // 
            this.lblRodneCislo.AutoSize = true;
            this.lblRodneCislo.Location = new System.Drawing.Point(12, 72);
            this.lblRodneCislo.Name = "lblRodneCislo";
            this.lblRodneCislo.TabIndex = 4;
            this.lblRodneCislo.Text = "Rodné číslo:";
            // 
            // txbRodneCislo
            // 
            this.txbRodneCislo.Location = new System.Drawing.Point(162, 69);
            this.txbRodneCislo.Name = "txbRodneCislo";
            this.txbRodneCislo.Size = new System.Drawing.Size(170, 20);
            this.txbRodneCislo.TabIndex = 5;
            // 
            // lblMistoNarozeni
            // 
            this.lblMistoNarozeni.AutoSize = true;
            this.lblMistoNarozeni.Location = new System.Drawing.Point(12, 99);
            this.lblMistoNarozeni.Name = "lblMistoNarozeni";
            this.lblMistoNarozeni.TabIndex = 6;
            this.lblMistoNarozeni.Text = "Místo narození:";
            // 
            // txbMistoNarozeni
            // 
            this.txbMistoNarozeni.Location = new System.Drawing.Point(162, 96);
            this.txbMistoNarozeni.Name = "txbMistoNarozeni";
            this.txbMistoNarozeni.Size = new System.Drawing.Size(170, 20);
            this.txbMistoNarozeni.TabIndex = 7;
            // 
            // lblDatumNarozeni
            // 
            this.lblDatumNarozeni.AutoSize = true;
            this.lblDatumNarozeni.Location = new System.Drawing.Point(12, 126);
            this.lblDatumNarozeni.Name = "lblDatumNarozeni";
            this.lblDatumNarozeni.TabIndex = 8;
            this.lblDatumNarozeni.Text = "Datum narození:";
            // 
            // dtpDatumNarozeni
            // 
            this.dtpDatumNarozeni.Location = new System.Drawing.Point(162, 123);
            this.dtpDatumNarozeni.Name = "dtpDatumNarozeni";
            this.dtpDatumNarozeni.Size = new System.Drawing.Size(170, 20);
            this.dtpDatumNarozeni.TabIndex = 9;
            this.dtpDatumNarozeni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblVzdelani
            // 
            this.lblVzdelani.AutoSize = true;
            this.lblVzdelani.Location = new System.Drawing.Point(12, 153);
            this.lblVzdelani.Name = "lblVzdelani";
            this.lblVzdelani.TabIndex = 10;
            this.lblVzdelani.Text = "Vzdělání:";
            // 
            // txbVzdelani
            // 
            this.txbVzdelani.Location = new System.Drawing.Point(162, 150);
            this.txbVzdelani.Name = "txbVzdelani";
            this.txbVzdelani.Size = new System.Drawing.Size(170, 20);
            this.txbVzdelani.TabIndex = 11;
            // 
            // lblRodinnyStav
            // 
            this.lblRodinnyStav.AutoSize = true;
            this.lblRodinnyStav.Location = new System.Drawing.Point(12, 180);
            this.lblRodinnyStav.Name = "lblRodinnyStav";
            this.lblRodinnyStav.TabIndex = 12;
            this.lblRodinnyStav.Text = "Rodinný stav:";
            // 
            // txbRodinnyStav
            // 
            this.txbRodinnyStav.Location = new System.Drawing.Point(162, 177);
            this.txbRodinnyStav.Name = "txbRodinnyStav";
            this.txbRodinnyStav.Size = new System.Drawing.Size(170, 20);
            this.txbRodinnyStav.TabIndex = 13;
            // 
            // lblTelCislo
            // 
            this.lblTelCislo.AutoSize = true;
            this.lblTelCislo.Location = new System.Drawing.Point(12, 207);
            this.lblTelCislo.Name = "lblTelCislo";
            this.lblTelCislo.TabIndex = 14;
            this.lblTelCislo.Text = "Telefonní číslo:";
            // 
            // txbTelCislo
            // 
            this.txbTelCislo.Location = new System.Drawing.Point(162, 204);
            this.txbTelCislo.Name = "txbTelCislo";
            this.txbTelCislo.Size = new System.Drawing.Size(170, 20);
            this.txbTelCislo.TabIndex = 15;
            // 
            // lblAbsolvovanaZamestnani
            // 
            this.lblAbsolvovanaZamestnani.AutoSize = true;
            this.lblAbsolvovanaZamestnani.Location = new System.Drawing.Point(12, 234);
            this.lblAbsolvovanaZamestnani.Name = "lblAbsolvovanaZamestnani";
            this.lblAbsolvovanaZamestnani.TabIndex = 16;
            this.lblAbsolvovanaZamestnani.Text = "Absolvovaná zaměstnání:";
            // 
            // txbAbsolvovanaZamestnani
            // 
            this.txbAbsolvovanaZamestnani.Location = new System.Drawing.Point(162, 231);
            this.txbAbsolvovanaZamestnani.Name = "txbAbsolvovanaZamestnani";
            this.txbAbsolvovanaZamestnani.Size = new System.Drawing.Size(170, 20);
            this.txbAbsolvovanaZamestnani.TabIndex = 17;
            // 
            // lblVek
            // 
            this.lblVek.AutoSize = true;
            this.lblVek.Location = new System.Drawing.Point(12, 261);
            this.lblVek.Name = "lblVek";
            this.lblVek.TabIndex = 18;
            this.lblVek.Text = "Věk:";
            // 
            // txbVek
            // 
            this.txbVek.Location = new System.Drawing.Point(162, 258);
            this.txbVek.Name = "txbVek";
            this.txbVek.Size = new System.Drawing.Size(170, 20);
            this.txbVek.TabIndex = 19;
            this.txbVek.ReadOnly = true;
            // 
            // lblPlneSobestacny
            // 
            this.lblPlneSobestacny.AutoSize = true;
            this.lblPlneSobestacny.Location = new System.Drawing.Point(362, 18);
            this.lblPlneSobestacny.Name = "lblPlneSobestacny";
            this.lblPlneSobestacny.TabIndex = 20;
            this.lblPlneSobestacny.Text = "Plně soběstačný:";
            // 
            // chbPlneSobestacny
            // 
            this.chbPlneSobestacny.Location = new System.Drawing.Point(512, 15);
            this.chbPlneSobestacny.Name = "chbPlneSobestacny";
            this.chbPlneSobestacny.Size = new System.Drawing.Size(15, 20);
            this.chbPlneSobestacny.TabIndex = 21;
            this.chbPlneSobestacny.UseVisualStyleBackColor = true;
            // 
            // lblPohybovePotize
            // 
            this.lblPohybovePotize.AutoSize = true;
            this.lblPohybovePotize.Location = new System.Drawing.Point(362, 45);
            this.lblPohybovePotize.Name = "lblPohybovePotize";
            this.lblPohybovePotize.TabIndex = 22;
            this.lblPohybovePotize.Text = "Pohybové potíže:";
            // 
            // chbPohybovePotize
            // 
            this.chbPohybovePotize.Location = new System.Drawing.Point(512, 42);
            this.chbPohybovePotize.Name = "chbPohybovePotize";
            this.chbPohybovePotize.Size = new System.Drawing.Size(15, 20);
            this.chbPohybovePotize.TabIndex = 23;
            this.chbPohybovePotize.UseVisualStyleBackColor = true;
            // 
            // lblVyuzivatSluzebCharity
            // 
            this.lblVyuzivatSluzebCharity.AutoSize = true;
            this.lblVyuzivatSluzebCharity.Location = new System.Drawing.Point(362, 72);
            this.lblVyuzivatSluzebCharity.Name = "lblVyuzivatSluzebCharity";
            this.lblVyuzivatSluzebCharity.TabIndex = 24;
            this.lblVyuzivatSluzebCharity.Text = "Využívat služeb charity:";
            // 
            // chbVyuzivatSluzebCharity
            // 
            this.chbVyuzivatSluzebCharity.Location = new System.Drawing.Point(512, 69);
            this.chbVyuzivatSluzebCharity.Name = "chbVyuzivatSluzebCharity";
            this.chbVyuzivatSluzebCharity.Size = new System.Drawing.Size(15, 20);
            this.chbVyuzivatSluzebCharity.TabIndex = 25;
            this.chbVyuzivatSluzebCharity.UseVisualStyleBackColor = true;
            // 
            // lblJineZdravotniPotize
            // 
            this.lblJineZdravotniPotize.AutoSize = true;
            this.lblJineZdravotniPotize.Location = new System.Drawing.Point(362, 99);
            this.lblJineZdravotniPotize.Name = "lblJineZdravotniPotize";
            this.lblJineZdravotniPotize.TabIndex = 26;
            this.lblJineZdravotniPotize.Text = "Jiné zdravotní potíže:";
            // 
            // txbJineZdravotniPotize
            // 
            this.txbJineZdravotniPotize.Location = new System.Drawing.Point(512, 96);
            this.txbJineZdravotniPotize.Name = "txbJineZdravotniPotize";
            this.txbJineZdravotniPotize.Size = new System.Drawing.Size(170, 20);
            this.txbJineZdravotniPotize.TabIndex = 27;
            // 
            // lblKontaktniOsobaJmeno
            // 
            this.lblKontaktniOsobaJmeno.AutoSize = true;
            this.lblKontaktniOsobaJmeno.Location = new System.Drawing.Point(362, 126);
            this.lblKontaktniOsobaJmeno.Name = "lblKontaktniOsobaJmeno";
            this.lblKontaktniOsobaJmeno.TabIndex = 28;
            this.lblKontaktniOsobaJmeno.Text = "Jméno kontaktní osoby:";
            // 
            // txbKontaktniOsobaJmeno
            // 
            this.txbKontaktniOsobaJmeno.Location = new System.Drawing.Point(512, 123);
            this.txbKontaktniOsobaJmeno.Name = "txbKontaktniOsobaJmeno";
            this.txbKontaktniOsobaJmeno.Size = new System.Drawing.Size(170, 20);
            this.txbKontaktniOsobaJmeno.TabIndex = 29;
            // 
            // lblKontaktniOsobaPrijmeni
            // 
            this.lblKontaktniOsobaPrijmeni.AutoSize = true;
            this.lblKontaktniOsobaPrijmeni.Location = new System.Drawing.Point(362, 153);
            this.lblKontaktniOsobaPrijmeni.Name = "lblKontaktniOsobaPrijmeni";
            this.lblKontaktniOsobaPrijmeni.TabIndex = 30;
            this.lblKontaktniOsobaPrijmeni.Text = "Příjmení kontaktní osoby:";
            // 
            // txbKontaktniOsobaPrijmeni
            // 
            this.txbKontaktniOsobaPrijmeni.Location = new System.Drawing.Point(512, 150);
            this.txbKontaktniOsobaPrijmeni.Name = "txbKontaktniOsobaPrijmeni";
            this.txbKontaktniOsobaPrijmeni.Size = new System.Drawing.Size(170, 20);
            this.txbKontaktniOsobaPrijmeni.TabIndex = 31;
            // 
            // lblKontaktniOsobaTelCislo
            // 
            this.lblKontaktniOsobaTelCislo.AutoSize = true;
            this.lblKontaktniOsobaTelCislo.Location = new System.Drawing.Point(362, 180);
            this.lblKontaktniOsobaTelCislo.Name = "lblKontaktniOsobaTelCislo";
            this.lblKontaktniOsobaTelCislo.TabIndex = 32;
            this.lblKontaktniOsobaTelCislo.Text = "Tel. číslo kontaktní osoby:";
            // 
            // txbKontaktniOsobaTelCislo
            // 
            this.txbKontaktniOsobaTelCislo.Location = new System.Drawing.Point(512, 177);
            this.txbKontaktniOsobaTelCislo.Name = "txbKontaktniOsobaTelCislo";
            this.txbKontaktniOsobaTelCislo.Size = new System.Drawing.Size(170, 20);
            this.txbKontaktniOsobaTelCislo.TabIndex = 33;
            // 
            // lblPoznamka
            // 
            this.lblPoznamka.AutoSize = true;
            this.lblPoznamka.Location = new System.Drawing.Point(362, 207);
            this.lblPoznamka.Name = "lblPoznamka";
            this.lblPoznamka.TabIndex = 34;
            this.lblPoznamka.Text = "Poznámka:";
            // 
            // txbPoznamka
            // 
            this.txbPoznamka.Location = new System.Drawing.Point(512, 204);
            this.txbPoznamka.Name = "txbPoznamka";
            this.txbPoznamka.Size = new System.Drawing.Size(170, 20);
            this.txbPoznamka.TabIndex = 35;
            // 
            // lblProhlaseni
            // 
            this.lblProhlaseni.AutoSize = true;
            this.lblProhlaseni.Location = new System.Drawing.Point(362, 234);
            this.lblProhlaseni.Name = "lblProhlaseni";
            this.lblProhlaseni.TabIndex = 36;
            this.lblProhlaseni.Text = "Prohlášení:";
            // 
            // chbProhlaseni
            // 
            this.chbProhlaseni.Location = new System.Drawing.Point(512, 231);
            this.chbProhlaseni.Name = "chbProhlaseni";
            this.chbProhlaseni.Size = new System.Drawing.Size(15, 20);
            this.chbProhlaseni.TabIndex = 37;
            this.chbProhlaseni.UseVisualStyleBackColor = true;
            // 
            // btnUlozit
            // 
            this.btnUlozit.Location = new System.Drawing.Point(512, 272);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 23);
            this.btnUlozit.TabIndex = 38;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // DatovyFormular
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 311);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.chbProhlaseni);
            this.Controls.Add(this.lblProhlaseni);
            this.Controls.Add(this.txbPoznamka);
            this.Controls.Add(this.lblPoznamka);
            this.Controls.Add(this.txbKontaktniOsobaTelCislo);
            this.Controls.Add(this.lblKontaktniOsobaTelCislo);
            this.Controls.Add(this.txbKontaktniOsobaPrijmeni);
            this.Controls.Add(this.lblKontaktniOsobaPrijmeni);
            this.Controls.Add(this.txbKontaktniOsobaJmeno);
            this.Controls.Add(this.lblKontaktniOsobaJmeno);
            this.Controls.Add(this.txbJineZdravotniPotize);
            this.Controls.Add(this.lblJineZdravotniPotize);
            this.Controls.Add(this.chbVyuzivatSluzebCharity);
            this.Controls.Add(this.lblVyuzivatSluzebCharity);
            this.Controls.Add(this.chbPohybovePotize);
            this.Controls.Add(this.lblPohybovePotize);
            this.Controls.Add(this.chbPlneSobestacny);
            this.Controls.Add(this.lblPlneSobestacny);
            this.Controls.Add(this.txbVek);
            this.Controls.Add(this.lblVek);
            this.Controls.Add(this.txbAbsolvovanaZamestnani);
            this.Controls.Add(this.lblAbsolvovanaZamestnani);
            this.Controls.Add(this.txbTelCislo);
            this.Controls.Add(this.lblTelCislo);
            this.Controls.Add(this.txbRodinnyStav);
            this.Controls.Add(this.lblRodinnyStav);
            this.Controls.Add(this.txbVzdelani);
            this.Controls.Add(this.lblVzdelani);
            this.Controls.Add(this.dtpDatumNarozeni);
            this.Controls.Add(this.lblDatumNarozeni);
            this.Controls.Add(this.txbMistoNarozeni);
            this.Controls.Add(this.lblMistoNarozeni);
            this.Controls.Add(this.txbRodneCislo);
            this.Controls.Add(this.lblRodneCislo);
            this.Controls.Add(this.txbPrijmeni);
            this.Controls.Add(this.lblPrijmeni);
            this.Controls.Add(this.txbJmeno);
            this.Controls.Add(this.lblJmeno);
            this.Name = "DatovyFormular";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datový formulář";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblJmeno;
        private System.Windows.Forms.TextBox txbJmeno;
        private System.Windows.Forms.Label lblPrijmeni;
        private System.Windows.Forms.TextBox txbPrijmeni;
        private System.Windows.Forms.Label lblRodneCislo;
        private System.Windows.Forms.TextBox txbRodneCislo;
        private System.Windows.Forms.Label lblMistoNarozeni;
        private System.Windows.Forms.TextBox txbMistoNarozeni;
        private System.Windows.Forms.Label lblDatumNarozeni;
        private System.Windows.Forms.DateTimePicker dtpDatumNarozeni;
        private System.Windows.Forms.Label lblVzdelani;
        private System.Windows.Forms.TextBox txbVzdelani;
        private System.Windows.Forms.Label lblRodinnyStav;
        private System.Windows.Forms.TextBox txbRodinnyStav;
        private System.Windows.Forms.Label lblTelCislo;
        private System.Windows.Forms.TextBox txbTelCislo;
        private System.Windows.Forms.Label lblAbsolvovanaZamestnani;
        private System.Windows.Forms.TextBox txbAbsolvovanaZamestnani;
        private System.Windows.Forms.Label lblVek;
        private System.Windows.Forms.TextBox txbVek;
        private System.Windows.Forms.Label lblPlneSobestacny;
        private System.Windows.Forms.CheckBox chbPlneSobestacny;
        private System.Windows.Forms.Label lblPohybovePotize;
        private System.Windows.Forms.CheckBox chbPohybovePotize;
        private System.Windows.Forms.Label lblVyuzivatSluzebCharity;
        private System.Windows.Forms.CheckBox chbVyuzivatSluzebCharity;
        private System.Windows.Forms.Label lblJineZdravotniPotize;
        private System.Windows.Forms.TextBox txbJineZdravotniPotize;
        private System.Windows.Forms.Label lblKontaktniOsobaJmeno;
        private System.Windows.Forms.TextBox txbKontaktniOsobaJmeno;
        private System.Windows.Forms.Label lblKontaktniOsobaPrijmeni;
        private System.Windows.Forms.TextBox txbKontaktniOsobaPrijmeni;
        private System.Windows.Forms.Label lblKontaktniOsobaTelCislo;
        private System.Windows.Forms.TextBox txbKontaktniOsobaTelCislo;
        private System.Windows.Forms.Label lblPoznamka;
        private System.Windows.Forms.TextBox txbPoznamka;
        private System.Windows.Forms.Label lblProhlaseni;
        private System.Windows.Forms.CheckBox chbProhlaseni;
        private System.Windows.Forms.Button btnUlozit;
    }
}
