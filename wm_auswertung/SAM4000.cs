/*
 * Parses a carriage-return separated text record into header values and a list of single shots
 * with ring value, divider and coordinates. SAM4000_Daten does all parsing in its constructor
 * through SAM2Type, and its properties then only expose or replace the results. Einzelschuss holds
 * one shot and also carries a hide flag and a fill colour.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using Common;

namespace wm_auswertung
{
  public class SAM4000_Daten
  {
    private string barcode;
    private string manCode;
    private string schTyp;
    private int anzScheiben;
    private double teilerFaktor;
    private int anzEinschuss;
    private System.Collections.Generic.IList<Einzelschuss> schuss;

    public SAM4000_Daten(string samText)
    {
      SAM2Type(samText);
    }

    /// <summary>
    /// Text of length 8 or less is ignored, leaving every field at its default and Schuss null.
    /// </summary>
    private void SAM2Type(string sam)
    {
      if (sam.Length > 8)
      {
        // The text must contain '$': Substring stops one character before it, and without one
        // IndexOf returns −1, so Substring throws.
        string datenText = sam.Substring(0, sam.IndexOf("$") - 1);//bis zum ersten $ -1 für \n
        string[] eintraege = datenText.Split(new char[] { '\r' });
        barcode = eintraege[0];
        manCode = eintraege[1];
        schTyp = eintraege[2];
        anzScheiben = Convert.ToInt16(eintraege[3]);
        // The divider factor, and each shot's ring value and divider, arrive scaled by ten and are
        // divided here.
        teilerFaktor = Convert.ToDouble(eintraege[4]) / 10;
        anzEinschuss = Convert.ToInt16(eintraege[5]);
        if (schuss == null)
        {
          schuss = new System.Collections.Generic.List<Einzelschuss>();
        }
        Einzelschuss sch;
        // Shots start at entry 6 with four entries each (ring, divider, X, Y); with 2 shots,
        // entries 6 to 13 are read. Shots are appended, so an existing list keeps its earlier
        // items.
        int eintragNr = 6;
        for (int i = 0; i < anzEinschuss; i++)
        {
          sch = new Einzelschuss();
          sch.Hide = false;
          sch.Ringwert = Convert.ToDouble(eintraege[eintragNr++]) / 10;
          sch.Teiler = Convert.ToDouble(eintraege[eintragNr++]) / 10;
          sch.X = Convert.ToInt16(eintraege[eintragNr++]);
          sch.Y = Convert.ToInt16(eintraege[eintragNr++]);
          schuss.Add(sch);
        }
      }
    }

    public string Barcode
    {
      get { return barcode; }
      set { barcode = value; }
    }

    public string ManCode
    {
      get { return manCode; }
      set { manCode = value; }
    }

    public string SchTyp
    {
      get { return schTyp; }
      set { schTyp = value; }
    }

    public int AnzScheiben
    {
      get { return anzScheiben; }
      set { anzScheiben = value; }
    }

    public double TeilerFaktor
    {
      get { return teilerFaktor; }
      set { teilerFaktor = value; }
    }

    public int AnzEinschuss
    {
      get { return anzEinschuss; }
      set { anzEinschuss = value; }
    }

    public System.Collections.Generic.IList<Einzelschuss> Schuss
    {
      get { return schuss; }
      set { schuss = value; }
    }

  }

  public class Einzelschuss
  {

    private double ringwert;
    private double teiler;
    private long x;
    private long y;
    private bool hide;
    private Color fillColor;

    public double Ringwert
    {
      get { return ringwert; }
      set { ringwert = value; }
    }

    public double Teiler
    {
      get { return teiler; }
      set { teiler = value; }
    }

    public long X
    {
      get { return x; }
      set { x = value; }
    }

    public long Y
    {
      get { return y; }
      set { y = value; }
    }

    public bool Hide
    {
      get { return hide; }
      set { hide = value; }
    }

    public Color FillColor
    {
      get { return fillColor; }
      set { fillColor = value; }
    }

  }
}
