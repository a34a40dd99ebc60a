using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace PseudonymizaceDat
{
    public partial class PrehledZadatelu : Form
    {
        /// <summary>
        /// Form listing applicants; data loads only through the login-guarded button.
        /// </summary>
        public PrehledZadatelu()
        {
            InitializeComponent();

            //Automaticka volba sirky sloupcu dle sirky textu
            lsvPrehledZadatelu.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        //Static trida pro ulozeni dat pro editaci dat
        public static class DataUpravit
        {
            //Udaje zadatele
            public static string ZadatelID { get; set; }
            public static string KontaktniOsobaID { get; set; }
            public static string Jmeno { get; set; }
            public static string Prijmeni { get; set; }
            public static string RodneCislo { get; set; }
            public static string MistoNarozeni { get; set; }
            public static string DatumNarozeni { get; set; }

            //Doplnujici udaje
            public static string DoplnujiciUdajeID { get; set; }
            public static string Vzdelani { get; set; }
            public static string Vek { get; set; }
            public static string TelCislo { get; set; }
            public static string RodinnyStav { get; set; }
            public static string AbsolvovanaZamestnani { get; set; }

            //Zdravotni stav
            public static string PlneSobestacnyText { get; set; }
            public static string PohybovePotizeText { get; set; }
            public static string VyuzivatSluzebCharityText { get; set; }
            public static string JineZdravotniPotize { get; set; }

            //Kontaktni osoba
            public static string KontaktniOsobaJmeno { get; set; }
            public static string KontaktniOsobaPrijmeni { get; set; }
            public static string KontaktniOsobaTelCislo { get; set; }

            //Poznamka
            public static string Poznamka { get; set; }
            public static string Prohlaseni { get; set; }


        }

        //Otevirani daneho formulire - list view all data
        private void btnVsechnaData_Click(object sender, EventArgs e)
        {
            //Kontrola zda byl spravne zadan login
            bool overenyUzivatel = false;

            OvereniUzivatele ov1 = new OvereniUzivatele();
            if (ov1.ShowDialog() == DialogResult.OK)
            {
                overenyUzivatel = ov1.OverenyUzivatel;
            }
            ov1.Dispose();

            if (overenyUzivatel == true)
            {
                //Vymazani vsech dat v list view
                lsvPrehledZadatelu.Items.Clear();

                //Vytvoreni promennych pro vykonavani SQL metod 
                Methods methods = new Methods();

                //Promenne pro ulozeni dat ve funkcich
                string id = null;
                string jmeno = null;
                string prijmeni = null;
                string rodneCislo = null;
                string misto = null;
                string udalostOD = null;
                string udalostDO = null;
                string vzdelani = null;
                string vek = null;
                string telCislo = null;
                string rodinnyStav = null;
                string kontaktniOsobaID = null;
                string absolvovanaZamestnani = null;
                string plneSobestacny = null;
                string pohybovePotize = null;
                string charita = null;
                string jineZdravotniPotize = null;

                //Ulozeni dat z funkci do 2D pole - SQL SELECT
                string[,] zadatelData = methods.ZadatelSELECT(jmeno, prijmeni, udalostDO, udalostOD, misto, rodneCislo);
                string[,] doplnujiciUdajeData = methods.DoplnujiciUdajeSELECT(id, vzdelani, rodinnyStav, telCislo, vek, absolvovanaZamestnani, kontaktniOsobaID);
                string[,] zdravotniStavData = methods.ZdravotniStavSELECT(plneSobestacny, pohybovePotize, charita, jineZdravotniPotize, id, kontaktniOsobaID);

                //Promenna pro ulozeni celkoveho poctu "radku" dat
                int rowCount = zadatelData.GetLength(0);
                //Promenna pro ulozeni celkoveho poctu "sloupcu" dat
                int colCount = zadatelData.GetLength(1);
                //Promenne a cyklus pro zobrazeni vsech zaznamu v list view
                int i = 0;
                int j = 0;
                int k = 0;
                while (i < rowCount)
                {
                    do
                    {
                        // The loop runs once per row because k is never set to 1. Each row is
                        // built from three arrays that must share row order and count; rowCount
                        // comes only from zadatelData, so a shorter doplnujiciUdajeData or
                        // zdravotniStavData throws IndexOutOfRangeException.
                        ListViewItem item = new ListViewItem(zadatelData[i, j]);
                        j += 1;
                        item.SubItems.Add(zadatelData[i, j]);
                        j += 1;
                        item.SubItems.Add(zadatelData[i, j]);
                        j += 1;
                        item.SubItems.Add(zadatelData[i, j]);
                        j += 1;
                        item.SubItems.Add(zadatelData[i, j]);
                        j += 1;
                        item.SubItems.Add(zadatelData[i, j]);
                        j = 0;
                        // Subitems are added in the order ZadatelSELECT columns 0-5, then
                        // DoplnujiciUdajeSELECT 0-4, then ZdravotniStavSELECT 0-3, fifteen cells
                        // in all, matching the fifteen designer columns. Changing any column order
                        // in those queries or in the designer shifts every later cell.
                        item.SubItems.Add(doplnujiciUdajeData[i, j]);
                        j += 1;
                        item.SubItems.Add(doplnujiciUdajeData[i, j]);       //Pridani daneho udaje z funkce pomoci 2D pole
                        j += 1;
                        item.SubItems.Add(doplnujiciUdajeData[i, j]);
                        j += 1;
                        item.SubItems.Add(doplnujiciUdajeData[i, j]);
                        j += 1;
                        item.SubItems.Add(doplnujiciUdajeData[i, j]);
                        j = 0;
                        item.SubItems.Add(zdravotniStavData[i, j]);
                        j += 1;
                        item.SubItems.Add(zdravotniStavData[i, j]);
                        j += 1;
                        item.SubItems.Add(zdravotniStavData[i, j]);
                        j += 1;
                        item.SubItems.Add(zdravotniStavData[i, j]);
                        j += 1;
                        //Pridani daneho udaje do list view
                        lsvPrehledZadatelu.Items.Add(item);
                        j = 0;
                    } while (k == 1);
                    k = 0;
                    i += 1;
                }

                //Automaticka volba sirky sloupcu dle sirky textu a sirky sloupce s nazvem
                lsvPrehledZadatelu.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                // ColumnContent then HeaderSize leaves each column sized for its header text as
                // the final step.
                lsvPrehledZadatelu.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            else
            {
                // Shown both when the credentials fail and when the login dialog is cancelled.
                MessageBox.Show("Zadal jste špatný login nebo heslo. Zkuste to znovu!!");
            }
        }

        //Vyvolani udalosti kliknuti na btn 'vsechna data' a nasledne zmenseni tabulky na pseudonimizovana/anonymni data
        private void btnPseudonymizovanaData_Click(object sender, EventArgs e)
        {
            // PerformClick repeats the login dialog; columns are narrowed afterwards even when the
            // login fails, so hidden widths apply to whatever the list already holds.
            btnVsechnaData.PerformClick();
            // Hidden: 1-5 name, surname, birth number, birthplace, birth date, and 8 phone number.
            // Their cells are emptied too, so widening a column or exporting shows none of them.
            lsvPrehledZadatelu.Columns[1].Width = 0;
            lsvPrehledZadatelu.Columns[2].Width = 0;
            lsvPrehledZadatelu.Columns[3].Width = 0;
            lsvPrehledZadatelu.Columns[4].Width = 0;
            lsvPrehledZadatelu.Columns[5].Width = 0;
            lsvPrehledZadatelu.Columns[8].Width = 0;
            foreach (ListViewItem item in lsvPrehledZadatelu.Items)
                foreach (int sloupec in new[] { 1, 2, 3, 4, 5, 8 })
                    item.SubItems[sloupec].Text = "";
        }

        private void btnAnonymniData_Click(object sender, EventArgs e)
        {
            btnVsechnaData.PerformClick();
            // Anonymous view additionally hides column 0, the ID; its cells keep the ID, which edit
            // and delete read.
            lsvPrehledZadatelu.Columns[0].Width = 0;
            lsvPrehledZadatelu.Columns[1].Width = 0;
            lsvPrehledZadatelu.Columns[2].Width = 0;
            lsvPrehledZadatelu.Columns[3].Width = 0;
            lsvPrehledZadatelu.Columns[4].Width = 0;
            lsvPrehledZadatelu.Columns[5].Width = 0;
            lsvPrehledZadatelu.Columns[8].Width = 0;
            foreach (ListViewItem item in lsvPrehledZadatelu.Items)
                foreach (int sloupec in new[] { 1, 2, 3, 4, 5, 8 })
                    item.SubItems[sloupec].Text = "";
        }

        //SQL DELETE Radek
        private void btnSmazatData_Click(object sender, EventArgs e)
        {
            //Instance trida umoznujici mi volani funkci
            Methods methods = new Methods();

            // Removing items from the list view while iterating SelectedItems changes that
            // collection during the foreach.
            foreach (ListViewItem item in lsvPrehledZadatelu.SelectedItems)
            {
                //Pomoci metody Regex ziskani daneho ID 
                ListViewItem itemVybrany = lsvPrehledZadatelu.SelectedItems[0];
                // The ID is the first run of digits in ListViewItem.ToString(), which includes the
                // text of the first cell; it always reads SelectedItems[0], not the loop item, so
                // with several rows selected each pass still takes the first selected row.
                string radek = Regex.Match(itemVybrany.ToString(), @"\d+").Value;       //Hodnota, ktere byla vybrana v list view - pomoci hodnoty ziskam dane data v SQL
                try
                {
                    //Volani metody tridy, za pomoci pameti dat
                    methods.DELETE_Radek(radek);
                    //Radek zmizi ze seznamu az po uspesnem smazani v databazi
                    lsvPrehledZadatelu.Items.Remove(item);      //Odstraneni daneho radku v list view
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        //Metoda pro datovy CSV export z list view, pro SQL data
        private void btnExportDat_Click(object sender, EventArgs e)
        {
            string folder = "";

            try
            {
                //Volba cesty pro export souboru
                FolderBrowserDialog fold = new FolderBrowserDialog();
                // DataUpravit is shared static state, so only one record can be staged for editing
                // at a time.
                fold.RootFolder = Environment.SpecialFolder.Desktop;            //Vychozi slozka je pracovni plocha
                fold.Description = "Vyberte složku";
                fold.ShowNewFolderButton = false;       //Nezobrazi tlacitko "Vytvorit novou slozku"

                //Kontrola, zda uzivatel zvolil slozku
                if (fold.ShowDialog() == DialogResult.OK)
                {
                    //Promenne pro vystred InputBox/MsgBox prez. - jako poloha okna
                    int x = (int)(System.Windows.SystemParameters.PrimaryScreenWidth / 2 - 200);
                    int y = (int)(System.Windows.SystemParameters.PrimaryScreenHeight / 2 - 100);

                    //Promenna pro ulozeni adresare slozky
                    folder = fold.SelectedPath;

                    //Volba nazvu csv souboru pri vyberu slozky
                    string fileName = Microsoft.VisualBasic.Interaction.InputBox("Zadejte název souboru", "Název souboru", "export", x, y);
                    // An empty name or Cancel in InputBox yields an empty string: nothing is exported.
                    if (fileName == "")
                        return;
                    folder = folder + "\\" + fileName + ".csv";     //Cesta souboru slozky

                    //Volani funkce ktera prevede list view tabulku z SQL dat na csv soubor
                    Methods.ListViewToCSV(lsvPrehledZadatelu, folder, false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }


        }

        /// <summary>
        /// Loads every part of the selected applicant into DataUpravit and opens DatovyFormular
        /// with it; does nothing if no row is selected.
        /// </summary>
        private void btnUpravitData_Click(object sender, EventArgs e)
        {
            //Volani tridy listu pro read/write SQL dat
            Methods methods = new Methods();

            //Promenne v ktere se zapisou data
            string id = null;
            string dataJmeno = null;
            string dataPrijmeni = null;
            string dataRodneCislo = null;
            string dataMistoNarozeni = null;
            string dataDatumNarozeni = null;
            string dataVzdelani = null;
            string dataRodinnyStav = null;
            string dataTelCislo = null;
            string dataVek = null;
            string dataAbsolvovanaZamestnani = null;
            string dataPlneSobestacny = null;
            string dataPohyboveObtize = null;
            string dataCharitaSluzby = null;
            string dataJineZdravotniPotize = null;
            string dataKontOsobaID = null;
            string dataKontOsobaJmeno = null;
            string dataKontOsobaPrijmeni = null;
            string dataKontaktniOsobaTelCislo = null;
            string dataPoznamka = null;
            string dataProhlaseni = null;


            //Regex ID pro SQL dotazy na radek v listview 
            foreach (ListViewItem item in lsvPrehledZadatelu.SelectedItems)
            {
                //Pomoci metody Regex ziskani daneho ID 
                ListViewItem itemVybrany = lsvPrehledZadatelu.SelectedItems[0];
                // Same ID extraction as in delete: first digit run of the first selected row's
                // text.
                id = Regex.Match(itemVybrany.ToString(), @"\d+").Value;       //Hodnota, ktere byla vybrana v list view - pomoci hodnoty ziskam dane data v SQL

                //Vytvoreni promennych pro vykonavani SQL metod 
                string[,] zadatelData = methods.ZadatelSELECT(dataJmeno, dataPrijmeni, dataRodneCislo, dataMistoNarozeni, dataDatumNarozeni, id);


                //Ulozeni dat do tridy DataUpravit
                PrehledZadatelu.DataUpravit.ZadatelID = zadatelData[0, 0];
                PrehledZadatelu.DataUpravit.Jmeno = zadatelData[0, 1];
                PrehledZadatelu.DataUpravit.Prijmeni = zadatelData[0, 2];
                PrehledZadatelu.DataUpravit.RodneCislo = zadatelData[0, 3];
                PrehledZadatelu.DataUpravit.MistoNarozeni = zadatelData[0, 4];
                PrehledZadatelu.DataUpravit.DatumNarozeni = zadatelData[0, 5];

                //Ulozeni dat do tridy DataUpravit z promenne DoplnujiciUdaje
                string[,] doplnujiciUdajeData = methods.DoplnujiciUdajeSELECT(id, dataVzdelani, dataRodinnyStav, dataTelCislo, dataVek, dataAbsolvovanaZamestnani, dataKontOsobaID);
                PrehledZadatelu.DataUpravit.Vzdelani = doplnujiciUdajeData[0, 4];
                // Index order here differs from the declaration order in DataUpravit: column 0 is
                // AbsolvovanaZamestnani, 1 RodinnyStav, 2 TelCislo, 3 Vek, 4 Vzdelani, the order
                // of SELECT_Doplnujici_udaje's columns.
                PrehledZadatelu.DataUpravit.Vek = doplnujiciUdajeData[0, 3];
                PrehledZadatelu.DataUpravit.TelCislo = doplnujiciUdajeData[0, 2];
                PrehledZadatelu.DataUpravit.RodinnyStav = doplnujiciUdajeData[0, 1];
                PrehledZadatelu.DataUpravit.AbsolvovanaZamestnani = doplnujiciUdajeData[0, 0];

                //Ulozeni dat do tridy DataUpravit z promenne zdravotniStav
                string[,] zdravotniStavData = methods.ZdravotniStavSELECT(dataPlneSobestacny, dataPohyboveObtize, dataCharitaSluzby, dataJineZdravotniPotize, id, dataKontOsobaID);
                PrehledZadatelu.DataUpravit.PlneSobestacnyText = zdravotniStavData[0, 0];
                PrehledZadatelu.DataUpravit.PohybovePotizeText = zdravotniStavData[0, 1];
                PrehledZadatelu.DataUpravit.VyuzivatSluzebCharityText = zdravotniStavData[0, 2];
                PrehledZadatelu.DataUpravit.JineZdravotniPotize = zdravotniStavData[0, 3];

               

                //Ulozeni dat do tridy DataUpravit z promenne kontaktniOsoba
                string[,] zadatelKontOsData = methods.ZadatelKontaktniOsobaSELECT(dataKontOsobaID, id);
                PrehledZadatelu.DataUpravit.KontaktniOsobaID = zadatelKontOsData[0, 0];
                // The contact person ID from this query is fed into KontaktniOsobaSELECT below, so
                // this query must run before it.
                dataKontOsobaID = zadatelKontOsData[0, 0];


                //Ulozeni dat do tridy DataUpravit z promenne kontaktniOsoba
                string[,] kontaktniOsobaData = methods.KontaktniOsobaSELECT(dataKontOsobaJmeno, dataKontOsobaPrijmeni, dataKontaktniOsobaTelCislo, dataKontOsobaID);
                PrehledZadatelu.DataUpravit.KontaktniOsobaJmeno = kontaktniOsobaData[0, 0];
                PrehledZadatelu.DataUpravit.KontaktniOsobaPrijmeni = kontaktniOsobaData[0, 1];
                PrehledZadatelu.DataUpravit.KontaktniOsobaTelCislo = kontaktniOsobaData[0, 2];

                //Ulozeni dat do tridy DataUpravit z promenne poznamka
                string[,] poznamkaData = methods.PoznamkaSELECT(dataPoznamka, dataProhlaseni, null, id);
                PrehledZadatelu.DataUpravit.Poznamka = poznamkaData[0, 0];
                PrehledZadatelu.DataUpravit.Prohlaseni = poznamkaData[0, 1];

                //Otvirani datoveho formulare
                Form datovyFormular = new DatovyFormular();
                // Show is modeless, so it returns at once and the fields below are cleared right
                // after; DatovyFormular must therefore read DataUpravit during construction or
                // load, not later.
                datovyFormular.Show();

                //Smazani dat ulozenych pro datova pole
                PrehledZadatelu.DataUpravit.Jmeno = null;
                PrehledZadatelu.DataUpravit.Prijmeni = null;
                PrehledZadatelu.DataUpravit.RodneCislo = null;
                PrehledZadatelu.DataUpravit.MistoNarozeni = null;
                PrehledZadatelu.DataUpravit.DatumNarozeni = null;

                PrehledZadatelu.DataUpravit.DoplnujiciUdajeID = null;
                PrehledZadatelu.DataUpravit.Vzdelani = null;
                PrehledZadatelu.DataUpravit.Vek = null;
                PrehledZadatelu.DataUpravit.TelCislo = null;
                PrehledZadatelu.DataUpravit.RodinnyStav = null;
                PrehledZadatelu.DataUpravit.AbsolvovanaZamestnani = null;

                PrehledZadatelu.DataUpravit.PlneSobestacnyText = null;
                PrehledZadatelu.DataUpravit.PohybovePotizeText = null;
                PrehledZadatelu.DataUpravit.VyuzivatSluzebCharityText = null;
                PrehledZadatelu.DataUpravit.JineZdravotniPotize = null;

                PrehledZadatelu.DataUpravit.KontaktniOsobaJmeno = null;
                PrehledZadatelu.DataUpravit.KontaktniOsobaPrijmeni = null;
                PrehledZadatelu.DataUpravit.KontaktniOsobaTelCislo = null;

                PrehledZadatelu.DataUpravit.Poznamka = null;
                PrehledZadatelu.DataUpravit.Prohlaseni = null;

                PrehledZadatelu.DataUpravit.ZadatelID = null;
                PrehledZadatelu.DataUpravit.KontaktniOsobaID = null;
                dataKontOsobaID = null;


                // Clearing the list after opening the editor means the user has to reload data via
                // the login button to see any change or to select another row.
                lsvPrehledZadatelu.Items.Clear();

                //Upravuje se jen prvni vybrany radek, seznam je ted prazdny
                break;
            }
        }

        //Otevirani prazdneho datoveho formulare pro nova data
        private void btnNovaData_Click(object sender, EventArgs e)
        {
            Form datovyFormular = new DatovyFormular();
            datovyFormular.Show();
        }
    }
}
