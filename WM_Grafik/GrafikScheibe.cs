/*
 * Draws a shooting target and its hits with GDI+ onto a caller-supplied Graphics, scaled to fit a
 * rectangle. Each target-drawing method loads the target's settings by ScheibeID and derives a
 * pixels-per-unit factor from the smaller side of ScheibeRectangle. It keeps both in fields, then
 * paints discs, rings and ring numbers, and in the shadow variant also holes for inactive hits.
 * ZeichnenSchuss later draws hits and an aim point from those stored fields. So ZeichnenScheibe or
 * ZeichneScheibeSchussMitSchatten has to run first, with ScheibeID, ScheibeRectangle and
 * ScheibeGraphics already set. Hit coordinates are offsets from the rectangle's centre, in
 * hundredths of the unit used for the target's diameters.
 */
using System;
using System.Drawing;
using BL;
using Common;
using IEntity.Base;
using System.Windows.Forms;
using Entity;
using Entity.Base;
using IEntity.Enums;
using wm_utils;
using IEntity;
using System.Collections.Generic;

namespace WM_Grafik {
    public class GrafikScheibe {
        /// <summary>
        /// Key passed to BLScheiben.GetObjekt on every target draw, so changing it takes effect on
        /// the next draw.
        /// </summary>
        private int _id;
        private Graphics _graphics;
        /// <summary>
        /// Only Width and Height are read; drawing always starts at 0,0 of the Graphics, so X and Y
        /// have no effect.
        /// </summary>
        private Rectangle _rectangle;
        /// <summary>
        /// Set only by the target-drawing methods; until one has run, ScheibeDaten is null and the
        /// hit and aim-point methods fail when they read it.
        /// </summary>
        private IEntityScheiben eScheibe;
        /// <summary>
        /// Pixels per target unit, including zoom; written by the target-drawing methods and read
        /// by the hit and aim-point methods, so it is 0 until a target has been drawn.
        /// </summary>
        private float basisFaktor;
        private SchussOptik _optik;
        private ScheibeOptik _scheibedarstellung;
        /// <summary>
        /// Percentage: 100 leaves the fitted size unchanged, 200 doubles the scale factor and the
        /// font sizes.
        /// </summary>
        private float _zoom = 100;

        public GrafikScheibe() {
            _scheibedarstellung = new ScheibeOptik();
            _optik = new SchussOptik();
        }

        /// <summary>
        /// Zoom in percent, applied to the scale factor and to the ring-number fonts on the next
        /// draw.
        /// </summary>
        public float ScheibeZoom {
            get { return _zoom; }
            set { _zoom = value; }
        }

        public int ScheibeID {
            get { return _id; }
            set { _id = value; }
        }

        public Graphics ScheibeGraphics {
            get { return _graphics; }
            set { _graphics = value; }
        }

        public Rectangle ScheibeRectangle {
            get { return _rectangle; }
            set { _rectangle = value; }
        }
        /// <summary>
        /// Read-only view of the settings loaded by the last target draw.
        /// </summary>
        public IEntityScheiben ScheibeDaten {
            get { return eScheibe; }
        }

        public SchussOptik Optik {
            get { return _optik; }
            set { _optik = value; }
        }

        public ScheibeOptik Scheibedarstellung {
            get { return _scheibedarstellung; }
            set { _scheibedarstellung = value; }
        }

        /// <summary>
        /// Shows the setup form modally and passes its DialogResult back to the caller.
        /// </summary>
        public static DialogResult AnzeigenSetupDialog() {
            var frmDialog = new frmScheibenSetup();
            return frmDialog.ShowDialog();
        }

        // dies ist die Routine für ein Darstellung einer Scheibe für den Schießstand
        // hier wird mit einem Schatten gezeichnet 
        public void ZeichneScheibeSchussMitSchatten(IList<IEntityTreffer> einzelSchusses) {
            // The settings are reloaded from the setup database on each call, so edits made in the
            // setup dialog show on the next draw.
            BLScheiben bl = new BLScheiben(ProgramSettings.Instance.GetScheibenSetupDb());
            eScheibe = bl.GetObjekt(_id);

            float gWidth = _rectangle.Width;
            float gHeight = _rectangle.Height;

            // The target is fitted into 80 % of the smaller side, e.g. a 500x400 rectangle gives
            // 320 px; with ScheibenGesDurch 160 the factor is 2 px per unit, and zoom 150 raises
            // it to 3. A ScheibenGesDurch of 0 gives an infinite factor, not an exception.
            float gWidthBerechnet = Convert.ToSingle(gWidth * 0.8);
            float gHeightBerechnet = Convert.ToSingle(gHeight * 0.8);
            float basisMass = gWidthBerechnet < gHeightBerechnet ? gWidthBerechnet : gHeightBerechnet;
            basisFaktor = Convert.ToSingle(basisMass/ ScheibeDaten.ScheibenGesDurch); 
            basisFaktor *= _zoom/100;

            // All circles and hits are positioned relative to this centre point of the rectangle.
            float centerX = Convert.ToSingle(gWidth/ 2);
            float centerY = Convert.ToSingle(gHeight/ 2);

            float scheibenDurch = Convert.ToSingle(ScheibeDaten.ScheibenGesDurch*basisFaktor);
            float scheibenSpiegelDurch = Convert.ToSingle(ScheibeDaten.SpiegelDurch*basisFaktor);
            float scheibenLineWidth = ScheibeDaten.ScheibenLineWidth3D;
            Brush foreBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenForeColor3D));
            Brush forebrushSpiegel = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelForeColor3D));
            // Rotates the drawing about the centre by the negative display angle, truncated to
            // whole degrees by Convert.ToInt32; the same steps with the opposite sign below
            // restore the previous transform.
            if (ScheibeDaten.ScheibenAnzeigeWinkel != 0) {
                _graphics.TranslateTransform(centerX, centerY);
                _graphics.RotateTransform(-Convert.ToInt32(ScheibeDaten.ScheibenAnzeigeWinkel));
                _graphics.TranslateTransform(-centerX, -centerY);
            }
            _graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Shadow offset of half a target unit, e.g. 1 px at factor 2; it shifts the gray disc
            // and the holes down and to the right.
            float diffZeichnen = Convert.ToSingle((0.5)*basisFaktor);
            // Filled from -1 to one pixel past the size so no unpainted edge remains along the
            // border.
            _graphics.FillRectangle(new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor3D)), -1, -1, gWidth+1, gHeight+1);
            // The gray disc has the full target diameter; subtracting diffZeichnen from the half
            // diameter moves its top-left corner, and thus the whole disc, by the offset.
            _graphics.FillEllipse(new SolidBrush(Color.Gray), centerX - (scheibenDurch / 2 - diffZeichnen), centerY - (scheibenDurch / 2 - diffZeichnen), scheibenDurch, scheibenDurch);
            // Undoes the rotation before the holes are drawn, so hit positions below are in the
            // unrotated frame.
            if (ScheibeDaten.ScheibenAnzeigeWinkel != 0) {
                _graphics.TranslateTransform(centerX, centerY);
                _graphics.RotateTransform(Convert.ToInt32(ScheibeDaten.ScheibenAnzeigeWinkel));
                _graphics.TranslateTransform(-centerX, -centerY);
            }


            // Each inactive hit is first punched into the shadow layer with the background colour
            // at the same offset, so the shifted hole and the gray disc show through the hole cut
            // into the target above.
            foreach (Entity.EntityTreffer e in einzelSchusses) {
                // hier sollen nur die Nicht-aktiven Einschüsse gezeichnet werden
                if (e.Aktiv == false) {
                    Pen einschussPen = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.EinschussBorderColor), ScheibeDaten.EinschussLineWidth);
                    SolidBrush einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor3D));
                    float einschussDurch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                    // A hit at X = 250 with factor 2 lies 5 px right of centre; subtracting half
                    // the hole diameter turns the centre into the ellipse's top-left corner.
                    float x = Convert.ToSingle(e.X) / 100 * basisFaktor + centerX - einschussDurch / 2;
                    float y = Convert.ToSingle(e.Y) / 100 * basisFaktor + centerY - einschussDurch / 2;
                    _graphics.FillEllipse(einschussBrush, x + diffZeichnen, y + diffZeichnen, einschussDurch, einschussDurch);
                    einschussPen.Dispose();
                    einschussBrush.Dispose();
                }
            }



            // 3D
            Color helpColor = Color.PapayaWhip;
            // Helper bitmap the size of the rectangle; the full 3D target is painted on it and
            // then laid over the shadow.
            Bitmap backgroundBmp = new Bitmap(Convert.ToInt32(gWidth), Convert.ToInt32(gHeight));
            Graphics helpGraphics = Graphics.FromImage(backgroundBmp);
            helpGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Paints the 3D colours and recomputes eScheibe and basisFaktor from the same inputs,
            // so the values match those used for the shadow.
            ZeichnenScheibe3D(helpGraphics);
            foreach (Entity.EntityTreffer e in einzelSchusses) {
                // hier sollen nur die Nicht-aktiven Einschüsse gezeichnet werden
                if (e.Aktiv == false) {
                    Pen einschussPen = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.EinschussBorderColor), ScheibeDaten.EinschussLineWidth);
                    float einschussDurch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                    float x = Convert.ToSingle(e.X) / 100 * basisFaktor + centerX - einschussDurch / 2;
                    float y = Convert.ToSingle(e.Y) / 100 * basisFaktor + centerY - einschussDurch / 2;
                    // Holes are painted in helpColor without the offset, so they mark the exact
                    // hit positions that MakeTransparent will cut out.
                    helpGraphics.FillEllipse(new SolidBrush(helpColor),x,y,einschussDurch,einschussDurch);
                    einschussPen.Dispose();
                }
            }
            // Only pixels exactly equal to helpColor become transparent: any 3D setting colour
            // equal to PapayaWhip would also vanish, and antialiased edge pixels that blend it
            // stay opaque.
            backgroundBmp.MakeTransparent(helpColor);
            // The bitmap is the same size as the rectangle and is drawn unscaled at the origin.
            // Its pixels therefore line up with the shadow and holes drawn directly on _graphics.
            _graphics.DrawImageUnscaled(backgroundBmp, 0, 0);
            backgroundBmp.Dispose();
        }
        // ENDE ScheibeZeichnenMitSchatten


        /// <summary>
        /// In diese Procedure wird die Scheibe für den Schießstand gezeichnet.
        /// </summary>
        public void ZeichnenScheibe() {
            // Draws the plain (non-3D) colour set onto ScheibeGraphics.
            ZeichnenScheibe(_graphics);
        }
        /// <summary>
        /// 3D colour set, used for the overlay bitmap of the shadow variant.
        /// </summary>
        private void ZeichnenScheibe3D(Graphics graphics) {
            ZeichnenScheibe(graphics,true);
        }
        private void ZeichnenScheibe(Graphics graphics) {
            ZeichnenScheibe(graphics, false);
        }
        /// <summary>
        /// Shared drawing routine; Show3D only selects which colour, line-width and font settings
        /// are used, the geometry is identical. It also refreshes eScheibe and basisFaktor for the
        /// later hit and aim-point drawing.
        /// </summary>
        private void ZeichnenScheibe(Graphics graphics,bool Show3D) {
            BLScheiben bl = new BLScheiben(ProgramSettings.Instance.GetScheibenSetupDb());
            eScheibe = bl.GetObjekt(_id);

            float gWidth = _rectangle.Width;
            float gHeight = _rectangle.Height;

            // Same fitting as in the shadow variant: 80 % of the smaller side divided by the full
            // diameter, then scaled by zoom.
            float gWidthBerechnet = Convert.ToSingle(gWidth * 0.8);
            float gHeightBerechnet = Convert.ToSingle(gHeight * 0.8);
            float basisMass = gWidthBerechnet < gHeightBerechnet ? gWidthBerechnet : gHeightBerechnet;
            basisFaktor = Convert.ToSingle(basisMass/ ScheibeDaten.ScheibenGesDurch); 
            basisFaktor *= _zoom/100;

            float centerX = Convert.ToSingle(gWidth/ 2);
            float centerY = Convert.ToSingle(gHeight/ 2);

            float scheibenDurch = Convert.ToSingle(ScheibeDaten.ScheibenGesDurch*basisFaktor);
            float scheibenSpiegelDurch = Convert.ToSingle(ScheibeDaten.SpiegelDurch*basisFaktor);
            float scheibenLineWidth = ScheibeDaten.ScheibenLineWidth;
            Brush foreBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenForeColor));
            Brush forebrushSpiegel = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelForeColor));
            // The 3D values replace the plain ones chosen just above, so only one set is used in
            // the rest of the method.
            if(Show3D) {
                scheibenLineWidth = ScheibeDaten.ScheibenLineWidth3D;
                foreBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenForeColor3D));
                forebrushSpiegel = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelForeColor3D));
            }
            // The background is filled before the rotation is applied, so it always covers the
            // whole axis-aligned area.
            if(Show3D) {
                graphics.FillRectangle(new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor3D)), 0, 0, gWidth, gHeight);
            } else {
                graphics.FillRectangle(new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBackColor)), 0, 0, gWidth, gHeight);
            }
            if (ScheibeDaten.ScheibenAnzeigeWinkel != 0) {
                graphics.TranslateTransform(centerX, centerY);
                graphics.RotateTransform(-Convert.ToInt32(ScheibeDaten.ScheibenAnzeigeWinkel));
                graphics.TranslateTransform(-centerX, -centerY);
            }
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Order matters: the full disc first, then the Spiegel disc over it, then the circle
            // outlines on top of both.
            graphics.FillEllipse(foreBrush, centerX - scheibenDurch / 2, centerY - scheibenDurch / 2, scheibenDurch, scheibenDurch);
            graphics.FillEllipse(forebrushSpiegel, centerX - scheibenSpiegelDurch / 2, centerY - scheibenSpiegelDurch / 2, scheibenSpiegelDurch, scheibenSpiegelDurch);
            // The mouche and 10 circles are drawn only when their diameters are positive; 0 skips
            // them.
            if(ScheibeDaten.ScheibenMoucheDurch > 0) {
                Pen penMouche;
                if(Show3D) 
                    penMouche = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor3D), scheibenLineWidth);
                else
                    penMouche = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor), scheibenLineWidth);
                float durch = Convert.ToSingle(ScheibeDaten.ScheibenMoucheDurch * basisFaktor);
                graphics.DrawEllipse(penMouche, centerX - durch / 2, centerY - durch / 2, durch, durch);
                penMouche.Dispose();
            }
            if(ScheibeDaten.ScheibenDurch10er > 0) {
                Pen pen10;
                if(Show3D)
                    pen10 = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor3D), scheibenLineWidth);
                else
                    pen10 = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor), scheibenLineWidth);
                float durch = Convert.ToSingle(ScheibeDaten.ScheibenDurch10er * basisFaktor);
                graphics.DrawEllipse(pen10, centerX - durch / 2, centerY - durch / 2, durch, durch);
                pen10.Dispose();
            }
            // Draws ScheibenAnzRinge - 1 ring outlines outward from the 10 circle; e.g. Durch10er
            // 10, RingBreite 5, 10 rings give diameters 20, 30 … 100 units.
            for(int j = 1; j <= ScheibeDaten.ScheibenAnzRinge - 1; j++) {
                float ringDurch = Convert.ToSingle(ScheibeDaten.ScheibenRingBreite * 2 * j * basisFaktor + ScheibeDaten.ScheibenDurch10er * basisFaktor);
                Pen penRinge;
                // Rings at or beyond the Spiegel diameter get the target border colour, rings
                // inside it the Spiegel border colour; with SpiegelDurch 60 in the example above,
                // rings from diameter 60 outward use the target colour.
                if(ringDurch >= ScheibeDaten.SpiegelDurch * basisFaktor) {
                    if(Show3D)
                        penRinge = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBorderColor3D), scheibenLineWidth);
                    else
                        penRinge = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenBorderColor), scheibenLineWidth);
                } else {
                    if(Show3D)
                        penRinge = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor3D), scheibenLineWidth);
                    else
                        penRinge = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelBorderColor), scheibenLineWidth);
                }
                graphics.DrawEllipse(penRinge, centerX - ringDurch / 2, centerY - ringDurch / 2, ringDurch, ringDurch);
                penRinge.Dispose();
            }
            // Zahlen in die Scheibe schreiben
            int ringZahl = ScheibeDaten.ScheibenRingAussen-1;
            int zahlenBis = ScheibeDaten.ScheibenZahlenBis;
            int scheibenAus = ScheibeDaten.ScheibenRingAussen;
            int scheibenAnzRinge = ScheibeDaten.ScheibenAnzRinge;
            float spiegelX = Convert.ToSingle(centerX - ScheibeDaten.SpiegelDurch * basisFaktor / 2);
            float spiegelY = Convert.ToSingle(centerY - ScheibeDaten.SpiegelDurch * basisFaktor / 2);
            float spiegelX1 = Convert.ToSingle(centerX + ScheibeDaten.SpiegelDurch * basisFaktor / 2);
            float spiegelY1 = Convert.ToSingle(centerY + ScheibeDaten.SpiegelDurch * basisFaktor / 2);
            float winkelLinks = 0;
            float winkelRechts = 0;
            float winkelOben = 0;
            float winkelUnten = 0;
            // When set, each number is turned to face outward from the centre: top 0°, right 90°,
            // bottom 180°, left 270°.
            if(ScheibeDaten.ScheibenZahlenCenter != 0) {
                winkelLinks = 270f;
                winkelRechts = 90f;
                winkelOben = 0f;
                winkelUnten = 180f;
            }
            // Runs i from the ring count down to ScheibenRingAussen while ringZahl counts up; e.g.
            // 10 rings with outer value 1 pair i = 10 with 1, i = 2 with 9 and i = 1 with 10.
            for(int i = scheibenAnzRinge;i >= scheibenAus; i--) {
                Font font;
                if(Show3D)
                    font = ColorFontUtils.FontsFromString(ScheibeDaten.ScheibenFont3D);
                else
                    font = ColorFontUtils.FontsFromString(ScheibeDaten.ScheibenFont);
                // Font sizes follow the zoom; e.g. a 10 pt font at zoom 150 is drawn at 15 pt.
                font = new Font(font.FontFamily, Convert.ToSingle(font.Size * _zoom / 100));
                Brush fontBrush;
                if(Show3D)
                    fontBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenFontColor3D));
                else
                    fontBrush = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.ScheibenFontColor));

                ringZahl++;
                // Radius of the middle of the first band outside the 10 circle, e.g. (10/2 + 5/2)
                // * 2 = 15 px; each further step in i adds one ring width.
                float diff = Convert.ToSingle(ScheibeDaten.ScheibenDurch10er * basisFaktor / 2 + ScheibeDaten.ScheibenRingBreite * basisFaktor / 2);
                Font fontSpiegel;
                if(Show3D)
                    fontSpiegel = ColorFontUtils.FontsFromString(ScheibeDaten.SpiegelFont3D);
                else
                    fontSpiegel = ColorFontUtils.FontsFromString(ScheibeDaten.SpiegelFont);
                fontSpiegel = new Font(fontSpiegel.FontFamily, Convert.ToSingle(fontSpiegel.Size * _zoom / 100));
                Brush fontBrushSpiegel;
                if(Show3D)
                    fontBrushSpiegel = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelFontColor3D));
                else
                    fontBrushSpiegel = new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.SpiegelFontColor));
                // Centring horizontally and vertically places the middle of each number on the
                // computed point, both unrotated and after translation to it.
                StringFormat strFormat;
                strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                // Only ring values up to ScheibenZahlenBis get numbers; a pass that skips them
                // still advances ringZahl.
                if(ringZahl <= zahlenBis) {
                    // Position oben
                    float xStart = centerX;
                    // For i = 4 in the example this is 15 + 2 * 10 = 35 px above the centre.
                    float yStart = Convert.ToSingle(centerY-diff - (i-2) * (ScheibeDaten.ScheibenRingBreite*basisFaktor));
                    // A number whose position falls inside the Spiegel circle uses the Spiegel
                    // font and colour so it contrasts with the Spiegel fill.
                    if (yStart >= spiegelY) {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            // Moving the origin to the number position lets the rotation turn the
                            // text about its own centre; rotating and translating back in reverse
                            // order restores the previous transform for the next number.
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelOben);
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelOben);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, xStart, yStart, strFormat);
                        }
                    } else {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelOben);
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelOben);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, xStart, yStart, strFormat);
                        }
                    }
                    // Position unten
                    xStart = centerX;
                    // Mirror of the top position, the same distance below the centre.
                    yStart = Convert.ToSingle(centerY+diff + (i-2) * (ScheibeDaten.ScheibenRingBreite*basisFaktor));
                    // Below the centre the Spiegel test flips to its lower edge, so the comparison
                    // is less than or equal.
                    if (yStart <= spiegelY1) {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelUnten);
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelUnten);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, xStart, yStart, strFormat);
                        }
                    } else {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelUnten);
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelUnten);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, xStart, yStart, strFormat);
                        }
                    }
                    // Position links
                    xStart = Convert.ToSingle(centerX - diff - (i-2) * (ScheibeDaten.ScheibenRingBreite*basisFaktor));
                    yStart = centerY;
                    if (xStart >= spiegelX) {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelLinks);
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelLinks);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, xStart, yStart, strFormat);
                        }
                    } else {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelLinks);
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelLinks);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, xStart, yStart, strFormat);
                        }
                    }
                    // Position rechts
                    xStart = Convert.ToSingle(centerX + diff + (i-2) * (ScheibeDaten.ScheibenRingBreite*basisFaktor));
                    yStart = centerY;
                    if (xStart <= spiegelX1) {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelRechts);
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelRechts);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), fontSpiegel, fontBrushSpiegel, xStart, yStart, strFormat);

                        }
                    } else {
                        if (ScheibeDaten.ScheibenZahlenCenter != 0) {
                            graphics.TranslateTransform(xStart, yStart);
                            graphics.RotateTransform(winkelRechts);
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, 0, 0, strFormat);
                            graphics.RotateTransform(-winkelRechts);
                            graphics.TranslateTransform(-xStart, -yStart);

                        } else {
                            graphics.DrawString(ringZahl.ToString(), font, fontBrush, xStart, yStart, strFormat);

                        }
                    }
                }
                fontBrush.Dispose();
                fontBrushSpiegel.Dispose();
            }
            // Restores the transform from before the target rotation, so hits drawn afterwards use
            // the unrotated frame.
            if(ScheibeDaten.ScheibenAnzeigeWinkel != 0) {
                graphics.TranslateTransform(centerX, centerY);
                graphics.RotateTransform(Convert.ToInt32(ScheibeDaten.ScheibenAnzeigeWinkel));
                graphics.TranslateTransform(-centerX, -centerY);
            }
            foreBrush.Dispose();
            forebrushSpiegel.Dispose();
        }
        // ENDE ScheibeZeichnen

        public void ZeichnenSchuss(IList<IEntityTreffer> einzelSchusses,SchussOptik optikSchuss) {
            // MIT draws hits and then the aim point over them, NUR only the aim point; any other
            // value draws nothing.
            switch(optikSchuss.SchussAktiv.AnzeigeHaltePunkt) {
            case ANZEIGE_HALTEPUNKT.OHNE_HALTEPUNKT:
                ZeichnenSchussIntern(einzelSchusses, optikSchuss);
                break;
            case ANZEIGE_HALTEPUNKT.MIT_HALTEPUNKT:
                ZeichnenSchussIntern(einzelSchusses, optikSchuss);
                ZeichnenHaltepunkt(einzelSchusses,true);
                break;
            case ANZEIGE_HALTEPUNKT.NUR_HALTEPUNKT:
                ZeichnenHaltepunkt(einzelSchusses,true);
                break;
            }
        }
        /// <summary>
        /// Uses the basisFaktor and settings left by the last target draw; each visible hit is
        /// drawn as a cross or as a circle depending on its active or inactive optics.
        /// </summary>
        private void ZeichnenSchussIntern(IEnumerable<IEntityTreffer> einzelSchusses,SchussOptik optik) {

            float centerX = Convert.ToSingle(_rectangle.Width) / 2;
            float centerY = Convert.ToSingle(_rectangle.Height) / 2;

            foreach(Entity.EntityTreffer e in einzelSchusses) {
                // Alpha for all colours of this hit, taken from the active or inactive optics;
                // hits with Visible false are skipped.
                int transparent = 255;
                if(e.Visible) {
                    ANZEIGE_RINGE ringFill;
                    ANZEIGE_FARBEN schussFill;
                    if(e.Aktiv) {
                        ringFill = optik.SchussAktiv.AnzeigeRinge;
                        schussFill = optik.SchussAktiv.AnzeigeFarben;
                        transparent = optik.SchussAktiv.TransparenzSchuss;
                    } else {
                        ringFill = optik.SchussInAktiv.AnzeigeRinge;
                        schussFill = optik.SchussInAktiv.AnzeigeFarben;
                        transparent = optik.SchussInAktiv.TransparenzSchuss;
                    }
                    switch(ringFill) {
                    case ANZEIGE_RINGE.ZENTRUM:
                        Pen trefferPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.TrefferzentrumColor), ScheibeDaten.TrefferzentrumDrawWidth);
                        // Colour by ring value: 10 or more uses the 10 colour, from 9 to below 10
                        // the 09 colour, below 9 the 08 colour; otherwise the plain hit-centre
                        // colour is used.
                        if(schussFill == ANZEIGE_FARBEN.RINGWERT) {
                            if(e.Ring >= 10)
                                trefferPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss10FillColor), ScheibeDaten.TrefferzentrumDrawWidth);
                            if(e.Ring < 10 && e.Ring >= 9)
                                trefferPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss09FillColor), ScheibeDaten.TrefferzentrumDrawWidth);
                            if(e.Ring < 9)
                                trefferPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss08FillColor), ScheibeDaten.TrefferzentrumDrawWidth);
                        }
                        float xx = Convert.ToSingle(e.X) / 100 * basisFaktor + centerX;
                        float yy = Convert.ToSingle(e.Y) / 100 * basisFaktor + centerY;
                        // Arm length is a percentage of the full target diameter, e.g. 200 / 100 *
                        // 5 = 10 units, 20 px at factor 2, so each arm reaches 10 px from the hit.
                        float halbeBreite = Convert.ToSingle(ScheibeDaten.ScheibenGesDurch / 100 * ScheibeDaten.TrefferzentrumDurchProz) * basisFaktor / 2;
                        _graphics.DrawLine(trefferPen, xx - halbeBreite, yy, xx + halbeBreite, yy);
                        _graphics.DrawLine(trefferPen, xx, yy - halbeBreite, xx, yy + halbeBreite);
                        trefferPen.Dispose();
                        break;
                    // VOLL fills and outlines the hole, RING only outlines it; both share size and
                    // position.
                    case ANZEIGE_RINGE.VOLL:
                    case ANZEIGE_RINGE.RING:
                        Color colorBorder = ColorFontUtils.ColorFromString(transparent, ScheibeDaten.EinschussBorderColor);
                        Pen einschussPen = new Pen(colorBorder, ScheibeDaten.EinschussLineWidth);
                        SolidBrush einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.EinschussFillColor));
                        if(schussFill == ANZEIGE_FARBEN.RINGWERT) {
                            // For VOLL the ring-value colours set border, line width and fill
                            // separately.
                            if(ringFill == ANZEIGE_RINGE.VOLL) {
                                if(e.Ring >= 10) {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss10BorderColor), ScheibeDaten.Einschuss10LineWidth);
                                    einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss10FillColor));
                                }
                                if(e.Ring < 10 && e.Ring >= 9) {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss09BorderColor), ScheibeDaten.Einschuss09LineWidth);
                                    einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss09FillColor));
                                }
                                if(e.Ring < 9) {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss08BorderColor), ScheibeDaten.Einschuss08LineWidth);
                                    einschussBrush = new SolidBrush(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss08FillColor));
                                }
                            }
                            // RING has no fill, so the ring-value fill colour is used for the
                            // outline pen instead.
                            if(ringFill == ANZEIGE_RINGE.RING) {
                                if(e.Ring >= 10) {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss10FillColor), ScheibeDaten.Einschuss10LineWidth);
                                }
                                if(e.Ring < 10 && e.Ring >= 9) {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss09FillColor), ScheibeDaten.Einschuss09LineWidth);
                                }
                                if(e.Ring < 9) {
                                    einschussPen = new Pen(ColorFontUtils.ColorFromString(transparent, ScheibeDaten.Einschuss08FillColor), ScheibeDaten.Einschuss08LineWidth);
                                }
                            }
                        }
                        float diameter = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                        // Hit offset in hundredths of a unit times the factor, minus half the
                        // diameter, gives the ellipse's top-left corner.
                        float x = Convert.ToSingle(e.X) / 100 * basisFaktor + centerX - diameter / 2;
                        float y = Convert.ToSingle(e.Y) / 100 * basisFaktor + centerY - diameter / 2;
                        _graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        if(ringFill == ANZEIGE_RINGE.VOLL) {
                            _graphics.FillEllipse(einschussBrush, x, y, diameter, diameter);
                        }
                        _graphics.DrawEllipse(einschussPen, x, y, diameter, diameter);
                        einschussPen.Dispose();
                        einschussBrush.Dispose();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Marks the mean position of all hits in the list, including invisible and inactive ones,
        /// in the shape set in the target settings.
        /// </summary>
        private void ZeichnenHaltepunkt(IList<IEntityTreffer> einzelSchusses,bool FillRing) {

            float centerX = Convert.ToSingle(_rectangle.Width) / 2;
            float centerY = Convert.ToSingle(_rectangle.Height) / 2;

            // An empty list returns before the averaging, so no division by zero happens.
            if(einzelSchusses.Count == 0)
                return;
            float halteX = 0;
            float halteY = 0;
            foreach(EntityTreffer e in einzelSchusses) {
                halteX += Convert.ToSingle(e.X);
                halteY += Convert.ToSingle(e.Y);
            }
            // E.g. hits at (100, 0) and (300, -200) average to (200, -100), which at factor 2
            // becomes 4 px right of and 2 px above the centre.
            halteX /= einzelSchusses.Count;
            halteY /= einzelSchusses.Count;
            halteX = halteX / 100 * basisFaktor + centerX;
            halteY = halteY / 100 * basisFaktor + centerY;
            Pen haltePen = new Pen(ColorFontUtils.ColorFromString(ScheibeDaten.HaltepunktBorderColor), ScheibeDaten.HaltepunktDrawWidth);
            // Cross size as a percentage of the full target diameter, computed like the hit-centre
            // cross.
            float halbeBreite = Convert.ToSingle(ScheibeDaten.ScheibenGesDurch / 100 * ScheibeDaten.HaltepunktDurchProz) * basisFaktor / 2;
            float durch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
            switch(ScheibeDaten.HaltepunktForm) {
            case HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREUZ:
                _graphics.DrawLine(haltePen, halteX - halbeBreite, halteY, halteX + halbeBreite, halteY);
                _graphics.DrawLine(haltePen, halteX, halteY - halbeBreite, halteX, halteY + halbeBreite);
                break;
            case HALTEPUNKT_FORM.HALTEPUNKT_FORM_X:
                // The X shape uses half of halbeBreite on each axis, so its arms are shorter than
                // those of the plus-shaped cross.
                _graphics.DrawLine(haltePen, halteX - halbeBreite/2, halteY + halbeBreite/2, halteX + halbeBreite/2, halteY -  halbeBreite/2);
                _graphics.DrawLine(haltePen, halteX - halbeBreite/2, halteY - halbeBreite/2, halteX + halbeBreite/2, halteY +  halbeBreite/2);
                break;
            case HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREIS:
                // Ellipses are placed by their top-left corner, so the centre is shifted by half
                // the hole diameter.
                halteX -= durch / 2;
                halteY -= durch / 2;
                _graphics.DrawEllipse(haltePen, halteX, halteY, durch, durch);
                break;
            case HALTEPUNKT_FORM.HALTEPUNKT_FORM_KREUZKREIS:
                // The cross is drawn before the centre is shifted, because the shift would move
                // its lines as well.
                _graphics.DrawLine(haltePen, halteX - halbeBreite, halteY, halteX + halbeBreite, halteY);
                _graphics.DrawLine(haltePen, halteX, halteY - halbeBreite, halteX, halteY + halbeBreite);
                durch = Convert.ToSingle(ScheibeDaten.EinschussDurchmesser * basisFaktor);
                halteX -= durch / 2;
                halteY -= durch / 2;
                _graphics.DrawEllipse(haltePen, halteX, halteY, durch, durch);
                break;
            case HALTEPUNKT_FORM.HALTEPUNKT_FORM_FILLCIRCLE:
                halteX -= durch / 2;
                halteY -= durch / 2;
                // Fills only when FillRing is true; ZeichnenSchuss always passes true, and the
                // outline is drawn in every case.
                if(FillRing) {
                    _graphics.FillEllipse(new SolidBrush(ColorFontUtils.ColorFromString(ScheibeDaten.HaltepunktFillColor)), halteX, halteY, durch, durch);
                }
                _graphics.DrawEllipse(haltePen, halteX, halteY, durch, durch);
                break;
            }
            haltePen.Dispose();
        }
    }


}
