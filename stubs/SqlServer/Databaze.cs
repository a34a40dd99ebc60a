// Zastupce za SQL Server: databaze DPS_ZadostOPrijeti v pameti, jeji tabulky a ulozene procedury
// jako db/DPS_ZadostOPrijeti.sql.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    //Vysledek procedury: sloupce (Cisla = sloupec int), radky a navratova hodnota
    public class Vysledek
    {
        public string[] Sloupce;
        public bool[] Cisla;
        public List<object[]> Radky = new List<object[]>();
        public int Navrat;
    }

    public class Databaze
    {
        //Hodnota ulozena pomoci ENCRYPTBYPASSPHRASE
        class Sifra
        {
            /// <summary>
            /// This stub keeps the plain text next to its passphrase instead of encrypting it,
            /// unlike SQL Server, where ENCRYPTBYPASSPHRASE returns encrypted varbinary. Only the
            /// passphrase check made on decryption is imitated.
            /// </summary>
            public string Heslo;
            public string Text;
        }

        const string Heslo = "<passphrase>";

        static readonly HashSet<string> CelaCisla = new HashSet<string> { "ZadatelID", "DoplnujiciUdajeID", "ZdravotniStavID", "KontaktniOsobaID",
            "PoznamkaID", "Vek", "PlneSobestacny", "PohybovePotize", "VyuzivatSluzebCharity", "Prohlaseni" };

        static readonly Dictionary<string, string> Klice = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            { "Zadatel", "ZadatelID" }, { "Doplnujici_udaje", "DoplnujiciUdajeID" }, { "Zdravotni_stav", "ZdravotniStavID" },
            { "Kontaktni_osoba", "KontaktniOsobaID" }, { "Zadatel_Kontaktni_osoba", null }, { "Poznamka", "PoznamkaID" } };

        readonly Dictionary<string, List<Dictionary<string, object>>> tabulky = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, int> posledniKlic = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, KeyValuePair<string[], Func<Dictionary<string, string>, Vysledek>>> procedury =
            new Dictionary<string, KeyValuePair<string[], Func<Dictionary<string, string>, Vysledek>>>(StringComparer.OrdinalIgnoreCase);

        public Databaze()
        {
            foreach (string tabulka in Klice.Keys)
            {
                tabulky[tabulka] = new List<Dictionary<string, object>>();
                posledniKlic[tabulka] = 0;
            }

            Procedura("INSERT_Zadatel", "@datumNarozeni @jmeno @mistoNarozeni @prijmeni @rodneCislo", p => Vloz("Zadatel", p));
            Procedura("INSERT_Doplnujici_udaje", "@absolvovanaZamestnani @rodinnyStav @telCislo @vek @vzdelani @zadatelID", p => Vloz("Doplnujici_udaje", p));
            Procedura("INSERT_Zdravotni_stav", "@jineZdravotniPotize @plneSobestacny @pohybovePotize @vyuzivatSluzebCharity @zadatelID", p => Vloz("Zdravotni_stav", p));
            Procedura("INSERT_Kontaktni_osoba", "@jmeno @prijmeni @telCislo", p => Vloz("Kontaktni_osoba", p));
            Procedura("INSERT_ZADATEL_KONTAKTNI_OSOBA", "@kontaktniOsobaID @zadatelID", p => Vloz("Zadatel_Kontaktni_osoba", p));
            Procedura("INSERT_Poznamka", "@poznamka @prohlaseni @zadatelID", p => Vloz("Poznamka", p));

            Procedura("SELECT_Zadatel", "@datumNarozeni @jmeno @mistoNarozeni @prijmeni @rodneCislo @zadatelID",
                p => Vyber("Zadatel", p, "ZadatelID", "Jmeno", "Prijmeni", "RodneCislo", "MistoNarozeni", "DatumNarozeni"));
            Procedura("SELECT_Doplnujici_udaje", "@doplnujiciUdajeID @vzdelani @vek @telCislo @rodinnyStav @zadatelID",
                p => Vyber("Doplnujici_udaje", p, "AbsolvovanaZamestnani", "RodinnyStav", "TelCislo", "Vek", "Vzdelani"));
            Procedura("SELECT_Zdravotni_stav", "@jineZdravotniPotize @plneSobestacny @pohybovePotize @vyuzivatSluzebCharity @zadatelID @zdravotniStavID", p =>
            {
                Vysledek v = Vyber("Zdravotni_stav", p, "PlneSobestacny", "PohybovePotize", "VyuzivatSluzebCharity", "JineZdravotniPotize");
                foreach (object[] radek in v.Radky)
                    for (int i = 0; i < 3; i++)
                        radek[i] = Equals(radek[i], 1) ? "Ano" : "Ne";
                v.Cisla = new bool[4];
                return v;
            });
            Procedura("SELECT_ZADATEL_KONTAKTNI_OSOBA", "@kontaktni_osobaID @zadatelID", p => Vyber("Zadatel_Kontaktni_osoba", p, "KontaktniOsobaID", "ZadatelID"));
            Procedura("SELECT_Kontaktni_osoba", "@jmeno @prijmeni @telCislo @kontaktni_udajeID", p => Vyber("Kontaktni_osoba", p, "Jmeno", "Prijmeni", "TelCislo"));
            Procedura("SELECT_Poznamka", "@poznamka @prohlaseni @poznamkaID @zadatelID", p => Vyber("Poznamka", p, "Poznamka", "Prohlaseni"));

            Procedura("UPDATE_Vsechny_udaje", "@jmeno @prijmeni @mistoNarozeni @datumNarozeni @rodneCislo @absolvovanaZamestnani @rodinnyStav @telCislo @vek @vzdelani " +
                "@poznamka @prohlaseni @jineZdravotniPotize @plneSobestacny @pohybovePotize @vyuzivatSluzebCharity @jmenoKontaktniOsoba @prijmeniKontaktniOsoba " +
                "@telCisloKontaktniOsoba @zadatelID @kontaktniOsobaID", p =>
            {
                Uprav("Zadatel", "ZadatelID", p, "@jmeno @prijmeni @mistoNarozeni @datumNarozeni @rodneCislo");
                Uprav("Doplnujici_udaje", "ZadatelID", p, "@absolvovanaZamestnani @rodinnyStav @telCislo @vek @vzdelani");
                Uprav("Zdravotni_stav", "ZadatelID", p, "@jineZdravotniPotize @plneSobestacny @pohybovePotize @vyuzivatSluzebCharity");
                Uprav("Poznamka", "ZadatelID", p, "@poznamka @prohlaseni");
                Dictionary<string, string> osoba = new Dictionary<string, string> { { "@jmeno", p["@jmenoKontaktniOsoba"] },
                    { "@prijmeni", p["@prijmeniKontaktniOsoba"] }, { "@telCislo", p["@telCisloKontaktniOsoba"] }, { "@kontaktniOsobaID", p["@kontaktniOsobaID"] } };
                Uprav("Kontaktni_osoba", "KontaktniOsobaID", osoba, "@jmeno @prijmeni @telCislo");
                return new Vysledek();
            });

            Procedura("DELETE_Radek", "@zadatelID", p =>
            {
                int zadatelID = Cislo(p["@zadatelID"]);
                List<object> osoby = tabulky["Zadatel_Kontaktni_osoba"].Where(r => Equals(r["ZadatelID"], zadatelID)).Select(r => r["KontaktniOsobaID"]).ToList();
                foreach (string tabulka in new[] { "Doplnujici_udaje", "Zdravotni_stav", "Poznamka", "Zadatel_Kontaktni_osoba", "Zadatel" })
                    tabulky[tabulka].RemoveAll(r => Equals(r["ZadatelID"], zadatelID));
                tabulky["Kontaktni_osoba"].RemoveAll(r => osoby.Contains(r["KontaktniOsobaID"]));
                return new Vysledek();
            });
        }

        void Procedura(string nazev, string parametry, Func<Dictionary<string, string>, Vysledek> telo)
        {
            procedury[nazev] = new KeyValuePair<string[], Func<Dictionary<string, string>, Vysledek>>(parametry.Split(' '), telo);
        }

        //Spusteni procedury: chybejici parametr ma vychozi hodnotu NULL
        public Vysledek Spust(string nazev, Dictionary<string, string> parametry)
        {
            KeyValuePair<string[], Func<Dictionary<string, string>, Vysledek>> procedura;
            if (!procedury.TryGetValue(nazev, out procedura))
                throw new Exception("Could not find stored procedure '" + nazev + "'.");

            Dictionary<string, string> p = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string jmeno in procedura.Key)
                p[jmeno] = null;
            foreach (KeyValuePair<string, string> parametr in parametry)
            {
                if (!p.ContainsKey(parametr.Key))
                    throw new Exception(parametr.Key + " is not a parameter for procedure " + nazev + ".");
                p[parametr.Key] = parametr.Value;
            }

            lock (tabulky)
                return procedura.Value(p);
        }

        //Dotaz programu pres sp_executesql: SELECT Convert(varchar(n), DECRYPTBYPASSPHRASE('heslo', sloupec)) AS nazev FROM tabulka Where klic = @parametr
        public Vysledek Dotaz(string prikaz, Dictionary<string, string> parametry)
        {
            // This stub understands only this single SELECT shape and throws "Incorrect syntax"
            // for any other command text, whereas SQL Server runs any valid query passed through
            // sp_executesql.
            Match m = Regex.Match(prikaz.Trim(), @"^SELECT\s+Convert\s*\(\s*varchar\s*\(\s*(\d+)\s*\)\s*,\s*DECRYPTBYPASSPHRASE\s*\(\s*'([^']*)'\s*,\s*(\w+)\s*\)\s*\)\s+AS\s+(\w+)\s+FROM\s+(\w+)\s+Where\s+(\w+)\s*=\s*(@\w+)$", RegexOptions.IgnoreCase);
            if (!m.Success || !tabulky.ContainsKey(m.Groups[5].Value))
                throw new Exception("Incorrect syntax: " + prikaz);
            string hodnota;
            parametry.TryGetValue(m.Groups[7].Value, out hodnota);

            Vysledek v = new Vysledek { Sloupce = new[] { m.Groups[4].Value }, Cisla = new bool[1] };
            lock (tabulky)
                foreach (Dictionary<string, object> radek in tabulky[m.Groups[5].Value])
                    if (hodnota != null && Odpovida(radek[m.Groups[6].Value], hodnota))
                    {
                        string text = Desifruj(radek[m.Groups[3].Value], m.Groups[2].Value) as string;
                        if (text != null && text.Length > int.Parse(m.Groups[1].Value))
                            text = text.Substring(0, int.Parse(m.Groups[1].Value));
                        v.Radky.Add(new object[] { text });
                    }
            return v;
        }

        Vysledek Vloz(string tabulka, Dictionary<string, string> p)
        {
            Dictionary<string, object> radek = new Dictionary<string, object>();
            foreach (KeyValuePair<string, string> parametr in p)
                radek[Sloupec(parametr.Key)] = Hodnota(Sloupec(parametr.Key), parametr.Value);

            Vysledek v = new Vysledek();
            string klic = Klice[tabulka];
            if (klic != null)
            {
                radek[klic] = ++posledniKlic[tabulka];
                v.Sloupce = new[] { "" };
                v.Cisla = new[] { true };
                v.Radky.Add(new object[] { radek[klic] });
            }
            tabulky[tabulka].Add(radek);
            return v;
        }

        //Filtr: parametr NULL nefiltruje; RETURN @@ROWCOUNT
        Vysledek Vyber(string tabulka, Dictionary<string, string> p, params string[] sloupce)
        {
            string poradi = Klice[tabulka] == "KontaktniOsobaID" ? "KontaktniOsobaID" : "ZadatelID";
            Vysledek v = new Vysledek { Sloupce = sloupce, Cisla = sloupce.Select(s => CelaCisla.Contains(s)).ToArray() };
            foreach (Dictionary<string, object> radek in tabulky[tabulka].OrderBy(r => r[poradi]))
                if (p.All(parametr => parametr.Value == null || Odpovida(radek[Sloupec(parametr.Key)], parametr.Value)))
                    v.Radky.Add(sloupce.Select(s => Desifruj(radek[s], Heslo)).ToArray());
            v.Navrat = v.Radky.Count;
            return v;
        }

        void Uprav(string tabulka, string klic, Dictionary<string, string> p, string parametry)
        {
            int hodnotaKlice = Cislo(p["@" + klic.Substring(0, 1).ToLower() + klic.Substring(1)]);
            foreach (Dictionary<string, object> radek in tabulky[tabulka])
                if (Equals(radek[klic], hodnotaKlice))
                    foreach (string parametr in parametry.Split(' '))
                        radek[Sloupec(parametr)] = Hodnota(Sloupec(parametr), p[parametr]);
        }

        //Nazev sloupce z nazvu parametru: @telCislo -> TelCislo
        static string Sloupec(string parametr)
        {
            if (parametr == "@kontaktni_osobaID" || parametr == "@kontaktni_udajeID")
                return "KontaktniOsobaID";
            return parametr.Substring(1, 1).ToUpper() + parametr.Substring(2);
        }

        static object Hodnota(string sloupec, string text)
        {
            if (text == null)
                return null;
            if (sloupec == "DatumNarozeni")
                return new Sifra { Heslo = Heslo, Text = text };
            if (CelaCisla.Contains(sloupec))
                return Cislo(text);
            return text;
        }

        static int Cislo(string text)
        {
            int cislo;
            if (!int.TryParse(text, out cislo))
                throw new Exception("Conversion failed when converting the varchar value '" + text + "' to data type int.");
            return cislo;
        }

        //DECRYPTBYPASSPHRASE: jine heslo nez pri sifrovani da NULL
        static object Desifruj(object hodnota, string heslo)
        {
            Sifra sifra = hodnota as Sifra;
            if (sifra == null)
                return hodnota;
            return sifra.Heslo == heslo ? sifra.Text : null;
        }

        static bool Odpovida(object hodnota, string text)
        {
            hodnota = Desifruj(hodnota, Heslo);
            if (hodnota is int)
                return (int)hodnota == Cislo(text);
            return string.Equals(hodnota as string, text, StringComparison.OrdinalIgnoreCase);
        }
    }
}
