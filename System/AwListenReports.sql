-- Liste der Auswertungen und Reports (AwListenReports).
-- Spalten und Typen wie in den INSERT/UPDATE-Texten der DAL-Klassen (DAL/) und den Lesern
-- DataRow2Objekt der BL-Klassen (BL/). ID vergibt die Datenbank. Datumsfelder sind TEXT: das
-- Programm schreibt DateTime.ToString("G") und liest mit Convert.ToDateTime.
-- Mono.Data.Sqlite liefert INT als Int32, SMALLINT als Int16, DOUBLE als Double, REAL als Single
-- (wie Jet Long, Integer, Double, Single).
-- Der Build macht daraus System/AwListenReports.mdb (sqlite3 AwListenReports.mdb < AwListenReports.sql).

CREATE TABLE ReportsCommon (
    ID                     INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser          TEXT,
    AenderungVersion       INT,
    AenderungZeitpunkt     TEXT,
    Anzeige10er            INT,
    Bezeichnung            TEXT,
    DateiMusterDatenbank   TEXT,
    DateiReport            TEXT,
    DateiVorlagenDatenbank TEXT,
    DateiVorschauBild      TEXT,
    Hinweistext            TEXT,
    RowGUID                TEXT,
    Sortierung             INT,
    Typ                    INT
);

CREATE TABLE ReportsWMLight (
    ID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    AenderungUser      TEXT,
    AenderungVersion   INT,
    AenderungZeitpunkt TEXT,
    Aktiv              INT,
    Auswertungsart     INT,
    Auswertungsgruppe  INT,
    Bezeichnung        TEXT,
    Hinweistext        TEXT,
    ReportID           INT,
    RowGUID            TEXT,
    Titel              TEXT
);

-- Reports: Dateien relativ zu SystemPfad; Typ 1 = Schussbild, sonst Auswertungen.
INSERT INTO ReportsCommon (Bezeichnung, DateiReport, DateiVorlagenDatenbank, Sortierung, Typ) VALUES
    ('Ergebnisliste Schützen', 'Reports\Schuetzen.txt', 'Auswertung.mdb', 1, 2),
    ('Ergebnisliste Mannschaften', 'Reports\Mannschaft.txt', 'Auswertung.mdb', 2, 2),
    ('Schussbild', 'Reports\Schussbild.txt', 'Auswertung.mdb', 3, 1);

-- Auswertungen von WM Light: Auswertungsgruppe 1 Schützen, 2 Mannschaft, 3 Schussbild;
-- Auswertungsart 1 Teiler, 2 Ringe, 3 Ringe Zehntel.
INSERT INTO ReportsWMLight (Aktiv, Auswertungsart, Auswertungsgruppe, Bezeichnung, ReportID, Titel) VALUES
    (1, 2, 1, 'Schützen Ringe', 1, 'Ergebnisliste'),
    (1, 3, 1, 'Schützen Ringe Zehntel', 1, 'Ergebnisliste'),
    (1, 1, 1, 'Schützen Teiler', 1, 'Ergebnisliste'),
    (1, 2, 2, 'Mannschaft Ringe', 2, 'Mannschaftswertung'),
    (1, 2, 3, 'Schussbild', 3, 'Schussbild');
