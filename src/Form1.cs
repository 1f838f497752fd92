/*
 * Draws a configurable flower with GDI+ on a WinForms form and shows the result in pictureBox and
 * tempPictureBox. The constructor derives every size field from stage values, copies those
 * defaults into the controls, then draws once. DrawFlower turns one Bézier petal outline around
 * the origin, layers the core, stamens and pistil over it, then crops a centered square and
 * stretches it over the full bitmap. DrawFunnel instead draws one scalloped star outline through
 * DrawFunnelSet, which calls GetTangentPoints to shape the notch triangles. Both drawing methods
 * end with optional brightness and fade passes, then DrawComplateImg.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace flower
{
    public partial class Form1 : Form
    {
        //各設定の段階(0～10)
        int[] value = new int[22];
        //0:花 1,2:芍薬 3,4:紫陽花 5:じょうご
        int flowerType;
        /// <summary>
        /// Number of petals. DrawFlower rotates by 360 / petal degrees with integer division (5
        /// gives 72°), and DrawFunnelSet places petal * 2 outline points.
        /// </summary>
        int petal;
        /// <summary>
        /// Petal length in drawing units, which is the x coordinate of the petal tip;
        /// InitializeData sets it to value[0] * 60, which is 300 by default.
        /// </summary>
        int length;
        /// <summary>
        /// Extra reach of the jagged fan tip past length. (value[1] - 5) * 5 is 0 at stage 5 and
        /// negative below it, which pulls the tip back inside length.
        /// </summary>
        int edgeU;
        /// <summary>
        /// Half-height of the fan tip: the side curves end at (length, ±edgeW), where the jagged
        /// edge begins.
        /// </summary>
        int edgeW;
        /// <summary>
        /// The four width and height fields are petal control points: each side curve uses
        /// (bottomHeight, bottomWidth) and (topHeight, topWidth) as its inner Bézier controls, so
        /// the Height fields lie along the petal axis and the Width fields lie across it.
        /// </summary>
        int topWidth;
        int bottomWidth;
        int topHeight;
        int bottomHeight;
        /// <summary>
        /// Radius of the inner core disk in DrawFlower; DrawFunnelSet draws the core at a quarter
        /// of this value.
        /// </summary>
        int coreR;
        /// <summary>
        /// Radius of the ring around the core. DrawFlower raises it to coreR when it is smaller,
        /// and that change stays in the field for later draws.
        /// </summary>
        int coreOutR;
        int stamenLength;
        int stamenWidth;
        int stamenHight;
        int roseW;
        int roseH;
        /// <summary>
        /// Used as the diameter of the pistil circle, not as its radius: 10 + value[16] * 4, which
        /// is 30 at the default stage.
        /// </summary>
        int pistilR;
        int smallHydraSize;
        int hydraRound;
        int roundSize;
        /// <summary>
        /// One less than the stage count shown in stepNumericUpDown, so the default 2 shows as 3.
        /// </summary>
        int layers;
        int stamen;
        int outLineSelect;
        float doubleValue;
        /// <summary>
        /// Ratio of the inner radius to the outer radius of the funnel star: stage / 10, so 0.5
        /// puts the notch points at half the outer radius.
        /// </summary>
        float notchSize;
        /// <summary>
        /// Outward bulge of the funnel edges, as a fraction of the outer radius.
        /// </summary>
        float swelSize;
        float penSize;
        /// <summary>
        /// Passed to AdjustBrightness, and transBarValue to FadeImage, only while the matching
        /// checkbox is checked.
        /// </summary>
        float brightBarValue;
        float transBarValue;
        bool outLineP;
        bool outLineC;
        bool coreGrade;
        /// <summary>
        /// Gates stamen drawing in both DrawFlower and DrawFunnelSet; stamenCheckBox is read
        /// separately and only adds the funnel's extra core lines.
        /// </summary>
        bool stamenCheck;
        bool stamenGrade;
        bool filament;
        /// <summary>
        /// Cache flag. DrawFunnelSet calls DrawHydraStamen only while this is false and then sets
        /// it, so later funnel draws reuse the image already in hydraStamenPictureBox until the
        /// flag is cleared.
        /// </summary>
        bool hydrastamen;
        bool doubleCheck;
        bool notSaved;
        /// <summary>
        /// Solid petal fill. DrawFunnelSet also darkens this color for its vein lines and notch
        /// triangles.
        /// </summary>
        Color petalColor;
        Color coreColor;
        Color coreOutColor;
        Color stamenColor;
        /// <summary>
        /// Starting colors for the gradient buttons. Drawing reads the buttons' BackColor, not
        /// these fields, so these fields take effect only through InitializeObject.
        /// </summary>
        Color firstPetalColor;
        Color secondPetalColor;
        Color firstCoreColor;
        Color secondCoreColor;
        Color firstStamenColor;
        Color secondStamenColor;
        //2重起動禁止
        Mutex mutex;

        /// <summary>
        /// The order matters: fields must be set before InitializeObject copies them into controls,
        /// and DrawFlower reads both the fields and the controls. notSaved is cleared last, after
        /// every startup step has run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitializeData();
            InitializeObject();
            DrawFlower();
            notSaved = false;
        }

        /// <summary>
        /// 新しい絵の初期値。各段階から大きさを SlideControl と同じ式で求める
        /// </summary>
        public void InitializeData()
        {
            flowerType = 0;
            petal = 5;
            value = new int[] { 5, 5, 5, 2, 2, 5, 5, 2, 2, 3, 1, 4, 2, 1, 5, 3, 5, 4, 5, 5, 5, 5 };
            // Defaults traced: length 300, edgeU 0, topWidth and bottomWidth 120, topHeight 475,
            // bottomHeight 125, edgeW 30.
            length = value[0] * 60;
            edgeU = (value[1] - 5) * 5;
            topWidth = 60 * value[3];
            bottomWidth = 60 * value[4];
            topHeight = 25 * value[5] + 350;
            bottomHeight = 25 * value[6];
            edgeW = value[7] * 15;
            // Defaults give coreR 80 and coreOutR 120, so the outer ring shows as a band 40 units
            // wide around the core.
            coreR = value[8] * 40;
            coreOutR = value[9] * 40;
            doubleValue = 1 + 0.05F * value[10];
            stamenLength = value[11] * 10;
            stamenWidth = value[12] * 10;
            stamenHight = value[13] * 10;
            roseW = value[14] * 17;
            roseH = value[15] * 20;
            // Defaults: pistilR 30, smallHydraSize 20, hydraRound 50, notchSize 0.5, roundSize
            // 150, swelSize 0.5.
            pistilR = 10 + value[16] * 4;
            smallHydraSize = value[17] * 5;
            hydraRound = value[18] * 10;
            notchSize = value[19] / 10F;
            roundSize = value[20] * 30;
            swelSize = value[21] / 10F;
            //段数3、雄しべ12本
            layers = 2;
            // stamen starts at 12 and is shown in stamenNumericUpDown.
            stamen = 12;
            outLineSelect = 0;
            penSize = 1.0f;
            brightBarValue = 0;
            transBarValue = 1;
            outLineP = false;
            outLineC = false;
            coreGrade = false;
            stamenCheck = false;
            stamenGrade = false;
            filament = false;
            hydrastamen = false;
            doubleCheck = false;
            petalColor = Color.LightPink;
            coreColor = Color.Gold;
            coreOutColor = Color.Orange;
            stamenColor = Color.Yellow;
            firstPetalColor = Color.White;
            secondPetalColor = Color.HotPink;
            firstCoreColor = Color.Yellow;
            secondCoreColor = Color.DarkOrange;
            firstStamenColor = Color.Yellow;
            secondStamenColor = Color.Orange;
        }

        /// <summary>
        /// コントロールを初期値に合わせる
        /// </summary>
        public void InitializeObject()
        {
            // The thin petal shape starts selected and the fan shape off. DrawFlower adds a path
            // only for a checked shape, so this pair decides the first outline.
            thinCheckBox.Checked = true;
            fanCheckBox.Checked = false;
            button10.Enabled = false;
            button11.Enabled = false;
            button20.Enabled = false;
            button21.Enabled = false;
            button70.Enabled = false;
            button71.Enabled = false;
            // Every optional part starts unchecked, so the first picture is a bare ring of petals.
            petalCheckBox.Checked = false;
            coreCheckBox.Checked = false;
            stamenCheckBox.Checked = false;
            stamensCheckBox.Checked = false;
            pistilCheckBox.Checked = false;
            crowdCheckBox.Checked = false;
            portlaitCheckBox.Checked = false;
            rose1CheckBox.Checked = false;
            rose2CheckBox.Checked = false;
            hydraTCheckBox.Checked = false;
            hydraGCheckBox.Checked = false;
            funnelCheckBox.Checked = false;
            starCheckBox.Checked = false;
            deltaCheckBox.Checked = false;
            gradetionPCheckBox.Checked = false;
            gradetionCCheckBox.Checked = false;
            outLinePCheckBox.Checked = false;
            outLineCCheckBox.Checked = false;
            doubleCheckBox.Checked = false;
            stamenGradeCheckBox.Checked = false;
            aRadioButton.Checked = false;
            brightCheckBox.Checked = false;
            transCheckBox.Checked = false;

            // The background image is cleared so the panel's BackColor shows as the color swatch.
            petalColorPanel.BackgroundImage = null;
            petalColorPanel.BackColor = petalColor;
            coreColorPanel.BackgroundImage = null;
            coreColorPanel.BackColor = coreColor;
            coreOutColorPanel.BackColor = coreOutColor;
            stamenColorPanel.BackColor = stamenColor;
            pistilColorPanel.BackColor = Color.YellowGreen;
            // DrawFlower and DrawFunnelSet take their gradient colors from these button
            // BackColors.
            firstPColorButton.BackColor = firstPetalColor;
            secondPColorButton.BackColor = secondPetalColor;
            firstCColorButton.BackColor = firstCoreColor;
            secondCColorButton.BackColor = secondCoreColor;
            firstStamenButton.BackColor = firstStamenColor;
            secondStamenButton.BackColor = secondStamenColor;

            //花弁の数は画像サイズより先に（ここで初めて描画される）
            petalComboBox.SelectedItem = petal.ToString();
            // Shows layers + 1, so the default 2 appears as 3.
            stepNumericUpDown.Value = layers + 1;
            stamenNumericUpDown.Value = stamen;
            imgSizeComboBox.SelectedIndex = 5;

            filamentLabel.ImageIndex = 0;
            switch3Panel.BackgroundImage = switchImageList.Images[0];
            panel6.Visible = false;
            brightPercentLabel.Text = "0%";
            transPercentLabel.Text = "0%";
            // The two bars are drawn from their starting values, 0 for brightness and 1 for
            // transparency.
            DrawBrightBar(brightBarValue);
            DrawTransBar(transBarValue);
            LabelDraw();
        }

        /// <summary>
        /// Draws the petal flower. It builds one petal outline along +x, turns the Graphics between
        /// fills to place every petal, draws the core, stamens and pistil centered at the origin,
        /// then crops, adjusts and publishes the image.
        /// </summary>
        public void DrawFlower()
        {
            // Scratch 32-bit ARGB bitmap sized to petalColorPanel. The gradient branches below
            // paint it, and it is disposed before the flower itself is drawn.
            Bitmap petalBitmap = new Bitmap(this.petalColorPanel.Width, this.petalColorPanel.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            //グラデーション画像                
            Color firstPU_Col = firstPColorButton.BackColor;
            Color secondPU_Col = secondPColorButton.BackColor;
            Graphics gr = Graphics.FromImage(petalBitmap);
            // Side of the gradient square. With the defaults, topHeight 475 exceeds length 300, so
            // the side becomes 445.
            int tempLength = length;
            // When topHeight exceeds length, the gradient square side is topHeight - 30.
            if (topHeight > length)
            {
                tempLength = topHeight - 30;
            }
            Rectangle layoutRect = new Rectangle(0, 0, tempLength, tempLength);//グラデーション画像範囲
            Rectangle coreSize = new Rectangle(-coreR, -coreR, coreR * 2, coreR * 2);

            // Angle 0 runs the gradient along x, the petal axis, from the first color at the base
            // to the second color at tempLength. Brushes follow the world transform, so every
            // turned petal gets the same base-to-tip shading. Past the rectangle, the default Tile
            // wrap mode repeats the gradient.
            LinearGradientBrush grBrush = new LinearGradientBrush(layoutRect, firstPU_Col, secondPU_Col, 0.000F);
            PointF centerPoint = new PointF(0, 0);
            GraphicsPath coreTempPaht = new GraphicsPath();
            coreTempPaht.AddEllipse(coreSize);
            // Radial core gradient: the first core color sits at the origin and fades to the
            // second core color at radius coreR.
            PathGradientBrush coreMixBrush = new PathGradientBrush(coreTempPaht);            
            coreMixBrush.CenterPoint = centerPoint;            
            coreMixBrush.CenterColor = firstCColorButton.BackColor;
            coreMixBrush.SurroundColors = new Color[1] { secondCColorButton.BackColor };

            //画像
            if (gradetionPCheckBox.Checked == true)
            {
                //花弁デフォルトグラデーション
                grBrush.Dispose();
                grBrush = new LinearGradientBrush(layoutRect, firstPU_Col, secondPU_Col, 0.000F);
                gr.FillRectangle(grBrush, layoutRect);
            }
            // Replaces the scratch bitmap with a square 2 * coreR on a side and fills it with the
            // core gradient.
            if (coreGrade == true)
            {
                //グラデーション画像                
                gr.Dispose();
                petalBitmap.Dispose();
                petalBitmap = new Bitmap(coreR * 2, coreR * 2, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gr = Graphics.FromImage(petalBitmap);

                coreSize = new Rectangle(-this.coreR, -this.coreR, this.coreR * 2, this.coreR * 2);
                gr.FillRectangle(coreMixBrush, coreSize);
                coreTempPaht.Dispose();
            }
            // The scratch bitmap ends here; only grBrush and coreMixBrush carry over into the
            // flower drawing.
            gr.Dispose();
            petalBitmap.Dispose();

            //描画
            SolidBrush sb = new SolidBrush(petalColor);
            SolidBrush coSb = new SolidBrush(coreColor);
            SolidBrush coSb2 = new SolidBrush(coreOutColor);
            Pen p = new Pen(Color.Black, penSize);

            //座標系の大きさに合わせて，描画領域の大きさ・個数を調整する
            float magnify = (float)((length + edgeU) / 600.0);//見た目の大きさ調整
            // Below 600 units no shrinking is needed. At 900 units, magnify is 1.5, so drawSize
            // becomes 600.
            if (length + edgeU < 600)
            {
                magnify = 1;
            }
            // This keeps the bitmap at about 600 pixels at most: a sum of 300 gives a 300-pixel
            // bitmap, and any sum of 600 or more gives about 600.
            int drawSize = (int)((length + edgeU) / magnify);
            // Prevents a zero- or negative-sized Bitmap when length + edgeU is 0 or below, as
            // with length 0 and a fan tip pulled in.
            if (drawSize <= 0)
                drawSize = 40;
            Bitmap bitmap = new Bitmap(drawSize, drawSize);
            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //scaleは，レイヤーの小さい方の辺を1200にしている．
            var scaleBitmap = Math.Min(bitmap.Width, bitmap.Height) / 1200.0f;
            // The origin moves to the bitmap center and the scale is width / 1200, so half the
            // bitmap always spans 600 drawing units whatever its pixel size. A 300-unit petal
            // reaches halfway to the edge before the crop below.
            g.TranslateTransform(bitmap.Width / 2, bitmap.Height / 2);
            g.ScaleTransform(scaleBitmap, scaleBitmap);
            // DoubleFlower draws first, so the main petals cover it.
            if (doubleCheck == true)
            {
                DoubleFlower(g);
            }

            GraphicsPath path = new GraphicsPath();
            if (fanCheckBox.Checked == true)
            {
                //ギザギザを表現する
                path.AddBezier(new Point(0, 0), new Point(this.bottomHeight, this.bottomWidth), new Point(this.topHeight, this.topWidth), new Point(length, edgeW));//上の曲線
                // The jagged tip uses control points at integer thirds between (length, edgeW) and
                // (length + edgeU, 0), then mirrors them below the axis on the way back.
                path.AddBezier(new Point(length, edgeW), new Point(length + edgeU / 3, (edgeW * 2) / 3), new Point(length + (edgeU * 2) / 3, edgeW / 3), new Point(length + edgeU, 0));//ギザギザ上
                path.AddBezier(new Point(length + edgeU, 0), new Point(length + (edgeU * 2) / 3, -edgeW / 3), new Point(length + edgeU / 3, -(edgeW * 2) / 3), new Point(length, -edgeW));//ギザギザ下
                path.AddBezier(new Point(length, -edgeW), new Point(this.topHeight, -(this.topWidth)), new Point(this.bottomHeight, -(this.bottomWidth)), new Point(0, 0));//下の曲線

            }
            if (thinCheckBox.Checked == true)
            {
                // The pointed petal has two curves that meet at (length, 0) and mirror each other
                // across the x axis.
                path.AddBezier(new Point(0, 0), new Point(this.bottomHeight, this.bottomWidth), new Point(this.topHeight, this.topWidth), new Point(length, 0));//上の曲線
                path.AddBezier(new Point(length, 0), new Point(this.topHeight, -(this.topWidth)), new Point(this.bottomHeight, -(this.bottomWidth)), new Point(0, 0));//下の曲線
            }
            // Closing the figure makes FillPath and DrawPath treat the outline as one closed shape
            // back to the origin.
            path.CloseFigure();            

            //実線をひく
            Bitmap bitmap_pen = new Bitmap(viewPanel.Width, viewPanel.Height);
            // Separate outline preview for viewPanel. It draws the same path with no fill.
            Graphics g1 = Graphics.FromImage(bitmap_pen);
            g1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            var scalePen = Math.Min(bitmap_pen.Width, bitmap_pen.Height) / 1000.0f;
            // The origin sits at the bottom center, the scale is the smaller side / 1000, and a
            // 270° turn points the petal's +x axis upward. On a 200-pixel panel the scale is 0.2,
            // so a 300-unit petal stands 60 pixels tall on the bottom edge.
            g1.TranslateTransform(bitmap_pen.Width / 2, bitmap_pen.Height);
            g1.ScaleTransform(scalePen, scalePen);
            g1.RotateTransform(270);

            // The pen width penSize is scaled along with the path.
            g1.DrawPath(p, path);
            viewPanel.BackgroundImage = bitmap_pen;
            g1.Dispose();            

            //花弁の色付け
            if (petalCheckBox.Checked == true)
            {
                // Staggered order: every other petal is drawn first, then the petals between them
                // are drawn on top. For 5 petals the angles come out as 0, 144, 72, 216, 288.
                if (gradetionPCheckBox.Checked == false)
                {
                    // Each pass moves two petal slots; for 5 petals the step is 72 * 2 = 144°.
                    for (int i = 0; i < petal / 2; i++)
                    {
                        g.FillPath(sb, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                        g.RotateTransform(360 / petal * 2);
                    }
                    // After the first loop, an extra slot lines up the in-between petals. For 5
                    // petals: 288 + 72 = 360, then the odd-count extra 72 starts at 72°. For 6
                    // petals: 360 + 60 starts at 60°.
                    g.RotateTransform(360 / petal);
                    if (petal % 2 != 0)
                    {
                        g.RotateTransform(360 / petal);
                    }
                    for (int i = 0; i < petal / 2; i++)
                    {
                        g.FillPath(sb, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                        g.RotateTransform(360 / petal * 2);
                    }
                    // An odd count leaves one petal unplaced; turning back one slot from 360 lands
                    // on 288°, the last slot.
                    if (petal % 2 != 0)
                    {
                        g.RotateTransform(-360 / petal);
                        g.FillPath(sb, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                    }
                }
                else
                {
                    // Same sequence as the solid branch, with the gradient brush.
                    for (int i = 0; i < petal / 2; i++)
                    {
                        g.FillPath(grBrush, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                        g.RotateTransform(360 / petal * 2);
                    }
                    g.RotateTransform(360 / petal);
                    if (petal % 2 != 0)
                    {
                        g.RotateTransform(360 / petal);
                    }
                    for (int i = 0; i < petal / 2; i++)
                    {
                        g.FillPath(grBrush, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                        g.RotateTransform(360 / petal * 2);
                    }
                    if (petal % 2 != 0)
                    {
                        g.RotateTransform(-360 / petal);
                        g.FillPath(grBrush, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                    }
                }
            }
            else
            {
                if (gradetionPCheckBox.Checked == false)
                {
                    // Plain order: each petal is drawn over the one before it.
                    for (int i = 0; i < petal; i++) //花弁の数だけ繰り返しがある
                    {
                        g.FillPath(sb, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                        g.RotateTransform(360 / petal);
                    }
                }
                else
                {
                    for (int i = 0; i < petal; i++)
                    {
                        g.FillPath(grBrush, path);
                        if (outLineP == true)
                        {
                            g.DrawPath(p, path);
                        }
                        g.RotateTransform(360 / petal);
                    }
                }
            }
            if (coreCheckBox.Checked == true)
            {
                // The clamp writes the field, so later draws keep the raised radius.
                if (coreOutR < coreR)
                {
                    coreOutR = coreR;
                }

                // The outer ring goes first; stamens and then the inner core are painted over it.
                Rectangle coreOutSize = new Rectangle(-coreOutR, -coreOutR, coreOutR * 2, coreOutR * 2);
                g.FillEllipse(coSb2, coreOutSize);
                if (outLineC == true)
                {
                    g.DrawEllipse(p, coreOutSize);
                }

                // With the core and stamens both on, DrawStamen runs here under the inner core,
                // and runs again after the core block.
                if (stamenCheck == true)
                {
                    //雄しべの描画
                    DrawStamen(g, 0, 0);
                }

                if (coreGrade == false)
                {
                    coreSize = new Rectangle(-coreR, -coreR, coreR * 2, coreR * 2);
                    g.FillEllipse(coSb, coreSize);
                    if (outLineC == true)
                    {
                        g.DrawEllipse(p, coreSize);
                    }
                }
                else
                {
                    coreSize = new Rectangle(-coreR, -coreR, coreR * 2, coreR * 2);
                    g.FillEllipse(coreMixBrush, coreSize);
                    if (outLineC == true)
                    {
                        g.DrawEllipse(p, coreSize);
                    }
                }
            }
            // This runs whether or not the core is on, so the stamens end up over everything drawn
            // so far.
            if (stamenCheck == true)
            {
                DrawStamen(g, 0, 0);
            }
            path.Dispose();
            if (pistilCheckBox.Checked == true)
            {
                //メシベの描画
                Brush pistilBrush = new SolidBrush(pistilColorPanel.BackColor);
                // The pistil is centered on the origin with width and height pistilR, so its
                // radius is pistilR / 2 (15 by default).
                g.FillEllipse(pistilBrush, -this.pistilR / 2, -this.pistilR / 2, this.pistilR, this.pistilR);
                pistilBrush.Dispose();
            }
            g.Dispose();

            //Bitmap(rx2)を1:1正方形に変える
            //Bitmapの小さい辺
            int width = Rx2Scale(bitmap);
            // momenR is the whole bitmap and puyonR is a centered square whose side comes from
            // Rx2Scale. DrawImage stretches that square over momen: a 300-pixel bitmap with side
            // 150 copies (75, 75, 150, 150) at twice the size.
            Rectangle momenR = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            //真ん中の小さい正方形の座標計算
            Rectangle puyonR = new Rectangle(
                (bitmap.Width - width) / 2,
                (bitmap.Height - width) / 2, width, width);

            //Bitmapを新た作る
            Bitmap momen = new Bitmap(bitmap.Width, bitmap.Height);
            Graphics g3 = Graphics.FromImage(momen);
            g3.DrawImage(bitmap, momenR, puyonR, GraphicsUnit.Pixel);
            // The source bitmap is freed once it has been copied into momen.
            bitmap.Dispose();

            //Bitmapに保存
            pictureBox.Image = momen;
            //IDXに保存
            tempPictureBox.BackgroundImage = momen;
            // pictureBox.Image and tempPictureBox.BackgroundImage now share momen.
            g3.Dispose();


            //濃さ変更
            if (brightCheckBox.Checked == true)
            {
                // The adjusted image goes to both pictureBox.Image and tempPictureBox.Image, while
                // tempPictureBox.BackgroundImage keeps the unadjusted momen.
                pictureBox.Image = AdjustBrightness(momen, brightBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }
            //透明度変更
            if (transCheckBox.Checked == true)
            {
                // FadeImage reads pictureBox.Image, so with both boxes checked it fades the
                // already brightened image.
                pictureBox.Image = FadeImage((Bitmap)pictureBox.Image, transBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }

            // Runs after the final image is in place in pictureBox.
            DrawComplateImg();

            g1.Dispose();
            g3.Dispose();
            // Brushes and the pen live until here because the petal and core steps all share them.
            grBrush.Dispose();
            sb.Dispose();
            coSb.Dispose();
            coSb2.Dispose();
            p.Dispose();
            coreMixBrush.Dispose();
            coreTempPaht.Dispose();
        }
        /// <summary>
        /// Draws the funnel variant on a fixed 600 x 600 bitmap, then applies the same crop,
        /// brightness and fade steps as DrawFlower.
        /// </summary>
        public void DrawFunnel()
        {
            // The new bitmap becomes both pictureBox.Image and tempPictureBox.BackgroundImage, and
            // the drawing is done through pictureBox.Image.
            Bitmap bitmap = new Bitmap(600, 600);
            pictureBox.Image = bitmap;
            tempPictureBox.BackgroundImage = bitmap;
            Graphics g = System.Drawing.Graphics.FromImage(pictureBox.Image);
            g.PageUnit = System.Drawing.GraphicsUnit.Pixel;
            g.PageScale = 1.0f;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The center comes from the pictureBox control's size, not from the bitmap's size.
            PointF centerF = new PointF(pictureBox.Width / 2.0f, pictureBox.Height / 2.0f);
            // roundSize is the outer radius (150 by default), notchSize the inner ratio and
            // swelSize the bulge.
            DrawFunnelSet(g, centerF, roundSize, notchSize, swelSize);

            //Bitmap(rx2)を1:1正方形に変える
            Bitmap bitmap_pic = new Bitmap(pictureBox.Image);
            //Bitmapの小さい辺
            int width = Rx2VScale(bitmap_pic);
            // bitmap_pic is a copy used only to measure the crop; Rx2VScale supplies the side of
            // the centered square.
            Rectangle momenR = new Rectangle(0, 0, bitmap_pic.Width, bitmap_pic.Height);
            //真ん中の小さい正方形の座標計算
            Rectangle puyonR = new Rectangle((bitmap_pic.Width - width) / 2, (bitmap_pic.Height - width) / 2, width, width);

            //Bitmapを新た作る
            Bitmap momen = new Bitmap(bitmap.Width, bitmap.Height);
            Graphics g1 = System.Drawing.Graphics.FromImage(momen);

            // The source is still the 600 x 600 bitmap, because pictureBox.Image is replaced only
            // on the next step.
            g1.DrawImage(pictureBox.Image, momenR, puyonR, GraphicsUnit.Pixel);
            //Bitmapを_mに保存
            pictureBox.Image = momen;
            //ここから色付け部分
            tempPictureBox.BackgroundImage = momen;
            // Freed only after pictureBox.Image and tempPictureBox.BackgroundImage both point to
            // momen.
            bitmap.Dispose();

            //濃さ変更
            if (brightCheckBox.Checked == true)
            {
                pictureBox.Image = AdjustBrightness(momen, brightBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }
            //透明度変更
            if (transCheckBox.Checked == true)
            {
                pictureBox.Image = FadeImage((Bitmap)pictureBox.Image, transBarValue);
                tempPictureBox.Image = pictureBox.Image;
            }

            DrawComplateImg();
            bitmap_pic.Dispose();
            g.Dispose();
            g1.Dispose();
        }
        /// <summary>
        /// Draws a scalloped star: petal * 2 points alternate between outerRadius and outerRadius *
        /// innerRatio, and Bézier edges join them with an outward bulge. Veins or notch triangles
        /// are then layered on, followed by the core, the cached stamen image and the pistil.
        /// </summary>
        public void DrawFunnelSet(System.Drawing.Graphics g, System.Drawing.PointF center, float outerRadius, float innerRatio, float bulge)
        {
            //　fill color
            Color fillColor = petalColor;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // A hairline 0.1 black pen, also used for the core outlines and the delta core lines.
            Pen p = new Pen(Color.Black, 0.1f);
            //　 number of spikes = number of points
            int numSpikes = petal * 2;
            // Even indices hold outer tips and odd indices hold inner notch points.
            PointF[] pts = new PointF[numSpikes];

            //　innerRadius: distance from center point to inner points
            float innerRadius = outerRadius * innerRatio;
            GraphicsPath path;

            // For 5 petals there are 10 points 36° apart; with radius 150 and ratio 0.5, the tips
            // sit at 150 and the notches at 75.
            for (int i = 0; i < numSpikes; i++)
            {
                //　if even point, put point on outer circle
                // 0,4,8,偶数番目を外周点
                // それ以外を内周点に配置
                float r = (i % 2 == 0) ? outerRadius : innerRadius;

                // Subtracting π/2 puts point 0 straight above the center, because y grows
                // downward.
                double angle = 2.0 * Math.PI * i / numSpikes - Math.PI / 2.0;
                float x = center.X + (float)(r * Math.Cos(angle));
                float y = center.Y + (float)(r * Math.Sin(angle));
                pts[i] = new PointF(x, y);
            }

            // 花びらを描く
            path = new GraphicsPath();
            path.StartFigure();
            for (int i = 0; i < numSpikes; i++)
            {
                // The modulo wraps the last segment back to point 0, so the outline closes.
                PointF p1 = pts[i];
                PointF p2 = pts[(i + 1) % numSpikes];
                PointF mid = new PointF((p1.X + p2.X) / 2f, (p1.Y + p2.Y) / 2f);

                // ベジエ制御点をすべて同じ深さで中心方向へ
                float vecX = mid.X - center.X;
                // Unit vector from the center to the segment midpoint. It points outward, so
                // adding it pushes the control points away from the center.
                float vecY = mid.Y - center.Y;
                float len = (float)Math.Sqrt(vecX * vecX + vecY * vecY);
                // Guards the division when the midpoint falls on the center; the vector stays zero
                // and the control points equal the end points.
                if (len == 0) len = 1f;
                vecX /= len;
                vecY /= len;

                // With the defaults, the depth is 150 * 0.5 = 75.
                float deep = outerRadius * bulge;

                // Segments alternate between tip-to-notch and notch-to-tip, so these flags tell
                // which end of the segment is the tip.
                bool isOuter1 = (i % 2 == 0);
                bool isOuter2 = ((i + 1) % 2 == 0);

                float curveInner = 0.35f; // 内周側の曲がり具合
                float curveOuter = 0.75f; // 外周側の曲がり具合（D型にならない）

                // The control point near a tip moves 0.35 * 75 = 26.25, and the one near a notch
                // moves 0.75 * 75 = 56.25, so the edge bulges most toward the notch.
                float k1 = isOuter1 ? curveInner : curveOuter;
                float k2 = isOuter2 ? curveInner : curveOuter;

                PointF cp1 = new PointF(p1.X + vecX * deep * k1, p1.Y + vecY * deep * k1);
                PointF cp2 = new PointF(p2.X + vecX * deep * k2, p2.Y + vecY * deep * k2);

                path.AddBezier(p1, cp1, cp2, p2);
            }

            path.CloseFigure();

            Brush fillBrush = new SolidBrush(fillColor);
            if (gradetionPCheckBox.Checked == true)
            {
                // Radial gradient over the whole outline, from the first petal color at the center
                // to the second petal color at the edge.
                PathGradientBrush petalGrad = new PathGradientBrush(path);                
                petalGrad.CenterPoint = center;  
                petalGrad.CenterColor = firstPColorButton.BackColor;
                petalGrad.SurroundColors = new Color[] { secondPColorButton.BackColor };
                g.FillPath(petalGrad, path);
                petalGrad.Dispose();

            }
            else
            {
                g.FillPath(fillBrush, path);
            }
            // The outline follows outLinePCheckBox here, while DrawFlower uses the outLineP field.
            if (outLinePCheckBox.Checked == true)
            {
                g.DrawPath(p, path);
            }

            if (starCheckBox.Checked == true)
            {
                Color deepColor = petalColor;
                // Each channel drops by 64, floored at 0: LightPink (255, 182, 193) becomes (191,
                // 118, 129). Color.FromArgb with three values sets alpha to 255.
                if (deepColor.R - 64 < 0)
                {
                    deepColor = Color.FromArgb(0, deepColor.G, deepColor.B);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R - 64, deepColor.G, deepColor.B);
                }
                if (deepColor.G - 64 < 0)
                {
                    deepColor = Color.FromArgb(deepColor.R, 0, deepColor.B);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G - 64, deepColor.B);
                }
                if (deepColor.B - 64 < 0)
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G, 0);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G, deepColor.B - 64);
                }
                System.Drawing.Pen p1 = new System.Drawing.Pen(deepColor, 3);

                // Even indices are the outer tips, so the star draws thick veins to each tip.
                for (int i = 0; i < numSpikes; i = i + 2)
                {
                    g.DrawLine(p1, center, pts[i]);
                }
                p1.Dispose();
            }


            if (deltaCheckBox.Checked == true)
            {
                // Same darkening by 64 as the star branch, but with hairlines to the odd inner
                // points.
                Color deepColor = petalColor;
                if (deepColor.R - 64 < 0)
                {
                    deepColor = Color.FromArgb(0, deepColor.G, deepColor.B);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R - 64, deepColor.G, deepColor.B);
                }
                if (deepColor.G - 64 < 0)
                {
                    deepColor = Color.FromArgb(deepColor.R, 0, deepColor.B);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G - 64, deepColor.B);
                }
                if (deepColor.B - 64 < 0)
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G, 0);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G, deepColor.B - 64);
                }
                System.Drawing.Pen p1 = new System.Drawing.Pen(deepColor, 0.1f);

                for (int i = 1; i < numSpikes; i = i + 2)
                {
                    g.DrawLine(p1, center, pts[i]);
                }
                p1.Dispose();
            }
            // 切れ込みの色を調整
            if (starCheckBox.Checked == false && deltaCheckBox.Checked == false)
            {
                // Triangle buffer reused for every tip.
                System.Drawing.PointF[] points = new PointF[3];

                //　切れ込み部分の色を決める
                Color deepColor = petalColor;
                // A lighter darkening by 16: LightPink becomes (239, 166, 177).
                if (deepColor.R - 16 < 0)
                {
                    deepColor = Color.FromArgb(0, deepColor.G, deepColor.B);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R - 16, deepColor.G, deepColor.B);
                }
                if (deepColor.G - 16 < 0)
                {
                    deepColor = Color.FromArgb(deepColor.R, 0, deepColor.B);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G - 16, deepColor.B);
                }
                if (deepColor.B - 16 < 0)
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G, 0);
                }
                else
                {
                    deepColor = Color.FromArgb(deepColor.R, deepColor.G, deepColor.B - 16);
                }
                // The line color matches deepColor unless the gradient option replaces it.
                Color deepColor2 = deepColor;
                System.Drawing.Pen p1 = new System.Drawing.Pen(deepColor, 0.1f);
                //グラデーション
                if (gradetionPCheckBox.Checked == true)
                {
                    // With a gradient, the lines take the second petal color darkened by 16; the
                    // triangles below still use deepColor from the solid petal color.
                    deepColor2 = secondPColorButton.BackColor;
                    if (deepColor2.R - 16 < 0)
                    {
                        deepColor2 = Color.FromArgb(0, deepColor2.G, deepColor2.B);
                    }
                    else
                    {
                        deepColor2 = Color.FromArgb(deepColor2.R - 16, deepColor2.G, deepColor2.B);
                    }
                    if (deepColor2.G - 16 < 0)
                    {
                        deepColor2 = Color.FromArgb(deepColor2.R, 0, deepColor2.B);
                    }
                    else
                    {
                        deepColor2 = Color.FromArgb(deepColor2.R, deepColor2.G - 16, deepColor2.B);
                    }
                    if (deepColor2.B - 16 < 0)
                    {
                        deepColor2 = Color.FromArgb(deepColor2.R, deepColor2.G, 0);
                    }
                    else
                    {
                        deepColor2 = Color.FromArgb(deepColor2.R, deepColor2.G, deepColor2.B - 16);
                    }
                    p1.Dispose();
                    p1 = new System.Drawing.Pen(deepColor2, 0.1f);
                }

                // One line runs to every tip and every notch.
                for (int i = 0; i < numSpikes; i++)
                {
                    g.DrawLine(p1, center, pts[i]);
                }

                Brush peBrush = new SolidBrush(deepColor);

                for (int i = 0; i < numSpikes; i = i + 2)
                {
                    PointF point1;
                    PointF point2;
                    // The triangle runs from each outer tip to the two points where tangents from
                    // that tip touch a circle of radius stamenLength / 2 around the center. A tip
                    // inside that circle has no tangent, and so no triangle.
                    if (GetTangentPoints(pts[i].X, pts[i].Y, center.X, center.Y, stamenLength / 2, out point1, out point2) == false)
                    {
                        continue;
                    }
                    // The triangle spans from the tip to its two tangent points.
                    points[0] = pts[i];
                    points[1] = point1;
                    points[2] = point2;
                    g.FillPolygon(peBrush, points);
                }

                peBrush.Dispose();
                p1.Dispose();
            }

            // The funnel core is a quarter of the DrawFlower sizes: the defaults give 20 for the
            // core and 30 for the ring.
            float comin = coreR * 0.5f / 2.0f;
            float common = coreOutR * 0.5f / 2.0f;
            // The ring is never smaller than the core, so the ring always shows around it.
            if (common < comin)
            {
                common = comin;
            }            

            SolidBrush coreBrush = new SolidBrush(coreColor);
            SolidBrush coreBrOut = new SolidBrush(coreOutColor);
            // The gradient path is the same ellipse as the inner disk, so the second core color
            // lands on its rim.
            RectangleF coreRect = new RectangleF(center.X - comin, center.Y - comin, comin * 2, comin * 2);
            Color[] coreColorF = { secondCColorButton.BackColor };
            GraphicsPath graphicsPath = new GraphicsPath();
            graphicsPath.AddEllipse(coreRect);

            PathGradientBrush pathGrBrush = new PathGradientBrush(graphicsPath);
            pathGrBrush.CenterPoint = center;
            pathGrBrush.CenterColor = firstCColorButton.BackColor;
            pathGrBrush.SurroundColors = coreColorF;
            if (coreCheckBox.Checked == true)
            {
                //銅皿の色はおしべの色よりも大きいはず
                if (common < comin)
                {
                    common = comin;
                }
                // The ring disk goes first and the inner disk is painted over it.
                RectangleF coreSizeOut = new RectangleF(center.X - common, center.Y - common, common * 2, common * 2);
                //銅皿の縁取りの描画
                g.FillEllipse(coreBrOut, coreSizeOut);
                if (outLineC == true)
                {
                    g.DrawEllipse(p, coreSizeOut);
                }
                if (coreGrade == false)
                {
                    RectangleF coreSize = new RectangleF(center.X - comin, center.Y - comin, comin * 2, comin * 2);
                    g.FillEllipse(coreBrush, coreSize);
                    if (outLineC == true)
                    {
                        g.DrawEllipse(p, coreSize);
                    }
                }
                else
                {
                    RectangleF coreSize = new RectangleF(center.X - comin, center.Y - comin, comin * 2, comin * 2);
                    g.FillEllipse(pathGrBrush, coreSize);
                    if (outLineC == true)
                    {
                        g.DrawEllipse(p, coreSize);
                    }
                }
                //おしべと杯盤の位置関係があっていない分線を入れる
                if (stamenCheckBox.Checked == true && deltaCheckBox.Checked == true)
                {
                    //線を入れる　座標は固定になるので計算はしない
                    for (int i = 1; i < numSpikes; i = i + 2)
                    {
                        // Black hairlines to the inner points, drawn over the core.
                        g.DrawLine(p, center, pts[i]);
                    }
                }
            }
            if (stamenCheck == true)
            {
                //雄しべの描画
                if (hydrastamen == false)
                {
                    // The stamen image is rendered only on the first draw after the flag is
                    // cleared.
                    DrawHydraStamen();
                    hydrastamen = true;
                }
                Point cp = new Point(hydraStamenPictureBox.Width / 2, hydraStamenPictureBox.Height / 2);
                // The image is placed at its own size, offset by half of hydraStamenPictureBox's
                // width and height from the center.
                g.DrawImage(hydraStamenPictureBox.Image, center.X - cp.X, center.Y - cp.Y);
            }

            if (pistilCheckBox.Checked == true)
            {
                //メシベの描画
                Brush pistilBrush = new SolidBrush(pistilColorPanel.BackColor);
                //1の時，おしべの中心に大きい丸，3の時は後でかく
                if (starCheckBox.Checked == false && deltaCheckBox.Checked == false)
                {
                    // With neither star nor delta, the pistil is a plain circle of diameter
                    // pistilR.
                    g.FillEllipse(pistilBrush, center.X - this.pistilR / 2, center.Y - this.pistilR / 2, this.pistilR, this.pistilR);
                }
                if (starCheckBox.Checked == true)
                {
                    // Checks portlaitCheckBox as a side effect of drawing. With both star and
                    // delta checked, DrawFigurePistil runs twice.
                    portlaitCheckBox.Checked = true;
                    DrawFigurePistil(g, center, this.pistilR, pistilColorPanel.BackColor, false);
                }
                if (deltaCheckBox.Checked == true)
                {
                    portlaitCheckBox.Checked = true;
                    DrawFigurePistil(g, center, this.pistilR, pistilColorPanel.BackColor, false);
                }
            }
            // Frees every GDI+ object this method created; the caller owns g.
            path.Dispose();
            p.Dispose();
            fillBrush.Dispose();
            coreBrush.Dispose();
            coreBrOut.Dispose();
            pathGrBrush.Dispose();
            graphicsPath.Dispose();
        }

        /// <param name="px">点の座標X</param>
        /// <param name="py">点の座標Y</param>
        /// <param name="cx">円の中心の座標X</param>
        /// <param name="cy">円の中心の座標Y</param>
        /// <param name="r">円の半径</param>
        /// <param name="t1">接線その１</param>
        /// <param name="t2">接線その２</param>
        public static bool GetTangentPoints(double px, double py, double cx, double cy, double r, out PointF t1, out PointF t2)
        {
            // 線分ACと線分ATの長さが同じことから
            double dx = cx - px;
            // (dx, dy) points from the outside point P to the circle center C. The method returns
            // false, with both outputs Empty, when P equals C or lies inside the circle.
            double dy = cy - py;
            if (dx == 0 && dy == 0)
            {
                t2 = t1 = PointF.Empty;
                return false;
            }
            // d is the squared distance |PC|², and len is |PC|.
            double d = dx * dx + dy * dy;
            double len = Math.Sqrt(d);
            if (len < r)
            {
                t2 = t1 = PointF.Empty;
                return false;
            }
            // ATの長さは三平方の定理から
            double total = d - (r * r);
            // total is the squared tangent length |PT|². cosT is a length, not a cosine: the
            // projection of PT onto PC, |PT|² / |PC|; sinT is the perpendicular offset. For P
            // (0,0), C (10,0), r 6: total 64, cosT 6.4, sinT 4.8.
            double cosT = total / len;
            double sinT = Math.Sqrt(total - (cosT * cosT));

            //点Tは単位化した接線ベクトルとATの成長分のベクトル分点Aから離れることから
            double x = (px + (dx * cosT / len));
            // Foot point on PC at distance cosT from P; the example gives (6.4, 0).
            double y = (py + (dy * cosT / len));

            //ベクトルの直交関係を使用し
            //接線ベクトルは点Aから離れたVectorから
            double ox = -dy * (sinT / len);
            // (-dy, dx) is perpendicular to PC and is scaled to sinT; the example gives (0, 4.8).
            double oy = dx * (sinT / len);

            t1 = new PointF((float)(x + ox), (float)(y + oy));
            // The two tangent points mirror each other across PC: (6.4, 4.8) and (6.4, -4.8), both
            // 6 units from C. When len equals r, both points collapse onto P.
            t2 = new PointF((float)(x - ox), (float)(y - oy));
            return true;
        }
    }
}
