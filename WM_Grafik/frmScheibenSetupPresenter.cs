/*
 * Moves Scheiben records between the business layer and a setup form. Daten2FormEinzel loads one
 * record into the view. Form2Daten and Speichern read the view back onto a freshly loaded record
 * and save it. The SaveAll methods copy one group of view settings onto every stored record. The
 * class also clones and deletes records, lists all records in an explorer bar keyed by ID, and
 * returns fixed option lists for the form's choices. All storage access goes through the one
 * BLScheiben field, so the view's values count only once a save method runs.
 */
using System;
using System.Collections.Generic;
using IEntity;
using BL;
using System.Data;
using Entity;
using Entity.Base;
using wm_utils;

namespace WM_Grafik
{
    /// <summary>
    /// Keeps no record between calls: each method reloads from scheiben, so unsaved edits exist
    /// only in the view.
    /// </summary>
    class frmScheibenSetupPresenter
    {
        /// <summary>
        /// Set once in the constructor; every copy method reads or writes this view's properties
        /// directly.
        /// </summary>
        readonly frmScheibenSetupIView _view;

        /// <summary>
        /// Built once per presenter from the value of GetScheibenSetupDb(); every load, save, list
        /// and delete in this class shares this instance.
        /// </summary>
        private readonly BLScheiben scheiben = new BLScheiben(Common.ProgramSettings.Instance.GetScheibenSetupDb());

        /// <summary>
        /// Exposed through AktScheibenID for callers; holds 1 until a caller sets it.
        /// </summary>
        private int aktScheibenID = 1;

        /// <summary>
        /// Only stores the view; nothing is loaded until a caller runs Daten2FormEinzel or
        /// FillScheibenInExplorerBar.
        /// </summary>
        public frmScheibenSetupPresenter(frmScheibenSetupIView view)
        {
            _view = view;
        }

        public int AktScheibenID
        {
            get { return aktScheibenID; }
            set { aktScheibenID = value; }
        }

        /// <summary>
        /// Loads the record with the given ID and copies every setting one to one onto the view,
        /// grouped as disc, shot, aim point, mirror, 3D and hit centre. Form2Daten copies the same
        /// properties back, so a property added to the entity must be added to both methods or it
        /// will not survive a load-save round trip.
        /// </summary>
        public void Daten2FormEinzel(int ID)
        {
            IEntityScheiben scheibe = scheiben.GetObjekt(ID);

            //Scheiben
            _view.ScheibenAnschlag = scheibe.ScheibenAnschlag;
            _view.ScheibenAnzRinge = scheibe.ScheibenAnzRinge;
            _view.ScheibenDurch10er = scheibe.ScheibenDurch10er;
            _view.ScheibenGesDurch = scheibe.ScheibenGesDurch;
            _view.ScheibenBackColor = scheibe.ScheibenBackColor;
            _view.ScheibenBorderColor = scheibe.ScheibenBorderColor;
            _view.ScheibenFont = scheibe.ScheibenFont;
            _view.ScheibenFontColor = scheibe.ScheibenFontColor;
            _view.ScheibenForeColor = scheibe.ScheibenForeColor;
            _view.ID = scheibe.ID;
            _view.ScheibenKZ = scheibe.ScheibenKZ;
            _view.ScheibenLineWidth = scheibe.ScheibenLineWidth;
            _view.ScheibenMoucheDurch = scheibe.ScheibenMoucheDurch;
            _view.ScheibenName = scheibe.ScheibenName;
            _view.ScheibenRingAussen = scheibe.ScheibenRingAussen;
            _view.ScheibenRingBreite = scheibe.ScheibenRingBreite;
            _view.ScheibenTeilerfaktor = scheibe.ScheibenTeilerfaktor;
            _view.ScheibenTeilerManuell = scheibe.ScheibenTeilerManuell;
            _view.ScheibenAnzeigeWinkel = scheibe.ScheibenAnzeigeWinkel;
            _view.ScheibenZahlenBis = scheibe.ScheibenZahlenBis;
            _view.ScheibenZahlenCenter = scheibe.ScheibenZahlenCenter;
            //Einschuss
            _view.EinschussBorderColor = scheibe.EinschussBorderColor;
            _view.EinschussDurchmesser = scheibe.EinschussDurchmesser;
            _view.EinschussFillColor = scheibe.EinschussFillColor;
            _view.EinschussLineWidth = scheibe.EinschussLineWidth;
            _view.Einschuss10BorderColor = scheibe.Einschuss10BorderColor;
            _view.Einschuss10FillColor = scheibe.Einschuss10FillColor;
            _view.Einschuss10LineWidth = scheibe.Einschuss10LineWidth;
            _view.Einschuss09BorderColor = scheibe.Einschuss09BorderColor;
            _view.Einschuss09FillColor = scheibe.Einschuss09FillColor;
            _view.Einschuss09LineWidth = scheibe.Einschuss09LineWidth;
            _view.Einschuss08BorderColor = scheibe.Einschuss08BorderColor;
            _view.Einschuss08FillColor = scheibe.Einschuss08FillColor;
            _view.Einschuss08LineWidth = scheibe.Einschuss08LineWidth;
            //Haltepunkt
            _view.HaltepunktBorderColor = scheibe.HaltepunktBorderColor;
            _view.HaltepunktDrawWidth = scheibe.HaltepunktDrawWidth;
            _view.HaltepunktDurchProz = scheibe.HaltepunktDurchProz;
            _view.HaltepunktFillColor = scheibe.HaltepunktFillColor;
            _view.HaltepunktForm = scheibe.HaltepunktForm;
            //Spiegel
            _view.SpiegelBorderColor = scheibe.SpiegelBorderColor;
            _view.SpiegelFont = scheibe.SpiegelFont;
            _view.SpiegelFontColor = scheibe.SpiegelFontColor;
            _view.SpiegelForeColor = scheibe.SpiegelForeColor;
            _view.SpiegelDurch = scheibe.SpiegelDurch;
            //3D
            _view.SpiegelBorderColor3D = scheibe.SpiegelBorderColor3D;
            _view.SpiegelFont3D = scheibe.SpiegelFont3D;
            _view.SpiegelFontColor3D = scheibe.SpiegelFontColor3D;
            _view.SpiegelForeColor3D = scheibe.SpiegelForeColor3D;

            _view.ScheibenBackColor3D = scheibe.ScheibenBackColor3D;
            _view.ScheibenBorderColor3D = scheibe.ScheibenBorderColor3D;
            _view.ScheibenLineWidth3D = scheibe.ScheibenLineWidth3D;
            _view.ScheibenFont3D = scheibe.ScheibenFont3D;
            _view.ScheibenFontColor3D = scheibe.ScheibenFontColor3D;
            _view.ScheibenForeColor3D = scheibe.ScheibenForeColor3D;

            //Trefferzentrum
            _view.TrefferzentrumColor = scheibe.TrefferzentrumColor;
            _view.TrefferzentrumDrawWidth = scheibe.TrefferzentrumDrawWidth;
            _view.TrefferzentrumDurchProz = scheibe.TrefferzentrumDurchProz;

            //Schuss
            IEntityTreffer sch1, sch2, sch3;
            // The view gets three fixed hits that are built here rather than loaded from storage.
            // Only the first hit, at (15, -80) with ring 10, is marked active.
            sch1 = new EntityTreffer(){X = 15, Y = -80, Ring = 10, Aktiv = true};
            sch2 = new EntityTreffer() { X = -500, Y = 667, Ring = 7, Aktiv = false };
            sch3 = new EntityTreffer() { X = 250, Y = 400, Ring = 9, Aktiv = false };
 
            IList<IEntityTreffer> schussListe = new List<IEntityTreffer>() { sch1, sch2, sch3 };
            _view.Schuss = schussListe;

        }

        /// <summary>
        /// Loads the stored record for ID first, then overwrites it with the view's values. Any
        /// entity property not listed here keeps its stored value. The record is returned without
        /// being saved.
        /// </summary>
        public IEntityScheiben Form2Daten(int ID)
        {
            IEntityScheiben scheibe = scheiben.GetObjekt(ID);

            //Scheiben
            scheibe.ScheibenAnschlag = _view.ScheibenAnschlag;
            scheibe.ScheibenAnzRinge = _view.ScheibenAnzRinge;
            scheibe.ScheibenDurch10er = _view.ScheibenDurch10er;
            scheibe.ScheibenGesDurch = _view.ScheibenGesDurch;
            scheibe.ScheibenBackColor = _view.ScheibenBackColor;
            scheibe.ScheibenBorderColor = _view.ScheibenBorderColor;
            scheibe.ScheibenFont = _view.ScheibenFont;
            scheibe.ScheibenFontColor = _view.ScheibenFontColor;
            scheibe.ScheibenForeColor = _view.ScheibenForeColor;
            // The ID written back comes from the view, not from the ID argument. The argument only
            // picks which stored record is loaded as the base.
            scheibe.ID = _view.ID;
            scheibe.ScheibenKZ = _view.ScheibenKZ;
            scheibe.ScheibenLineWidth = _view.ScheibenLineWidth;
            scheibe.ScheibenMoucheDurch = _view.ScheibenMoucheDurch;
            scheibe.ScheibenName = _view.ScheibenName;
            scheibe.ScheibenRingAussen = _view.ScheibenRingAussen;
            scheibe.ScheibenRingBreite = _view.ScheibenRingBreite;
            scheibe.ScheibenTeilerfaktor = _view.ScheibenTeilerfaktor;
            scheibe.ScheibenTeilerManuell = _view.ScheibenTeilerManuell;
            scheibe.ScheibenAnzeigeWinkel = _view.ScheibenAnzeigeWinkel;
            scheibe.ScheibenZahlenBis = _view.ScheibenZahlenBis;
            scheibe.ScheibenZahlenCenter = _view.ScheibenZahlenCenter;

            //Einschuss
            scheibe.EinschussBorderColor = _view.EinschussBorderColor;
            scheibe.EinschussDurchmesser = _view.EinschussDurchmesser;
            scheibe.EinschussFillColor = _view.EinschussFillColor;
            scheibe.EinschussLineWidth = _view.EinschussLineWidth;
            scheibe.Einschuss10BorderColor = _view.Einschuss10BorderColor;
            scheibe.Einschuss10FillColor = _view.Einschuss10FillColor;
            scheibe.Einschuss10LineWidth = _view.Einschuss10LineWidth;
            scheibe.Einschuss09BorderColor = _view.Einschuss09BorderColor;
            scheibe.Einschuss09FillColor = _view.Einschuss09FillColor;
            scheibe.Einschuss09LineWidth = _view.Einschuss09LineWidth;
            scheibe.Einschuss08BorderColor = _view.Einschuss08BorderColor;
            scheibe.Einschuss08FillColor = _view.Einschuss08FillColor;
            scheibe.Einschuss08LineWidth = _view.Einschuss08LineWidth;

            //Haltepunkt
            scheibe.HaltepunktBorderColor = _view.HaltepunktBorderColor;
            scheibe.HaltepunktDrawWidth = _view.HaltepunktDrawWidth;
            scheibe.HaltepunktDurchProz = _view.HaltepunktDurchProz;
            scheibe.HaltepunktFillColor = _view.HaltepunktFillColor;
            scheibe.HaltepunktForm = _view.HaltepunktForm;

            //Spiegel
            scheibe.SpiegelBorderColor = _view.SpiegelBorderColor;
            scheibe.SpiegelFont = _view.SpiegelFont;
            scheibe.SpiegelFontColor = _view.SpiegelFontColor;
            scheibe.SpiegelForeColor = _view.SpiegelForeColor;
            scheibe.SpiegelDurch = _view.SpiegelDurch;

            //3D
            scheibe.SpiegelBorderColor3D = _view.SpiegelBorderColor3D;
            scheibe.SpiegelFont3D = _view.SpiegelFont3D;
            scheibe.SpiegelFontColor3D = _view.SpiegelFontColor3D;
            scheibe.SpiegelForeColor3D = _view.SpiegelForeColor3D;

            scheibe.ScheibenBackColor3D = _view.ScheibenBackColor3D;
            scheibe.ScheibenBorderColor3D = _view.ScheibenBorderColor3D;
            scheibe.ScheibenLineWidth3D = _view.ScheibenLineWidth3D;
            scheibe.ScheibenFont3D = _view.ScheibenFont3D;
            scheibe.ScheibenFontColor3D = _view.ScheibenFontColor3D;
            scheibe.ScheibenForeColor3D = _view.ScheibenForeColor3D;

            //Trefferzentrum
            scheibe.TrefferzentrumColor = _view.TrefferzentrumColor;
            scheibe.TrefferzentrumDrawWidth = _view.TrefferzentrumDrawWidth;
            scheibe.TrefferzentrumDurchProz = _view.TrefferzentrumDurchProz;
           

            return scheibe;
        }

        /// <summary>
        /// Builds the record through Form2Daten and saves it. Save takes it by ref, so the business
        /// layer may replace the local reference.
        /// </summary>
        public void Speichern(int ID)
        {
            IEntityScheiben scheibe = Form2Daten(ID);
            scheiben.Save(ref scheibe);
        }

        /// <summary>
        /// Applies the view's disc colours, fonts and line widths (2D and 3D) to all stored records
        /// and saves each one. Ring count, diameters and other geometry stay per record.
        /// </summary>
        public void SaveAllColorScheibe()
        { 
            // Each SaveAll method reloads the full list, so the copies are applied to current
            // stored data. Each record is saved on its own, so if one save throws, the records
            // saved before it keep their changes.
            IList<IEntityScheiben> scheibenListe = scheiben.GetListeItems("");

            foreach (IEntityScheiben scheibe in scheibenListe)
            {
                scheibe.ScheibenBackColor = _view.ScheibenBackColor;
                scheibe.ScheibenBorderColor = _view.ScheibenBorderColor;
                scheibe.ScheibenForeColor = _view.ScheibenForeColor;
                scheibe.ScheibenLineWidth = _view.ScheibenLineWidth;
                scheibe.ScheibenFont = _view.ScheibenFont;
                scheibe.ScheibenFontColor = _view.ScheibenFontColor;

                scheibe.ScheibenBackColor3D = _view.ScheibenBackColor3D;
                scheibe.ScheibenBorderColor3D = _view.ScheibenBorderColor3D;
                scheibe.ScheibenForeColor3D = _view.ScheibenForeColor3D;
                // ScheibenLineWidth3D comes from the view like the other 3D settings.
                scheibe.ScheibenLineWidth3D = _view.ScheibenLineWidth3D;
                scheibe.ScheibenFont3D = _view.ScheibenFont3D;
                scheibe.ScheibenFontColor3D = _view.ScheibenFontColor3D;

                // A foreach iteration variable cannot be passed by ref, so the record goes through
                // a local before Save.
                IEntityScheiben zuSpeichern = scheibe;
                scheiben.Save(ref zuSpeichern);
            }
        }

        /// <summary>
        /// Copies only the mirror border, font and colours (2D and 3D) to all records. SpiegelDurch
        /// stays per record.
        /// </summary>
        public void SaveAllColorSpiegel()
        {
            IList<IEntityScheiben> scheibenListe = scheiben.GetListeItems("");

            foreach (IEntityScheiben scheibe in scheibenListe)
            {
                scheibe.SpiegelBorderColor = _view.SpiegelBorderColor;
                scheibe.SpiegelFont = _view.SpiegelFont;
                scheibe.SpiegelFontColor = _view.SpiegelFontColor;
                scheibe.SpiegelForeColor = _view.SpiegelForeColor;

                scheibe.SpiegelBorderColor3D = _view.SpiegelBorderColor3D;
                scheibe.SpiegelFont3D = _view.SpiegelFont3D;
                scheibe.SpiegelFontColor3D = _view.SpiegelFontColor3D;
                scheibe.SpiegelForeColor3D = _view.SpiegelForeColor3D;

                IEntityScheiben zuSpeichern = scheibe;
                scheiben.Save(ref zuSpeichern);
            }
        }
        
        /// <summary>
        /// Copies the border colour, fill colour and line width of the general shot style and of
        /// the 08, 09 and 10 styles to all records. EinschussDurchmesser is not copied and stays
        /// per record.
        /// </summary>
        public void SaveAllColorSchuss()
        {
            IList<IEntityScheiben> scheibenListe = scheiben.GetListeItems("");

            foreach (IEntityScheiben scheibe in scheibenListe)
            {
                scheibe.Einschuss08BorderColor = _view.Einschuss08BorderColor;
                scheibe.Einschuss08FillColor = _view.Einschuss08FillColor;
                scheibe.Einschuss08LineWidth = _view.Einschuss08LineWidth;
                scheibe.Einschuss08LineWidth = _view.Einschuss08LineWidth;
                scheibe.Einschuss09BorderColor = _view.Einschuss09BorderColor;
                scheibe.Einschuss09FillColor = _view.Einschuss09FillColor;
                scheibe.Einschuss09LineWidth = _view.Einschuss09LineWidth;
                scheibe.Einschuss09LineWidth = _view.Einschuss09LineWidth;
                scheibe.Einschuss10BorderColor = _view.Einschuss10BorderColor;
                scheibe.Einschuss10FillColor = _view.Einschuss10FillColor;
                scheibe.Einschuss10LineWidth = _view.Einschuss10LineWidth;
                scheibe.Einschuss10LineWidth = _view.Einschuss10LineWidth;
                scheibe.EinschussBorderColor = _view.EinschussBorderColor;
                scheibe.EinschussFillColor = _view.EinschussFillColor;
                scheibe.EinschussLineWidth = _view.EinschussLineWidth;
                scheibe.EinschussLineWidth = _view.EinschussLineWidth;
 
                IEntityScheiben zuSpeichern = scheibe;
                scheiben.Save(ref zuSpeichern);
            }
        }

        /// <summary>
        /// Copies all five aim-point settings, including its form and percentage size, from the
        /// view to every stored record.
        /// </summary>
        public void SaveAllHaltepunkt()
        {
            IList<IEntityScheiben> scheibenListe = scheiben.GetListeItems("");

            foreach (IEntityScheiben scheibe in scheibenListe)
            {
                scheibe.HaltepunktBorderColor = _view.HaltepunktBorderColor;
                scheibe.HaltepunktDrawWidth = _view.HaltepunktDrawWidth;
                scheibe.HaltepunktDurchProz = _view.HaltepunktDurchProz;
                scheibe.HaltepunktFillColor = _view.HaltepunktFillColor;
                scheibe.HaltepunktForm = _view.HaltepunktForm;

                IEntityScheiben zuSpeichern = scheibe;
                scheiben.Save(ref zuSpeichern);
            }
        }

        /// <summary>
        /// Copies the hit-centre colour, draw width and percentage size from the view to every
        /// stored record.
        /// </summary>
        public void SaveAllTrefferzentrum()
        {
            IList<IEntityScheiben> scheibenListe = scheiben.GetListeItems("");

            foreach (IEntityScheiben scheibe in scheibenListe)
            { 
                scheibe.TrefferzentrumColor = _view.TrefferzentrumColor;
                scheibe.TrefferzentrumDrawWidth = _view.TrefferzentrumDrawWidth;
                scheibe.TrefferzentrumDurchProz = _view.TrefferzentrumDurchProz;
                 
                IEntityScheiben zuSpeichern = scheibe;
                scheiben.Save(ref zuSpeichern);
            }
        }

        /// <summary>
        /// Creates a new record as a copy of the record VorlageID and returns the copy as reloaded
        /// after saving.
        /// </summary>
        public IEntityScheiben NeuAnlage(int VorlageID)
        { 
            IEntityScheiben vorlage = scheiben.GetObjekt(VorlageID);
            // The cast throws InvalidCastException if the loaded entity does not implement
            // ICloneable.
            IEntityScheiben scheibe = (IEntityScheiben)((ICloneable)vorlage).Clone();

            // For example, a template named "A" yields a copy named "Kopie von A".
            scheibe.ScheibenName = "Kopie von " + vorlage.ScheibenName;
            // Setting ID to 0 and giving the copy a new RowGUID separates it from the template
            // before Save.
            scheibe.ID = 0;
            scheibe.RowGUID = Guid.NewGuid().ToString();

            scheiben.Save(ref scheibe);

            // The record is reloaded by its new RowGUID, because that value is set in this method
            // and identifies the new row, while the ID was cleared to 0.
            return scheiben.GetObjekt(new Guid(scheibe.RowGUID));
        }

        /// <summary>
        /// Loads the record for ID and passes that entity to Delete, so the business layer receives
        /// a full object rather than a bare key.
        /// </summary>
        public void Loeschen(int ID)
        {
            scheiben.Delete(scheiben.GetObjekt(ID));
        }

        /// <summary>
        /// Rebuilds the "scheiben" group with one item per row of the full table. Each item's key
        /// is the record ID as text and its text is the record name. It then checks the item for
        /// ID, or for the first listed record when ID is 0.
        /// </summary>
        public void FillScheibenInExplorerBar(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerScheiben, int ID)
        {
            // Clearing first prevents duplicate keys when the bar is refilled after a record is
            // added or deleted.
            ultraExplorerScheiben.Groups["scheiben"].Items.Clear();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem eintrag;

            int minItemID = 0;
            DataTable scheibenTabelle = GetScheibenTabelleAlle();
            foreach (DataRow rowScheibe in scheibenTabelle.Rows)
            {
                // Holds the ID of the first row whose ID is nonzero, in table order, not the
                // smallest ID. For example, rows 5, 3, 7 give 5.
                if (minItemID == 0) minItemID = Convert.ToInt32(rowScheibe[EntityScheibenBase.COLUMN_ID]);

                eintrag = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem(rowScheibe[EntityScheibenBase.COLUMN_ID].ToString());
                eintrag.Text = rowScheibe[EntityScheibenBase.COLUMN_SCHEIBENNAME].ToString();
                ultraExplorerScheiben.Groups["scheiben"].Items.Add(eintrag);
            }
            ultraExplorerScheiben.Groups["scheiben"].Expanded = true;
            // With rows 5, 3, 7 and ID 0, item "5" is checked. A nonzero ID is looked up as given.
            if (ID == 0) ID = minItemID;
            ultraExplorerScheiben.CheckedItem = ultraExplorerScheiben.Groups["scheiben"].Items[ID.ToString()];

        }

        /// <summary>
        /// Returns all records as a DataTable, for callers that need rows and columns instead of
        /// entities.
        /// </summary>
        public DataTable GetScheibenTabelleAlle()
        {
            DataSet scheibenDS = scheiben.GetListe("");
            // The DataTableCollection indexer returns null if the set has no table named
            // "Scheiben".
            return scheibenDS.Tables["Scheiben"];
        }

        /// <summary>
        /// Line-width choices 1 to 4, each with its number as the display text.
        /// </summary>
        public List<ItemEintraege> GetItemsLinienStaerke()
        {
            List<ItemEintraege> linienStaerken = new List<ItemEintraege>(4);
            linienStaerken.Add(new ItemEintraege(1, "1"));
            linienStaerken.Add(new ItemEintraege(2, "2"));
            linienStaerken.Add(new ItemEintraege(3, "3"));
            linienStaerken.Add(new ItemEintraege(4, "4"));

            return linienStaerken;
        }

        /// <summary>
        /// Display-angle choices of 0 and 45.
        /// </summary>
        public List<ItemEintraege> GetItemsWinkelAnzeige()
        {
            List<ItemEintraege> winkel = new List<ItemEintraege>(2);
            winkel.Add(new ItemEintraege(0, "0"));
            winkel.Add(new ItemEintraege(45, "45"));

            return winkel;
        }
        /// <summary>
        /// Alignment choices in the order Oben=0, Rechts=1, Links=2, Unten=3. These stored values
        /// must stay in step with whatever code reads ScheibenAnschlag.
        /// </summary>
        public List<ItemEintraege> GetItemsScheibenAnschlag()
        {
            List<ItemEintraege> anschlag = new List<ItemEintraege>(4);
            anschlag.Add(new ItemEintraege(0, "Oben"));
            anschlag.Add(new ItemEintraege(1, "Rechts"));
            anschlag.Add(new ItemEintraege(2, "Links"));
            anschlag.Add(new ItemEintraege(3, "Unten"));

            return anschlag;
        }
        /// <summary>
        /// The ring display modes take their values from the ANZEIGE_RINGE enum rather than
        /// literals, so renumbering that enum changes the stored values automatically. The labels
        /// are Ringe, Trefferzentrum and Kreise.
        /// </summary>
        public List<ItemEintraege> GetItemsAnzeigeRinge()
        {
            List<ItemEintraege> anzeigeRinge = new List<ItemEintraege>(3);
            anzeigeRinge.Add(new ItemEintraege(Convert.ToInt32(ANZEIGE_RINGE.VOLL), "Ringe"));
            anzeigeRinge.Add(new ItemEintraege(Convert.ToInt32(ANZEIGE_RINGE.ZENTRUM), "Trefferzentrum"));
            anzeigeRinge.Add(new ItemEintraege(Convert.ToInt32(ANZEIGE_RINGE.RING), "Kreise"));

            return anzeigeRinge;
        }
        /// <summary>
        /// The colour modes Uni and Ringwert take their values from the ANZEIGE_FARBEN enum in the
        /// same way as the ring display modes.
        /// </summary>
        public List<ItemEintraege> GetItemsAnzeigeFarben()
        {
            List<ItemEintraege> anzeigeFarben = new List<ItemEintraege>(2);
            anzeigeFarben.Add(new ItemEintraege(Convert.ToInt32(ANZEIGE_FARBEN.UNI), "Uni"));
            anzeigeFarben.Add(new ItemEintraege(Convert.ToInt32(ANZEIGE_FARBEN.RINGWERT), "Ringwert"));

            return anzeigeFarben;
        }

    }
}
