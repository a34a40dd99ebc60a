/*
 * Drives the WinForms data entry form end to end: controls are found by name with Pomocnik.Prvek,
 * filled in and saved with btnUlozit, and the stored result is read back through Methods SELECT
 * calls. Each test gets a fresh instance, whose constructor starts the shared server once and
 * shows an overview form. Otevri clicks an overview button and returns the DatovyFormular that
 * click opened. Dispose closes every such form and then the overview, which a test may have
 * replaced.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PseudonymizaceDat;
using Xunit;

public class DatovyFormularTest : IDisposable
{
    PrehledZadatelu prehled = new PrehledZadatelu();
    Methods methods = new Methods();

    public DatovyFormularTest()
    {
        Pomocnik.SpustServer();
        prehled.Show();
    }

    public void Dispose()
    {
        foreach (DatovyFormular formular in Application.OpenForms.OfType<DatovyFormular>().ToList())
            formular.Close();
        prehled.Close();
    }

    DatovyFormular Otevri(string tlacitko)
    {
        Pomocnik.Prvek<Button>(prehled, tlacitko).PerformClick();
        return Application.OpenForms.OfType<DatovyFormular>().Last();
    }

    [Fact]
    public void NovaDataUloziVsechnyCastiSVypoctenymVekem()
    {
        // Eighty years and ten days back puts the last birthday ten days in the past, so the age
        // works out as 80 on any day the test runs, which is the "80" expected below.
        DateTime narozeni = DateTime.Today.AddYears(-80).AddDays(-10);
        DatovyFormular formular = Otevri("btnNovaData");
        string[] pole = { "txbJmeno", "txbPrijmeni", "txbRodneCislo", "txbMistoNarozeni", "txbVzdelani", "txbRodinnyStav", "txbTelCislo",
            "txbAbsolvovanaZamestnani", "txbJineZdravotniPotize", "txbKontaktniOsobaJmeno", "txbKontaktniOsobaPrijmeni", "txbKontaktniOsobaTelCislo", "txbPoznamka" };
        string[] hodnoty = { "Marie", "Dvořáková", "455201/0001", "Třebíč", "ZŠ", "vdova", "731000111", "švadlena", "astma", "Jiří", "Dvořák", "602000333", "vegetariánka" };
        for (int i = 0; i < pole.Length; i++)
            Pomocnik.Prvek<TextBox>(formular, pole[i]).Text = hodnoty[i];
        Pomocnik.Prvek<DateTimePicker>(formular, "dtpDatumNarozeni").Value = narozeni;
        Pomocnik.Prvek<CheckBox>(formular, "chbPohybovePotize").Checked = true;
        Pomocnik.Prvek<CheckBox>(formular, "chbProhlaseni").Checked = true;

        Pomocnik.Prvek<Button>(formular, "btnUlozit").PerformClick();

        // Filters by the birth number, which only this test uses, so the first row is the
        // applicant just saved.
        string[,] zadatel = methods.ZadatelSELECT(null, null, null, null, "455201/0001", null);
        string id = zadatel[0, 0];
        Assert.Equal(new[] { "Marie", "Dvořáková", "455201/0001", "Třebíč" }, new[] { zadatel[0, 1], zadatel[0, 2], zadatel[0, 3], zadatel[0, 4] });
        Assert.Equal(narozeni, DateTime.Parse(zadatel[0, 5]));
        // No age box was filled in; the 80 is derived from the date picker value.
        Assert.Equal(new[,] { { "švadlena", "vdova", "731000111", "80", "ZŠ" } }, methods.DoplnujiciUdajeSELECT(id, null, null, null, null, null, null));
        // Ne, Ano, Ne follow the health checkboxes in the order self-sufficient, mobility
        // problems, charity services; only chbPohybovePotize was checked.
        Assert.Equal(new[,] { { "Ne", "Ano", "Ne", "astma" } }, methods.ZdravotniStavSELECT(null, null, null, null, id, null));
        string kontaktniOsobaID = methods.ZadatelKontaktniOsobaSELECT(null, id)[0, 0];
        Assert.Equal(new[,] { { "Jiří", "Dvořák", "602000333" } }, methods.KontaktniOsobaSELECT(null, null, null, kontaktniOsobaID));
        Assert.Equal(new[,] { { "vegetariánka", "1" } }, methods.PoznamkaSELECT(null, null, null, id));
        // A successful save clears every text box on the form.
        Assert.All(pole, p => Assert.Equal("", Pomocnik.Prvek<TextBox>(formular, p).Text));
    }

    [Fact]
    public void BudouciDatumNarozeniUkazeChybu()
    {
        DatovyFormular formular = Otevri("btnNovaData");
        Pomocnik.Prvek<TextBox>(formular, "txbRodneCislo").Text = "991231/0002";
        Pomocnik.Prvek<DateTimePicker>(formular, "dtpDatumNarozeni").Value = DateTime.Today.AddDays(1);

        // Exactly one message box must appear, and its text is not checked. The applicant row is
        // still stored: the SELECT below finds it, but with no additional details.
        Assert.Single(Pomocnik.Klikni(Pomocnik.Prvek<Button>(formular, "btnUlozit")));
        string id = methods.ZadatelSELECT(null, null, null, null, "991231/0002", null)[0, 0];
        Assert.Equal(0, methods.DoplnujiciUdajeSELECT(id, null, null, null, null, null, null).GetLength(0));
        // Deletes that partial applicant so it does not remain in the shared database.
        methods.DELETE_Radek(id);
    }

    [Fact]
    public void UpravitDataNacteVsechnaPoleAUlozZmeny()
    {
        string id = Pomocnik.NovyZadatel("Jan");
        string dalsiID = Pomocnik.NovyZadatel("Eva");
        string kontaktniOsobaID = methods.ZadatelKontaktniOsobaSELECT(null, id)[0, 0];
        // Replaces the constructor's overview with one loaded through Vsechna data as admin/admin,
        // so the list holds rows to select. Dispose then closes the replacement.
        prehled.Close();
        prehled = Pomocnik.NactenyPrehled();
        ListView seznam = Pomocnik.Prvek<ListView>(prehled, "lsvPrehledZadatelu");
        foreach (ListViewItem radek in seznam.Items.Cast<ListViewItem>().Where(i => i.Text == id || i.Text == dalsiID))
            radek.Selected = true;

        DatovyFormular formular = Otevri("btnUpravitData");
        // Opening the edit form empties the list. With both rows selected, the fields show Jan,
        // the first of the two applicants inserted.
        Assert.Empty(seznam.Items);
        string[] pole = { "txbJmeno", "txbPrijmeni", "txbRodneCislo", "txbMistoNarozeni", "txbVzdelani", "txbRodinnyStav", "txbTelCislo",
            "txbAbsolvovanaZamestnani", "txbVek", "txbJineZdravotniPotize", "txbKontaktniOsobaJmeno", "txbKontaktniOsobaPrijmeni", "txbKontaktniOsobaTelCislo", "txbPoznamka" };
        Assert.Equal(new[] { "Jan", "Novák", "500615/1234", "Brno", "SŠ", "vdovec", "777123456", "zámečník", "80", "cukrovka", "Petr", "Nováková", "608111222", "poznámka" },
            pole.Select(p => Pomocnik.Prvek<TextBox>(formular, p).Text));
        Assert.Equal(DateTime.Today.AddYears(-80).AddDays(-10), Pomocnik.Prvek<DateTimePicker>(formular, "dtpDatumNarozeni").Value.Date);
        Assert.Equal(new[] { true, false, true, true }, new[] { "chbPlneSobestacny", "chbPohybovePotize", "chbVyuzivatSluzebCharity", "chbProhlaseni" }
            .Select(p => Pomocnik.Prvek<CheckBox>(formular, p).Checked));

        Pomocnik.Prvek<TextBox>(formular, "txbVzdelani").Text = "VŠ";
        Pomocnik.Prvek<TextBox>(formular, "txbKontaktniOsobaTelCislo").Text = "608999999";
        Pomocnik.Prvek<CheckBox>(formular, "chbPlneSobestacny").Checked = false;
        Pomocnik.Prvek<Button>(formular, "btnUlozit").PerformClick();

        // Saving an edit hides the form.
        Assert.False(formular.Visible);
        Assert.Equal(new[,] { { "zámečník", "vdovec", "777123456", "80", "VŠ" } }, methods.DoplnujiciUdajeSELECT(id, null, null, null, null, null, null));
        Assert.Equal(new[,] { { "Ne", "Ne", "Ano", "cukrovka" } }, methods.ZdravotniStavSELECT(null, null, null, null, id, null));
        // The same contact person ID now holds the new phone number, so the edit updated that row
        // in place.
        Assert.Equal(new[,] { { "Petr", "Nováková", "608999999" } }, methods.KontaktniOsobaSELECT(null, null, null, kontaktniOsobaID));
        string[,] zadatel = methods.ZadatelSELECT(null, null, null, null, null, id);
        // The birth date comes back as text in the current culture's short date format.
        Assert.Equal(new[] { "Jan", DateTime.Today.AddYears(-80).AddDays(-10).ToShortDateString() }, new[] { zadatel[0, 1], zadatel[0, 5] });
    }
}
