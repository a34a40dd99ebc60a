// Zastupce za SQL Server s databazi DPS_ZadostOPrijeti: nasloucha na 127.0.0.1 a mluvi protokolem
// TDS 7.4 jen v rozsahu, ktery posila SqlClient programu (PRELOGIN, LOGIN7, RPC).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    public class Server
    {
        static readonly Encoding Cp1250 = Encoding.GetEncoding(1250);

        readonly TcpListener listener;
        readonly Databaze databaze = new Databaze();

        public Server(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 1433).Start();
            Thread.Sleep(Timeout.Infinite);
        }

        //Kazde spojeni ve vlastnim vlakne, spojeni zustavaji otevrena
        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient klient = listener.AcceptTcpClient();
                    new Thread(() => Obsluha(klient)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        void Obsluha(TcpClient klient)
        {
            NetworkStream proud = klient.GetStream();
            int velikostPaketu = 4096;
            try
            {
                byte typ;
                byte[] zprava;
                while ((zprava = CtiZpravu(proud, out typ)) != null)
                {
                    MemoryStream odpoved = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(odpoved);
                    int novaVelikost = velikostPaketu;
                    if (typ == 0x12)
                        Prelogin(w);
                    else if (typ == 0x10)
                        novaVelikost = Login(zprava, w);
                    else if (typ == 0x03)
                        Rpc(zprava, w);
                    else if (typ == 0x06)
                        Done(w, 0xFD, 0x20, 0);
                    else
                        Chyba(w, "Nepodporovany typ zpravy 0x" + typ.ToString("X2"), "");
                    Posli(proud, odpoved.ToArray(), velikostPaketu);
                    velikostPaketu = novaVelikost;
                }
            }
            catch (IOException)
            { }
            klient.Close();
        }

        //Zprava z paketu az po paket se stavem EOM
        static byte[] CtiZpravu(Stream proud, out byte typ)
        {
            MemoryStream zprava = new MemoryStream();
            byte[] hlavicka;
            do
            {
                hlavicka = Cti(proud, 8);
                if (hlavicka == null)
                {
                    typ = 0;
                    return null;
                }
                int delka = (hlavicka[2] << 8 | hlavicka[3]) - 8;
                zprava.Write(Cti(proud, delka), 0, delka);
            } while ((hlavicka[1] & 0x01) == 0);
            typ = hlavicka[0];
            return zprava.ToArray();
        }

        static byte[] Cti(Stream proud, int delka)
        {
            byte[] data = new byte[delka];
            for (int precteno = 0, n; precteno < delka; precteno += n)
                if ((n = proud.Read(data, precteno, delka - precteno)) == 0)
                    return null;
            return data;
        }

        //Odpoved rozdelena do paketu dohodnute velikosti
        static void Posli(Stream proud, byte[] data, int velikostPaketu)
        {
            int kus = velikostPaketu - 8;
            byte cislo = 1;
            for (int od = 0; od == 0 || od < data.Length; od += kus)
            {
                int delka = Math.Min(kus, data.Length - od);
                byte[] paket = new byte[delka + 8];
                paket[0] = 0x04;
                paket[1] = (byte)(od + delka >= data.Length ? 0x01 : 0x00);
                paket[2] = (byte)((delka + 8) >> 8);
                paket[3] = (byte)(delka + 8);
                paket[6] = cislo++;
                Array.Copy(data, od, paket, 8, delka);
                proud.Write(paket, 0, paket.Length);
            }
        }

        //Odpoved na PRELOGIN: verze, sifrovani nepodporovano, instance v poradku, bez MARS
        static void Prelogin(BinaryWriter w)
        {
            // The encryption option is 0x02 (not supported), so the driver never starts TLS here.
            // SQL Server can instead offer or require encryption.
            byte[][] volby = { new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
            byte[] tokeny = { 0x00, 0x01, 0x02, 0x04 };
            int offset = volby.Length * 5 + 1;
            for (int i = 0; i < volby.Length; i++)
            {
                w.Write(tokeny[i]);
                w.Write(new byte[] { (byte)(offset >> 8), (byte)offset, 0, (byte)volby[i].Length });
                offset += volby[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] volba in volby)
                w.Write(volba);
        }

        //LOGIN7 se prijme pro kazde jmeno a heslo; vraci velikost paketu, kterou klient chce
        static int Login(byte[] zprava, BinaryWriter w)
        {
            // Only the packet size is read from LOGIN7. User name, password and requested database
            // are never checked, and the reply always reports DPS_ZadostOPrijeti as the current
            // database. SQL Server instead rejects bad credentials with a login failure.
            int velikostPaketu = BitConverter.ToInt32(zprava, 8);
            EnvChange(w, 1, BVarChar("DPS_ZadostOPrijeti"), BVarChar("master"));
            //Collation Czech_CI_AS (LCID 0x0405, kodova stranka 1250)
            EnvChange(w, 7, new byte[] { 5, 0x05, 0x04, 0xD0, 0x00, 0x00 }, new byte[] { 0 });
            EnvChange(w, 4, BVarChar(velikostPaketu.ToString()), BVarChar("4096"));
            byte[] nazev = BVarChar("SqlServer");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + nazev.Length + 4));
            w.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04 });
            w.Write(nazev);
            w.Write(new byte[] { 16, 0, 0x03, 0xE8 });
            Done(w, 0xFD, 0, 0);
            return velikostPaketu;
        }

        static void EnvChange(BinaryWriter w, byte typ, byte[] nova, byte[] stara)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + nova.Length + stara.Length));
            w.Write(typ);
            w.Write(nova);
            w.Write(stara);
        }

        static byte[] BVarChar(string text)
        {
            byte[] data = new byte[1 + text.Length * 2];
            data[0] = (byte)text.Length;
            Encoding.Unicode.GetBytes(text, 0, text.Length, data, 1);
            return data;
        }

        static void Done(BinaryWriter w, byte token, int stav, long pocet)
        {
            w.Write(token);
            w.Write((ushort)stav);
            w.Write((ushort)0xC1);
            w.Write(pocet);
        }

        //RPC: procedura podle nazvu nebo sp_executesql (id 10)
        void Rpc(byte[] z, BinaryWriter w)
        {
            int p = BitConverter.ToInt32(z, 0);
            string nazev;
            int delka = BitConverter.ToUInt16(z, p);
            p += 2;
            if (delka == 0xFFFF)
            {
                nazev = BitConverter.ToUInt16(z, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(z, p);
                p += 2;
            }
            else
            {
                nazev = Encoding.Unicode.GetString(z, p, delka * 2);
                p += delka * 2;
            }
            p += 2;

            try
            {
                List<KeyValuePair<string, string>> parametry = new List<KeyValuePair<string, string>>();
                while (p < z.Length)
                {
                    string jmeno = Encoding.Unicode.GetString(z, p + 1, z[p] * 2);
                    p += 1 + z[p] * 2;
                    byte stav = z[p++];
                    string hodnota = Parametr(z, ref p);
                    parametry.Add(new KeyValuePair<string, string>(jmeno, (stav & 0x02) != 0 ? null : hodnota));
                }

                Vysledek v;
                if (nazev == "sp_executesql")
                {
                    Dictionary<string, string> hodnoty = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < parametry.Count; i++)
                        hodnoty[parametry[i].Key] = parametry[i].Value;
                    v = databaze.Dotaz(parametry[0].Value, hodnoty);
                }
                else
                {
                    Dictionary<string, string> hodnoty = new Dictionary<string, string>();
                    foreach (KeyValuePair<string, string> parametr in parametry)
                        hodnoty[parametr.Key] = parametr.Value;
                    v = databaze.Spust(nazev, hodnoty);
                }
                Vysledky(w, v);
                w.Write((byte)0x79);
                w.Write(v.Navrat);
                Done(w, 0xFE, 0, 0);
            }
            catch (Exception ex)
            {
                Chyba(w, ex.Message, nazev);
            }
        }

        //ERROR token, podle nehoz SqlClient vyhodi SqlException
        static void Chyba(BinaryWriter w, string text, string nazev)
        {
            byte[] zprava = Encoding.Unicode.GetBytes(text);
            byte[] server = BVarChar("SqlServer");
            byte[] procedura = BVarChar(nazev);
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + zprava.Length + server.Length + procedura.Length + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(zprava.Length / 2));
            w.Write(zprava);
            w.Write(server);
            w.Write(procedura);
            w.Write(1);
            Done(w, 0xFE, 0x02, 0);
        }

        //Hodnota parametru jako text; NULL jako null
        static string Parametr(byte[] z, ref int p)
        {
            byte typ = z[p++];
            if (typ == 0x26)
            {
                int delka = z[p + 1];
                p += 2 + delka;
                return delka == 0 ? null : delka == 8 ? BitConverter.ToInt64(z, p - 8).ToString()
                    : delka == 4 ? BitConverter.ToInt32(z, p - 4).ToString() : delka == 2 ? BitConverter.ToInt16(z, p - 2).ToString() : z[p - 1].ToString();
            }
            Encoding kodovani = typ == 0xA7 ? Cp1250 : Encoding.Unicode;
            if (typ == 0x63)
            {
                p += 4 + 5;
                int delka = BitConverter.ToInt32(z, p);
                p += 4;
                if (delka == -1)
                    return null;
                p += delka;
                return kodovani.GetString(z, p - delka, delka);
            }
            if (typ != 0xA7 && typ != 0xE7)
                throw new NotSupportedException("Nepodporovany typ parametru 0x" + typ.ToString("X2"));

            int max = BitConverter.ToUInt16(z, p);
            p += 2 + 5;
            if (max != 0xFFFF)
            {
                int delka = BitConverter.ToUInt16(z, p);
                p += 2;
                if (delka == 0xFFFF)
                    return null;
                p += delka;
                return kodovani.GetString(z, p - delka, delka);
            }
            //PLP: celkova delka, pak kusy az po kus delky 0
            long celkem = BitConverter.ToInt64(z, p);
            p += 8;
            if (celkem == -1)
                return null;
            MemoryStream data = new MemoryStream();
            for (int kus; (kus = BitConverter.ToInt32(z, p)) != 0; p += kus)
                data.Write(z, p += 4, kus);
            p += 4;
            return kodovani.GetString(data.ToArray());
        }

        //COLMETADATA a ROW (NVARCHAR pro text, INTN pro cisla), pak DONEINPROC s poctem radku
        static void Vysledky(BinaryWriter w, Vysledek v)
        {
            if (v.Sloupce != null)
            {
                w.Write((byte)0x81);
                w.Write((ushort)v.Sloupce.Length);
                for (int i = 0; i < v.Sloupce.Length; i++)
                {
                    w.Write(0);
                    w.Write((ushort)0x0001);
                    if (v.Cisla[i])
                        w.Write(new byte[] { 0x26, 4 });
                    else
                        w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x05, 0x04, 0xD0, 0x00, 0x00 });
                    w.Write(BVarChar(v.Sloupce[i]));
                }
                foreach (object[] radek in v.Radky)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < radek.Length; i++)
                    {
                        if (v.Cisla[i])
                        {
                            w.Write((byte)(radek[i] == null ? 0 : 4));
                            if (radek[i] != null)
                                w.Write((int)radek[i]);
                        }
                        else if (radek[i] == null)
                            w.Write((ushort)0xFFFF);
                        else
                        {
                            byte[] text = Encoding.Unicode.GetBytes((string)radek[i]);
                            w.Write((ushort)text.Length);
                            w.Write(text);
                        }
                    }
                }
            }
            Done(w, 0xFF, 0x10, v.Radky.Count);
        }
    }
}
