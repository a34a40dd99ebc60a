namespace PseudonymizaceDat
{
    partial class PrehledZadatelu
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrehledZadatelu));
            this.tlpLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lsvPrehledZadatelu = new System.Windows.Forms.ListView();
            this.id = new System.Windows.Forms.ColumnHeader();
            this.jmeno = new System.Windows.Forms.ColumnHeader();
            this.prijmeni = new System.Windows.Forms.ColumnHeader();
            this.rodneCislo = new System.Windows.Forms.ColumnHeader();
            this.mistoNarozeni = new System.Windows.Forms.ColumnHeader();
            this.datumNarozeni = new System.Windows.Forms.ColumnHeader();
            this.absolvovanaZamestnani = new System.Windows.Forms.ColumnHeader();
            this.rodinnyStav = new System.Windows.Forms.ColumnHeader();
            this.telCislo = new System.Windows.Forms.ColumnHeader();
            this.vek = new System.Windows.Forms.ColumnHeader();
            this.vzdelani = new System.Windows.Forms.ColumnHeader();
            this.plneSobestacny = new System.Windows.Forms.ColumnHeader();
            this.pohybovePotize = new System.Windows.Forms.ColumnHeader();
            this.vyuzivatSluzebCharity = new System.Windows.Forms.ColumnHeader();
            this.jineZdravotniPotize = new System.Windows.Forms.ColumnHeader();
            this.btnVsechnaData = new System.Windows.Forms.Button();
            this.btnPseudonymizovanaData = new System.Windows.Forms.Button();
            this.btnAnonymniData = new System.Windows.Forms.Button();
            this.btnSmazatData = new System.Windows.Forms.Button();
            this.btnExportDat = new System.Windows.Forms.Button();
            this.btnUpravitData = new System.Windows.Forms.Button();
            this.btnNovaData = new System.Windows.Forms.Button();
            this.tlpLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpLayout
            // 
            this.tlpLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLayout.ColumnCount = 1;
            this.tlpLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Controls.Add(this.lsvPrehledZadatelu, 0, 0);
            this.tlpLayout.Location = new System.Drawing.Point(12, 45);
            this.tlpLayout.Name = "tlpLayout";
            this.tlpLayout.RowCount = 1;
            this.tlpLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLayout.Size = new System.Drawing.Size(1160, 625);
            this.tlpLayout.TabIndex = 0;
            // 
            // lsvPrehledZadatelu
            // 
            this.lsvPrehledZadatelu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsvPrehledZadatelu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.id,
            this.jmeno,
            this.prijmeni,
            this.rodneCislo,
            this.mistoNarozeni,
            this.datumNarozeni,
            this.absolvovanaZamestnani,
            this.rodinnyStav,
            this.telCislo,
            this.vek,
            this.vzdelani,
            this.plneSobestacny,
            this.pohybovePotize,
            this.vyuzivatSluzebCharity,
            this.jineZdravotniPotize});
            this.lsvPrehledZadatelu.FullRowSelect = true;
            this.lsvPrehledZadatelu.GridLines = true;
            this.lsvPrehledZadatelu.Location = new System.Drawing.Point(3, 3);
            this.lsvPrehledZadatelu.Name = "lsvPrehledZadatelu";
            this.lsvPrehledZadatelu.Size = new System.Drawing.Size(1154, 619);
            this.lsvPrehledZadatelu.TabIndex = 0;
            this.lsvPrehledZadatelu.UseCompatibleStateImageBehavior = false;
            this.lsvPrehledZadatelu.View = System.Windows.Forms.View.Details;
            // 
            // id
            // 
            this.id.Text = "ID";
            this.id.Width = 34;
            // 
            // jmeno
            // 
            this.jmeno.Text = "Jméno";
            this.jmeno.Width = 48;
            // 
            // prijmeni
            // 
            this.prijmeni.Text = "Příjmení";
            this.prijmeni.Width = 58;
            // 
            // rodneCislo
            // 
            this.rodneCislo.Text = "Rodné číslo";
            // 
            // mistoNarozeni
            // 
            this.mistoNarozeni.Text = "Místo narození";
            this.mistoNarozeni.Width = 56;
            // 
            // datumNarozeni
            // 
            this.datumNarozeni.Text = "Datum narození";
            // 
            // absolvovanaZamestnani
            // 
            this.absolvovanaZamestnani.Text = "Absolvovaná zaměstnání";
            // 
            // rodinnyStav
            // 
            this.rodinnyStav.Text = "Rodinný stav";
            // 
            // telCislo
            // 
            this.telCislo.Text = "Telefonní číslo";
            // 
            // vek
            // 
            this.vek.Text = "Věk";
            this.vek.Width = 37;
            // 
            // vzdelani
            // 
            this.vzdelani.Text = "Vzdělání";
            // 
            // plneSobestacny
            // 
            this.plneSobestacny.Text = "Plně soběstačný";
            // 
            // pohybovePotize
            // 
            this.pohybovePotize.Text = "Pohybové potíže";
            // 
            // vyuzivatSluzebCharity
            // 
            this.vyuzivatSluzebCharity.Text = "Využívat služeb charity";
            // 
            // jineZdravotniPotize
            // 
            this.jineZdravotniPotize.Text = "Jiné zdravotní potíže";
            // 
            // btnVsechnaData
            // 
            this.btnVsechnaData.Location = new System.Drawing.Point(12, 16);
            this.btnVsechnaData.Name = "btnVsechnaData";
            this.btnVsechnaData.Size = new System.Drawing.Size(82, 23);
            this.btnVsechnaData.TabIndex = 1;
            this.btnVsechnaData.Text = "Všechna data";
            this.btnVsechnaData.UseVisualStyleBackColor = true;
            this.btnVsechnaData.Click += new System.EventHandler(this.btnVsechnaData_Click);
            // 
            // btnPseudonymizovanaData
            // 
            this.btnPseudonymizovanaData.Location = new System.Drawing.Point(100, 16);
            this.btnPseudonymizovanaData.Name = "btnPseudonymizovanaData";
            this.btnPseudonymizovanaData.Size = new System.Drawing.Size(136, 23);
            this.btnPseudonymizovanaData.TabIndex = 2;
            this.btnPseudonymizovanaData.Text = "Pseudonymizovaná data";
            this.btnPseudonymizovanaData.UseVisualStyleBackColor = true;
            this.btnPseudonymizovanaData.Click += new System.EventHandler(this.btnPseudonymizovanaData_Click);
            // 
            // btnAnonymniData
            // 
            this.btnAnonymniData.Location = new System.Drawing.Point(242, 16);
            this.btnAnonymniData.Name = "btnAnonymniData";
            this.btnAnonymniData.Size = new System.Drawing.Size(91, 23);
            this.btnAnonymniData.TabIndex = 3;
            this.btnAnonymniData.Text = "Anonymní data";
            this.btnAnonymniData.UseVisualStyleBackColor = true;
            this.btnAnonymniData.Click += new System.EventHandler(this.btnAnonymniData_Click);
            // 
            // btnSmazatData
            // 
            this.btnSmazatData.Location = new System.Drawing.Point(520, 16);
            this.btnSmazatData.Name = "btnSmazatData";
            this.btnSmazatData.Size = new System.Drawing.Size(75, 23);
            this.btnSmazatData.TabIndex = 4;
            this.btnSmazatData.Text = "Smazat data";
            this.btnSmazatData.UseVisualStyleBackColor = true;
            this.btnSmazatData.Click += new System.EventHandler(this.btnSmazatData_Click);
            // 
            // btnExportDat
            // 
            this.btnExportDat.Location = new System.Drawing.Point(339, 16);
            this.btnExportDat.Name = "btnExportDat";
            this.btnExportDat.Size = new System.Drawing.Size(94, 23);
            this.btnExportDat.TabIndex = 5;
            this.btnExportDat.Text = "Exportovat data";
            this.btnExportDat.UseVisualStyleBackColor = true;
            this.btnExportDat.Click += new System.EventHandler(this.btnExportDat_Click);
            // 
            // btnUpravitData
            // 
            this.btnUpravitData.Location = new System.Drawing.Point(439, 16);
            this.btnUpravitData.Name = "btnUpravitData";
            this.btnUpravitData.Size = new System.Drawing.Size(75, 23);
            this.btnUpravitData.TabIndex = 6;
            this.btnUpravitData.Text = "Upravit data";
            this.btnUpravitData.UseVisualStyleBackColor = true;
            this.btnUpravitData.Click += new System.EventHandler(this.btnUpravitData_Click);
            // 
            // btnNovaData
            // 
            this.btnNovaData.Location = new System.Drawing.Point(601, 16);
            this.btnNovaData.Name = "btnNovaData";
            this.btnNovaData.Size = new System.Drawing.Size(75, 23);
            this.btnNovaData.TabIndex = 7;
            this.btnNovaData.Text = "Nová data";
            this.btnNovaData.UseVisualStyleBackColor = true;
            this.btnNovaData.Click += new System.EventHandler(this.btnNovaData_Click);
            // 
            // PrehledZadatelu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 682);
            this.Controls.Add(this.btnNovaData);
            this.Controls.Add(this.btnUpravitData);
            this.Controls.Add(this.btnExportDat);
            this.Controls.Add(this.btnSmazatData);
            this.Controls.Add(this.btnAnonymniData);
            this.Controls.Add(this.btnPseudonymizovanaData);
            this.Controls.Add(this.btnVsechnaData);
            this.Controls.Add(this.tlpLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1100, 720);
            this.Name = "PrehledZadatelu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Přehled žadatelů";
            this.tlpLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpLayout;
        private System.Windows.Forms.ListView lsvPrehledZadatelu;
        private System.Windows.Forms.Button btnVsechnaData;
        private System.Windows.Forms.Button btnPseudonymizovanaData;
        private System.Windows.Forms.Button btnAnonymniData;
        private System.Windows.Forms.ColumnHeader id;
        private System.Windows.Forms.ColumnHeader jmeno;
        private System.Windows.Forms.ColumnHeader prijmeni;
        private System.Windows.Forms.ColumnHeader rodneCislo;
        private System.Windows.Forms.ColumnHeader mistoNarozeni;
        private System.Windows.Forms.ColumnHeader absolvovanaZamestnani;
        private System.Windows.Forms.ColumnHeader rodinnyStav;
        private System.Windows.Forms.ColumnHeader telCislo;
        private System.Windows.Forms.ColumnHeader vek;
        private System.Windows.Forms.ColumnHeader vzdelani;
        private System.Windows.Forms.ColumnHeader plneSobestacny;
        private System.Windows.Forms.ColumnHeader pohybovePotize;
        private System.Windows.Forms.ColumnHeader vyuzivatSluzebCharity;
        private System.Windows.Forms.ColumnHeader jineZdravotniPotize;
        private System.Windows.Forms.Button btnSmazatData;
        private System.Windows.Forms.ColumnHeader datumNarozeni;
        private System.Windows.Forms.Button btnExportDat;
        private System.Windows.Forms.Button btnUpravitData;
        private System.Windows.Forms.Button btnNovaData;
    }
}
