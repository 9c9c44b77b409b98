/*
 * Decodes one raw shot record, received as a list of byte values, into a shot. It unmasks the
 * buffer, rebuilds signed X/Y coordinates, then derives angle, radius, ring score with tenths, a
 * divider value and the weapon type. Radius and divider get a small offset from zufall that
 * depends only on coordinates, hit number and flag byte, so the same input always yields the same
 * values. The same fields can also be written to and read back from a semicolon-separated string
 * through StringDaten. With protocol output enabled, each calculation step is appended to a text
 * file in the program's data path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.IO;
using Common;
using System.Diagnostics;
namespace wm_auswertung
{
  public class RoehmSchuss
  {
    private string _name=string.Empty;
    private int _zielNr=0;
    private int _spielerNr=0;
    private int _modus=0;
    private int _trefferNr=0;
    private int _x=0;
    private int _y=0;
    private double _ring=0;
    private double _teiler=0;
    private double _winkel=0;
    private double _radius=0;
    private string _waffe = string.Empty;
    private string _stringDaten=string.Empty;
    private string _serialDaten=string.Empty;
    /// <summary>
    /// When true, List2Klasse appends each calculation step to the protocol file.
    /// </summary>
    private bool protokolldruck = false;

    public string Name
    {
      get { return _name; }
      set { _name=value; }
    }

    public int ZielNr
    {
      get { return _zielNr; }
      set { _zielNr=value; }
    }

    public int SpielerNr
    {
      get { return _spielerNr; }
      set { _spielerNr=value; }
    }

    public int Modus
    {
      get { return _modus; }
      set { _modus=value; }
    }

    public int TrefferNr
    {
      get { return _trefferNr; }
      set { _trefferNr=value; }
    }

    public int X
    {
      get { return _x; }
      set { _x=value; }
    }

    public int Y
    {
      get { return _y; }
      set { _y=value; }
    }

    public double Ring
    {
      get { return _ring; }
      set { _ring=value; }
    }

    public double Teiler
    {
      get { return _teiler; }
      set { _teiler=value; }
    }

    public double Winkel
    {
      get { return _winkel; }
      set { _winkel=value; }
    }

    public double Radius
    {
      get { return _radius; }
      set { _radius=value; }
    }

    public string Waffe
    {
      get { return _waffe; }
      set { _waffe=value; }
    }


    /// <summary>
    /// The getter rebuilds the string from the current fields on every read; the setter stores the
    /// string and parses it back into the fields, leaving them unchanged when it does not split
    /// into exactly 13 parts.
    /// </summary>
    public string StringDaten
    {
      get
      {
        daten2string();
        return _stringDaten;
      }
      set
      {
        _stringDaten=value;  //kommt von DB
        string2daten();
      }
    }

    /// <summary>
    /// Raw input values joined with ';', as captured before the buffer is unmasked.
    /// </summary>
    public string SerialDaten
    {
      get { return _serialDaten; }
      set { _serialDaten=value; }
    }

    public RoehmSchuss(IList<uint> comDaten, bool proto)
    {
      // Must be set before List2Klasse runs, because the decoder reads it to decide whether to log
      // each step.
      protokolldruck = proto;
      List2Klasse(comDaten);
    }

    public RoehmSchuss(string sDaten)
    {
      _stringDaten=sDaten;
      string2daten();
    }

    public RoehmSchuss()
    {
    }

    /// <summary>
    /// Decodes the buffer in place, so the caller's list is overwritten with unmasked values.
    /// Reading index 29 needs at least 30 entries.
    /// </summary>
    public void List2Klasse(IList<uint> comDaten)
    {
      uint modus;
      int x2, y2;
      uint check_sum, test_sum;
      uint[] wertung = new uint[] { 0, 8, 10, 2 };
      uint rest = 0;
      float noise;
      float radiusXY;
      string inp = string.Empty;
      // zum zählen 
      foreach (uint dd in comDaten)
        inp += dd.ToString() + ";";
      // Captured before unmasking, so SerialDaten and the trace show the values as received.
      _serialDaten = inp;
      Trace.WriteLine("Input: " + _serialDaten);
      // check the checksum of the data buffer
      test_sum = 0x53;           // test start value    
      // The XOR key starts at 0x53 and folds in entries 7 through Count-2; the last entry is
      // excluded.
      for (int crc = 7; crc < (comDaten.Count - 1); crc++) //7-18 für reihengröße
      {
        test_sum = test_sum ^ comDaten[crc]; // test value = XOR_SUM (  7..17 )
      }
      // Decrypting (Mask) the Buffer
      for (int crc2 =comDaten.Count-2 ; crc2 >= 0; crc2--)
      {
        // Walking downward matters: each entry is XORed with its predecessor while that
        // predecessor is still masked. Entry 0 is XORed with the key from above, and the last
        // entry is never changed.
        if (crc2 > 0)
          comDaten[crc2] = comDaten[crc2] ^ comDaten[crc2 - 1];
        else
          comDaten[crc2] = comDaten[crc2] ^ test_sum;
      }
      // and evaluate it
      modus = comDaten[23] & 0x3f;                    // only 6 bits accepted
      // Only the low byte of each coordinate; the flag byte below supplies bit 8 and the sign.
      x2 = (int)comDaten[25];
      y2 = (int)comDaten[27];
      check_sum = comDaten[29] & 0xff;      // check_sum byte
      // Quadranten
      if ((check_sum & 4) != 0)
        x2 |= 256;
      if ((check_sum & 1) != 0)
        y2 |= 256;
      // Vorzeichen 
      for (int i = 0; i <= 3; i++)
        if ((check_sum & 10) == wertung[i])
          rest = wertung[i];

      // check_sum & 10 keeps bits 1 and 3, giving 0, 2, 8 or 10, and the loop copies that value
      // into rest. 0 negates y, 8 negates both, 10 negates x, and 2 matches no case and leaves
      // both positive.
      switch (rest)
      {
        case 0:
          y2 = -y2;
          break;
        case 8:
          x2 = -x2;
          y2 = -y2;
          break;
        case 10:
          x2 = -x2;
          break;
        case 9:
          break;
      }

      // Coordinates are stored only while bit 7 of the flag byte is clear; otherwise _x/_y keep
      // their previous values (0 on a new object), though angle, radius and scores below still use
      // x2/y2.
      if (check_sum < 128)
      {
        this._x = x2;
        this._y = y2;
      }
      // Buffer entries count from zero, so one is added to give target, player and hit numbers
      // starting at 1.
      _zielNr = Convert.ToInt16(comDaten[21].ToString()) + 1;        
      _spielerNr = Convert.ToInt16(comDaten[22].ToString()) + 1;     
      _trefferNr = Convert.ToInt16(comDaten[24].ToString()) + 1;
      _modus = Convert.ToInt16(modus.ToString());    

      if (protokolldruck)
      {

        String koordinaten = @"x = " + x2.ToString() + "; y = " + y2.ToString();
        String protokollText = koordinaten + "; Zielnr = " + _zielNr.ToString() + "; SpielerNr = " + _spielerNr;
        protokollText += "; TrefferNr = " + _trefferNr + "; Modus = " + _modus;
        WriteprotokollIntern("Start ***********************", "");
        WriteprotokollIntern("Step 1", protokollText);
      }

      // Atan2 returns −π..π; e.g. x2 = −3, y2 = −4 gives about −2.214, which is shifted to about
      // 4.069, so all angles end up in 0..2π.
      _winkel = Math.Atan2(y2, x2);
      // Alle Folgeschritte sind Quadranten unabhängig angelegt
      if (_winkel < 0)
        _winkel = 2 * Math.PI + _winkel; // da winkel bei 3-4 .Q im negativen bereich 
      if (protokolldruck)
      {
        String protokollText = @"Winkel = " + this._winkel;
        WriteprotokollIntern("Step 2", protokollText);
      }
      // Example: x2 = 30, y2 = 40 gives 10·50 = 500; modes 1 and 3 double it to 1000.
      radiusXY = Convert.ToSingle(10 * Math.Sqrt(x2 * x2 + y2 * y2)); // $div10 ($LTS_par_mul10) compensation 
      if (modus == 1 || modus == 3)
        radiusXY = radiusXY * 2;  // Umrechnung von LTS 1003 zu 1003a
      if (protokolldruck)
      {
        String protokollText = "Radius (xy) = " + radiusXY;
        WriteprotokollIntern("Step 3", protokollText);
      }
      // Zufallswert aufaddieren
      int VARIANZ_da2hit = 10;
      // With rauschen 10 the offset lies in −4..5; the different init values (0x55 here, 0x33 for
      // the divider) give separate offsets for the same shot.
      noise = zufall(x2, y2, VARIANZ_da2hit, this._trefferNr, check_sum, 0x55);
      if (protokolldruck)
      {
        String protokollText = @"Noise = " + noise;
        WriteprotokollIntern("Step 3", protokollText);
      }
      // A negative offset is dropped entirely if it would push the radius below zero; the result
      // is then floored.
      if (noise < 0)
      {
        if (radiusXY + noise >= 0)
          radiusXY += noise;// kein Zufall, wenn unter 0 sont liegen
      }
      else
        radiusXY += noise;
      // abrunden, da Nachkommastellen nichts bedeuten
      this._radius = Math.Floor(radiusXY);
      if (protokolldruck)
      {
        String protokollText = @"Radius (+noise) = " + radiusXY + "; Radius (abgerundet) = " + _radius;
        WriteprotokollIntern("Step 4", protokollText);
      }

      // Ringe ausrechnen
      double basisRinge = Convert.ToSingle(10 * Math.Sqrt(x2 * x2 + y2 * y2)); // $div10 ($LTS_par_mul10) compensation
      // Mode 0, radius 520: get_ringe returns "80" (above 500, within 750), so ringeGanz is 8;
      // get_ringeZehntel starts at 500, and 520 ≤ 525 yields "9"; 80 + 9 = 89, divided by 10,
      // gives 8.9.
      string ringeGanzText = get_ringe(_radius, modus);
      int ringeGanz = Convert.ToInt16(ringeGanzText);
      ringeGanz = ringeGanz / 10;
      string ringeZehntelText = get_ringeZehntel(this._radius, modus, ringeGanz);
      double ringMitZehntel = ringeGanz * 10 + Convert.ToInt16(ringeZehntelText);
      ringMitZehntel = Math.Round(ringMitZehntel / 10, 1); 
      this._ring = ringMitZehntel;
      if (protokolldruck)
      {
        String protokollText = @"BasisRinge = " + basisRinge + "; Ringe(ganz) = " + ringeGanzText + "; Ringe(1/10 A) = " + ringeZehntelText;
        protokollText += "; Ringe(1/10B) = " + ringMitZehntel;
        WriteprotokollIntern("Step 5", protokollText);
      }

      // Teiler ausrechnen
      int VARIANZ_da2tnp = 10;
      // The divider base is radius ×10 plus its own offset, never below zero.
      int teiler1 = Convert.ToInt32(_radius * 10);
      int zufallteiler = (int)zufall(x2, y2, VARIANZ_da2tnp, this._trefferNr, check_sum, 0x33);
      if (protokolldruck )
      {
        String protokollText = @"Teiler von BasisRinge = " + teiler1 + "; ZufallTeiler = " + zufallteiler;
        WriteprotokollIntern("Step 6", protokollText);
      }
      int Basisteiler;
      if (zufallteiler < 0)
      {
        if ((teiler1 + zufallteiler) >= 0)
          Basisteiler = teiler1 + zufallteiler;
        else
          Basisteiler = 0;
      }
      else
        Basisteiler = teiler1 + zufallteiler;
      // Uses the field _modus, already set from modus: 250 for modes 0–1 and 800 otherwise,
      // matching the ring widths in get_ringe.
      int ringbreite;
      if (_modus < 2)
        ringbreite = 250;
      else
        ringbreite = 800;
      int ring10 = Convert.ToInt16(this._ring * 10);
      // Clamps the divider into the band of the ring's tenth: for ring 10.5 in mode 0, ring10 =
      // 105 and the band is 1001..1250; radius 120 gives 1200, plus offset 3 is 1203, so the
      // divider becomes 120.3. A value of 0 stays 0 rather than being raised to the lower edge.
      if (Basisteiler > (10 - ring10 % 10) * ringbreite) Basisteiler = (10 - ring10 % 10) * ringbreite;
      else if (Basisteiler < (10 - ring10 % 10) * ringbreite - ringbreite + 1)
      {
        if (Basisteiler != 0)
          Basisteiler = (10 - ring10 % 10) * ringbreite - ringbreite + 1;
      }
      // Only whole rings of 10 get a divider; anything lower is marked with 9999.
      if (ringeGanz >= 10)
      {
        this._teiler = Convert.ToSingle(Basisteiler) / 10;
      }
      else
      {
        this._teiler = 9999;
      }
      if (protokolldruck)
      {
        String protokollText = @"Teiler mit Zufall = " + this._teiler;
        WriteprotokollIntern("Step 7", protokollText);
        WriteprotokollIntern("Ende ***********************", "");
        WriteprotokollIntern("", "");
      }
      // name from the com buffer

      string name_string = ((char)comDaten[10]).ToString();
      name_string += ((char)comDaten[11]).ToString();
      name_string += ((char)comDaten[12]).ToString();
      name_string += ((char)comDaten[13]).ToString();
      name_string += ((char)comDaten[14]).ToString();
      name_string += ((char)comDaten[15]).ToString();
      name_string += ((char)comDaten[16]).ToString();
      name_string += ((char)comDaten[17]).ToString();
      name_string += ((char)comDaten[18]).ToString();
      name_string += ((char)comDaten[19]).ToString();
      name_string += ((char)comDaten[20]).ToString();
      name_string = name_string.Replace("\0", "");
      name_string = name_string.Trim();
      this._name = name_string;
      // Modes 2 and 3 are labelled LP, modes 0 and 1 LG.
      if (_modus > 1)
      {
        _waffe = "LP";
      }
      else
      {
        _waffe = "LG";
      }
      // Scaling applies to whatever _x/_y hold, including values kept when the flag byte blocked
      // the update.
      if (modus == 1 || modus == 3)
      {
        this._x = this._x * 2;  // Umrechnung von LTS 1003 zu 1003a
        this._y = this._y * 2;  // Umrechnung von LTS 1003 zu 1003a
      }
      this._x = this._x * 10;  // für die Einheitlichkeit auf Mikron als Grundlage 
      this._y = this._y * 10;
    } // end of read lts

    /// <summary>
    /// The seed is trefferNr XOR 0x1234 XOR (init shifted left by 4). The loop then runs (rest
    /// &amp; 0x0f) + 3 rounds, 3 to 18, each taking (|x|·seed + |y|) truncated to uint modulo
    /// rauschen. rauschen/2 minus the last value gives −4..5 for rauschen 10. An x of 0 counts as
    /// 1, so the multiplier never becomes zero.
    /// </summary>
    private float zufall(int x, int y, int rauschen, int trefferNr, uint rest, int init)
    {
      int r, d;
      long randomwert;
      char wert;
      randomwert = trefferNr ^ 0x1234 ^ init << 4;
      if (x == 0)
        r = 1;
      else
        r = (x > 0) ? x : -x;
      d = (y > 0) ? y : -y;
      wert = Convert.ToChar(((rest & 0x0f) + 3));
      for (int zweig = 0; zweig < wert; zweig++)
        randomwert = (uint)(r * randomwert + d) % rauschen;
      return (rauschen / 2 - randomwert);
    }

    /// <summary>
    /// Returns the whole ring times ten as text: 100 for a radius up to one ring width (250 or 800
    /// by mode), 90 up to two widths, down to 10 up to ten widths, and 0 beyond that. Other mode
    /// values fall back to 250.
    /// </summary>
    private string get_ringe(double radius, uint modus)
    {
      int range = 250;
      if (modus == 0 || modus == 1) range = 250;
      else if (modus == 2 || modus == 3) range = 800;
      for (int z = 1; z <= 10; z++)
      {
        if (radius <= z * range) return ((11 - z) * 10).ToString();
      }
      return 0.ToString();
    }
    /// <summary>
    /// Returns tenths 9..0 as text within the ring: range1 is that ring's inner edge, and each
    /// tenth spans a tenth of the ring width (25 or 80). A ring of 0 yields "0".
    /// </summary>
    private string get_ringeZehntel(double radius, uint modus, int ringe)
    {
      int range1 = 0;
      int range = 0;
      if (ringe == 0) return 0.ToString();
      if (modus == 0 || modus == 1)
      {
        range = 25;
        range1 = 250 * (10 - ringe);
      }
      else if (modus == 2 || modus == 3)
      {
        range = 80;
        range1 = 800 * (10 - ringe);
      }
      for (int z = 1; z <= 10; z++)
      {
        if (radius <= range * z + range1) return (10 - z).ToString();
      }
      return 0.ToString();
    }

    /// <summary>
    /// Expects the 13 parts daten2string produces, since twelve values each followed by ';' leave
    /// an empty last part. Any other count leaves all fields untouched.
    /// </summary>
    private void string2daten()
    {
      string[] allData;
      allData=_stringDaten.Split(new char[] {';'});
      if (allData.Count()==13)
      {
        _name=allData[0];
        _zielNr=Convert.ToInt16(allData[1]);
        _spielerNr=Convert.ToInt16(allData[2]);
        _modus=Convert.ToInt16(allData[3]);
        _trefferNr=Convert.ToInt16(allData[4]);
        _x=Convert.ToInt16(allData[5]);
        _y=Convert.ToInt16(allData[6]);
        _ring=Convert.ToDouble(allData[7]);
        _teiler=Convert.ToDouble(allData[8]);
        _winkel=Convert.ToDouble(allData[9]);
        _radius=Convert.ToDouble(allData[10]);
        _waffe=allData[11];
      }
    }

    /// <summary>
    /// Writes the twelve fields in the same order string2daten reads them, each followed by ';'.
    /// </summary>
    private void daten2string()
    {
      _stringDaten=string.Empty;
      _stringDaten+=_name+';'.ToString();
      _stringDaten+=_zielNr+';'.ToString();
      _stringDaten+=_spielerNr+';'.ToString();
      _stringDaten+=_modus+';'.ToString();
      _stringDaten+=_trefferNr+';'.ToString();
      _stringDaten+=_x+';'.ToString();
      _stringDaten+=_y+';'.ToString();
      _stringDaten+=_ring+';'.ToString();
      _stringDaten+=_teiler+';'.ToString();
      _stringDaten+=_winkel+';'.ToString();
      _stringDaten+=_radius+';'.ToString();
      _stringDaten+=_waffe+';'.ToString();
    }

    /// <summary>
    /// Appends one line per call to COM-Input-Intern.txt in the configured data path, with the step
    /// label and current time before the text.
    /// </summary>
    private void WriteprotokollIntern(string step, string input)
    {
      string proto = Common.ProgramSettings.Instance.DatenPfad + "\\COM-Input-Intern.txt";
      string errortext = "Roehm-LTS (" + step + ") " + DateTime.Now.ToString() + "\t\t;" + input;

      StreamWriter sw = File.AppendText(proto);
      sw.WriteLine(errortext);
      sw.Close();
    }

  }

}
