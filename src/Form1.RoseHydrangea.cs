/*
 * Draws a layered rosette (DrawRose) and two clustered flowers made of many small florets
 * (DrawHydrangea, DrawHydrangea2) into a new 600 × 600 bitmap shown in pictureBox. Form fields and
 * checkboxes control the drawing. Each public Draw method paints with GDI+ and copies the result.
 * It uses Rx2Scale to find the horizontal extent of the painted pixels, then stretches the centred
 * square of that size back to 600 × 600 so the flower fills the frame. It can then apply
 * AdjustBrightness and FadeImage before DrawComplateImg writes a small preview and marks the
 * picture unsaved. The cluster path runs from DrawRotatedFlowerUnits or DrawRotatedFlowerUnits2
 * through DrawFlowerUnit or DrawFlowerUnit2 down to DrawSmallFlower for each floret; these helpers
 * assign Graphics.Transform directly and reset it after each ray, so they expect an identity
 * transform on entry.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using System.Windows.Forms;

namespace flower
{
    public partial class Form1 : Form
    {
        //  --------------------- 작약 그리기 ---------------//
        public void DrawRose()
        {
            // Side length of the square canvas; the final stretched copy, don, is built at this
            // same size.
            int bmpWidth = 600;

            Bitmap tempBitmap = new Bitmap(bmpWidth, bmpWidth);

            // The new bitmap is shown in both picture boxes at once, so everything painted through
            // g below appears in both until they are switched to don.
            pictureBox.Image = tempBitmap;
            tempPictureBox.BackgroundImage = tempBitmap;
            Bitmap tempBitmap2 = new Bitmap(bmpWidth, bmpWidth);

            // Graphics 개체를 만듭니다.
            // Drawing goes through pictureBox.Image, which is the same bitmap as tempBitmap.
            Graphics g = Graphics.FromImage(pictureBox.Image);
            // Pixel units at scale 1 make every size below a plain pixel count on the 600-pixel
            // canvas.
            g.PageUnit = GraphicsUnit.Pixel;
            g.PageScale = 1;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The centre comes from pictureBox's size, not the bitmap's, so the flower sits in the
            // middle of the bitmap only when the box is 600 pixels square.
            float cx = pictureBox.Width / 2f;
            float cy = pictureBox.Height / 2f;

            // roseW and roseH give the petal size of the innermost layer; every outer layer grows
            // from them.
            float petalw = roseW;
            float petalh = roseH;

            
            //그림자색
            Color outerColor = petalColor;
            // The shadow colour is the petal colour with 100 taken from each channel and clamped
            // at zero, e.g. (255, 182, 193) gives (155, 82, 93). It is the inner end of every
            // petal gradient and the default outline colour.
            int r = outerColor.R - 100;

            if (r < 0)
            {
                r = 0;
            }

            int gg = outerColor.G - 100;

            if (gg < 0)
            {
                gg = 0;
            }

            int b = outerColor.B - 100;

            if (b < 0)
            {
                b = 0;
            }

            Color colors = Color.FromArgb(r, gg, b);

            // Each layer outward adds 60 px to the petal width (10% of 600) and moves the petal 36
            // px (6%) further out; see the layer loop.
            float beginsize = bmpWidth * 0.100f;

            // petal is integral, so 360 / petal divides as integers before the float conversion: 6
            // petals give 60°, while 7 give 51°, and the loops then place copies at 0°, 51°, …
            // 357°.
            float angle = 360 / petal;
            float outsetSize = bmpWidth * 0.06f;

            // A fixed 100 × 100 square centred on the canvas; it seeds the first brushes and is
            // reused as the bud outline when rose1CheckBox is on.
            RectangleF ellipse = new RectangleF(cx - 50, cy - 50, 100, 100);

            // These first two brushes are disposed at the start of the first layer without being
            // painted with, so the Dispose calls in the loop always have an object to release.
            LinearGradientBrush petalBrash = new LinearGradientBrush(ellipse, Color.LightPink, Color.DimGray, LinearGradientMode.Vertical);
            Brush before = new SolidBrush(Color.Pink);
            // The thin shadow-coloured outline is replaced by a black pen of width penSize when
            // outLineP is set.
            Pen p = new Pen(colors, 0.1f);   // 꽃잎 외곽선
            if(outLineP)
            {
                p = new Pen(Color.Black, penSize);   // 꽃잎 외곽선
            }

            // Layers are painted from the outermost (i = layers) inward to i = 0, so each inner
            // ring covers the bases of the ring behind it.
            for (int i = layers; i >= 0; i--)
            {
                // For layer i the petal ellipse is roseW + 60·i wide and roseH + 8·i tall; with
                // roseW 80, roseH 60 and i = 2 that is 200 × 76.
                float rw = petalw + (i * beginsize);
                float vh = petalh + (i * 8);

                // A petal taller than it is wide is widened to 1.3 times its height (50 × 80
                // becomes 104 × 80). Zero or negative sizes become 1 so the ellipse and gradient
                // rectangles are never empty.
                if (rw < vh)
                {
                    rw = vh * 1.3f;
                }

                if (rw <= 0)
                {
                    rw = 1;
                }
                if (vh <= 0)
                {
                    vh = 1;
                }

                int yplus = 0;

                float mg = rw / 2f;
                // The petal's base sits on the local origin and its body extends up to −vh, so
                // after rotation and the outward shift the tip points away from the flower centre.
                var rect = new RectangleF(-mg, -vh, rw, vh);
                // The brushes are rebuilt for each layer because the gradient is tied to that
                // layer's rectangle: the vertical gradient runs from petalColor at the tip to the
                // shadow colour at the base. Both brushes are identical; layer 0 uses petalBrash,
                // the others use before.
                petalBrash.Dispose();
                before.Dispose();
                petalBrash = new LinearGradientBrush(rect, outerColor, colors, LinearGradientMode.Vertical);
                before = new LinearGradientBrush(rect, outerColor, colors, LinearGradientMode.Vertical);
                // Unchecked, each layer is one even ring with every petal pulled 10 px toward the
                // centre. Checked, alternate slots are pulled in 10 px and the slots between are
                // pushed out 10 px, giving a staggered ring.
                if(petalCheckBox.Checked == false)
                {
                    // The order of transforms matters: move to the centre, rotate to the petal's
                    // slot, then shift along the rotated y axis, so the shift runs outward along
                    // that slot's direction.
                    for (int j = 0; j < 360; j += (int)angle)
                    {
                        yplus = 10;
                        g.ResetTransform();
                        g.TranslateTransform(cx, cy);
                        g.RotateTransform(j);

                        // Even layers turn by an extra half step so their petals sit in the gaps
                        // of the neighbouring odd layers; with 60° steps, layer 2 petals sit at
                        // 30°, 90°, … 330°.
                        if (i % 2 == 0)
                        {
                            g.RotateTransform(angle / 2f);
                        }

                        // The shift is 36·i px outward minus 10 px: layer 0 ends up 10 px toward
                        // the centre, layer 2 ends up 62 px out.
                        g.TranslateTransform(0, - i * outsetSize + yplus);
                        g.FillEllipse((i == 0 ? petalBrash : before), rect);

                        g.DrawEllipse(p, rect);

                    }
                } else
                {
                    // The first pass covers slots 0, 2·step, 4·step, …; the second, starting one
                    // step in, covers the slots between.
                    for (int j = 0; j < 360; j += (int)angle*2)
                    {
                        yplus = 10;
                        g.ResetTransform();
                        g.TranslateTransform(cx, cy);
                        g.RotateTransform(j);

                        if (i % 2 == 0)
                        {
                            g.RotateTransform(angle / 2f);
                        }

                        g.TranslateTransform(0, -i * outsetSize + yplus);
                        g.FillEllipse((i == 0 ? petalBrash : before), rect);

                        g.DrawEllipse(p, rect);
                    }
                    // These pushed-out petals are drawn after the pulled-in ones, so they overlap
                    // them.
                    for (int j = (int)angle; j < 360; j += (int)angle * 2)
                    {
                        yplus = -10;
                        g.ResetTransform();
                        g.TranslateTransform(cx, cy);
                        g.RotateTransform(j);

                        if (i % 2 == 0)
                        {
                            g.RotateTransform(angle / 2f);
                        }

                        g.TranslateTransform(0, -i * outsetSize + yplus);
                        g.FillEllipse((i == 0 ? petalBrash : before), rect);

                        g.DrawEllipse(p, rect);
                    }

                }
            }

            // Cleared so the centre pieces below are placed in plain canvas coordinates.
            g.ResetTransform();

            // The bud is the 100-px circle filled with a radial gradient from petalColor at its
            // centre to the shadow colour at its edge. Over it go a curve bulging upward across
            // its middle, a 46-px inner circle, and a curved stroke from that circle's left edge
            // down to the bud's bottom edge.
            if (rose1CheckBox.Checked)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(ellipse);
                    using (PathGradientBrush pthgrBrush = new PathGradientBrush(path))
                    {

                        // Set the color along the center of the circle
                        pthgrBrush.CenterColor = outerColor;

                        // Set the color of the surrounding path
                        pthgrBrush.SurroundColors = new Color[] { colors };
                        pthgrBrush.CenterPoint = new PointF(cx, cy);

                        PointF posF1 = new PointF(ellipse.X, ellipse.Y + ellipse.Height / 2f);
                        PointF posF2 = new PointF(ellipse.X + ellipse.Width, ellipse.Y + ellipse.Height / 2f);
                        // The control points sit 30 px above the centre and 25 px either side of
                        // it, so the curve from the bud's left midpoint to its right midpoint
                        // arches upward.
                        PointF bezierPointF1 = new PointF((cx) - ellipse.Width / 4f, (cy) - 30);
                        PointF bezierPointF2 = new PointF((cx) + ellipse.Width / 4f, (cy) - 30);

                        g.FillEllipse(pthgrBrush, ellipse);
                        g.DrawEllipse(p, ellipse);

                        g.DrawBezier(p, posF1, bezierPointF1, bezierPointF2, posF2);


                        //flower center
                        g.DrawEllipse(p, (cx) - 23, (cy) - 23, 46, 46);

                        //line
                        posF1 = new PointF((cx) - 23, cy);
                        // The two equal control points at (cx − 20, cy + 25) bow the stroke to the
                        // left as it runs from (cx − 23, cy) to (cx, cy + 50).
                        posF2 = new PointF(cx, cy + ellipse.Height / 2f);
                        bezierPointF1 = new PointF((cx) - 20, cy + ellipse.Height / 4);
                        bezierPointF2 = new PointF((cx) - 20, cy + ellipse.Height / 4);
                        g.DrawBezier(p, posF1, bezierPointF1, bezierPointF2, posF2);
                    }
                }
            }

            // From here the origin is the flower centre, so the core rings, DrawStamen(g, 0, 0)
            // and the pistil are all drawn around (0, 0).
            if (rose2CheckBox.Checked)
            {
                Brush coreColor2 = new SolidBrush(this.coreColor);
                Brush coreOutColor2 = new SolidBrush(this.coreOutColor);
                g.TranslateTransform(cx, cy);
                if (coreCheckBox.Checked)
                {
                    // The core radii are half of coreR and coreOutR, truncated to whole pixels,
                    // and the outer radius is raised to the inner one when smaller: coreR 40 with
                    // coreOutR 30 gives 20 and 20, so the inner disc then hides the ring
                    // completely.
                    int v2 = (int)(coreR / 2f);
                    int w2 = (int)(coreOutR / 2f);
                    if (w2 < v2)
                    {
                        w2 = v2;
                    }
                    Rectangle ring = new Rectangle(-w2, -w2, w2 * 2, w2 * 2);

                    // The outer ring is filled first so the inner disc painted next lies on top of
                    // it.
                    g.FillEllipse(coreOutColor2, ring);
                    if (outLineC)
                    {
                        g.DrawEllipse(p, ring);
                    }

                    

                    if (coreGrade == false)
                    {
                        ring = new Rectangle(-v2,-v2, v2 * 2, v2 * 2);
                        g.FillEllipse(coreColor2, ring);
                        if(outLineC)
                        {
                            g.DrawEllipse(p, ring);
                        }
                    } else
                    {
                        // In gradient mode the inner disc runs from firstCColorButton's colour at
                        // the centre to secondCColorButton's at the rim; CenterPoint is (0, 0)
                        // because this path is already in the translated frame.
                        Rectangle ring2 = new Rectangle(-v2, -v2, v2 * 2, v2 * 2);
                        PointF pentre = new PointF(0, 0);

                        using (GraphicsPath path = new GraphicsPath())
                        {
                            path.AddEllipse(ring2);
                            using (PathGradientBrush pthgrBrush = new PathGradientBrush(path))
                            {

                                // Set the color along the center of the circle
                                pthgrBrush.CenterPoint = pentre;
                                pthgrBrush.CenterColor = firstCColorButton.BackColor;

                                // Set the color of the surrounding path
                                pthgrBrush.SurroundColors = new Color[] { secondCColorButton.BackColor };
                                ring = new Rectangle(-v2, -v2, v2 * 2, v2 * 2);
                                g.FillEllipse(pthgrBrush, ring);
                                if (outLineC)
                                {
                                    g.DrawEllipse(p, ring);

                                }

                            }
                        }
                    }
                }

                if(stamenCheck == true)
                {
                    DrawStamen(g, 0, 0);
                }

                if (pistilCheckBox.Checked)
                {
                    Brush pistil = new SolidBrush(pistilColorPanel.BackColor);
                    // The pistil is a filled circle of diameter pistilR centred on the flower
                    // centre.
                    g.FillEllipse(pistil, -pistilR / 2, -pistilR / 2, pistilR, pistilR);
                    pistil.Dispose();
                }

                coreColor2.Dispose();
                coreOutColor2.Dispose();
                p.Dispose();     
            }

            // The drawing is copied so Rx2Scale can read its pixels; the crop is a centred square
            // whose side is the horizontal extent Rx2Scale finds.
            tempBitmap2.Dispose();
            tempBitmap2 = new Bitmap(pictureBox.Image);

            int imgSize = Rx2Scale(tempBitmap2);

            
            Rectangle src = new Rectangle(0, 0, tempBitmap2.Width, tempBitmap2.Height);
            // On a 600-px bitmap whose rightmost painted column is 520, imgSize is 440 and the
            // square starts at (80, 80).
            Rectangle scaled = new Rectangle((tempBitmap2.Width - imgSize) / 2, (tempBitmap2.Height - imgSize) / 2, imgSize, imgSize);

            Bitmap don = new Bitmap(bmpWidth, bmpWidth);

            Graphics graph = Graphics.FromImage(don);

            // This overload takes the destination first and the source second: src (the full 600 ×
            // 600) is where the image lands and scaled is the part read, so the flower's bounding
            // square is stretched to fill the canvas.
            graph.DrawImage(pictureBox.Image, src, scaled, GraphicsUnit.Pixel);

            // don replaces the first bitmap in both boxes, which is why tempBitmap can be disposed
            // at the end.
            pictureBox.Image = don;
            tempPictureBox.BackgroundImage = don;

            g.Dispose();
            graph.Dispose();
            petalBrash.Dispose();
            before.Dispose();
            p.Dispose();

            // Brightness starts from don, and transparency from the image so far, so when both are
            // checked the faded image keeps the brightness change.
            if (brightCheckBox.Checked)
            {
                pictureBox.Image = AdjustBrightness(don, brightBarValue);
                // tempPictureBox gets the adjusted image as its Image, drawn over don, which is
                // still its BackgroundImage.
                tempPictureBox.Image = pictureBox.Image;
            }
            if (transCheckBox.Checked)
            {
                pictureBox.Image = FadeImage((Bitmap)pictureBox.Image, transBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }

            // Called after brightness and transparency so the preview shows both.
            DrawComplateImg();


            tempBitmap.Dispose();
            tempBitmap2.Dispose();
            graph.Dispose();
        }
        // ----------------------- 수국 그리기 ------------------//
        public void DrawHydrangea()
        {

            // Same canvas setup as DrawRose.
            Bitmap tempBitmap = new Bitmap(600, 600);

            pictureBox.Image = tempBitmap;
            tempPictureBox.BackgroundImage = tempBitmap;

            Graphics g = Graphics.FromImage(pictureBox.Image);
            g.PageUnit = GraphicsUnit.Pixel;
            g.PageScale = 1;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            float cx = pictureBox.Width / 2f;
            float cy = pictureBox.Height / 2f;

            // The whole cluster comes from this one call: 12 rays of florets around a circle of
            // radius hydraRound, plus a centre floret.
            DrawRotatedFlowerUnits(g, new PointF(cx, cy), hydraRound, 12, smallHydraSize, petalColor);

            // Same crop-and-stretch step as DrawRose: Rx2Scale measures the drawing, and the
            // centred square of that size is stretched to 600 × 600 in don.
            Bitmap tempBitmap2 = new Bitmap(pictureBox.Image);

            int imgSize = Rx2Scale(tempBitmap2);

            Rectangle src = new Rectangle(0, 0, tempBitmap2.Width, tempBitmap2.Height);
            Rectangle scaled = new Rectangle((tempBitmap2.Width - imgSize) / 2, (tempBitmap2.Height - imgSize) / 2, imgSize, imgSize);

            Bitmap don = new Bitmap(600, 600);

            Graphics graph = Graphics.FromImage(don);

            graph.DrawImage(pictureBox.Image, src, scaled, GraphicsUnit.Pixel);

            pictureBox.Image = don;
            tempPictureBox.BackgroundImage = don;

            if (brightCheckBox.Checked)
            {
                pictureBox.Image = AdjustBrightness(don, brightBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }
            if (transCheckBox.Checked)
            {
                pictureBox.Image = FadeImage((Bitmap)pictureBox.Image, transBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }

            DrawComplateImg();

            

            tempBitmap2.Dispose();
            g.Dispose();
            graph.Dispose();
            tempBitmap.Dispose();
        }

        // ----------------------- 수국 그리기 ------------------//
        public void DrawHydrangea2()
        {

            Bitmap tempBitmap = new Bitmap(600, 600);

            pictureBox.Image = tempBitmap;
            tempPictureBox.BackgroundImage = tempBitmap;

            Graphics g = Graphics.FromImage(pictureBox.Image);
            g.PageUnit = GraphicsUnit.Pixel;
            g.PageScale = 1;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            float cx = pictureBox.Width / 2f;
            float cy = pictureBox.Height / 2f;

            // Eight stems, each ending in a single floret, are drawn first. On top of them go 24
            // rays of tiny florets (size 5) starting 5 px from the centre.
            DrawRotatedFlowerUnits2(g, new PointF(cx, cy), hydraRound, 8, smallHydraSize, petalColor);
            DrawRotatedFlowerUnits(g, new PointF(cx, cy), 5f, 24, 5f, petalColor);

            // Same crop-and-stretch and optional brightness and transparency steps as in
            // DrawHydrangea.
            Bitmap tempBitmap2 = new Bitmap(pictureBox.Image);

            int imgSize = Rx2Scale(tempBitmap2);

            Rectangle src = new Rectangle(0, 0, tempBitmap2.Width, tempBitmap2.Height);
            Rectangle scaled = new Rectangle((tempBitmap2.Width - imgSize) / 2, (tempBitmap2.Height - imgSize) / 2, imgSize, imgSize);

            Bitmap don = new Bitmap(600, 600);

            Graphics graph = Graphics.FromImage(don);

            graph.DrawImage(pictureBox.Image, src, scaled, GraphicsUnit.Pixel);

            pictureBox.Image = don;
            tempPictureBox.BackgroundImage = don;

            if (brightCheckBox.Checked)
            {
                pictureBox.Image = AdjustBrightness(don, brightBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }
            if (transCheckBox.Checked)
            {
                pictureBox.Image = FadeImage((Bitmap)pictureBox.Image, transBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }

            DrawComplateImg();

            tempBitmap2.Dispose();
            graph.Dispose();
            g.Dispose();
            tempBitmap.Dispose();
        }

        //수국 도우미

        private void DrawSmallFlower(Graphics g, PointF center, float size, Color color, bool move)
        {
            // Petals sit on a circle of 0.45·size around center, and each petal ellipse is
            // 0.75·size along the radius and 0.9·size across it; size 20 gives 9, 15 and 18.
            float orbitRadius = size * 0.45f;
            float petalWidth = size * 0.75f;
            float petalHeight = size * 0.9f;



            int petalCount = petal;

            // Portrait mode makes petals longer than wide (0.9 along the radius, 0.6 across), or
            // 0.4 across when star is ticked as well.
            if(portlaitCheckBox.Checked == true)
            {
                petalWidth = size * 0.9f;
                petalHeight = size * 0.6f;

                if(starCheckBox.Checked)
                {
                    petalHeight = size * 0.4f;

                }
            }

            // Outlines are black when outLineP is set, otherwise the petal colour darkened by 100
            // per channel as in DrawRose; either way they are 0.1 px wide.
            Pen p = new Pen(Color.Black, 0.1f);   // 꽃잎 외곽선
            Brush cb;
            if (outLineP == false)
            {
                int r = color.R - 100;

                if (r < 0)
                {
                    r = 0;
                }

                int gg = color.G - 100;

                if (gg < 0)
                {
                    gg = 0;
                }

                int b = color.B - 100;

                if (b < 0)
                {
                    b = 0;
                }

                Color colors = Color.FromArgb(r, gg, b);
                p = new Pen(colors, 0.1f);   // 꽃잎 외곽선
            }



            cb = new SolidBrush(color);

            float moveAngle = 0;

            if(starCheckBox.Checked)
            {
                petalCount = 5;
            }

            // Delta is checked after star, so with both ticked the floret gets 3 petals.
            if(deltaCheckBox.Checked)
            {
                petalCount = 3;
            }


            for (int n = 0; n < petalCount; n++)
            {
                if (move == false)
                {
                    moveAngle = 0;
                } else
                {
                    moveAngle = 45;
                }
                    
                // 360 / petalCount is integer division before the float conversion: 5 petals give
                // 0°, 72°, … 288°, and 7 give steps of 51°. When move is set, 45° is added to
                // every petal; DrawFlowerUnit uses this to alternate florets.
                float angle = 360 / petalCount * n + moveAngle; // 각 꽃잎의 각도
                PointF petalPosition = new PointF(
                    center.X + orbitRadius * (float)Math.Cos(Math.PI * angle / 180.0),
                    center.Y + orbitRadius * (float)Math.Sin(Math.PI * angle / 180.0)
                ); // 꽃잎의 위치 계산

                // Each petal ellipse is built centred on its position, then rotated about that
                // position by the petal's angle so its width lies along the radius.
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(petalPosition.X - petalWidth / 2, petalPosition.Y - petalHeight / 2, petalWidth, petalHeight);

                    // Create a matrix to rotate the petal ellipse

                    using (Matrix matrix = new Matrix())
                    {
                        matrix.RotateAt(angle, petalPosition);
                        path.Transform(matrix);
                    }

                    // Create a rectangle around the petal position to draw it
                    RectangleF petalRect = new RectangleF(petalPosition.X - petalWidth / 2, petalPosition.Y - petalHeight / 2, petalWidth, petalHeight);

                    // Gradient mode swaps in a new brush for each petal, running along that
                    // petal's own angle from firstPColorButton's colour to secondPColorButton's.
                    // The previous brush is disposed first, and cb keeps the last one until the
                    // end of the method.
                    if (gradetionPCheckBox.Checked)
                    {
                        cb.Dispose();
                        cb = new LinearGradientBrush(petalRect, firstPColorButton.BackColor, secondPColorButton.BackColor, angle);
                    }

                    g.FillPath(cb, path);
                    // Star and delta florets are only filled, never outlined.
                    if(starCheckBox.Checked == false && deltaCheckBox.Checked == false)
                    {
                        g.DrawPath(p, path); // 꽃잎의 외곽선 그리기
                    }
                }
            }
            // The second pass repeats the same geometry but refills only even-numbered petals, so
            // they are painted over their odd neighbours and appear in front; with 5 petals,
            // petals 0, 2 and 4 end on top.
            for (int n = 0; n < petalCount; n++)
            {
                if (move == false)
                {
                    moveAngle = 0;
                }
                else
                {
                    moveAngle = 45;
                }

                float angle = 360 / petalCount * n + moveAngle; // 각 꽃잎의 각도
                PointF petalPosition = new PointF(
                    center.X + orbitRadius * (float)Math.Cos(Math.PI * angle / 180.0),
                    center.Y + orbitRadius * (float)Math.Sin(Math.PI * angle / 180.0)
                ); // 꽃잎의 위치 계산

                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(petalPosition.X - petalWidth / 2, petalPosition.Y - petalHeight / 2, petalWidth, petalHeight);

                    // Create a matrix to rotate the petal ellipse
                    using (Matrix matrix = new Matrix())
                    {
                        matrix.RotateAt(angle, petalPosition);
                        path.Transform(matrix);
                    }

                    // Create a rectangle around the petal position to draw it
                    RectangleF petalRect = new RectangleF(petalPosition.X - petalWidth / 2, petalPosition.Y - petalHeight / 2, petalWidth, petalHeight);

                    if (gradetionPCheckBox.Checked)
                    {
                        cb.Dispose();
                        cb = new LinearGradientBrush(petalRect, firstPColorButton.BackColor, secondPColorButton.BackColor, angle);
                    }

                    if (n % 2 == 0)
                    {
                        g.FillPath(cb, path);
                        if (starCheckBox.Checked == false && deltaCheckBox.Checked == false)
                        {
                            g.DrawPath(p, path); // 꽃잎의 외곽선 그리기
                        }
                    }
                }
            }

            Brush coreColor = new SolidBrush(this.coreColor);
            Brush coreOutColor = new SolidBrush(this.coreOutColor);
            // Core, stamen and pistil are drawn only for plain florets, never for star or delta
            // shapes.
            if (starCheckBox.Checked == false && deltaCheckBox.Checked == false)
            {
                if (coreCheckBox.Checked)
                {

                    // A floret's core radii are 10% of half coreR and half coreOutR (coreR 40
                    // gives 2 px), and the outer radius is raised to the inner one when smaller,
                    // as in DrawRose.
                    float v = coreR * 0.10f / 2f;
                    float w = coreOutR * 0.10f / 2f;
                    if (w < v)
                    {
                        w = v;
                    }
                    RectangleF ring = new RectangleF(center.X - w, center.Y - w, w * 2, w * 2);

                    g.FillEllipse(coreOutColor, ring);
                    if (outLineC)
                    {
                        g.DrawEllipse(p, ring);
                    }

                    

                    if (coreGrade == false)
                    {
                        ring = new RectangleF(center.X - v, center.Y - v, v * 2, v * 2);
                        g.FillEllipse(coreColor, ring);
                        if (outLineC)
                        {
                            g.DrawEllipse(p, ring);
                        }
                    } else
                    {
                        if (starCheckBox.Checked == false && deltaCheckBox.Checked == false)
                        {
                            RectangleF ring2 = new RectangleF(center.X - v, center.Y - v, v * 2, v * 2);
                            PointF pentre = new PointF(center.X, center.Y);

                            using (GraphicsPath path = new GraphicsPath())
                            {
                                path.AddEllipse(ring2);
                                using (PathGradientBrush pthgrBrush = new PathGradientBrush(path))
                                {

                                    // Set the color along the center of the circle
                                    pthgrBrush.CenterPoint = pentre;
                                    pthgrBrush.CenterColor = firstCColorButton.BackColor;

                                    // Set the color of the surrounding path
                                    pthgrBrush.SurroundColors = new Color[] { secondCColorButton.BackColor };
                                    ring = new RectangleF(center.X - v, center.Y - v, v * 2, v * 2);
                                    g.FillEllipse(pthgrBrush, ring);
                                    if (outLineC)
                                    {
                                        g.DrawEllipse(p, ring);

                                    }

                                }
                                path.Dispose();
                            }
                        }
                    }
                }

                // DrawHydraStamen runs only while hydrastamen is false, and the flag is then set,
                // so later florets reuse hydraStamenPictureBox.Image, drawn with its centre on the
                // floret centre.
                if (stamenCheck && hydraTCheckBox.Checked)
                {
                    if (hydrastamen == false)
                    {
                        DrawHydraStamen();
                        hydrastamen = true;
                    }
                    //false 할때만 그리고 true면 ㄴㄴ
                    
                    Point centerc1 = new Point(hydraStamenPictureBox.Width / 2, hydraStamenPictureBox.Height / 2);
                    g.DrawImage(hydraStamenPictureBox.Image, center.X - centerc1.X, center.Y - centerc1.Y);

                }

                if (pistilCheckBox.Checked)
                {
                    Brush pistil = new SolidBrush(pistilColorPanel.BackColor);
                    // The floret pistil diameter is 20% of pistilR.
                    float pistilSize = pistilR * 0.2f;
                    g.FillEllipse(pistil, center.X - pistilSize/2, center.Y - pistilSize/2, pistilSize, pistilSize);
                    pistil.Dispose();
                }
            }

            p.Dispose();
            cb.Dispose();
            coreColor.Dispose();
            coreOutColor.Dispose();
    }

        /// <summary>
        /// Draws a straight row of layers florets, starting at origin and stepping spacing along
        /// local x; the caller's rotation turns that row into an outward ray. Even positions get
        /// the 45° petal offset so neighbouring florets alternate, and a layers value of 0 draws
        /// nothing.
        /// </summary>
        private void DrawFlowerUnit(Graphics g, PointF origin, float size, float spacing, Color color)
        {
            bool move = false;
            for (int i = 0; i < layers; i++)
            {
                if (i % 2 == 0)
                {
                    move = true;
                } else
                {
                    move = false;
                }
                float sx = origin.X + i * spacing;
                float sy = origin.Y;
                DrawSmallFlower(g, new PointF(sx, sy), size, color, move);
            }
        }

        /// <summary>
        /// Places unitCount rays of florets, starting on a circle of radius radius around center,
        /// with each ray rotated about its start point so it runs straight outward, then draws one
        /// floret at the centre. Assigning g.Transform replaces whatever transform g had, and
        /// ResetTransform leaves the identity after each ray.
        /// </summary>
        private void DrawRotatedFlowerUnits(Graphics g, PointF center, float radius, int unitCount, float size, Color color)
        {
            float spacing = size * 1.5f;

            // Crowd mode adds rays halfway between the main ones: i runs to 2·unitCount in half
            // steps and only odd i draw, so for 12 units the extra rays are at 15°, 45°, … 345°.
            // They are drawn first so the main rays overlap them.
            if(crowdCheckBox.Checked)
            {
                for (int i = 0; i < unitCount*2; i++)
                {
                    float angle = 360f * i / unitCount;

                    angle /= 2f;
                    float rad = (float)(Math.PI * angle / 180.0);
                    float x = center.X + radius * (float)Math.Cos(rad);
                    float y = center.Y + radius * (float)Math.Sin(rad);

                    using (Matrix matrix = new Matrix())
                    {
                        matrix.RotateAt(angle, new PointF(x, y));
                        g.Transform = matrix;
                        if (i % 2 != 0)
                        {
                            DrawFlowerUnit(g, new PointF(x, y), size, spacing, color);
                        }
                        g.ResetTransform();
                    }
                }
            }

            for (int i = 0; i < unitCount; i++)
            {
                // The main rays are spaced 360 / unitCount degrees apart: 30° for 12 units.
                float angle = 360f * i / unitCount;
                float rad = (float)(Math.PI * angle / 180.0);
                float x = center.X + radius * (float)Math.Cos(rad);
                float y = center.Y + radius * (float)Math.Sin(rad);

                using (Matrix matrix = new Matrix())
                {
                    matrix.RotateAt(angle, new PointF(x, y));
                    g.Transform = matrix;
                    DrawFlowerUnit(g, new PointF(x, y), size, spacing, color);
                    g.ResetTransform();
                }
            }

            // This loop takes even i and doubles the angle: for 12 units that gives 0°, 120°,
            // 240°, 360°, 480° and 600°, so the rays at 0°, 120° and 240° are painted again over
            // the main loop's.
            for (int i = 0; i < unitCount; i++)
            {
                if(i % 2 == 0) {
                    float angle = 360f * i / unitCount;
                    angle *= 2;
                    float rad = (float)(Math.PI * angle / 180.0);
                    float x = center.X + radius * (float)Math.Cos(rad);
                    float y = center.Y + radius * (float)Math.Sin(rad);

                    using (Matrix matrix = new Matrix())
                    {
                        matrix.RotateAt(angle, new PointF(x, y));
                        g.Transform = matrix;
                        DrawFlowerUnit(g, new PointF(x, y), size, spacing, color);
                        g.ResetTransform();
                    }
                }
            }

            // The centre floret is drawn last, so it sits on top of every ray's base.
            DrawSmallFlower(g, new PointF(center.X, center.Y), size, color, false);
        }

        // 도우미 2
        private void DrawFlowerUnit2(Graphics g, PointF origin, float size, float spacing, Color color)
        {
            // A single floret at origin, without the 45° offset.
            float sx = origin.X;
            float sy = origin.Y;
            DrawSmallFlower(g, new PointF(sx, sy), size, color, false);
        }

        /// <summary>
        /// Star layout used by DrawHydrangea2: a 3-px stem in the petal colour runs from center to
        /// each of unitCount points on the circle, then one floret is drawn at each point, rotated
        /// by its angle. Each stem is drawn before its floret, so the floret covers the stem's end.
        /// </summary>
        private void DrawRotatedFlowerUnits2(Graphics g, PointF center, float radius, int unitCount, float size, Color color)
        {
            float spacing = size * 1.5f;

            Pen p = new Pen(color, 3f);

            for (int i = 0; i < unitCount; i++)
            {
                float angle = 360f * i / unitCount;
                float rad = (float)(Math.PI * angle / 180.0);
                float x = center.X + radius * (float)Math.Cos(rad);
                float y = center.Y + radius * (float)Math.Sin(rad);
                g.DrawLine(p, center.X, center.Y, x, y);
                using (Matrix matrix = new Matrix())
                {
                    matrix.RotateAt(angle, new PointF(x, y));
                    g.Transform = matrix;
                    DrawFlowerUnit2(g, new PointF(x, y), size, spacing, color);
                    g.ResetTransform();
                }
            }

            p.Dispose();
        }

        //Figure pistil

        private void DrawFigurePistil(Graphics g, PointF center, float size, Color color, bool move)
        {
            float orbitRadius = size * 0.45f;
            float petalWidth = size * 0.9f;
            float petalCs = size * 0.4f;

            int petalCount = 5; //꽃잎 갯수
            if (deltaCheckBox.Checked)
            {
                petalWidth = size * 0.9f;
                petalCs = size * 0.9f;
            }
            Brush cb = new SolidBrush(color);

            float moveAngle = 0;

            if (starCheckBox.Checked)
            {
                petalCount = 5;
            }

            if (deltaCheckBox.Checked)
            {
                petalCount = 3;
            }

            for (int n = 0; n < petalCount; n++)
            {
                if (move == false)
                {
                    moveAngle = 0;
                }
                else
                {
                    moveAngle = 45;
                }

                float angle = 360 / petalCount * n + moveAngle; // 각 꽃잎의 각도
                PointF petalPosition = new PointF(
                    center.X + orbitRadius * (float)Math.Cos(Math.PI * angle / 180.0),
                    center.Y + orbitRadius * (float)Math.Sin(Math.PI * angle / 180.0)
                ); // 꽃잎의 위치 계산

                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddEllipse(petalPosition.X - petalWidth / 2, petalPosition.Y - petalCs / 2, petalWidth, petalCs);

                    // Create a matrix to rotate the petal ellipse
                    using (Matrix matrix = new Matrix())
                    {
                        matrix.RotateAt(angle, petalPosition);
                        path.Transform(matrix);
                    }

                    g.FillPath(cb, path);

                }
            }


            cb.Dispose();

        }


        /// <summary>
        /// Measures the drawing's horizontal extent, taking it as symmetric about the vertical
        /// centre line. It scans columns from the right edge toward the middle, takes the first
        /// column holding a pixel with nonzero alpha, and returns the absolute value of width −
        /// 2·column; later hits are ignored because rx is set only once.
        /// </summary>
        public int Rx2Scale(Bitmap bmp)
        {
            int imgscale = 0;
            int width = bmp.Width;
            int height = bmp.Height;

            int rx = 0;
            Color pixelColor;
            // Column width / 2 itself is not scanned; if no painted pixel is found to the right of
            // it, rx stays 0 and the full width is returned.
            for (int i = width - 1; i > width / 2; i--)
            {
                for (int j = 0; j < height; j++)
                {
                    pixelColor = bmp.GetPixel(i, j);

                    if (pixelColor.A > 0)
                    {
                        if (rx == 0)
                        {
                            rx = i;

                        }
                    }

                }
            }
            // With width 600 and the rightmost painted column at 520 this gives |600 − 1040| =
            // 440, the span from column 80 to column 519.
            imgscale = bmp.Width - (rx * 2);
            imgscale = Math.Abs(imgscale);

            return imgscale;
        }

        /// <summary>
        /// Vertical counterpart of Rx2Scale: it scans rows from the top down to the middle, takes
        /// the first row with a pixel of nonzero alpha, and returns the absolute value of height −
        /// 2·row plus a 5-px margin; height 600 with the first painted row at 100 gives 405.
        /// </summary>
        public int Rx2VScale(Bitmap bmp)
        {
            int imgscale = 0;
            int width = bmp.Width;
            int height = bmp.Height;

            int rx = 0;
            Color pixelColor;
            for (int i = 0; i < height / 2; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    // GetPixel takes x then y, so j is the column and i the row here.
                    pixelColor = bmp.GetPixel(j, i);

                    if (pixelColor.A > 0)
                    {
                        if (rx == 0)
                        {
                            rx = i;

                        }
                    }

                }
            }
            imgscale = bmp.Height - (rx * 2);
            imgscale = Math.Abs(imgscale) + 5;


            return imgscale;
        }

        /// <summary>
        /// Builds the small preview: the current pictureBox image is drawn with high-quality
        /// bicubic scaling into a new bitmap the size of complatePictureBox.
        /// </summary>
        public void DrawComplateImg()
        {
            Size checkSize = new Size(complatePictureBox.Width, complatePictureBox.Height);

            // The target is 2 px narrower and shorter than the bitmap, so a transparent 2-px strip
            // stays along the right and bottom edges.
            Rectangle recB = new Rectangle(0, 0, checkSize.Width - 2, checkSize.Height - 2);
            Bitmap tempBitmap2 = new Bitmap(checkSize.Width, checkSize.Height);
            Graphics tempGraphic2 = Graphics.FromImage(tempBitmap2);

            tempGraphic2.InterpolationMode = InterpolationMode.HighQualityBicubic;
            tempGraphic2.SmoothingMode = SmoothingMode.HighQuality;
            tempGraphic2.PixelOffsetMode = PixelOffsetMode.HighQuality;
            tempGraphic2.CompositingQuality = CompositingQuality.HighQuality;

            tempGraphic2.DrawImage(pictureBox.Image, recB);
            // The preview shows whatever pictureBox holds at this moment, so callers run this only
            // after their last change to that image.
            complatePictureBox.Image = tempBitmap2;

            tempGraphic2.Dispose();

            // Every redraw leaves a picture that is not saved yet.
            notSaved = true;
        }
    }
}
