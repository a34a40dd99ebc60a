/*
 * Wraps every database operation the forms need as SQL Server stored procedure calls, and adds a
 * CSV export of a ListView and a login check against app settings. Each database method builds a
 * fresh Connect, takes a connection from it and sends its arguments as VarChar parameters, so
 * numbers reach the procedures as text. The INSERT methods return the int their procedure selects;
 * ZadatelINSERT yields the zadatelID that the other INSERT and SELECT methods take. The SELECT
 * methods share one pattern: the procedure's return value sets the row count, the reader sets the
 * column count, and each row is copied in as strings through ReadSingleRow.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PseudonymizaceDat
{
    /// <summary>
    /// Has no fields: every method builds its own connection and command, so an instance carries no
    /// state from one call to the next.
    /// </summary>
    class Methods
    {

        //INSERT metody 
        #region
        public Int32 ZadatelINSERT(string datumNarozeni, string jmeno, string mistoNarozeni, string prijmeni, string rodneCislo)
        {
            // Connect.Connection creates and opens a new SqlConnection on every call; when opening
            // fails it returns the connection unopened, and the Execute call further down then
            // throws InvalidOperationException.
            Connect conn = new Connect();
            conn.Connection();

            // The command text is only the name of a stored procedure; it is run as a procedure
            // only because CommandType is set to StoredProcedure before execution.
            SqlCommand myCommand = new SqlCommand("INSERT_Zadatel", conn.Connection());

            // The date of birth is sent as the raw string the caller supplies; nothing here parses
            // or checks it.
            myCommand.Parameters.Add("@datumNarozeni", System.Data.SqlDbType.VarChar).Value = datumNarozeni;
            myCommand.Parameters.Add("@jmeno", System.Data.SqlDbType.VarChar).Value = jmeno;
            myCommand.Parameters.Add("@mistoNarozeni", System.Data.SqlDbType.VarChar).Value = mistoNarozeni;
            myCommand.Parameters.Add("@prijmeni", System.Data.SqlDbType.VarChar).Value = prijmeni;
            myCommand.Parameters.Add("@rodneCislo", System.Data.SqlDbType.VarChar).Value = rodneCislo;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // ExecuteScalar returns the first column of the first row the procedure selects; the
            // unboxing cast needs that value to be an int and throws if it is null (no row) or of
            // another type.
            Int32 zadatelID = (Int32)myCommand.ExecuteScalar();

            return zadatelID;
        }

        /// <summary>
        /// The applicant row for zadatelID must already exist, because the age stored here is
        /// derived from that row's date of birth rather than taken from the caller.
        /// </summary>
        public int DoplnujiciUdajeINSERT(string absolvovanaZamestnani, string rodinnyStav, string telcislo, string vzdelani, Int32 zadatelID)
        {
            Connect conn = new Connect();
            conn.Connection();

            // Reads the stored date of birth back through DECRYPTBYPASSPHRASE and converts it to
            // varchar(100); zadatelID goes in as a typed Int parameter instead of being spliced
            // into the SQL text.
            SqlCommand myCommand = new SqlCommand("SELECT Convert(varchar(100), DECRYPTBYPASSPHRASE('<passphrase>', DatumNarozeni)) AS DatumNarozeni FROM Zadatel Where ZadatelID = @zadatelID", conn.Connection());
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.Int).Value = zadatelID;

            // If no row matches, ExecuteScalar returns null and DateTime.Parse below throws; if
            // decryption yields SQL NULL, the value is DBNull and this string cast throws
            // InvalidCastException.
            string datumNarozeni = (string)myCommand.ExecuteScalar();

            // dnesniDatum holds the parsed date of birth; Parse uses the current culture, so the
            // decrypted text must be in a form that culture accepts, or FormatException is thrown.
            DateTime dnesniDatum = DateTime.Parse(datumNarozeni);
            DateTime dt = DateTime.Today;
            DateTime newDt = new DateTime(1, 1, 1);
            TimeSpan ts = dt - dnesniDatum;
            // Adding the elapsed span to the first day of year 1 gives a date whose year minus one
            // is the number of whole years lived: a span just over 30 years lands in year 31, so
            // vek is 30. A birth date after today makes the span negative, and the addition throws
            // ArgumentOutOfRangeException.
            int vek = (newDt + ts).Year - 1;

            SqlCommand myCommand2 = new SqlCommand("INSERT_Doplnujici_udaje", conn.Connection());

            myCommand2.Parameters.Add("@absolvovanaZamestnani", System.Data.SqlDbType.VarChar).Value = absolvovanaZamestnani;
            myCommand2.Parameters.Add("@rodinnyStav", System.Data.SqlDbType.VarChar).Value = rodinnyStav;
            myCommand2.Parameters.Add("@telCislo", System.Data.SqlDbType.VarChar).Value = telcislo;
            // vek is an int but is declared VarChar, like the ids below, so the procedure receives
            // its text form.
            myCommand2.Parameters.Add("@vek", System.Data.SqlDbType.VarChar).Value = vek;
            myCommand2.Parameters.Add("@vzdelani", System.Data.SqlDbType.VarChar).Value = vzdelani;
            myCommand2.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand2.CommandType = System.Data.CommandType.StoredProcedure;
            // The returned value is whatever int INSERT_Doplnujici_udaje selects first; the same
            // null and type rules as in ZadatelINSERT apply to the cast.
            Int32 doplnujiciUdaje = (Int32)myCommand2.ExecuteScalar();

            return doplnujiciUdaje;
        }

        /// <summary>
        /// prohlaseni is an int but is passed as VarChar text, together with the note and the
        /// applicant id it belongs to.
        /// </summary>
        public Int32 PoznamkaINSERT(string poznamka, int prohlaseni, Int32 zadatelID)
        {
            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("INSERT_Poznamka", conn.Connection());

            myCommand.Parameters.Add("@poznamka", System.Data.SqlDbType.VarChar).Value = poznamka;
            myCommand.Parameters.Add("@prohlaseni", System.Data.SqlDbType.VarChar).Value = prohlaseni;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            Int32 poznamkaReturn = (Int32)myCommand.ExecuteScalar();

            return poznamkaReturn;
        }

        /// <summary>
        /// The contact row is sent with name, surname and phone only; ZadavatelKontaktniOsobaINSERT
        /// takes the id returned here together with a zadatelID to record the pairing.
        /// </summary>
        public Int32 KontaktniOsobaINSERT(string jmeno, string prijmeni, string telCislo, Int32 zadatelID)
        {
            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("INSERT_Kontaktni_osoba", conn.Connection());

            myCommand.Parameters.Add("@jmeno", System.Data.SqlDbType.VarChar).Value = jmeno;
            myCommand.Parameters.Add("@prijmeni", System.Data.SqlDbType.VarChar).Value = prijmeni;
            myCommand.Parameters.Add("@telCislo", System.Data.SqlDbType.VarChar).Value = telCislo;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            Int32 kontaktInt = (Int32)myCommand.ExecuteScalar();
            
            return kontaktInt;
        }

        /// <summary>
        /// Records the pairing of a contact person and an applicant; ExecuteNonQuery is used
        /// because the procedure's result is not read back.
        /// </summary>
        public void ZadavatelKontaktniOsobaINSERT(Int32 kontaktniOsobaID, Int32 zadatelID)
        {
            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("INSERT_ZADATEL_KONTAKTNI_OSOBA", conn.Connection());

            myCommand.Parameters.Add("@kontaktniOsobaID", System.Data.SqlDbType.VarChar).Value = kontaktniOsobaID;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;
            
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            myCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// The three int arguments go in as VarChar text next to the free-text field; the result is
        /// the first int the procedure selects.
        /// </summary>
        public Int32 ZdravotniStavINSERT(int vyuzivatSluzebCharity, Int32 plneSobestacny, Int32 pohybovePotize, string jineZdravotniPotize, Int32 zadatelID)
        {
            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("INSERT_Zdravotni_stav", conn.Connection());

            myCommand.Parameters.Add("@jineZdravotniPotize", System.Data.SqlDbType.VarChar).Value = jineZdravotniPotize;
            myCommand.Parameters.Add("@plneSobestacny", System.Data.SqlDbType.VarChar).Value = plneSobestacny;
            myCommand.Parameters.Add("@pohybovePotize", System.Data.SqlDbType.VarChar).Value = pohybovePotize;
            myCommand.Parameters.Add("@vyuzivatSluzebCharity", System.Data.SqlDbType.VarChar).Value = vyuzivatSluzebCharity;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            Int32 zdravotniStavId = (Int32)myCommand.ExecuteScalar();

            return zdravotniStavId;
        }

        #endregion

        //SELECT metody
        #region
        public string[,] ZadatelSELECT(string datumNarozeni, string jmeno, string mistoNarozeni, string prijmeni, string rodneCislo, string zadatelID)
        {
            // row receives one record at a time from ReadSingleRow; every argument, including
            // zadatelID, is sent as a VarChar parameter, and how each is matched is decided inside
            // SELECT_Zadatel.
            string[] row = null;
            int rec;
            int fld;

            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("SELECT_Zadatel", conn.Connection());

            myCommand.Parameters.Add("@datumNarozeni", System.Data.SqlDbType.VarChar).Value = datumNarozeni;
            myCommand.Parameters.Add("@jmeno", System.Data.SqlDbType.VarChar).Value = jmeno;
            myCommand.Parameters.Add("@mistoNarozeni", System.Data.SqlDbType.VarChar).Value = mistoNarozeni;
            myCommand.Parameters.Add("@prijmeni", System.Data.SqlDbType.VarChar).Value = prijmeni;
            myCommand.Parameters.Add("@rodneCislo", System.Data.SqlDbType.VarChar).Value = rodneCislo;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            //Potřebný parametr pro udržení počtu vrácených řádků(Recordset.Recordcount)
            myCommand.Parameters.Add("RetVal", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            // This first run fills the RetVal return-value parameter and its result rows are
            // discarded; the procedure therefore executes twice per call, so anything it changes
            // happens twice.
            myCommand.ExecuteNonQuery();

            // The second run streams the rows; CloseConnection makes reader.Close below also close
            // this connection.
            SqlDataReader reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);

            // rec comes from RetVal and must equal the number of rows the reader returns: with
            // more rows the copy below throws IndexOutOfRangeException, with fewer the trailing
            // array rows stay null. A null RetVal makes this cast throw.
            rec = (int)(myCommand.Parameters["RetVal"].Value);
            // The width comes from the reader's schema, so the grid follows whatever columns the
            // procedure selects.
            fld = reader.FieldCount;

            // Example: RetVal 3 and 5 columns give a 3-by-5 grid whose rows follow reader order,
            // each cell a string.
            string[,] sltZadatele = new string[rec, fld];

            int rr = 0;
            int ff = 0;

            // rr indexes rows and ff columns; ff is reset after each row so every row is copied
            // starting from column 0.
            while (reader.Read())
            {
                // ReadSingleRow has already turned each field into a string, with database NULL
                // becoming an empty string.
                row = ReadSingleRow(reader);
                while (ff < fld)
                {
                    sltZadatele[rr, ff] = row[ff];
                    ff++;
                }
                ff = 0;
                rr++;
            }

            // Because of CloseConnection, closing the reader also closes the connection used by
            // the second run.
            reader.Close();
            return sltZadatele;
        }

        /// <summary>
        /// Same two-run, count-then-read pattern as ZadatelSELECT; the parameters are added in a
        /// different order from the signature, which does not matter because SqlClient binds stored
        /// procedure parameters by name.
        /// </summary>
        public string[,] DoplnujiciUdajeSELECT(string zadatelID, string doplnujiciUdajeID, string vzdelani, string vek, string telCislo, string rodinnyStav, string absolvovanaZamestnani)
        {
            string[] row = null;
            int rec;
            int fld;

            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("SELECT_Doplnujici_udaje", conn.Connection());
            
            myCommand.Parameters.Add("@doplnujiciUdajeID", System.Data.SqlDbType.VarChar).Value = doplnujiciUdajeID;
            myCommand.Parameters.Add("@vzdelani", System.Data.SqlDbType.VarChar).Value = vzdelani;
            myCommand.Parameters.Add("@vek", System.Data.SqlDbType.VarChar).Value = vek;
            myCommand.Parameters.Add("@telCislo", System.Data.SqlDbType.VarChar).Value = telCislo;
            myCommand.Parameters.Add("@rodinnyStav", System.Data.SqlDbType.VarChar).Value = rodinnyStav;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            //Potřebný parametr pro udržení počtu vrácených řádků(Recordset.Recordcount)
            myCommand.Parameters.Add("RetVal", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            myCommand.ExecuteNonQuery();

            SqlDataReader reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);

            rec = (int)(myCommand.Parameters["RetVal"].Value);
            fld = reader.FieldCount;

            string[,] sltZadatele = new string[rec, fld];

            int rr = 0;
            int ff = 0;

            while (reader.Read())
            {
                row = ReadSingleRow(reader);
                while (ff < fld)
                {
                    sltZadatele[rr, ff] = row[ff];
                    ff++;
                }
                ff = 0;
                rr++;
            }

            reader.Close();
            return sltZadatele;
        }

        /// <summary>
        /// The three values that ZdravotniStavINSERT takes as ints arrive here as strings, so
        /// callers pass their text forms.
        /// </summary>
        public string[,] ZdravotniStavSELECT(string jineZdravotniPotize, string plneSobestacny, string pohybovePotize, string vyuzivatSluzebCharity, string zadatelID, string zdravotniStavID)
        {
            string[] row = null;
            int rec;
            int fld;

            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("SELECT_Zdravotni_stav", conn.Connection());

            myCommand.Parameters.Add("@jineZdravotniPotize", System.Data.SqlDbType.VarChar).Value = jineZdravotniPotize;
            myCommand.Parameters.Add("@plneSobestacny", System.Data.SqlDbType.VarChar).Value = plneSobestacny;
            myCommand.Parameters.Add("@pohybovePotize", System.Data.SqlDbType.VarChar).Value = pohybovePotize;
            myCommand.Parameters.Add("@vyuzivatSluzebCharity", System.Data.SqlDbType.VarChar).Value = vyuzivatSluzebCharity;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;
            myCommand.Parameters.Add("@zdravotniStavID", System.Data.SqlDbType.VarChar).Value = zdravotniStavID;
            
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            //Potřebný parametr pro udržení počtu vrácených řádků(Recordset.Recordcount)
            myCommand.Parameters.Add("RetVal", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            // Both runs send identical parameter values; RetVal is the only value read back from
            // this run.
            myCommand.ExecuteNonQuery();

            SqlDataReader reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);

            rec = (int)(myCommand.Parameters["RetVal"].Value);
            fld = reader.FieldCount;

            string[,] sltZadatele = new string[rec, fld];

            int rr = 0;
            int ff = 0;

            while (reader.Read())
            {
                row = ReadSingleRow(reader);
                while (ff < fld)
                {
                    sltZadatele[rr, ff] = row[ff];
                    ff++;
                }
                ff = 0;
                rr++;
            }

            reader.Close();
            return sltZadatele;
        }

        public string[,] ZadatelKontaktniOsobaSELECT(string kontaktniOsobaID, string zadatelID)
        {
            string[] row = null;
            int rec;
            int fld;

            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("SELECT_ZADATEL_KONTAKTNI_OSOBA", conn.Connection());

            myCommand.Parameters.Add("@kontaktni_osobaID", System.Data.SqlDbType.VarChar).Value = kontaktniOsobaID;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            //Potřebný parametr pro udržení počtu vrácených řádků(Recordset.Recordcount)
            myCommand.Parameters.Add("RetVal", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            myCommand.ExecuteNonQuery();

            SqlDataReader reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);

            rec = (int)(myCommand.Parameters["RetVal"].Value);
            fld = reader.FieldCount;

            string[,] sltZadatele = new string[rec, fld];

            int rr = 0;
            int ff = 0;

            while (reader.Read())
            {
                row = ReadSingleRow(reader);
                while (ff < fld)
                {
                    sltZadatele[rr, ff] = row[ff];
                    ff++;
                }
                ff = 0;
                rr++;
            }

            reader.Close();
            return sltZadatele;
        }

        public string[,] KontaktniOsobaSELECT(string jmeno, string prijmeni, string telCislo, string kontaktniUdajeID)
        {
            string[] row = null;
            int rec;
            int fld;

            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("SELECT_Kontaktni_osoba", conn.Connection());

            myCommand.Parameters.Add("@jmeno", System.Data.SqlDbType.VarChar).Value = jmeno;
            myCommand.Parameters.Add("@prijmeni", System.Data.SqlDbType.VarChar).Value = prijmeni;
            myCommand.Parameters.Add("@telCislo", System.Data.SqlDbType.VarChar).Value = telCislo;
            myCommand.Parameters.Add("@kontaktni_udajeID", System.Data.SqlDbType.VarChar).Value = kontaktniUdajeID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            //Potřebný parametr pro udržení počtu vrácených řádků(Recordset.Recordcount)
            myCommand.Parameters.Add("RetVal", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            myCommand.ExecuteNonQuery();

            SqlDataReader reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);

            rec = (int)(myCommand.Parameters["RetVal"].Value);
            fld = reader.FieldCount;

            string[,] sltZadatele = new string[rec, fld];

            int rr = 0;
            int ff = 0;

            while (reader.Read())
            {
                row = ReadSingleRow(reader);
                while (ff < fld)
                {
                    sltZadatele[rr, ff] = row[ff];
                    ff++;
                }
                ff = 0;
                rr++;
            }

            reader.Close();
            return sltZadatele;
        }

        /// <summary>
        /// prohlaseni is matched as text here, while PoznamkaINSERT takes it as an int.
        /// </summary>
        public string[,] PoznamkaSELECT(string poznamka, string prohlaseni, string poznamkaID, string zadatelID)
        {
            string[] row = null;
            int rec;
            int fld;

            Connect conn = new Connect();
            conn.Connection();

            SqlCommand myCommand = new SqlCommand("SELECT_Poznamka", conn.Connection());

            myCommand.Parameters.Add("@poznamka", System.Data.SqlDbType.VarChar).Value = poznamka;
            myCommand.Parameters.Add("@prohlaseni", System.Data.SqlDbType.VarChar).Value = prohlaseni;
            myCommand.Parameters.Add("@poznamkaID", System.Data.SqlDbType.VarChar).Value = poznamkaID;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            //Potřebný parametr pro udržení počtu vrácených řádků(Recordset.Recordcount)
            myCommand.Parameters.Add("RetVal", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;

            myCommand.ExecuteNonQuery();

            SqlDataReader reader = myCommand.ExecuteReader(CommandBehavior.CloseConnection);

            rec = (int)(myCommand.Parameters["RetVal"].Value);
            fld = reader.FieldCount;

            string[,] sltZadatele = new string[rec, fld];

            int rr = 0;
            int ff = 0;

            while (reader.Read())
            {
                row = ReadSingleRow(reader);
                while (ff < fld)
                {
                    sltZadatele[rr, ff] = row[ff];
                    ff++;
                }
                ff = 0;
                rr++;
            }

            reader.Close();
            return sltZadatele;
        }

        #endregion

        //Metoda pro editování všech tabulek - UPDATE
        public void UdajeUPDATE(string jmeno, string prijmeni, string mistoNarozeni, string datumNarozeniString, string rodneCislo,
        string absolvovanaZamestnani, string rodinnyStav, string telCislo, string vzdelani, string poznamka, int prohlaseni,
        string jineZdravotniPotize, int plneSobestacny, int pohybovePotize, int vyuzivatSluzebCharity, string jmenoKontaktniOsoba,
        string prijmeniKontaktniOsoba, string telCisloKontaktniOsoba, string zadatelID, string kontaktniOsobaID)
        {
            Connect conn = new Connect();
            conn.Connection();

            // Unlike DoplnujiciUdajeINSERT, the age comes from the date string the caller passes,
            // not from the database; a string that DateTime.Parse rejects throws FormatException
            // before anything is sent.
            DateTime datumNarozeni = DateTime.Parse(datumNarozeniString);
            DateTime dt = DateTime.Today;
            DateTime newDt = new DateTime(1, 1, 1);
            TimeSpan ts = dt - datumNarozeni;
            // Same whole-years calculation as in DoplnujiciUdajeINSERT, so every update sends the
            // age as of today.
            int vek = (newDt + ts).Year - 1;

            // One procedure receives the values for the applicant, additional data, note, health
            // state and contact person in a single call, identified by zadatelID and
            // kontaktniOsobaID.
            SqlCommand myCommand = new SqlCommand("UPDATE_Vsechny_udaje", conn.Connection());

            myCommand.Parameters.Add("@jmeno", System.Data.SqlDbType.VarChar).Value = jmeno;
            myCommand.Parameters.Add("@prijmeni", System.Data.SqlDbType.VarChar).Value = prijmeni;
            myCommand.Parameters.Add("@mistoNarozeni", System.Data.SqlDbType.VarChar).Value = mistoNarozeni;
            // The original string is sent, not the parsed DateTime; parsing above serves only to
            // compute vek.
            myCommand.Parameters.Add("@datumNarozeni", System.Data.SqlDbType.VarChar).Value = datumNarozeniString;
            myCommand.Parameters.Add("@rodneCislo", System.Data.SqlDbType.VarChar).Value = rodneCislo;
            myCommand.Parameters.Add("@absolvovanaZamestnani", System.Data.SqlDbType.VarChar).Value = absolvovanaZamestnani;
            myCommand.Parameters.Add("@rodinnyStav", System.Data.SqlDbType.VarChar).Value = rodinnyStav;
            myCommand.Parameters.Add("@telCislo", System.Data.SqlDbType.VarChar).Value = telCislo;
            myCommand.Parameters.Add("@vek", System.Data.SqlDbType.VarChar).Value = vek;
            myCommand.Parameters.Add("@vzdelani", System.Data.SqlDbType.VarChar).Value = vzdelani;
            myCommand.Parameters.Add("@poznamka", System.Data.SqlDbType.VarChar).Value = poznamka;
            myCommand.Parameters.Add("@prohlaseni", System.Data.SqlDbType.VarChar).Value = prohlaseni;
            myCommand.Parameters.Add("@jineZdravotniPotize", System.Data.SqlDbType.VarChar).Value = jineZdravotniPotize;
            myCommand.Parameters.Add("@plneSobestacny", System.Data.SqlDbType.VarChar).Value = plneSobestacny;
            myCommand.Parameters.Add("@pohybovePotize", System.Data.SqlDbType.VarChar).Value = pohybovePotize;
            myCommand.Parameters.Add("@vyuzivatSluzebCharity", System.Data.SqlDbType.VarChar).Value = vyuzivatSluzebCharity;
            myCommand.Parameters.Add("@jmenoKontaktniOsoba", System.Data.SqlDbType.VarChar).Value = jmenoKontaktniOsoba;
            myCommand.Parameters.Add("@prijmeniKontaktniOsoba", System.Data.SqlDbType.VarChar).Value = prijmeniKontaktniOsoba;
            myCommand.Parameters.Add("@telCisloKontaktniOsoba", System.Data.SqlDbType.VarChar).Value = telCisloKontaktniOsoba;
            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;
            myCommand.Parameters.Add("@kontaktniOsobaID", System.Data.SqlDbType.VarChar).Value = kontaktniOsobaID;
            myCommand.CommandType = System.Data.CommandType.StoredProcedure;
            // The affected-row count is not checked, so ids that match nothing finish without any
            // error from this method.
            myCommand.ExecuteNonQuery();
        }

        //DELETE metoda
        #region
        public void DELETE_Radek(string zadatelID)
        {
            Connect conn = new Connect();
            conn.Connection();

            // The row is identified by zadatelID alone; which related rows are removed as well is
            // decided inside DELETE_Radek.
            SqlCommand myCommand = new SqlCommand("DELETE_Radek", conn.Connection());

            myCommand.Parameters.Add("@zadatelID", System.Data.SqlDbType.VarChar).Value = zadatelID;

            myCommand.CommandType = System.Data.CommandType.StoredProcedure;

            // As with the update, the row count from ExecuteNonQuery is ignored.
            myCommand.ExecuteNonQuery();
      
        }
        #endregion

        //Metody pro uložení řádků jako souboru csv
        #region
        private static string[] ReadSingleRow(IDataRecord record)
        {
            // Used by every SELECT method to turn the reader's current record into an array with
            // one string per field.
            int fld = record.FieldCount;
            int i = 0;
            string[] row = new string[fld];

            while (i < fld)
            {
                // Formatting with {0} gives an empty string for DBNull and otherwise the value's
                // ToString under the current culture, so dates and decimals come out
                // culture-formatted.
                row[i] = string.Format("{0}", record[i]);
                i++;
            }

            return row;
        }

        /// <summary>
        /// Writes a header line from the column titles, then one line per item; a column is skipped
        /// when its Width is 0 unless includeHidden is true, and header and data use the same test
        /// so they stay aligned. Every item must have at least as many SubItems as there are
        /// columns, since data cells are read by column index.
        /// </summary>
        public static void ListViewToCSV(ListView listView, string filePath, bool includeHidden)
        {
            //make header string
            StringBuilder result = new StringBuilder();
            WriteCSVRow(result, listView.Columns.Count, i => includeHidden || listView.Columns[i].Width > 0, i => listView.Columns[i].Text);

            //export data rows
            foreach (ListViewItem listItem in listView.Items)
                WriteCSVRow(result, listView.Columns.Count, i => includeHidden || listView.Columns[i].Width > 0, i => listItem.SubItems[i].Text);

            // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark; an existing
            // file at filePath is overwritten.
            System.IO.File.WriteAllText(filePath, result.ToString(), Encoding.Unicode);
        }

        /// <summary>
        /// isColumnNeeded decides per index whether a value is written and columnValue supplies its
        /// text; for example, the values a and b"c with both columns needed produce "a","b""c" and
        /// then a line break.
        /// </summary>
        private static void WriteCSVRow(StringBuilder result, int itemsCount, Func<int, bool> isColumnNeeded, Func<int, string> columnValue)
        {
            // A comma goes before every included value except the first, so skipped columns leave
            // neither empty fields nor a leading comma.
            bool isFirstTime = true;
            for (int i = 0; i < itemsCount; i++)
            {
                if (!isColumnNeeded(i))
                    continue;

                if (!isFirstTime)
                    result.Append(",");
                isFirstTime = false;

                // Each value is wrapped in double quotes, so a comma inside it does not split the
                // field; a quote inside it is doubled.
                result.Append(String.Format("\"{0}\"", columnValue(i).Replace("\"", "\"\"")));
            }
            // The line break is appended even when no column was included, which produces an empty
            // line.
            result.AppendLine();
        }
        #endregion
        /// <summary>
        /// Compares with plain string equality against the Login and Heslo entries in appSettings;
        /// a missing entry reads as null, which no non-null input equals, so the result is false.
        /// </summary>
        public bool Autentification(string login, string heslo)
        {
            bool autentizaceOk = false;

            if(login == System.Configuration.ConfigurationManager.AppSettings["Login"] && heslo == System.Configuration.ConfigurationManager.AppSettings["Heslo"])
            {
                autentizaceOk = true;
            }

            return autentizaceOk;
        }

    }
}
