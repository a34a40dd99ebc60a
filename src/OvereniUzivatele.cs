/*
 * Login dialog: pressing Odeslat with both fields filled checks the credentials through
 * Methods.Autentification, stores the result in OverenyUzivatel and closes the form with
 * DialogResult.OK. The caller must read OverenyUzivatel, because OK is set even when the check
 * fails.
 */
using System;
using System.Windows.Forms;

namespace PseudonymizaceDat
{
    public partial class OvereniUzivatele : Form
    {
        private bool overenyUzivatel;
        private Label lblLogin;
        private Label lblHeslo;
        private TextBox txbLogin;
        private TextBox txbHeslo;
        private Button btnOdeslat;

        public bool OverenyUzivatel
        {
            get { return overenyUzivatel; }
            set { overenyUzivatel = value; }
        }

        public OvereniUzivatele()
        {
            InitializeComponent();
        }

        private void btnOdeslat_Click(object sender, EventArgs e)
        {
            Methods met = new Methods();
            // If either field is empty, only a warning is shown and the dialog stays open.
            if (txbLogin.Text != "" && txbHeslo.Text != "")
            {
                OverenyUzivatel = met.Autentification(txbLogin.Text, txbHeslo.Text);
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Textová pole login: a heslo: nesmějí zůstat prázdná!!");
            }

        }

    }
}
