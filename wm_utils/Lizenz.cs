/*
 * Computes and checks serial numbers tied to a club name. GetLizenzNummerIntern reduces the name
 * to six digits. GetLizenzNummerExtern mixes those digits with random GUID characters, a fixed
 * version character and two check digits. SerienNummerPruefen checks the same positions and the
 * check digits, and a second overload reads the name and number from a two-line file.
 * WriteLizenzDatei and DeleteLizenzDatei manage that file.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;

namespace wm_utils
{
    public class Lizenz
    {

        private static string GetLizenzNummerIntern(string sVerein)
        {
            string sVereinName = sVerein;

            int iZahlenSumme = 0;

            // --- Zahlenwert des Vereinsnamen ermitteln ---

            foreach (char cZahl in sVereinName)
            {
                // char.Parse of a one-character string gives that character back, so each
                // character adds its code times 17.
                iZahlenSumme += char.Parse(cZahl.ToString()) * 17;
            }
            // Example: "A" (code 65) gives 65 * 17 = 1105, then 1105 * 34 = 37570.
            iZahlenSumme = iZahlenSumme * 34;

            string zahl = "000000" + iZahlenSumme.ToString();
            // Pads on the left and keeps the last six characters, so 37570 becomes "037570".
            return zahl.Substring(zahl.Length - 6);
        }

        private static string GetLizenzNummerExtern(string sVerein)
        {
            string ziffer = GetLizenzNummerIntern(sVerein);

            // --- Unnoetige Stellen von der Ausgabe abschneiden ---
            string Lizenznummer = Guid.NewGuid().ToString().ToUpper().Replace("-", "");
            Lizenznummer = Lizenznummer.Replace("O", "0");
            string ausgabe = "";

            // Layout: three random characters and two name digits, repeated three times with '-'
            // between the groups, then '-', the version character "1" and two random characters,
            // 21 characters in all. The name digits sit at positions 3, 9 and 15, and the version
            // character sits at position 18.
            ausgabe = Lizenznummer.Substring(0, 3);
            ausgabe += ziffer.Substring(0, 2);
            ausgabe += "-";
            ausgabe += Lizenznummer.Substring(3, 3);
            ausgabe += ziffer.Substring(2, 2);
            ausgabe += "-";
            ausgabe += Lizenznummer.Substring(6, 3);
            ausgabe += ziffer.Substring(4, 2);
            ausgabe += "-";
            ausgabe += "1";
            ausgabe += Lizenznummer.Substring(9, 2);

            // --- Pruefziffer ---
            int iZahlenSumme = 0;
            // The check value is the sum of all 21 character codes times 14, and its last two
            // decimal digits are appended, giving 23 characters.
            foreach (char cZahl in ausgabe)
            {
                iZahlenSumme += char.Parse(cZahl.ToString()) * 14;
            }
            string strZahlenSumme = iZahlenSumme.ToString();
            ausgabe += strZahlenSumme.Substring(strZahlenSumme.Length - 2, 2);

            return ausgabe;
        }

        /// <summary>
        /// Seriennummer prüfen
        /// Hauptnummer 1 = Version 1
        /// pad          2 = Version 2
        /// </summary>
        /// <param name="sVerein"></param>
        /// <param name="sLiz"></param>
        /// <returns></returns>
        public static bool SerienNummerPruefen(string sVerein, string sLiz, out string HauptNummerVersion)
        {

            HauptNummerVersion = "";

            // At least 19 characters are needed so that position 18, the version character,
            // exists.
            if (sVerein == string.Empty || sLiz == string.Empty || sLiz.Length < 19)
            {
                return false;
            }

            string ziffer = GetLizenzNummerIntern(sVerein);

            int iOnkReportPrint = 0; //muss 4 sein
            // Each matching pair of name digits at positions 3, 9 and 15 adds one point, and the
            // check digits add the fourth.
            if (sLiz.Substring(3, 2) == ziffer.Substring(0, 2))
            {
                iOnkReportPrint += 1;
            }
            if (sLiz.Substring(9, 2) == ziffer.Substring(2, 2))
            {
                iOnkReportPrint += 1;
            }
            if (sLiz.Substring(15, 2) == ziffer.Substring(4, 2))
            {
                iOnkReportPrint += 1;
            }

            // --- Pruefziffer ---
            int iZahlenSumme = 0;
            int j = 0;
            foreach (char cZahl in sLiz)
            {
                // Sums only the characters before the last two, the same range the generator
                // summed before appending the check digits.
                if (j < sLiz.Length - 2)
                {
                    j += 1;
                    iZahlenSumme += char.Parse(cZahl.ToString()) * 14;
                }
            }
            string strZahlenSumme = iZahlenSumme.ToString();
            string Zahl = strZahlenSumme.Substring(strZahlenSumme.Length - 2, 2);

            if (sLiz.EndsWith(Zahl))
            {
                iOnkReportPrint += 1;
            }

            // The version character is returned even when the check fails, so callers must look at
            // the result before using it.
            HauptNummerVersion = sLiz.Substring(18, 1);
            // All four checks must pass; three of four is still false.
            if (iOnkReportPrint == 4)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool SerienNummerPruefen(string lizenzDatei, out string verein, out string version)
        {
            bool bIstKorrekt = false;

            string dateiVerein = "";
            string dateiSerienNummer = "";
            string versionAusSeriennummer = "";
            string tmpZeile;
            int i = 1;

            verein = "";
            version = "";

            if (File.Exists(lizenzDatei))
            {
                using (StreamReader sr = new StreamReader(lizenzDatei, System.Text.Encoding.Default))
                {
                    while ((tmpZeile = sr.ReadLine()) != null)
                    {
                        if (i == 1) dateiVerein = tmpZeile;
                        if (i == 2) dateiSerienNummer = tmpZeile;

                        i++;
                    }
                }

                // A file with only one line leaves the serial number empty, which the other
                // overload rejects.
                if (SerienNummerPruefen(dateiVerein, dateiSerienNummer, out versionAusSeriennummer))
                {
                    verein = dateiVerein;
                    version = versionAusSeriennummer;
                    bIstKorrekt = true;
                }
            }

            return bIstKorrekt;
        }




        /// <summary>
        /// Lizenz im UserPfad
        /// </summary>
        /// <param name="lizenzDatei"></param>
        /// <param name="verein"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool WriteLizenzDatei(string lizenzDatei, string verein, string version)
        {
            try
            {
                StreamWriter sw = new StreamWriter(lizenzDatei, false, System.Text.Encoding.Default);
                sw.WriteLine(verein);
                sw.WriteLine(version);
                sw.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// vorhandene Lizenzdatei löschen
        /// </summary>
        /// <param name="lizenzDatei"></param>
        /// <returns></returns>
        public static bool DeleteLizenzDatei(string lizenzDatei)
        {
            try
            {
                // A file that is already gone still counts as success; only a failing delete gives
                // false.
                if (File.Exists(lizenzDatei))
                {
                    File.Delete(lizenzDatei);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
