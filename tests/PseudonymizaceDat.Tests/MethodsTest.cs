/*
 * Checks two Methods members that need no database. Login succeeds only for admin/admin with exact
 * case, and ListViewToCSV writes UTF-16 with a byte order mark, quoting every value.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PseudonymizaceDat;
using Xunit;

public class MethodsTest
{
    [Fact]
    public void PrihlaseniPlatiJenProAdminAdmin()
    {
        Methods methods = new Methods();
        Assert.True(methods.Autentification("admin", "admin"));
        Assert.False(methods.Autentification("admin", "spatne"));
        Assert.False(methods.Autentification("Admin", "admin"));
    }

    [Fact]
    public void ExportVynechaSkryteSloupceAUvozujeHodnoty()
    {
        ListView lsv = new ListView();
        lsv.Columns.Add("ID", 30);
        // A column of width 0 is left out of the export unless the third argument is true, as the
        // second call shows.
        lsv.Columns.Add("Jméno", 0);
        lsv.Columns.Add("Vzdělání", 40);
        lsv.Items.Add(new ListViewItem(new[] { "1", "Jan", "SŠ, maturita" }));
        string soubor = Path.GetTempFileName();

        Methods.ListViewToCSV(lsv, soubor, false);
        string radky = "\"ID\",\"Vzdělání\"" + Environment.NewLine + "\"1\",\"SŠ, maturita\"" + Environment.NewLine;
        Assert.Equal(Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(radky)), File.ReadAllBytes(soubor));

        Methods.ListViewToCSV(lsv, soubor, true);
        Assert.StartsWith("\"ID\",\"Jméno\",\"Vzdělání\"", File.ReadAllText(soubor, Encoding.Unicode));
    }
}
