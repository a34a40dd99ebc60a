using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PseudonymizaceDat;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Pomocnik
{
    static bool spusteno;

    //Zastupce SQL Serveru na portu z App.config, jednou pro vsechny testy
    public static void SpustServer()
    {
        if (spusteno)
            return;
        string server = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["DPS_ZadostOPrijeti"].ConnectionString).DataSource;
        new SqlServer.Server(int.Parse(server.Split(',')[1])).Start();
        spusteno = true;
    }

    public static T Prvek<T>(Control okno, string nazev) where T : Control
    {
        return (T)okno.Controls.Find(nazev, true)[0];
    }

    //Klikne na tlacitko a odpovida na modalni okna: prihlaseni vyplni dalsi dvojici login/heslo, okno s OK vyplni dalsimi odpovedmi a potvrdi, okno se zpravou zavre a vrati jeho text
    public static List<string> Klikni(Button tlacitko, params string[] odpovedi)
    {
        List<string> zpravy = new List<string>();
        int dalsi = 0;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form okno = Application.OpenForms[Application.OpenForms.Count - 1];
            if (okno is OvereniUzivatele && dalsi < odpovedi.Length)
            {
                Prvek<TextBox>(okno, "txbLogin").Text = odpovedi[dalsi++];
                Prvek<TextBox>(okno, "txbHeslo").Text = odpovedi[dalsi++];
                okno.BeginInvoke(new Action(Prvek<Button>(okno, "btnOdeslat").PerformClick));
            }
            else if (okno.GetType().Name == "MessageBoxForm")
            {
                zpravy.Add((string)okno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno));
                okno.Close();
            }
            else if (dalsi < odpovedi.Length && okno.Controls.OfType<Button>().Any(b => b.Text == "OK"))
            {
                foreach (TextBox pole in okno.Controls.OfType<TextBox>())
                    pole.Text = odpovedi[dalsi++];
                okno.BeginInvoke(new Action(okno.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick));
            }
        };
        timer.Start();
        tlacitko.PerformClick();
        timer.Stop();
        return zpravy;
    }

    //Zadatel se vsemi sesti castmi, vlozeny stejnymi metodami jako v DatovyFormular; narozen pred 80 lety
    public static string NovyZadatel(string jmeno)
    {
        Methods methods = new Methods();
        Int32 id = methods.ZadatelINSERT(DateTime.Today.AddYears(-80).AddDays(-10).ToShortDateString(), jmeno, "Brno", "Novák", "500615/1234");
        methods.DoplnujiciUdajeINSERT("zámečník", "vdovec", "777123456", "SŠ", id);
        methods.ZdravotniStavINSERT(1, 1, 0, "cukrovka", id);
        Int32 kontaktniOsobaID = methods.KontaktniOsobaINSERT("Petr", "Nováková", "608111222", id);
        methods.ZadavatelKontaktniOsobaINSERT(kontaktniOsobaID, id);
        methods.PoznamkaINSERT("poznámka", 1, id);
        return id.ToString();
    }

    //Prehled zobrazeny a nacteny pres Vsechna data s prihlasenim admin / admin
    public static PrehledZadatelu NactenyPrehled()
    {
        PrehledZadatelu prehled = new PrehledZadatelu();
        prehled.Show();
        Klikni(Prvek<Button>(prehled, "btnVsechnaData"), "admin", "admin");
        return prehled;
    }
}
