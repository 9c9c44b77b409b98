/*
 * Holds display settings for an active and an inactive shot, and derives the inactive shot's ring
 * and colour mode from the active one. SchussOptik keeps both SchussAnzeigeVarianten values as
 * fields, so UpdateAnzeigeVisibleNotVisible changes them in place. It reads SchussAktiv, so that
 * must be set before the call.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Entity;
using BL;
using WM_Grafik;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace WM_Grafik {
  public class SchussOptik
  {
    public SchussAnzeigeVarianten SchussAktiv;
    public SchussAnzeigeVarianten SchussInAktiv;
    private bool autoUpdate;
    /// <summary>
    /// Runs the update on default-initialised structs, so the result depends on the enums' default
    /// values.
    /// </summary>
    public SchussOptik()
    {
      autoUpdate = true;
      if (autoUpdate)
        UpdateAnzeigeVisibleNotVisible();
    } // public SchussOptik()
    
    public SchussOptik(bool AutoUpdate)
    {
      autoUpdate = AutoUpdate;
    } 
    
    /// <summary>
    /// Only VOLL or RING on the active shot changes anything; any other value leaves SchussInAktiv
    /// as it was. SchussAktiv is never changed here, so at most one branch applies.
    /// </summary>
    public void UpdateAnzeigeVisibleNotVisible()
    {
      if (SchussAktiv.AnzeigeRinge == ANZEIGE_RINGE.VOLL) {
        SchussInAktiv.AnzeigeRinge = ANZEIGE_RINGE.RING;
        SchussInAktiv.AnzeigeFarben = ANZEIGE_FARBEN.UNI;
      }
      if (SchussAktiv.AnzeigeRinge == ANZEIGE_RINGE.RING) {
        SchussInAktiv.AnzeigeRinge = ANZEIGE_RINGE.ZENTRUM;
        SchussInAktiv.AnzeigeFarben = ANZEIGE_FARBEN.UNI;
      }
    } // public void UpdateAnzeigeVisibleNotVisible()
  } // public class SchussOptik ...
   
  
  public struct SchussAnzeigeVarianten
  {
    private ANZEIGE_HALTEPUNKT anzeigeHaltePunkt;
    private ANZEIGE_RINGE anzeigeRinge;
    private ANZEIGE_FARBEN anzeigeFarben;
    private int _transparenzSchuss;
    
    public ANZEIGE_HALTEPUNKT AnzeigeHaltePunkt
    {
      get
      {
        return anzeigeHaltePunkt;
      } // get
      set
      {
        anzeigeHaltePunkt = value;
      } // set
    } // public ANZEIGE_HALTEPUNKT AnzeigeHaltePunkt
    
    public ANZEIGE_RINGE AnzeigeRinge
    {
      get
      {
        return anzeigeRinge;
      } // get
      set
      {
        anzeigeRinge = value;
      } // set
    } // public ANZEIGE_RINGE AnzeigeRinge
    
    public ANZEIGE_FARBEN AnzeigeFarben
    {
      get
      {
        return anzeigeFarben;
      } // get
      set
      {
        anzeigeFarben = value;
      } // set
    } // public ANZEIGE_FARBEN AnzeigeFarben
    
    /// <summary>
    /// Reads and writes the shared field without scaling, so after a TransparenzSchuss set it
    /// returns the 0..255 value rather than the percentage.
    /// </summary>
    public int TransparenzSchussProzent
    {
      get {
          return _transparenzSchuss;
      } // get
      set
      {
        _transparenzSchuss = value;
      } // set
    } // public int TransparenzSchussProzent
    
    /// <summary>
    /// The setter takes a percentage and stores it scaled to 0..255, so 40 becomes 102. A result
    /// outside that range, such as 120 giving 306, is stored as 0. The getter turns a stored 0 into
    /// 255 and writes it back.
    /// </summary>
    public int TransparenzSchuss
    {
      get
      {
        // 0 .. 255
        if (_transparenzSchuss == 0)
          _transparenzSchuss = 255;
        return _transparenzSchuss;
      } // get
      set
      {
        _transparenzSchuss = Convert.ToInt32(value*2.55);
        if (!(_transparenzSchuss>=0 && _transparenzSchuss<=255))
        {
          _transparenzSchuss = 0;
        }
      } // set
    } // public int TransparenzSchuss ...
  } // public struct SchussAnzeigeVarianten
} // namespace WM_Grafik ...
