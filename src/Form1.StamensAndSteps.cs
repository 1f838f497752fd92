/*
 * Renders rotated petals and stamens for a flower-drawing form with GDI+, and handles the buttons
 * that step its shape, color, brightness and transparency settings. Each step button calls
 * SlideControl, which reads the stored step for that control from the shared value array through
 * SlidePositionToValue, clamps it, turns it into a drawing field such as length or stamenLength,
 * and then redraws whichever flower kind flowerType selects. DoubleFlower and DrawStamen draw onto
 * a Graphics the caller supplies and leave its rotation changed, so callers must allow for the
 * transform state they get back. DrawHydraStamen instead renders into its own bitmap and replaces
 * the picture box image. The brightness and transparency handlers always rebuild from
 * tempPictureBox.BackgroundImage and apply both effects in turn while both are checked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;


namespace flower
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Builds one petal outline at the origin, scaled by doubleValue, and stamps it around the
        /// origin by rotating dGfr between fills. The fill is petalColor, or a gradient from the
        /// two petal color buttons when gradation is checked. dGfr's transform is rotated and never
        /// restored, so the caller's next drawing starts at the final angle. petal must be
        /// non-zero, because every step angle divides 360 by it. That division is integer, so petal
        /// 7 gives 51-degree steps and a 357-degree full turn.
        /// </summary>
        public void DoubleFlower(Graphics dGfr)
        {

            Bitmap bmp = new Bitmap(this.petalColorPanel.Width, this.petalColorPanel.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Color firstColor = this.firstPColorButton.BackColor;
            Color secondColor = this.secondPColorButton.BackColor;

            Graphics gBitmap = Graphics.FromImage(bmp);
            // length2 starts as the petal length and sizes the gradient square below.
            int length2 = length;
            // When the tip control point sits beyond the petal length, the gradient box is sized
            // from topHeight instead. length2 is then topHeight - 30, for example 600 - 30 = 570.
            if (topHeight > length)
            {
                length2 = topHeight - 30;
            }

            // The gradient square has its corner at the origin and side length2 × doubleValue.
            // With length2 600 and doubleValue 1.5 it spans 0 to 900 on both axes. The 0-degree
            // angle runs the two colors along x, from the petal base out toward the tip.
            Rectangle r2 = new Rectangle(0, 0, (int)(length2 * doubleValue), (int)(length2 * doubleValue));

            // The brush is created in every case because the gradient branches below fill with it
            // and it is disposed at the end.
            Drawing2D.LinearGradientBrush brush = new Drawing2D.LinearGradientBrush(r2, firstColor, secondColor, 0F);
            if (gradetionPCheckBox.Checked)
            {
                brush.Dispose();
                brush = new Drawing2D.LinearGradientBrush(r2, firstColor, secondColor, 0F);

                gBitmap.FillRectangle(brush, r2);
            }
            gBitmap.Dispose();
            bmp.Dispose();
            SolidBrush peltcolor = new SolidBrush(petalColor);

            GraphicsPath path = new Drawing2D.GraphicsPath();



            // Fan outline: four cubic Béziers run from the base to the upper edge point (length,
            // edgeW), across the flared end to (length + edgeU, 0), back to (length, -edgeW), and
            // home to the base. The lower half mirrors the upper half about the x axis. With edgeU
            // 15 and edgeW 150, before scaling, the upper end curve has controls at x offsets 5
            // and 10 and y 100 and 50.
            if (fanCheckBox.Checked)
            {
                path.AddBezier(new Point(0, 0), new Point((int)(bottomHeight * doubleValue), (int)(bottomWidth * doubleValue)),
                     new Point((int)(topHeight * doubleValue), (int)(topWidth * doubleValue)), new Point((int)(length * doubleValue), (int)(edgeW * doubleValue)));
                // A negative edgeU (steps below 5) puts the end point inside length, so the end
                // curves inward instead of bulging out.
                path.AddBezier(new Point((int)(length * doubleValue), (int)(edgeW * doubleValue)),
                    new Point((int)((length + edgeU / 3) * doubleValue), (int)(edgeW * 2 / 3 * doubleValue)),
                    new Point((int)((length + edgeU * 2 / 3) * doubleValue), (int)(edgeW / 3 * doubleValue)),
                    new Point((int)((length + edgeU) * doubleValue), 0));
                path.AddBezier(new Point((int)((length + edgeU) * doubleValue), 0),
                     new Point((int)((length + edgeU * 2 / 3) * doubleValue), (int)(-edgeW / 3 * doubleValue)),
                    new Point((int)((length + edgeU / 3) * doubleValue), (int)(-edgeW * 2 / 3 * doubleValue)),
                      new Point((int)(length * doubleValue), (int)(edgeW * -1 * doubleValue)));
                path.AddBezier(new Point((int)(length * doubleValue), (int)(edgeW * -1 * doubleValue)),
                     new Point((int)(topHeight * doubleValue), (int)(-topWidth * doubleValue)), new Point((int)(bottomHeight * doubleValue), (int)(-bottomWidth * doubleValue)),
                        new Point(0, 0));
            }

            // Thin outline: two Béziers meet in a point at (length, 0) and do not use edgeU or
            // edgeW. If both boxes are checked, both outlines go into the same path. If neither is
            // checked, the path is empty and the fills below draw nothing.
            if (thinCheckBox.Checked)
            {
                path.AddBezier(new Point(0, 0), new Point((int)(bottomHeight * doubleValue), (int)(bottomWidth * doubleValue)),
                     new Point((int)(topHeight * doubleValue), (int)(topWidth * doubleValue)), new Point((int)(length * doubleValue), 0));
                path.AddBezier(new Point((int)(length * doubleValue), 0), new Point((int)(topHeight * doubleValue), (int)(-topWidth * doubleValue)),
                    new Point((int)(bottomHeight * doubleValue), (int)(-bottomWidth * doubleValue)), new Point(0, 0));
            }



            // Draws in two interleaved passes: first every other slot, then the slots between
            // them. For petal 6 (step 60) the first pass fills 0, 120 and 240, a single step moves
            // to 60, and the second pass fills 60, 180 and 300.
            if (petalCheckBox.Checked)
            {
                if (!gradetionPCheckBox.Checked)
                {
                    for (int i = 0; i < petal / 2; i++)
                    {
                        dGfr.FillPath(peltcolor, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);

                        // Each move inside a pass skips one slot: 360 / petal × 2, which is 144
                        // for five petals.
                        dGfr.RotateTransform(360 / petal * 2);
                    }

                    dGfr.RotateTransform(360 / petal);

                    // With an odd count, the first pass plus one step ends on a slot already drawn
                    // (0 for five petals), so one more step moves onto the first gap at 72.
                    if (petal % 2 != 0)
                    {
                        dGfr.RotateTransform(360 / petal);
                    }
                    for (int i = 0; i < petal / 2; i++)
                    {
                        dGfr.FillPath(peltcolor, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                        dGfr.RotateTransform(360 / petal * 2);
                    }
                    // For an odd count, the two passes cover petal - 1 slots. Pass two ends back
                    // at a full turn, and stepping back one slot lands on the slot left over. For
                    // five petals that slot is 288; the petals land at 0, 144, 72, 216 and 288.
                    if (petal % 2 != 0)
                    {
                        dGfr.RotateTransform(-360 / petal);
                        dGfr.FillPath(peltcolor, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                    }
                }
                else
                {


                    // Same alternating order as the solid branch, filled with the gradient brush.
                    for (int i = 0; i < petal / 2; i++)
                    {
                        dGfr.FillPath(brush, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                        dGfr.RotateTransform(360 / petal * 2);
                    }

                    dGfr.RotateTransform(360 / petal);

                    if (petal % 2 != 0)
                    {
                        dGfr.RotateTransform(360 / petal);
                    }
                    for (int i = 0; i < petal / 2; i++)
                    {
                        dGfr.FillPath(brush, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                        dGfr.RotateTransform(360 / petal * 2);
                    }
                    if (petal % 2 != 0)
                    {
                        dGfr.RotateTransform(-360 / petal);
                        dGfr.FillPath(brush, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                    }
                }

            }
            else
            {
                // Without the alternation, petals are drawn in order around the circle. The solid
                // branch first turns half a step (30 degrees for six petals); the gradient branch
                // starts at 0.
                if (!gradetionPCheckBox.Checked)
                {
                    dGfr.RotateTransform(360 / petal / 2);
                    for (int i = 0; i < petal; i++)
                    {
                        dGfr.FillPath(peltcolor, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                        dGfr.RotateTransform(360 / petal);
                    }
                }
                else
                {

                    for (int i = 0; i < petal; i++)
                    {
                        dGfr.FillPath(brush, path);
                        if (outLineP) dGfr.DrawPath(Pens.Black, path);
                        dGfr.RotateTransform(360 / petal);
                    }
                }
            }

            // A final half step is always added and the transform is left as it ends, so anything
            // drawn next on dGfr inherits this angle.
            dGfr.RotateTransform(360 / petal / 2);

            path.Dispose();
            peltcolor.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Renders the stamen ring into a fresh bitmap the size of hydraStamenPictureBox, centered
        /// in it and tilted -45 degrees, then swaps it into the picture box. It uses 0.3 of the
        /// stamen sizes that DrawStamen uses. Filaments, anther stacking and coloring follow the
        /// same filament, stamensCheckBox and stamenGrade switches as DrawStamen.
        /// </summary>
        public void DrawHydraStamen()
        {
            // Sizes are scaled to 0.3 in float, so stamenWidth 50 becomes 15 pixels.
            float stamenWid = stamenWidth * 0.3F;
            float stamenHig = stamenHight * 0.3F;



            float stamenLen = stamenLength * 0.3F;
            // filH is the width of each filament half: 3 pixels, or 1 when filament is off.
            int filH = 3;
            if (!filament) filH = 1;
            // If scaling leaves no length, 3 pixels is used so the anthers still sit off the
            // center. Only the local value changes, not the stamenLength field.
            if (stamenLen <= 0) stamenLen = 3;

            // 描画
            Bitmap cnvs = new Bitmap(this.hydraStamenPictureBox.Width, this.hydraStamenPictureBox.Height);
            Graphics g = Graphics.FromImage(cnvs);

            // 共通設定
            g.PageUnit = System.Drawing.GraphicsUnit.Pixel;//ページの描画単位をピクセルに
            g.PageScale = 1.0F;                            //拡大縮小倍率は1倍

            // The anther ellipse is centered at (0, stamenLen), the filament's far end. With
            // stamenLen 15 and stamenHig 6 it spans y 12 to 18.
            RectangleF sRect = new RectangleF(-stamenWid / 2, stamenLen - stamenHig / 2, stamenWid, stamenHig);

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(sRect);
            System.Drawing.Drawing2D.PathGradientBrush brush2 = new System.Drawing.Drawing2D.PathGradientBrush(path);
            // The gradient runs from the first stamen color at the ellipse center to the second at
            // its edge.
            brush2.CenterPoint = new PointF(0, stamenLen);
            brush2.CenterColor = firstStamenButton.BackColor;
            brush2.SurroundColors = new Color[] { secondStamenButton.BackColor };
            // k2 is the number of anthers stacked along one filament in stacked mode. stamenLen 15
            // and stamenHig 6 give 2 (2.5 truncated). k2 is 0 whenever stamenLen is less than
            // stamenHig, and then stacked mode adds no anthers at all.
            int k2 = (int)(stamenLen / stamenHig);


            // The origin moves to the picture box center so that the rotations in the loop spin
            // the stamens around it. The -45-degree turn tilts the first stamen.
            g.TranslateTransform(hydraStamenPictureBox.Width / 2, hydraStamenPictureBox.Height / 2);
            g.ScaleTransform(1, 1);
            g.RotateTransform(-45);
            Brush spe0 = new SolidBrush(stamenColor);
            // The filament is two rectangles side by side, 2 × filH wide in total, running from
            // the origin to stamenLen along y.
            RectangleF rectr0 = new RectangleF(0, 0, filH, stamenLen);
            RectangleF rectl0 = new RectangleF(-filH, 0, filH, stamenLen);
            // At 90 degrees the gray-to-WhiteSmoke gradient shades along y, from the center out
            // toward the anther.
            Drawing2D.LinearGradientBrush lgb0 = new Drawing2D.LinearGradientBrush(rectr0, Color.Gray, Color.WhiteSmoke, 90F);
            Drawing2D.GraphicsPath gra0 = new Drawing2D.GraphicsPath();
            Drawing2D.GraphicsPath gra1 = new Drawing2D.GraphicsPath();


            gra0.AddRectangle(rectr0);
            gra0.AddRectangle(rectl0);

            // In single mode there is one anther at the tip. In stacked mode there are k2 anthers,
            // each stamenHig nearer the center than the last, so they touch end to end: centers at
            // 15 and 9 in the example above.
            if (!stamensCheckBox.Checked)
            {
                gra1.AddEllipse(-stamenWid / 2, stamenLen - stamenHig / 2, stamenWid, stamenHig);
            }
            else
            {
                for (int k = 0; k < k2; k++)
                {
                    gra1.AddEllipse(-stamenWid / 2, stamenLen - stamenHig / 2 - stamenHig * k, stamenWid, stamenHig);
                }
            }

            // Each pass draws one stamen and turns by 360 / stamen (integer). A stamen of 0 or
            // less skips the loop, and so the division, entirely.
            for (int k = 0; k < stamen; k++)
            {
                g.FillPath(lgb0, gra0);
                if (!stamenGrade)
                {
                    g.FillPath(spe0, gra1);
                }
                else
                {
                    if (!stamensCheckBox.Checked)
                    {
                        g.FillPath(brush2, gra1);
                    }
                    else
                    {
                        // Each stacked anther gets its own brush. path and brush2 are rebuilt
                        // around ellipse k1, with the center at that ellipse's center, and the old
                        // ones are disposed first so only one of each is held. Each fill still
                        // targets gra1, the whole stack.
                        for (int k1 = 0; k1 < k2; k1++)
                        {

                            sRect = new RectangleF(-stamenWid / 2, stamenLen - stamenHig / 2 - stamenHig * k1, stamenWid, stamenHig);
                            path.Dispose();
                            path = new System.Drawing.Drawing2D.GraphicsPath();
                            path.AddEllipse(sRect);
                            brush2.Dispose();
                            brush2 = new System.Drawing.Drawing2D.PathGradientBrush(path);
                            brush2.CenterPoint = new PointF(0, stamenLen - stamenHig * k1);
                            brush2.CenterColor = firstStamenButton.BackColor;
                            brush2.SurroundColors = new Color[] { secondStamenButton.BackColor };
                            g.FillPath(brush2, gra1);
                        }
                    }
                }
                g.RotateTransform(360 / stamen);
            }

            // The previous image is disposed before the new one is assigned. cnvs then belongs to
            // the picture box and is not disposed here.
            this.hydraStamenPictureBox.Image?.Dispose();
            this.hydraStamenPictureBox.Image = cnvs;
            path.Dispose();
            gra1.Dispose();
            gra0.Dispose();
            g.Dispose();
            lgb0.Dispose();
            spe0.Dispose();
            brush2.Dispose();
        }

        /// <summary>
        /// Draws the stamen ring straight onto sGfr around its current origin, at full size and
        /// starting rotated -90 degrees. The transform is not restored afterwards. The layout rules
        /// match DrawHydraStamen, with integer sizes in place of the 0.3-scaled floats.
        /// </summary>
        public void DrawStamen(Graphics sGfr, float x, float y)
        {
            // sRect and k2 are computed before the stamenLength guard below, so they use the
            // length as it was on entry.
            Rectangle sRect = new Rectangle(-stamenWidth / 2, stamenLength - stamenHight / 2, stamenWidth, stamenHight);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(sRect);
            System.Drawing.Drawing2D.PathGradientBrush brush = new System.Drawing.Drawing2D.PathGradientBrush(path);
            brush.CenterPoint = new PointF(0, stamenLength);
            brush.CenterColor = firstStamenButton.BackColor;
            brush.SurroundColors = new Color[] { secondStamenButton.BackColor };


            // Integer anther count: stamenLength 50 and stamenHight 20 give 2. A stamenHight of 0
            // throws DivideByZeroException here.
            int k2 = stamenLength / stamenHight;

            int grainStam = stamen;
            // petN is the width of each filament half: 8, or 5 without filament, and halved with
            // integer division for either rose type, giving 4 or 2.
            int petN = 8;
            if (!filament) petN = 5;
            sGfr.RotateTransform(-90);
            // This guard writes the field itself, so a non-positive stamenLength stays 10 for
            // later draws as well.
            if (!(stamenLength > 0)) stamenLength = 10;
            if (rose1CheckBox.Checked || rose2CheckBox.Checked)
            {
                petN = petN / 2;
            }
            Brush spe0 = new SolidBrush(stamenColor);
            Rectangle rectr0 = new Rectangle(0, 0, petN, stamenLength);
            Rectangle rectL0 = new Rectangle(-petN, 0, petN, stamenLength);
            if (funnelCheckBox.Checked) rectr0 = new Rectangle(0, 0, petN, stamenLength);
            Drawing2D.LinearGradientBrush lgb0 = new Drawing2D.LinearGradientBrush(rectr0, Color.Gray, Color.WhiteSmoke, 90F);
            Drawing2D.GraphicsPath gra0 = new Drawing2D.GraphicsPath();
            Drawing2D.GraphicsPath gra1 = new Drawing2D.GraphicsPath();
            gra0.AddRectangle(rectr0);
            gra0.AddRectangle(rectL0);

            if (!stamensCheckBox.Checked)
            {
                gra1.AddEllipse(-stamenWidth / 2, stamenLength - stamenHight / 2, stamenWidth, stamenHight);
            }
            else
            {
                for (int k = 0; k < k2; k++)
                {
                    gra1.AddEllipse(-stamenWidth / 2, stamenLength - stamenHight / 2 - stamenHight * k, stamenWidth, stamenHight);
                }
            }

            // One stamen per pass, turning 360 / grainStam each time. Seven stamens turn 7 × 51 =
            // 357 degrees in total, on top of the initial -90.
            for (int k = 0; k < grainStam; k++)
            {
                sGfr.FillPath(lgb0, gra0);
                if (!stamenGrade)
                {
                    sGfr.FillPath(spe0, gra1);
                }
                else
                {
                    if (!stamensCheckBox.Checked)
                    {
                        sGfr.FillPath(brush, gra1);
                    }
                    else
                    {
                        // As in DrawHydraStamen, each stacked anther rebuilds path and brush
                        // around ellipse k1 and disposes the previous ones first.
                        for (int k1 = 0; k1 < k2; k1++)
                        {

                            sRect = new Rectangle(-stamenWidth / 2, stamenLength - stamenHight / 2 - stamenHight * k1, stamenWidth, stamenHight);
                            path.Dispose();
                            path = new System.Drawing.Drawing2D.GraphicsPath();
                            path.AddEllipse(sRect);
                            brush.Dispose();
                            brush = new System.Drawing.Drawing2D.PathGradientBrush(path);
                            brush.CenterPoint = new PointF(0, stamenLength - stamenHight * k1);
                            brush.CenterColor = firstStamenButton.BackColor;
                            brush.SurroundColors = new Color[] { secondStamenButton.BackColor };
                            sGfr.FillPath(brush, gra1);
                        }
                    }
                }

                sGfr.RotateTransform(360 / grainStam);
            }
            path.Dispose();
            gra1.Dispose();
            gra0.Dispose();
            lgb0.Dispose();
            spe0.Dispose();
            brush.Dispose();

        }

        /// <summary>
        /// Returns the stored step, 0 to 10, for a control number. Controls 1 and 2 both read
        /// value[1]. SlideControl always writes the same step into value[1] and value[2], so both
        /// slots match. Any number outside 0 to 21 returns 0.
        /// </summary>
        public int SlidePositionToValue(int controlNo)
        {
            int chengeValue = 0;
            switch (controlNo)
            {
                case 0:
                    chengeValue = value[0];
                    break;
                case 1:
                case 2:
                    chengeValue = value[1];
                    break;
                case 3:
                    chengeValue = value[3];
                    break;
                case 4:
                    chengeValue = value[4];
                    break;
                case 5:
                    chengeValue = value[5];
                    break;
                case 6:
                    chengeValue = value[6];
                    break;
                case 7:
                    chengeValue = value[7];
                    break;
                case 8:
                    chengeValue = value[8];
                    break;
                case 9:
                    chengeValue = value[9];
                    break;
                case 10:
                    chengeValue = value[10];
                    break;
                case 11:
                    chengeValue = value[11];
                    break;
                case 12:
                    chengeValue = value[12];
                    break;
                case 13:
                    chengeValue = value[13];
                    break;
                case 14:
                    chengeValue = value[14];
                    break;
                case 15:
                    chengeValue = value[15];
                    break;
                case 16:
                    chengeValue = value[16];
                    break;
                case 17:
                    chengeValue = value[17];
                    break;
                case 18:
                    chengeValue = value[18];
                    break;
                case 19:
                    chengeValue = value[19];
                    break;
                case 20:
                    chengeValue = value[20];
                    break;
                case 21:
                    chengeValue = value[21];
                    break;
            }
            return chengeValue;

        }

        /// <summary>
        /// Moves one control by a single step, stores the step, derives the drawing field from it,
        /// refreshes the labels and redraws the current flower kind. The step comes from
        /// SlidePositionToValue, which replaces the chengeValue argument at once. switchType false
        /// raises the step and true lowers it.
        /// </summary>
        public void SlideControl(int chengeValue, int controlNo, bool switchType)
        {
            chengeValue = SlidePositionToValue(controlNo);


            if (switchType == false)
            {
                // Raise by one, capped at 10.
                chengeValue++;
                if (chengeValue > 10) chengeValue = 10;
            }
            else
            {
                // Lower by one, floored at 0.
                chengeValue--;
                if (chengeValue < 0) chengeValue = 0;
            }

            switch (controlNo)
            {
                case 0:
                    value[0] = chengeValue;
                    // length is step × 60, giving 0 to 600.
                    length = chengeValue * 60;
                    break;
                // Controls 1 and 2 are one setting. Either one stores the step in both value[1]
                // and value[2], updates both label images, and sets edgeU to (step - 5) × 5. That
                // gives -25 to 25, with 0 at step 5.
                case 1:
                    value[1] = chengeValue;
                    edgeU = (chengeValue - 5) * 5;
                    label1.ImageIndex = chengeValue;
                    value[2] = chengeValue;
                    label2.ImageIndex = chengeValue;
                    break;
                case 2:
                    value[1] = chengeValue;
                    edgeU = (chengeValue - 5) * 5;
                    label1.ImageIndex = chengeValue;
                    value[2] = chengeValue;
                    label2.ImageIndex = chengeValue;
                    break;

                case 3:
                    value[3] = chengeValue;
                    // Widths run from 0 to 600 in steps of 60.
                    topWidth = 60 * chengeValue;
                    break;
                case 4:
                    value[4] = chengeValue;
                    bottomWidth = 60 * chengeValue;
                    break;
                case 5:
                    value[5] = chengeValue;
                    // topHeight runs from 350 to 600. With length 540 (step 9) and topHeight 600,
                    // DoubleFlower sizes its gradient from 570.
                    topHeight = 25 * chengeValue + 350;
                    label5.ImageIndex = chengeValue;
                    break;
                case 6:
                    value[6] = chengeValue;
                    // bottomHeight runs from 0 to 250 in steps of 25.
                    bottomHeight = 25 * chengeValue;
                    label6.ImageIndex = chengeValue;
                    break;
                case 7:
                    value[7] = chengeValue;
                    // edgeW runs from 0 to 150 and is read only by the fan outline.
                    edgeW = chengeValue * 15;
                    label7.ImageIndex = chengeValue;
                    break;

                case 8:
                    // From this control on, each step is floored at 1 rather than 0, so these
                    // settings never reach zero.
                    if (chengeValue == 0) chengeValue = 1;
                    value[8] = chengeValue;
                    // coreR runs from 40 to 400. When it passes coreOutR, the outer radius, its
                    // stored step and its label move up to the same step, keeping the outer radius
                    // at least the inner. For example, step 6 gives coreR 240 against coreOutR
                    // 200, so coreOutR becomes 240.
                    coreR = chengeValue * 40;
                    label8.ImageIndex = chengeValue;
                    if (coreR > coreOutR)
                    {
                        value[9] = chengeValue;
                        coreOutR = coreR;
                        label9.ImageIndex = chengeValue;
                    }
                    break;

                case 9:
                    if (chengeValue == 0) chengeValue = 1;
                    value[9] = chengeValue;
                    // Only the inner radius control pushes the other one. Here coreOutR is set on
                    // its own, and its label image is not updated.
                    coreOutR = chengeValue * 40;

                    break;

                case 10:
                    if (chengeValue == 0) chengeValue = 1;
                    value[10] = chengeValue;
                    // doubleValue, the petal scale DoubleFlower applies, runs from 1.05 to 1.5.
                    doubleValue = 1 + 0.05F * chengeValue;

                    break;

                case 11:
                    if (chengeValue == 0) chengeValue = 1;
                    value[11] = chengeValue;
                    // stamenLength runs from 10 to 100. DrawHydraStamen uses 0.3 of it: 3 to 30.
                    stamenLength = chengeValue * 10;

                    break;


                case 12:
                    if (chengeValue == 0) chengeValue = 1;
                    value[12] = chengeValue;
                    // stamenWidth runs from 10 to 100.
                    stamenWidth = chengeValue * 10;


                    break;


                case 13:
                    if (chengeValue == 0) chengeValue = 1;
                    value[13] = chengeValue;
                    // stamenHight runs from 10 to 100. Because it never falls below 10, the
                    // anther-count divisions have a non-zero divisor after any press.
                    stamenHight = chengeValue * 10;

                    break;


                case 14:
                    if (chengeValue == 0) chengeValue = 1;
                    value[14] = chengeValue;
                    // roseW runs from 17 to 170.
                    roseW = chengeValue * 17;


                    break;


                case 15:
                    if (chengeValue == 0) chengeValue = 1;
                    value[15] = chengeValue;
                    // roseH runs from 20 to 200.
                    roseH = chengeValue * 20;

                    break;
                case 16:
                    if (chengeValue == 0) chengeValue = 1;
                    value[16] = chengeValue;
                    // pistilR runs from 14 to 50.
                    pistilR = 10 + chengeValue * 4;

                    break;

                case 17:
                    if (chengeValue == 0) chengeValue = 1;
                    value[17] = chengeValue;
                    // smallHydraSize runs from 5 to 50.
                    smallHydraSize = chengeValue * 5;

                    break;

                case 18:
                    if (chengeValue == 0) chengeValue = 1;
                    value[18] = chengeValue;
                    // hydraRound runs from 10 to 100.
                    hydraRound = chengeValue * 10;

                    break;

                case 19:
                    if (chengeValue == 0) chengeValue = 1;
                    value[19] = chengeValue;
                    // notchSize is the step in tenths, from 0.1 to 1.0.
                    notchSize = chengeValue / 10F;

                    break;

                case 20:
                    if (chengeValue == 0) chengeValue = 1;
                    value[20] = chengeValue;
                    // roundSize runs from 30 to 300.
                    roundSize = chengeValue * 30;

                    break;

                case 21:
                    if (chengeValue == 0) chengeValue = 1;
                    value[21] = chengeValue;
                    // swelSize is the step in tenths, from 0.1 to 1.0.
                    swelSize = chengeValue / 10F;

                    break;

            }


            // Labels are refreshed before the redraw. A flowerType outside 0 to 5 redraws nothing.
            LabelDraw();


            switch (flowerType)
            {
                //花/
                case 0:
                    DrawFlower();
                    break;
                //ローズ
                case 1:
                case 2:
                    DrawRose();
                    break;
                //紫陽花
                case 3:
                    DrawHydrangea();
                    break;

                case 4:
                    DrawHydrangea2();
                    break;

                //じょうご
                case 5:
                    DrawFunnel();
                    break;

            }


        }



        /// <summary>
        /// The first argument is replaced inside SlideControl; the second argument picks the
        /// control. Buttons whose names end in 0 raise the step (false) and those ending in 1 lower
        /// it (true).
        /// </summary>
        private void Button0_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[0], 0, false);
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[0], 0, true);
        }

        /// <summary>
        /// Buttons 10/11 and 20/21 drive the same edge setting through controls 1 and 2.
        /// </summary>
        private void Button10_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[1], 1, false);
        }

        private void Button11_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[1], 1, true);
        }


        private void Button20_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[2], 2, false);
        }

        private void Button21_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[2], 2, true);
        }

        private void Button30_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[3], 3, false);
        }

        private void Button31_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[3], 3, true);
        }

        private void Button40_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[4], 4, false);
        }

        private void Button41_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[4], 4, true);
        }

        private void Button50_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[5], 5, false);
        }

        private void Button51_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[5], 5, true);
        }

        private void Button60_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[6], 6, false);
        }

        private void Button61_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[6], 6, true);
        }

        private void Button70_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[7], 7, false);
        }

        private void Button71_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[7], 7, true);
        }

        private void Button80_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[8], 8, false);
        }

        private void Button81_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[8], 8, true);
        }

        private void Button90_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[9], 9, false);
        }

        private void Button91_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[9], 9, true);

        }

        private void Button100_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[10], 10, false);
        }

        private void Button101_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[10], 10, true);

        }

        private void Button110_Click(object sender, System.EventArgs e)
        {
            // The stamen size buttons clear hydrastamen before stepping and redrawing.
            hydrastamen = false;
            SlideControl(value[11], 11, false);
        }

        private void Button111_Click(object sender, System.EventArgs e)
        {
            hydrastamen = false;
            SlideControl(value[11], 11, true);

        }

        private void Button120_Click(object sender, System.EventArgs e)
        {
            hydrastamen = false;
            SlideControl(value[12], 12, false);

        }

        private void Button121_Click(object sender, System.EventArgs e)
        {
            hydrastamen = false;
            SlideControl(value[12], 12, true);

        }

        private void Button130_Click(object sender, System.EventArgs e)
        {
            hydrastamen = false;
            SlideControl(value[13], 13, false);

        }

        private void Button131_Click(object sender, System.EventArgs e)
        {
            hydrastamen = false;
            SlideControl(value[13], 13, true);

        }

        /// <summary>
        /// Among the named buttons, the left, small or down one lowers the step (true) and the
        /// right, large or up one raises it (false).
        /// </summary>
        private void RoseWLButton_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[14], 14, true);
        }

        private void RoseWRButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[14], 14, false);

        }

        /// <summary>
        /// Up raises roseH and down lowers it.
        /// </summary>
        private void RoseHUButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[15], 15, false);
        }

        private void RoseHDButton_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[15], 15, true);
        }

        /// <summary>
        /// Left lowers pistilR and right raises it.
        /// </summary>
        private void PistilLeftButton_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[16], 16, true);

        }

        private void PistilRightButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[16], 16, false);
        }
        /// <summary>
        /// S lowers smallHydraSize and L raises it.
        /// </summary>
        private void HydraSRSButton_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[17], 17, true);

        }

        private void HydraSRLButton_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[17], 17, false);

        }

        /// <summary>
        /// S lowers hydraRound and L raises it.
        /// </summary>
        private void HydraRSButton_Click(object sender, System.EventArgs e)
        {

            SlideControl(value[18], 18, true);

        }

        private void HydraRLButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[18], 18, false);
        }

        /// <summary>
        /// S lowers notchSize and L raises it.
        /// </summary>
        private void NotchSButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[19], 19, true);

        }

        private void NotchLButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[19], 19, false);

        }

        /// <summary>
        /// S lowers roundSize and L raises it.
        /// </summary>
        private void SizeSButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[20], 20, true);

        }

        private void SizeLButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[20], 20, false);
        }

        /// <summary>
        /// S lowers swelSize and L raises it.
        /// </summary>
        private void SwelSButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[21], 21, true);

        }

        private void SwelLButton_Click(object sender, System.EventArgs e)
        {
            SlideControl(value[21], 21, false);
        }



        /// <summary>
        /// The dialog is seeded with the panel's color, so closing it without a choice leaves
        /// Color, and with it petalColor, as before. The result of ShowDialog is not checked. The
        /// redraw uses the same flowerType dispatch as SlideControl.
        /// </summary>
        private void PetalColorButton_Click(object sender, System.EventArgs e)
        {
            colorDialog.Color = petalColorPanel.BackColor;
            colorDialog.ShowDialog();
            petalColorPanel.BackColor = colorDialog.Color;
            petalColor = colorDialog.Color;
            switch (flowerType)
            {
                //花/
                case 0:
                    DrawFlower();
                    break;
                //ローズ
                case 1:
                case 2:
                    DrawRose();
                    break;
                //紫陽花
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;

                //じょうご
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        private void CoreColorButton_Click(object sender, System.EventArgs e)
        {

            // Same pattern as the petal color: the dialog is seeded from the panel so cancelling
            // keeps coreColor, then the current kind is redrawn.
            colorDialog.Color = coreColorPanel.BackColor;
            colorDialog.ShowDialog();
            coreColorPanel.BackColor = colorDialog.Color;
            coreColor = colorDialog.Color;

            switch (flowerType)
            {
                //花/
                case 0:
                    DrawFlower();
                    break;
                //ローズ
                case 1:
                case 2:
                    DrawRose();
                    break;
                //紫陽花
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;

                //じょうご
                case 5:
                    DrawFunnel();
                    break;
            }

        }

        private void CoreOutButton_Click(object sender, System.EventArgs e)
        {

            // Same pattern for coreOutColor, seeded from its own panel.
            colorDialog.Color = coreOutColorPanel.BackColor;
            colorDialog.ShowDialog();
            coreOutColorPanel.BackColor = colorDialog.Color;
            coreOutColor = colorDialog.Color;

            switch (flowerType)
            {
                //花/
                case 0:
                    DrawFlower();
                    break;
                //ローズ
                case 1:
                case 2:
                    DrawRose();
                    break;
                //紫陽花
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;

                //じょうご
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Brightness moves in steps of 0.05 between -1 and 1. It is rounded to two places each
        /// time so that repeated float steps do not drift, for example to -0.15000001. Each press
        /// starts from tempPictureBox.BackgroundImage rather than the last result, so the
        /// adjustments do not compound, and fades it after while transparency is checked.
        /// </summary>
        private void BrightLeftButton_Click(object sender, EventArgs e)
        {

            if (this.brightCheckBox.Checked)
            {
                // Lower by 0.05 and round, floored at -1.0.
                brightBarValue = brightBarValue - 0.05F;
                brightBarValue = (float)Math.Round(brightBarValue, 2, MidpointRounding.AwayFromZero);

                if (brightBarValue <= -1.0F)
                {
                    brightBarValue = -1.0F;
                }

                this.DrawBrightBar(brightBarValue);
                brightBarValue = (float)Math.Round(brightBarValue, 2, MidpointRounding.AwayFromZero);
                // The label shows the bar value times 100.
                float percentV = brightBarValue * 100;
                brightPercentLabel.Text = percentV.ToString() + "%";
                // A fresh copy of the untouched background image is adjusted each time. The result
                // goes into both picture boxes, while BackgroundImage stays unchanged for the next
                // press.
                Bitmap bmp = new Bitmap(tempPictureBox.BackgroundImage);
                bmp = this.AdjustBrightness(bmp, brightBarValue);
                // Transparency is reapplied on top with its current value so that both effects
                // stay visible together.
                if (transCheckBox.Checked) bmp = this.FadeImage(bmp, transBarValue);
                this.pictureBox.Image = bmp;
                this.tempPictureBox.Image = bmp;
                this.DrawComplateImg();
            }


        }


        /// <summary>
        /// Mirror of the left button: raise by 0.05, round, and cap at 1.0.
        /// </summary>
        private void BrightRightButton_Click(object sender, EventArgs e)
        {

            if (this.brightCheckBox.Checked)
            {
                brightBarValue = brightBarValue + 0.05F;
                brightBarValue = (float)Math.Round(brightBarValue, 2, MidpointRounding.AwayFromZero);
                if (brightBarValue > 1.0F)
                {
                    brightBarValue = 1.0F;
                }
                this.DrawBrightBar(brightBarValue);
                brightBarValue = (float)Math.Round(brightBarValue, 2, MidpointRounding.AwayFromZero);
                float percentV = brightBarValue * 100;
                brightPercentLabel.Text = percentV.ToString() + "%";
                // Starts from the untouched background copy again, so the brightness does not
                // stack with earlier presses.
                Bitmap bmp = new Bitmap(tempPictureBox.BackgroundImage);
                bmp = this.AdjustBrightness(bmp, brightBarValue);
                if (transCheckBox.Checked) bmp = this.FadeImage(bmp, transBarValue);
                this.pictureBox.Image = bmp;
                this.tempPictureBox.Image = bmp;
                this.DrawComplateImg();
            }
        }

        /// <summary>
        /// Transparency is stored as a fraction but stepped as a bar position from 0 to 20.
        /// transBarValue = (20 - v) / 20, so v 0 gives 1.0 and v 20 gives 0.0. Each press fades a
        /// fresh copy of the background image, brightened first while brightness is checked.
        /// </summary>
        private void TransLeftButton_Click(object sender, EventArgs e)
        {

            if (transCheckBox.Checked)
            {


                // v is the bar position for the current transBarValue. The left button lowers v,
                // which raises transBarValue toward 1.0.
                int v = TrackBarFromTransValue(transBarValue);

                v--;

                if (v <= 0)
                {
                    v = 0;
                }
                // For example, v 3 gives 17 / 20 = 0.85.
                transBarValue = ((20 - v) / 20F);
                this.DrawTransBar(transBarValue);
                Bitmap bmp = new Bitmap(tempPictureBox.BackgroundImage);
                // Brightness is applied before the fade, so the image shows both effects when both
                // boxes are checked.
                if (brightCheckBox.Checked) bmp = this.AdjustBrightness(bmp, brightBarValue);
                bmp = this.FadeImage(bmp, transBarValue);
                this.pictureBox.Image = bmp;
                this.tempPictureBox.Image = bmp;
                // Rounding happens after the image is faded, so the fade uses the unrounded value.
                // The right button rounds before fading.
                transBarValue = (float)Math.Round(transBarValue, 2, MidpointRounding.AwayFromZero);
                // The label shows the faded share: transBarValue 0.85 gives 15%.
                float percentV = (1F - transBarValue) * 100;
                // When float arithmetic leaves 5.000001 (v 1, transBarValue 0.95), the label still
                // reads 5%.
                if (percentV == 5.000001F)
                {
                    transPercentLabel.Text = "5%";
                }
                else
                {
                    transPercentLabel.Text = percentV.ToString() + "%";
                }
                this.DrawComplateImg();
            }



        }

        private void TransRightButton_Click(object sender, EventArgs e)
        {
            if (transCheckBox.Checked)
            {

                // The right button raises v, capped at 20, which drives transBarValue down toward
                // 0.0.
                int v = TrackBarFromTransValue(transBarValue);

                v++;

                if (v > 20)
                {
                    v = 20;
                }

                // For example, v 20 gives 0 / 20 = 0.0, which the label shows as 100%.
                transBarValue = ((20 - v) / 20F);
                this.DrawTransBar(transBarValue);
                transBarValue = (float)Math.Round(transBarValue, 2, MidpointRounding.AwayFromZero);
                float percentV = (1F - transBarValue) * 100;
                if (percentV == 5.000001F)
                {
                    transPercentLabel.Text = "5%";
                }
                else
                {
                    transPercentLabel.Text = percentV.ToString() + "%";
                }
                // Built from a fresh background copy with the already rounded transBarValue.
                Bitmap bmp = new Bitmap(tempPictureBox.BackgroundImage);
                if (brightCheckBox.Checked) bmp = this.AdjustBrightness(bmp, brightBarValue);
                bmp = this.FadeImage(bmp, transBarValue);
                this.pictureBox.Image = bmp;
                this.tempPictureBox.Image = bmp;
                this.DrawComplateImg();
            }
        }







        /// <summary>
        /// Toggles between the thin and fan petal outlines and redraws. The edge buttons (controls
        /// 1 and 2 for edgeU, control 7 for edgeW) are disabled first and re-enabled only when fan
        /// is chosen, because DoubleFlower reads edgeU and edgeW only in the fan outline.
        /// </summary>
        private void ThinCheckBox_Click(object sender, EventArgs e)
        {
            button10.Enabled = false;
            button11.Enabled = false;
            button20.Enabled = false;
            button21.Enabled = false;
            button70.Enabled = false;
            button71.Enabled = false;

            // The branch reads thinCheckBox.Checked as it stands when Click runs and sets the two
            // boxes opposite each other, so exactly one outline stays selected.
            if (thinCheckBox.Checked == false)
            {
                thinCheckBox.Checked = true;
                fanCheckBox.Checked = false;


            }

            else
            {
                thinCheckBox.Checked = false;
                fanCheckBox.Checked = true;
                button10.Enabled = true;
                button11.Enabled = true;
                button20.Enabled = true;
                button21.Enabled = true;
                button70.Enabled = true;
                button71.Enabled = true;
            }

            // Redraws with the new outline, using the same flowerType dispatch as the other
            // handlers.
            switch (flowerType)
            {
                //花/
                case 0:
                    DrawFlower();
                    break;
                //ローズ
                case 1:
                case 2:
                    DrawRose();
                    break;
                //紫陽花
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;

                //じょうご
                case 5:
                    DrawFunnel();
                    break;
            }
        }
    }
}
