-- Scheiben: Luftgewehr und Luftpistole (10 m). Maße in mm (Treffer X/Y in 1/100 mm); Ring j hat
-- den Durchmesser ScheibenDurch10er + 2 * j * ScheibenRingBreite; Farben und Schriften als Text
-- von ColorConverter/FontConverter.
-- Spalten und Typen wie in den INSERT/UPDATE-Texten der DAL-Klassen (DAL/) und den Lesern
-- DataRow2Objekt der BL-Klassen (BL/). ID vergibt die Datenbank. Datumsfelder sind TEXT: das
-- Programm schreibt DateTime.ToString("G") und liest mit Convert.ToDateTime.
-- Mono.Data.Sqlite liefert INT als Int32, SMALLINT als Int16, DOUBLE als Double, REAL als Single
-- (wie Jet Long, Integer, Double, Single).
-- Der Build macht daraus System/ScheibenSetup.mdb (sqlite3 ScheibenSetup.mdb < ScheibenSetup.sql).

CREATE TABLE Scheiben (
    ID                      INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser           TEXT,
    AenderungVersion        INT,
    AenderungZeitpunkt      TEXT,
    Einschuss08BorderColor  TEXT,
    Einschuss08FillColor    TEXT,
    Einschuss08LineWidth    INT,
    Einschuss09BorderColor  TEXT,
    Einschuss09FillColor    TEXT,
    Einschuss09LineWidth    INT,
    Einschuss10BorderColor  TEXT,
    Einschuss10FillColor    TEXT,
    Einschuss10LineWidth    INT,
    EinschussBorderColor    TEXT,
    EinschussDurchmesser    REAL,
    EinschussFillColor      TEXT,
    EinschussLineWidth      INT,
    HaltepunktBorderColor   TEXT,
    HaltepunktDrawWidth     INT,
    HaltepunktDurchProz     REAL,
    HaltepunktFillColor     TEXT,
    HaltepunktForm          INT,
    RowGUID                 TEXT,
    ScheibenAnschlag        INT,
    ScheibenAnzeigeWinkel   REAL,
    ScheibenAnzRinge        INT,
    ScheibenBackColor       TEXT,
    ScheibenBackColor3D     TEXT,
    ScheibenBorderColor     TEXT,
    ScheibenBorderColor3D   TEXT,
    ScheibenDurch10er       REAL,
    ScheibenFont            TEXT,
    ScheibenFont3D          TEXT,
    ScheibenFontColor       TEXT,
    ScheibenFontColor3D     TEXT,
    ScheibenForeColor       TEXT,
    ScheibenForeColor3D     TEXT,
    ScheibenGesDurch        REAL,
    ScheibenKZ              TEXT,
    ScheibenLineWidth       INT,
    ScheibenLineWidth3D     INT,
    ScheibenMoucheDurch     REAL,
    ScheibenName            TEXT,
    ScheibenRingAussen      INT,
    ScheibenRingBreite      REAL,
    ScheibenTeilerfaktor    REAL,
    ScheibenTeilerManuell   INT,
    ScheibenZahlenBis       INT,
    ScheibenZahlenCenter    INT,
    SpiegelBorderColor      TEXT,
    SpiegelBorderColor3D    TEXT,
    SpiegelDurch            REAL,
    SpiegelFont             TEXT,
    SpiegelFont3D           TEXT,
    SpiegelFontColor        TEXT,
    SpiegelFontColor3D      TEXT,
    SpiegelForeColor        TEXT,
    SpiegelForeColor3D      TEXT,
    TrefferzentrumColor     TEXT,
    TrefferzentrumDrawWidth INT,
    TrefferzentrumDurchProz REAL
);

INSERT INTO Scheiben (ID, AenderungUser, AenderungVersion, AenderungZeitpunkt, Einschuss08BorderColor, Einschuss08FillColor, Einschuss08LineWidth, Einschuss09BorderColor, Einschuss09FillColor, Einschuss09LineWidth, Einschuss10BorderColor, Einschuss10FillColor, Einschuss10LineWidth, EinschussBorderColor, EinschussDurchmesser, EinschussFillColor, EinschussLineWidth, HaltepunktBorderColor, HaltepunktDrawWidth, HaltepunktDurchProz, HaltepunktFillColor, HaltepunktForm, RowGUID, ScheibenAnschlag, ScheibenAnzeigeWinkel, ScheibenAnzRinge, ScheibenBackColor, ScheibenBackColor3D, ScheibenBorderColor, ScheibenBorderColor3D, ScheibenDurch10er, ScheibenFont, ScheibenFont3D, ScheibenFontColor, ScheibenFontColor3D, ScheibenForeColor, ScheibenForeColor3D, ScheibenGesDurch, ScheibenKZ, ScheibenLineWidth, ScheibenLineWidth3D, ScheibenMoucheDurch, ScheibenName, ScheibenRingAussen, ScheibenRingBreite, ScheibenTeilerfaktor, ScheibenTeilerManuell, ScheibenZahlenBis, ScheibenZahlenCenter, SpiegelBorderColor, SpiegelBorderColor3D, SpiegelDurch, SpiegelFont, SpiegelFont3D, SpiegelFontColor, SpiegelFontColor3D, SpiegelForeColor, SpiegelForeColor3D, TrefferzentrumColor, TrefferzentrumDrawWidth, TrefferzentrumDurchProz)
VALUES (1, 'WMLight', 1, '2024-01-01 00:00:00', 'Black', 'Red', 2, 'Black', 'Yellow', 2, 'Black', 'Lime', 2, 'Red', 4.5, 'Red', 1, 'Blue', 2, 10.0, 'Blue', 1, '6f1c2a9e-3b4d-4e8f-9a01-000000000011', 0, 0.0, 10, 'WhiteSmoke', 'DarkSlateGray', 'Black', 'DimGray', 0.5, 'Arial, 8pt', 'Arial, 8pt', 'Black', 'DimGray', 'White', 'Ivory', 50.0, 'LG', 1, 1, 0.0, 'Luftgewehr 10m', 1, 2.5, 1.0, 0, 8, 0, 'White', 'Gray', 30.5, 'Arial, 8pt', 'Arial, 8pt', 'White', 'Gray', 'Black', 'Black', 'Orange', 1, 20.0);
INSERT INTO Scheiben (ID, AenderungUser, AenderungVersion, AenderungZeitpunkt, Einschuss08BorderColor, Einschuss08FillColor, Einschuss08LineWidth, Einschuss09BorderColor, Einschuss09FillColor, Einschuss09LineWidth, Einschuss10BorderColor, Einschuss10FillColor, Einschuss10LineWidth, EinschussBorderColor, EinschussDurchmesser, EinschussFillColor, EinschussLineWidth, HaltepunktBorderColor, HaltepunktDrawWidth, HaltepunktDurchProz, HaltepunktFillColor, HaltepunktForm, RowGUID, ScheibenAnschlag, ScheibenAnzeigeWinkel, ScheibenAnzRinge, ScheibenBackColor, ScheibenBackColor3D, ScheibenBorderColor, ScheibenBorderColor3D, ScheibenDurch10er, ScheibenFont, ScheibenFont3D, ScheibenFontColor, ScheibenFontColor3D, ScheibenForeColor, ScheibenForeColor3D, ScheibenGesDurch, ScheibenKZ, ScheibenLineWidth, ScheibenLineWidth3D, ScheibenMoucheDurch, ScheibenName, ScheibenRingAussen, ScheibenRingBreite, ScheibenTeilerfaktor, ScheibenTeilerManuell, ScheibenZahlenBis, ScheibenZahlenCenter, SpiegelBorderColor, SpiegelBorderColor3D, SpiegelDurch, SpiegelFont, SpiegelFont3D, SpiegelFontColor, SpiegelFontColor3D, SpiegelForeColor, SpiegelForeColor3D, TrefferzentrumColor, TrefferzentrumDrawWidth, TrefferzentrumDurchProz)
VALUES (2, 'WMLight', 1, '2024-01-01 00:00:00', 'Black', 'Red', 2, 'Black', 'Yellow', 2, 'Black', 'Lime', 2, 'Red', 4.5, 'Red', 1, 'Blue', 2, 10.0, 'Blue', 1, '6f1c2a9e-3b4d-4e8f-9a01-000000000012', 0, 0.0, 10, 'WhiteSmoke', 'DarkSlateGray', 'Black', 'DimGray', 11.5, 'Arial, 8pt', 'Arial, 8pt', 'Black', 'DimGray', 'White', 'Ivory', 170.0, 'LP', 1, 1, 5.0, 'Luftpistole 10m', 1, 8.0, 1.0, 0, 8, 0, 'White', 'Gray', 59.5, 'Arial, 8pt', 'Arial, 8pt', 'White', 'Gray', 'Black', 'Black', 'Orange', 1, 20.0);
