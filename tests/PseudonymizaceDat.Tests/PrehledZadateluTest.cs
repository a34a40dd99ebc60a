/*
 * UI tests for the applicant overview form, run against a server started in the constructor, which
 * xUnit runs before each test. Each test opens or loads a PrehledZadatelu form, drives its buttons
 * through Pomocnik helpers, and checks either the lsvPrehledZadatelu list or Methods query
 * results. Pomocnik.Klikni returns a sequence of strings that the tests compare with the expected
 * messages. Dispose closes whichever form the test stored in prehled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PseudonymizaceDat;
using Xunit;

public class PrehledZadateluTest : IDisposable
{
    /// <summary>
    /// Every test assigns this before finishing, because Dispose closes it.
    /// </summary>
    PrehledZadatelu prehled;

    public PrehledZadateluTest()
    {
        Pomocnik.SpustServer();
    }

    public void Dispose()
    {
        prehled.Close();
    }

    ListView Seznam()
    {
        return Pomocnik.Prvek<ListView>(prehled, "lsvPrehledZadatelu");
    }

    [Fact]
    public void PrazdnePoleASpatnePrihlaseniNenactouData()
    {
        prehled = new PrehledZadatelu();
        prehled.Show();
        Pomocnik.NovyZadatel("Jan");

        // Two attempts are made: first with an empty password, then with a wrong one. They must
        // produce exactly the empty-field message followed by the bad-login message.
        Assert.Equal(new[] { "Textová pole login: a heslo: nesmějí zůstat prázdná!!", "Zadal jste špatný login nebo heslo. Zkuste to znovu!!" },
            Pomocnik.Klikni(Pomocnik.Prvek<Button>(prehled, "btnVsechnaData"), "admin", "", "admin", "spatne"));
        // Neither failed attempt may fill the list.
        Assert.Empty(Seznam().Items);
    }

    [Fact]
    public void VsechnaDataPseudonymizovanaAAnonymni()
    {
        string id = Pomocnik.NovyZadatel("Jan");
        Pomocnik.NovyZadatel("Eva");
        prehled = Pomocnik.NactenyPrehled();

        // The row count must equal the first dimension of an unfiltered ZadatelSELECT result.
        Assert.Equal(new Methods().ZadatelSELECT(null, null, null, null, null, null).GetLength(0), Seznam().Items.Count);
        ListViewItem radek = Seznam().Items.Cast<ListViewItem>().Single(i => i.Text == id);
        // The expected birth date is today minus 80 years and 10 days, which matches the age
        // column showing 80.
        Assert.Equal(new[] { id, "Jan", "Novák", "500615/1234", "Brno", DateTime.Today.AddYears(-80).AddDays(-10).ToShortDateString(),
            "zámečník", "vdovec", "777123456", "80", "SŠ", "Ano", "Ne", "Ano", "cukrovka" }, radek.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        Assert.All(Seznam().Columns.Cast<ColumnHeader>(), c => Assert.True(c.Width > 0));

        Pomocnik.Klikni(Pomocnik.Prvek<Button>(prehled, "btnPseudonymizovanaData"), "admin", "admin");
        // The pseudonymized view hides columns 1–5 and 8 by setting their width to zero. These are
        // the same positions left blank in the row checked below.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 8 }, Seznam().Columns.Cast<ColumnHeader>().Where(c => c.Width == 0).Select(c => c.Index));
        Assert.Equal(new[] { id, "", "", "", "", "", "zámečník", "vdovec", "", "80", "SŠ", "Ano", "Ne", "Ano", "cukrovka" },
            Seznam().Items.Cast<ListViewItem>().Single(i => i.Text == id).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

        Pomocnik.Klikni(Pomocnik.Prvek<Button>(prehled, "btnAnonymniData"), "admin", "admin");
        // The anonymous view also hides column 0, which holds the applicant ID.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 8 }, Seznam().Columns.Cast<ColumnHeader>().Where(c => c.Width == 0).Select(c => c.Index));
    }

    [Fact]
    public void ChybaExportuSeUkaze()
    {
        prehled = new PrehledZadatelu();
        prehled.Show();
        Assert.Single(Pomocnik.Klikni(Pomocnik.Prvek<Button>(prehled, "btnExportDat"), "neni/export"));
    }

    [Fact]
    public void SmazaniOdstraniZadateleSeVsemiCastmi()
    {
        string id = Pomocnik.NovyZadatel("Jan");
        Methods methods = new Methods();
        // Read before deletion so that the contact person's removal can be verified afterwards.
        string kontaktniOsobaID = methods.ZadatelKontaktniOsobaSELECT(null, id)[0, 0];
        prehled = Pomocnik.NactenyPrehled();

        // The selection decides which applicant the delete button removes.
        Seznam().Items.Cast<ListViewItem>().Single(i => i.Text == id).Selected = true;
        Pomocnik.Prvek<Button>(prehled, "btnSmazatData").PerformClick();

        Assert.DoesNotContain(Seznam().Items.Cast<ListViewItem>(), i => i.Text == id);
        // Deletion must cascade to the applicant, additional data, health state, contact link,
        // contact person and notes.
        Assert.Equal(0, methods.ZadatelSELECT(null, null, null, null, null, id).GetLength(0));
        Assert.Equal(0, methods.DoplnujiciUdajeSELECT(id, null, null, null, null, null, null).GetLength(0));
        Assert.Equal(0, methods.ZdravotniStavSELECT(null, null, null, null, id, null).GetLength(0));
        Assert.Equal(0, methods.ZadatelKontaktniOsobaSELECT(null, id).GetLength(0));
        Assert.Equal(0, methods.KontaktniOsobaSELECT(null, null, null, kontaktniOsobaID).GetLength(0));
        Assert.Equal(0, methods.PoznamkaSELECT(null, null, null, id).GetLength(0));
    }
}
