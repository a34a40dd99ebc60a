/*
 * Serves both for entering a new applicant and for editing an existing one. The constructor copies
 * the keys and values from PrehledZadatelu.DataUpravit; a non-null applicant key switches the form
 * into edit mode. The save handler then either sends everything in one update call with both
 * stored keys and closes the form, or runs a chain of inserts tied together by the newly returned
 * applicant key and clears the form for the next request. Any exception from the save is shown in
 * a message box and the form stays open with the entered values.
 */
using System;
using System.Windows.Forms;

namespace PseudonymizaceDat
{
    public partial class DatovyFormular : Form
    {
        //Klice upravovaneho zadatele, pro nova data null
        private string zadatelID;
        /// <summary>
        /// Key of the applicant's contact person, used only by the update call. It is read in the
        /// constructor together with zadatelID.
        /// </summary>
        private string kontaktniOsobaID;

        public DatovyFormular()
        {
            InitializeComponent();

            //Nacteni dat z tridy DataUpravit - musi probehnout zde, data se po Show() mazou
            zadatelID = PrehledZadatelu.DataUpravit.ZadatelID;
            kontaktniOsobaID = PrehledZadatelu.DataUpravit.KontaktniOsobaID;

            // A null key means a new request: the controls keep their designer defaults and the
            // date picker starts at its own default date.
            if (zadatelID != null)
            {
                txbJmeno.Text = PrehledZadatelu.DataUpravit.Jmeno;
                txbPrijmeni.Text = PrehledZadatelu.DataUpravit.Prijmeni;
                txbRodneCislo.Text = PrehledZadatelu.DataUpravit.RodneCislo;
                txbMistoNarozeni.Text = PrehledZadatelu.DataUpravit.MistoNarozeni;
                // DateTime.Parse reads the stored text with the current culture, which matches the
                // picker's short-format Text that is saved below. Text that cannot be parsed
                // throws here, inside the constructor.
                dtpDatumNarozeni.Value = DateTime.Parse(PrehledZadatelu.DataUpravit.DatumNarozeni);

                txbVzdelani.Text = PrehledZadatelu.DataUpravit.Vzdelani;
                txbRodinnyStav.Text = PrehledZadatelu.DataUpravit.RodinnyStav;
                txbTelCislo.Text = PrehledZadatelu.DataUpravit.TelCislo;
                txbAbsolvovanaZamestnani.Text = PrehledZadatelu.DataUpravit.AbsolvovanaZamestnani;
                // The age box is read-only in the designer, so it only ever shows the stored
                // value. It stays empty for new requests, and the save calls never send it.
                txbVek.Text = PrehledZadatelu.DataUpravit.Vek;

                // Stored flags arrive as text. A box is ticked only for the exact text "Ano"; any
                // other value, null included, leaves it unticked.
                chbPlneSobestacny.Checked = PrehledZadatelu.DataUpravit.PlneSobestacnyText == "Ano";
                chbPohybovePotize.Checked = PrehledZadatelu.DataUpravit.PohybovePotizeText == "Ano";
                chbVyuzivatSluzebCharity.Checked = PrehledZadatelu.DataUpravit.VyuzivatSluzebCharityText == "Ano";
                txbJineZdravotniPotize.Text = PrehledZadatelu.DataUpravit.JineZdravotniPotize;

                txbKontaktniOsobaJmeno.Text = PrehledZadatelu.DataUpravit.KontaktniOsobaJmeno;
                txbKontaktniOsobaPrijmeni.Text = PrehledZadatelu.DataUpravit.KontaktniOsobaPrijmeni;
                txbKontaktniOsobaTelCislo.Text = PrehledZadatelu.DataUpravit.KontaktniOsobaTelCislo;

                txbPoznamka.Text = PrehledZadatelu.DataUpravit.Poznamka;
                // The declaration flag arrives as raw text, so it is compared with "1" rather than
                // with "Ano".
                chbProhlaseni.Checked = PrehledZadatelu.DataUpravit.Prohlaseni == "1";
            }
        }

        //Ulozeni dat - UPDATE pri editaci, jinak INSERT do vsech tabulek
        private void btnUlozit_Click(object sender, EventArgs e)
        {
            Methods methods = new Methods();

            try
            {
                if (zadatelID != null)
                {
                    // The date is sent as the picker's displayed short-format text, not as a
                    // DateTime. Each checkbox is sent as 1 or 0.
                    methods.UdajeUPDATE(txbJmeno.Text, txbPrijmeni.Text, txbMistoNarozeni.Text, dtpDatumNarozeni.Text, txbRodneCislo.Text,
                        txbAbsolvovanaZamestnani.Text, txbRodinnyStav.Text, txbTelCislo.Text, txbVzdelani.Text, txbPoznamka.Text, chbProhlaseni.Checked ? 1 : 0,
                        txbJineZdravotniPotize.Text, chbPlneSobestacny.Checked ? 1 : 0, chbPohybovePotize.Checked ? 1 : 0, chbVyuzivatSluzebCharity.Checked ? 1 : 0,
                        txbKontaktniOsobaJmeno.Text, txbKontaktniOsobaPrijmeni.Text, txbKontaktniOsobaTelCislo.Text, zadatelID, kontaktniOsobaID);
                    // The form closes only after the update returns. If the update throws, control
                    // goes to the catch block and the edits stay on screen.
                    Close();
                }
                else
                {
                    //Poradi dle klicu - nejdrive zadatel, pak data s jeho ID
                    Int32 noveZadatelID = methods.ZadatelINSERT(dtpDatumNarozeni.Text, txbJmeno.Text, txbMistoNarozeni.Text, txbPrijmeni.Text, txbRodneCislo.Text);
                    // The key returned by ZadatelINSERT links every later row to the new
                    // applicant. Each call runs separately, so an exception part-way through only
                    // reaches the catch block, and the fields are not cleared.
                    methods.DoplnujiciUdajeINSERT(txbAbsolvovanaZamestnani.Text, txbRodinnyStav.Text, txbTelCislo.Text, txbVzdelani.Text, noveZadatelID);
                    methods.ZdravotniStavINSERT(chbVyuzivatSluzebCharity.Checked ? 1 : 0, chbPlneSobestacny.Checked ? 1 : 0, chbPohybovePotize.Checked ? 1 : 0, txbJineZdravotniPotize.Text, noveZadatelID);
                    // The contact person gets its own key, which the next call pairs with the
                    // applicant key in the link table.
                    Int32 noveKontaktniOsobaID = methods.KontaktniOsobaINSERT(txbKontaktniOsobaJmeno.Text, txbKontaktniOsobaPrijmeni.Text, txbKontaktniOsobaTelCislo.Text, noveZadatelID);
                    methods.ZadavatelKontaktniOsobaINSERT(noveKontaktniOsobaID, noveZadatelID);
                    methods.PoznamkaINSERT(txbPoznamka.Text, chbProhlaseni.Checked ? 1 : 0, noveZadatelID);

                    //Vymazani poli pro dalsi zadost
                    foreach (Control control in Controls)
                    {
                        // The loop walks only the form's direct children, and every input here is
                        // a direct child, so the read-only age box is cleared too. The date picker
                        // is neither a TextBox nor a CheckBox, so it is reset separately after the
                        // loop.
                        if (control is TextBox)
                            control.Text = "";
                        if (control is CheckBox)
                            ((CheckBox)control).Checked = false;
                    }
                    dtpDatumNarozeni.Value = DateTime.Today;
                }
            }
            catch (Exception ex)
            {
                // ToString shows the exception type, its message and the stack trace, not just the
                // message.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
