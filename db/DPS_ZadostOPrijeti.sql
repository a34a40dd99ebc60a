-- Databaze DPS_ZadostOPrijeti: tabulky a ulozene procedury, ktere vola program (viz README).

CREATE TABLE Zadatel (
    ZadatelID int IDENTITY(1,1) PRIMARY KEY,
    Jmeno varchar(100), Prijmeni varchar(100), RodneCislo varchar(20), MistoNarozeni varchar(100),
    DatumNarozeni varbinary(8000));
CREATE TABLE Doplnujici_udaje (
    DoplnujiciUdajeID int IDENTITY(1,1) PRIMARY KEY,
    AbsolvovanaZamestnani varchar(500), RodinnyStav varchar(50), TelCislo varchar(30), Vek int, Vzdelani varchar(100),
    ZadatelID int REFERENCES Zadatel(ZadatelID));
CREATE TABLE Zdravotni_stav (
    ZdravotniStavID int IDENTITY(1,1) PRIMARY KEY,
    PlneSobestacny int, PohybovePotize int, VyuzivatSluzebCharity int, JineZdravotniPotize varchar(500),
    ZadatelID int REFERENCES Zadatel(ZadatelID));
CREATE TABLE Kontaktni_osoba (
    KontaktniOsobaID int IDENTITY(1,1) PRIMARY KEY,
    Jmeno varchar(100), Prijmeni varchar(100), TelCislo varchar(30));
CREATE TABLE Zadatel_Kontaktni_osoba (
    ZadatelID int REFERENCES Zadatel(ZadatelID),
    KontaktniOsobaID int REFERENCES Kontaktni_osoba(KontaktniOsobaID));
CREATE TABLE Poznamka (
    PoznamkaID int IDENTITY(1,1) PRIMARY KEY,
    Poznamka varchar(1000), Prohlaseni int,
    ZadatelID int REFERENCES Zadatel(ZadatelID));
GO

CREATE PROCEDURE INSERT_Zadatel @datumNarozeni varchar(100) = NULL, @jmeno varchar(100) = NULL, @mistoNarozeni varchar(100) = NULL,
    @prijmeni varchar(100) = NULL, @rodneCislo varchar(20) = NULL
AS
    INSERT INTO Zadatel (Jmeno, Prijmeni, RodneCislo, MistoNarozeni, DatumNarozeni)
    VALUES (@jmeno, @prijmeni, @rodneCislo, @mistoNarozeni, ENCRYPTBYPASSPHRASE('<passphrase>', @datumNarozeni));
    SELECT CAST(SCOPE_IDENTITY() AS int);
GO

CREATE PROCEDURE INSERT_Doplnujici_udaje @absolvovanaZamestnani varchar(500) = NULL, @rodinnyStav varchar(50) = NULL, @telCislo varchar(30) = NULL,
    @vek varchar(10) = NULL, @vzdelani varchar(100) = NULL, @zadatelID varchar(10) = NULL
AS
    INSERT INTO Doplnujici_udaje (AbsolvovanaZamestnani, RodinnyStav, TelCislo, Vek, Vzdelani, ZadatelID)
    VALUES (@absolvovanaZamestnani, @rodinnyStav, @telCislo, @vek, @vzdelani, @zadatelID);
    SELECT CAST(SCOPE_IDENTITY() AS int);
GO

CREATE PROCEDURE INSERT_Zdravotni_stav @jineZdravotniPotize varchar(500) = NULL, @plneSobestacny varchar(10) = NULL, @pohybovePotize varchar(10) = NULL,
    @vyuzivatSluzebCharity varchar(10) = NULL, @zadatelID varchar(10) = NULL
AS
    INSERT INTO Zdravotni_stav (PlneSobestacny, PohybovePotize, VyuzivatSluzebCharity, JineZdravotniPotize, ZadatelID)
    VALUES (@plneSobestacny, @pohybovePotize, @vyuzivatSluzebCharity, @jineZdravotniPotize, @zadatelID);
    SELECT CAST(SCOPE_IDENTITY() AS int);
GO

CREATE PROCEDURE INSERT_Kontaktni_osoba @jmeno varchar(100) = NULL, @prijmeni varchar(100) = NULL, @telCislo varchar(30) = NULL
AS
    INSERT INTO Kontaktni_osoba (Jmeno, Prijmeni, TelCislo) VALUES (@jmeno, @prijmeni, @telCislo);
    SELECT CAST(SCOPE_IDENTITY() AS int);
GO

CREATE PROCEDURE INSERT_ZADATEL_KONTAKTNI_OSOBA @kontaktniOsobaID varchar(10) = NULL, @zadatelID varchar(10) = NULL
AS
    INSERT INTO Zadatel_Kontaktni_osoba (ZadatelID, KontaktniOsobaID) VALUES (@zadatelID, @kontaktniOsobaID);
GO

CREATE PROCEDURE INSERT_Poznamka @poznamka varchar(1000) = NULL, @prohlaseni varchar(10) = NULL, @zadatelID varchar(10) = NULL
AS
    INSERT INTO Poznamka (Poznamka, Prohlaseni, ZadatelID) VALUES (@poznamka, @prohlaseni, @zadatelID);
    SELECT CAST(SCOPE_IDENTITY() AS int);
GO

CREATE PROCEDURE SELECT_Zadatel @datumNarozeni varchar(100) = NULL, @jmeno varchar(100) = NULL, @mistoNarozeni varchar(100) = NULL,
    @prijmeni varchar(100) = NULL, @rodneCislo varchar(20) = NULL, @zadatelID varchar(10) = NULL
AS
    SELECT ZadatelID, Jmeno, Prijmeni, RodneCislo, MistoNarozeni,
        CONVERT(varchar(100), DECRYPTBYPASSPHRASE('<passphrase>', DatumNarozeni)) AS DatumNarozeni
    FROM Zadatel
    WHERE (@datumNarozeni IS NULL OR CONVERT(varchar(100), DECRYPTBYPASSPHRASE('<passphrase>', DatumNarozeni)) = @datumNarozeni)
        AND (@jmeno IS NULL OR Jmeno = @jmeno) AND (@mistoNarozeni IS NULL OR MistoNarozeni = @mistoNarozeni)
        AND (@prijmeni IS NULL OR Prijmeni = @prijmeni) AND (@rodneCislo IS NULL OR RodneCislo = @rodneCislo)
        AND (@zadatelID IS NULL OR ZadatelID = @zadatelID)
    ORDER BY ZadatelID;
    RETURN @@ROWCOUNT;
GO

CREATE PROCEDURE SELECT_Doplnujici_udaje @doplnujiciUdajeID varchar(10) = NULL, @vzdelani varchar(100) = NULL, @vek varchar(10) = NULL,
    @telCislo varchar(30) = NULL, @rodinnyStav varchar(50) = NULL, @zadatelID varchar(10) = NULL
AS
    SELECT AbsolvovanaZamestnani, RodinnyStav, TelCislo, Vek, Vzdelani
    FROM Doplnujici_udaje
    WHERE (@doplnujiciUdajeID IS NULL OR DoplnujiciUdajeID = @doplnujiciUdajeID) AND (@vzdelani IS NULL OR Vzdelani = @vzdelani)
        AND (@vek IS NULL OR Vek = @vek) AND (@telCislo IS NULL OR TelCislo = @telCislo)
        AND (@rodinnyStav IS NULL OR RodinnyStav = @rodinnyStav) AND (@zadatelID IS NULL OR ZadatelID = @zadatelID)
    ORDER BY ZadatelID;
    RETURN @@ROWCOUNT;
GO

CREATE PROCEDURE SELECT_Zdravotni_stav @jineZdravotniPotize varchar(500) = NULL, @plneSobestacny varchar(10) = NULL, @pohybovePotize varchar(10) = NULL,
    @vyuzivatSluzebCharity varchar(10) = NULL, @zadatelID varchar(10) = NULL, @zdravotniStavID varchar(10) = NULL
AS
    SELECT CASE PlneSobestacny WHEN 1 THEN 'Ano' ELSE 'Ne' END AS PlneSobestacny,
        CASE PohybovePotize WHEN 1 THEN 'Ano' ELSE 'Ne' END AS PohybovePotize,
        CASE VyuzivatSluzebCharity WHEN 1 THEN 'Ano' ELSE 'Ne' END AS VyuzivatSluzebCharity,
        JineZdravotniPotize
    FROM Zdravotni_stav
    WHERE (@jineZdravotniPotize IS NULL OR JineZdravotniPotize = @jineZdravotniPotize) AND (@plneSobestacny IS NULL OR PlneSobestacny = @plneSobestacny)
        AND (@pohybovePotize IS NULL OR PohybovePotize = @pohybovePotize) AND (@vyuzivatSluzebCharity IS NULL OR VyuzivatSluzebCharity = @vyuzivatSluzebCharity)
        AND (@zadatelID IS NULL OR ZadatelID = @zadatelID) AND (@zdravotniStavID IS NULL OR ZdravotniStavID = @zdravotniStavID)
    ORDER BY ZadatelID;
    RETURN @@ROWCOUNT;
GO

CREATE PROCEDURE SELECT_ZADATEL_KONTAKTNI_OSOBA @kontaktni_osobaID varchar(10) = NULL, @zadatelID varchar(10) = NULL
AS
    SELECT KontaktniOsobaID, ZadatelID
    FROM Zadatel_Kontaktni_osoba
    WHERE (@kontaktni_osobaID IS NULL OR KontaktniOsobaID = @kontaktni_osobaID) AND (@zadatelID IS NULL OR ZadatelID = @zadatelID)
    ORDER BY ZadatelID;
    RETURN @@ROWCOUNT;
GO

CREATE PROCEDURE SELECT_Kontaktni_osoba @jmeno varchar(100) = NULL, @prijmeni varchar(100) = NULL, @telCislo varchar(30) = NULL,
    @kontaktni_udajeID varchar(10) = NULL
AS
    SELECT Jmeno, Prijmeni, TelCislo
    FROM Kontaktni_osoba
    WHERE (@jmeno IS NULL OR Jmeno = @jmeno) AND (@prijmeni IS NULL OR Prijmeni = @prijmeni)
        AND (@telCislo IS NULL OR TelCislo = @telCislo) AND (@kontaktni_udajeID IS NULL OR KontaktniOsobaID = @kontaktni_udajeID)
    ORDER BY KontaktniOsobaID;
    RETURN @@ROWCOUNT;
GO

CREATE PROCEDURE SELECT_Poznamka @poznamka varchar(1000) = NULL, @prohlaseni varchar(10) = NULL, @poznamkaID varchar(10) = NULL,
    @zadatelID varchar(10) = NULL
AS
    SELECT Poznamka, Prohlaseni
    FROM Poznamka
    WHERE (@poznamka IS NULL OR Poznamka = @poznamka) AND (@prohlaseni IS NULL OR Prohlaseni = @prohlaseni)
        AND (@poznamkaID IS NULL OR PoznamkaID = @poznamkaID) AND (@zadatelID IS NULL OR ZadatelID = @zadatelID)
    ORDER BY ZadatelID;
    RETURN @@ROWCOUNT;
GO

CREATE PROCEDURE UPDATE_Vsechny_udaje @jmeno varchar(100) = NULL, @prijmeni varchar(100) = NULL, @mistoNarozeni varchar(100) = NULL,
    @datumNarozeni varchar(100) = NULL, @rodneCislo varchar(20) = NULL, @absolvovanaZamestnani varchar(500) = NULL,
    @rodinnyStav varchar(50) = NULL, @telCislo varchar(30) = NULL, @vek varchar(10) = NULL, @vzdelani varchar(100) = NULL,
    @poznamka varchar(1000) = NULL, @prohlaseni varchar(10) = NULL, @jineZdravotniPotize varchar(500) = NULL,
    @plneSobestacny varchar(10) = NULL, @pohybovePotize varchar(10) = NULL, @vyuzivatSluzebCharity varchar(10) = NULL,
    @jmenoKontaktniOsoba varchar(100) = NULL, @prijmeniKontaktniOsoba varchar(100) = NULL, @telCisloKontaktniOsoba varchar(30) = NULL,
    @zadatelID varchar(10) = NULL, @kontaktniOsobaID varchar(10) = NULL
AS
    UPDATE Zadatel SET Jmeno = @jmeno, Prijmeni = @prijmeni, MistoNarozeni = @mistoNarozeni,
        DatumNarozeni = ENCRYPTBYPASSPHRASE('<passphrase>', @datumNarozeni), RodneCislo = @rodneCislo
    WHERE ZadatelID = @zadatelID;
    UPDATE Doplnujici_udaje SET AbsolvovanaZamestnani = @absolvovanaZamestnani, RodinnyStav = @rodinnyStav, TelCislo = @telCislo,
        Vek = @vek, Vzdelani = @vzdelani
    WHERE ZadatelID = @zadatelID;
    UPDATE Zdravotni_stav SET JineZdravotniPotize = @jineZdravotniPotize, PlneSobestacny = @plneSobestacny,
        PohybovePotize = @pohybovePotize, VyuzivatSluzebCharity = @vyuzivatSluzebCharity
    WHERE ZadatelID = @zadatelID;
    UPDATE Poznamka SET Poznamka = @poznamka, Prohlaseni = @prohlaseni WHERE ZadatelID = @zadatelID;
    UPDATE Kontaktni_osoba SET Jmeno = @jmenoKontaktniOsoba, Prijmeni = @prijmeniKontaktniOsoba, TelCislo = @telCisloKontaktniOsoba
    WHERE KontaktniOsobaID = @kontaktniOsobaID;
GO

CREATE PROCEDURE DELETE_Radek @zadatelID varchar(10) = NULL
AS
    DECLARE @osoby TABLE (KontaktniOsobaID int);
    INSERT INTO @osoby SELECT KontaktniOsobaID FROM Zadatel_Kontaktni_osoba WHERE ZadatelID = @zadatelID;
    DELETE FROM Doplnujici_udaje WHERE ZadatelID = @zadatelID;
    DELETE FROM Zdravotni_stav WHERE ZadatelID = @zadatelID;
    DELETE FROM Poznamka WHERE ZadatelID = @zadatelID;
    DELETE FROM Zadatel_Kontaktni_osoba WHERE ZadatelID = @zadatelID;
    DELETE FROM Kontaktni_osoba WHERE KontaktniOsobaID IN (SELECT KontaktniOsobaID FROM @osoby);
    DELETE FROM Zadatel WHERE ZadatelID = @zadatelID;
GO
