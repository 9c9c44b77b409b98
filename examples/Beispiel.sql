-- Beispiel-Wettkampf für README: auf eine Kopie von System/Einschuss.mdb anwenden
-- (sqlite3 Beispiel.mdb < examples/Beispiel.sql). Sechs Schützen aus zwei Vereinen, je eine
-- Serie mit zehn Schuss in Disziplin 1 (Luftgewehr, Mannschaft zu drei Schützen).
UPDATE Wettkampf SET Bezeichnung = 'Kreismeisterschaft', Bezeichnung2 = 'Luftgewehr', Ort = 'Musterdorf' WHERE ID = 1;

INSERT INTO Schuetzen (ID, Name, Verein, StartNr, WettkampfID) VALUES
    (1, 'Anna Berger', 'SV Adler', '1', 1), (2, 'Bernd Huber', 'SG Tell', '2', 1),
    (3, 'Carla Maier', 'SV Adler', '3', 1), (4, 'Dieter Roth', 'SV Adler', '4', 1),
    (5, 'Eva Schulz', 'SV Adler', '5', 1), (6, 'Franz Vogt', 'SG Tell', '6', 1);

-- Schuss s des Schützen i: Zehntelwert 10.9 abwärts nach einer festen Streuung.
WITH RECURSIVE n(s) AS (SELECT 1 UNION ALL SELECT s + 1 FROM n WHERE s < 10)
INSERT INTO Treffer (ID, RingZehntel, Ring, Teiler, X, Y, ScheibenTyp)
SELECT i.ID * 100 + s, 10.9 - ((i.ID * 7 + s * 3) % 23) / 10.0, CAST(10.9 - ((i.ID * 7 + s * 3) % 23) / 10.0 AS INT),
       ((i.ID * 7 + s * 3) % 23) * 25 + 12, ((i.ID + s) % 5 - 2) * 40, ((i.ID * s) % 5 - 2) * 35, 'LG'
FROM Schuetzen i, n;

INSERT INTO Ergebnis (ID, SchuetzeID, DisziplinID, AktuellAnzahlSchuss, RingeSerie, RingeSerieZehntel, ScheibenTyp)
SELECT ID, ID, 1, 10, (SELECT SUM(Ring) FROM Treffer WHERE Treffer.ID / 100 = Schuetzen.ID),
       (SELECT ROUND(SUM(RingZehntel), 1) FROM Treffer WHERE Treffer.ID / 100 = Schuetzen.ID), 'LG'
FROM Schuetzen;

INSERT INTO ErgebnisTreffer (ErgebnisID, TrefferID, SchussNummer)
SELECT ID / 100, ID, ID % 100 FROM Treffer;
