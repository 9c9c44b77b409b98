-- Wettkampfvorlage Einschuss: ein Wettkampf (ID 1) mit einer Disziplin (ID 1), die die Auswertung liest.
-- Spalten und Typen wie in den INSERT/UPDATE-Texten der DAL-Klassen (DAL/) und den Lesern
-- DataRow2Objekt der BL-Klassen (BL/). ID vergibt die Datenbank. Datumsfelder sind TEXT: das
-- Programm schreibt DateTime.ToString("G") und liest mit Convert.ToDateTime.
-- Mono.Data.Sqlite liefert INT als Int32, SMALLINT als Int16, DOUBLE als Double, REAL als Single
-- (wie Jet Long, Integer, Double, Single).
-- Der Build macht daraus System/Einschuss.mdb (sqlite3 Einschuss.mdb < Einschuss.sql).

CREATE TABLE Wettkampf (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser      TEXT,
    AenderungVersion   INT,
    AenderungZeitpunkt TEXT,
    Bezeichnung        TEXT,
    Bezeichnung2       TEXT,
    Ort                TEXT,
    RowGUID            TEXT
);

CREATE TABLE Disziplin (
    ID                      INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser           TEXT,
    AenderungVersion        INT,
    AenderungZeitpunkt      TEXT,
    Bezeichnung             TEXT,
    EinzelSerieAnzahlschuss INT,
    HauptSerieAnzahlschuss  INT,
    RowGUID                 TEXT,
    SchuetzenMannschaft     INT,
    WettkampfID             INT,
    Zehntelwertung          SMALLINT
);

CREATE TABLE Schuetzen (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser      TEXT,
    AenderungVersion   INT,
    AenderungZeitpunkt TEXT,
    Bildpfad           TEXT,
    Kennung            TEXT,
    Nachname           TEXT,
    Name               TEXT,
    RowGUID            TEXT,
    StartNr            TEXT,
    Verein             TEXT,
    Vorname            TEXT,
    WettkampfID        INT
);

CREATE TABLE Ergebnis (
    ID                  INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser       TEXT,
    AenderungVersion    INT,
    AenderungZeitpunkt  TEXT,
    AktuellAnzahlSchuss INT,
    DisziplinID         INT,
    RingeSerie          DOUBLE,
    RingeSerieZehntel   DOUBLE,
    RowGUID             TEXT,
    ScheibenTyp         TEXT,
    SchuetzeID          INT,
    SpeicherTag         TEXT
);

CREATE TABLE ErgebnisTreffer (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser      TEXT,
    AenderungVersion   INT,
    AenderungZeitpunkt TEXT,
    ErgebnisID         INT,
    RowGUID            TEXT,
    SchussNummer       INT,
    TrefferID          INT
);

CREATE TABLE Treffer (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser      TEXT,
    AenderungVersion   INT,
    AenderungZeitpunkt TEXT,
    Ring               INT,
    RingZehntel        DOUBLE,
    RowGUID            TEXT,
    ScheibenTyp        TEXT,
    Teiler             DOUBLE,
    X                  DOUBLE,
    Y                  DOUBLE
);

INSERT INTO Wettkampf (ID, AenderungUser, AenderungVersion, AenderungZeitpunkt, Bezeichnung, Bezeichnung2, Ort, RowGUID)
VALUES (1, 'WMLight', 1, '2024-01-01 00:00:00', 'Einschießen', '', '', '6f1c2a9e-3b4d-4e8f-9a01-000000000001');
INSERT INTO Disziplin (ID, AenderungUser, AenderungVersion, AenderungZeitpunkt, Bezeichnung, EinzelSerieAnzahlschuss, HauptSerieAnzahlschuss, RowGUID, SchuetzenMannschaft, WettkampfID, Zehntelwertung)
VALUES (1, 'WMLight', 1, '2024-01-01 00:00:00', 'Luftgewehr', 10, 40, '6f1c2a9e-3b4d-4e8f-9a01-000000000002', 3, 1, 0);
