/*
 * Queries Methods against the SqlServer.Server that Pomocnik.SpustServer starts once for the whole
 * run, so rows from earlier tests remain. Null arguments act as no filter, and details for an
 * applicant who does not exist must be refused.
 */
using System;
using PseudonymizaceDat;
using Xunit;

public class DatabazeTest
{
    Methods methods = new Methods();

    public DatabazeTest()
    {
        Pomocnik.SpustServer();
    }

    [Fact]
    public void FiltrNullANavratovaHodnotaJakoPocetRadku()
    {
        // A unique name makes exactly one row match, despite the rows other tests leave behind.
        string jmeno = "Filtr" + Guid.NewGuid().ToString("N");
        string id = Pomocnik.NovyZadatel(jmeno);
        Pomocnik.NovyZadatel("Eva");

        string[,] vybrany = methods.ZadatelSELECT(null, jmeno, null, null, null, null);
        Assert.Equal(1, vybrany.GetLength(0));
        Assert.Equal(id, vybrany[0, 0]);

        string[,] vsichni = methods.ZadatelSELECT(null, null, null, null, null, null);
        Assert.True(vsichni.GetLength(0) >= 2);
        // Equal counts rely on every stored applicant having one row in each of the three tables.
        Assert.Equal(vsichni.GetLength(0), methods.DoplnujiciUdajeSELECT(null, null, null, null, null, null, null).GetLength(0));
        Assert.Equal(vsichni.GetLength(0), methods.ZdravotniStavSELECT(null, null, null, null, null, null).GetLength(0));
        Assert.NotNull(vsichni[vsichni.GetLength(0) - 1, 0]);

        Assert.Equal(0, methods.ZadatelSELECT(null, "nikdo", null, null, null, null).GetLength(0));
    }

    [Fact]
    public void DoplnujiciUdajeBezZadateleSeNevlozi()
    {
        Assert.ThrowsAny<Exception>(() => methods.DoplnujiciUdajeINSERT("", "", "", "", 999999));
        Assert.Equal(0, methods.DoplnujiciUdajeSELECT("999999", null, null, null, null, null, null).GetLength(0));
    }
}
