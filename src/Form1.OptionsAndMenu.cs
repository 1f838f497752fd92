/*
 * Handles the form's option, colour, menu and flower-type controls: each handler updates shared
 * fields such as flowerType, the option flags, the colours and the value array, then redraws the
 * current flower. The redraw is a switch on flowerType that calls DrawFlower for 0, DrawRose for 1
 * and 2, DrawHydrangea for 3, DrawHydrangea2 for 4 and DrawFunnel for 5; any other value draws
 * nothing. LabelDraw copies the value array into the labels' image indices. InitializeGradetion
 * renders gradient previews into the petal and core colour panels. The save, new and exit menu
 * items and the closing handler share the notSaved flag, and a named mutex taken in Form1_Load is
 * disposed when the form closes.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace flower
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Swaps the fan and thin pair from the state fanCheckBox has when the handler runs. Going
        /// to fan leaves the six buttons enabled; going to thin checks thinCheckBox and disables
        /// them. Either way the current flower type is then redrawn.
        /// </summary>
        private void FanCheckBox_Click(object sender, EventArgs e)
        {
            // All six buttons are enabled first, so only the thin branch below needs to touch them
            // again.
            button10.Enabled = true;
            button11.Enabled = true;
            button20.Enabled = true;
            button21.Enabled = true;
            button70.Enabled = true;
            button71.Enabled = true;

            // Both boxes are set here, so fan and thin always end up opposite to each other.
            if (!fanCheckBox.Checked)
            {
                fanCheckBox.Checked = true;
                thinCheckBox.Checked = false;
            }
            else
            {
                fanCheckBox.Checked = false;
                thinCheckBox.Checked = true;

                button10.Enabled = false;
                button11.Enabled = false;
                button20.Enabled = false;
                button21.Enabled = false;
 
                button70.Enabled = false;
                button71.Enabled = false;
            }

            // Types 1 and 2 both go to DrawRose. A flowerType outside 0 to 5 matches no case and
            // leaves the picture as it was.
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Stores nothing. It only redraws, so the new checkbox state takes effect through whatever
        /// the draw routines read.
        /// </summary>
        private void CoreCheckBox_Click(object sender, EventArgs e)
        {
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Like the core handler, changes no field and only redraws the current type.
        /// </summary>
        private void PetalCheckBox_Click(object sender, EventArgs e)
        {
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        #region ラベル表示
        /// <summary>
        /// Pushes value[i] into the image index of the label for slot i, so each label shows the
        /// current setting as a picture. Callers change value first and then call this, as
        /// DoubleCheckBox_CheckedChanged and StamenCheckBox_Click do.
        /// </summary>
        public void LabelDraw()
        {
            // Runs i from 0 to 21 inclusive, 22 slots, so value must hold at least 22 entries.
            // Cases 1 and 2 both write label1 and label2, so those two are set twice per call.
            for (int i = 0; i <= 21; i++)
            {
                switch(i)
                {
                    case 0:
                        label0.ImageIndex = value[0];
                        break;
                    case 1:
                        label1.ImageIndex = value[1];
                        label2.ImageIndex = value[2];
                        break;
                    case 2:
                        label1.ImageIndex = value[1];
                        label2.ImageIndex = value[2];
                        break;
                    case 3:
                        label3.ImageIndex = value[3];
                        break;
                    case 4:
                        label4.ImageIndex = value[4];
                        break;
                    case 5:
                        label5.ImageIndex = value[5];
                        break;
                    case 6:
                        label6.ImageIndex = value[6];
                        break;
                    case 7:
                        label7.ImageIndex = value[7];
                        break;
                    case 8:
                        label8.ImageIndex = value[8];
                        // Keeps the outer core radius at least as large as the core radius.
                        // Example: coreR 30 and coreOutR 20 raise coreOutR to 30 and copy value[8]
                        // into value[9]. Case 9 then writes label9 a second time with the same
                        // index.
                        if (coreR > coreOutR)
                        {
                            value[9] = value[8];
                            coreOutR = coreR;
                            label9.ImageIndex = value[9];
                        }
                        break;
                    case 9:
                        label9.ImageIndex = value[9];
                        break;
                    case 10:
                        label10.ImageIndex = value[10];
                        break;
                    case 11:
                        label11.ImageIndex = value[11];
                        break;
                    case 12:
                        label12.ImageIndex = value[12];
                        break;
                    case 13:
                        label13.ImageIndex = value[13];
                        break;
                    case 14:
                        // Slots 14 to 21 belong to named labels rather than numbered ones.
                        roseWLabel.ImageIndex = value[14];
                        break;
                    case 15:
                        roseHLabel.ImageIndex = value[15];
                        break;
                    case 16:
                        pistilRLabel.ImageIndex = value[16];
                        break;
                    case 17:
                        hydraSRLabel.ImageIndex = value[17];
                        break;
                    case 18:
                        hydraRLabel.ImageIndex = value[18];
                        break;
                    case 19:
                        notchLabel.ImageIndex = value[19];
                        break;
                    case 20:
                        roundLabel.ImageIndex = value[20];
                        break;
                    case 21:
                        swelLabel.ImageIndex = value[21];
                        break;
                }

            }
            
        }
        #endregion

        #region メニュー関連
        /// <summary>
        /// Saves the composed picture as PNG. The file is written only when the dialog returns OK
        /// and the name is not empty, and only a written file clears notSaved.
        /// </summary>
        private void 画像保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult reply;
            reply=picSaveFileDialog.ShowDialog();
            // The filter is assigned after ShowDialog returns, so it applies from the next time
            // the dialog opens.
            picSaveFileDialog.Filter = "ピング(透明付)*.png|*.png";

            if (reply == DialogResult.OK)
            {
                if (picSaveFileDialog.FileName != "")
                {
                    // Writes complatePictureBox.Image at the box's current size, so the chosen
                    // image size from imgSizeComboBox decides the output size. Image must not be
                    // null here.
                    complatePictureBox.Image.Save(picSaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    notSaved = false;
                }
                else
                {
                    // An empty name only warns. notSaved keeps its value, so the exit prompt still
                    // appears later.
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
        }

        /// <summary>
        /// Resets by calling InitializeData, then InitializeObject, then DrawFlower, in that order.
        /// It then clears notSaved so a fresh picture does not trigger the unsaved prompt.
        /// </summary>
        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InitializeData();
            InitializeObject();
            DrawFlower();
            notSaved = false;
        }

        /// <summary>
        /// Cancel returns without exiting. Yes and No both clear notSaved, so the closing handler
        /// that Application.Exit raises does not ask a second time.
        /// </summary>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown only while notSaved is true. If the user picks Yes but dismisses the save
            // dialog, the method returns and notSaved stays true.
            if (notSaved)
            {
                DialogResult reply;
                reply = MessageBox.Show("画像が保存されていません。\n画像保存しますか？", "保存確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (reply == DialogResult.Yes)
                {
                    //保存をやめたら終了しない
                    if (picSaveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    picSaveFileDialog.Filter = "ピング(透明付)*.png|*.png";

                    // With an empty name the warning is shown, but exit still goes ahead because
                    // notSaved is cleared just below.
                    if (picSaveFileDialog.FileName != "")
                    {
                        complatePictureBox.Image.Save(picSaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        notSaved = false;
                    }
                    else
                    {
                        MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    // Cleared whether or not a file was written, so after answering Yes the exit
                    // never asks again.
                    notSaved = false;
                }
                if (reply == DialogResult.No)
                {
                    notSaved = false;
                }
                if (reply == DialogResult.Cancel)
                {
                    return;
                }
            }
            // A run that started with notSaved false comes straight here.
            notSaved = false;
            // Exit raises Form1_FormClosing. That handler sees notSaved false, skips its prompt
            // and goes on to dispose the mutex.
            Application.Exit();
        }

        /// <summary>
        /// Catches every close path, including the window's close box and the Close call in
        /// Form1_Load. It asks the same Yes, No or Cancel question. Setting e.Cancel keeps the form
        /// open; otherwise the close goes ahead.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (notSaved)
            {
                DialogResult reply;
                reply = MessageBox.Show("画像が保存されていません。\n画像保存しますか？", "保存確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (reply == DialogResult.Yes)
                {
                    //保存をやめたら閉じない
                    if (picSaveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        // Dismissing the save dialog after Yes cancels the close instead of losing
                        // the picture.
                        e.Cancel = true;
                        return;
                    }
                    picSaveFileDialog.Filter = "ピング(透明付)*.png|*.png";

                    if (picSaveFileDialog.FileName != "")
                    {
                        complatePictureBox.Image.Save(picSaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                        notSaved = false;
                    }
                    else
                    {
                        // After this warning the close continues, because notSaved is cleared on
                        // the next line.
                        MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    notSaved = false;
                }
                if (reply == DialogResult.No)
                {
                    notSaved = false;
                }
                // Cancel stops the close and leaves notSaved true.
                if (reply == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Reached on every close that is not cancelled, so the mutex created in Form1_Load
            // must exist by now.
            mutex.Dispose();

        }
        #endregion

        /// <summary>
        /// Prevents a second running copy. A named mutex, created without initial ownership, is
        /// shared between processes. WaitOne with a zero timeout tries to take it without waiting.
        /// The first instance holds it until Form1_FormClosing disposes it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //2重起動禁止-----------------
            // ・mutex変数をnewしてWaitOne()を呼ぶと、2局目で排他チェックが行われ、falseが戻ってくる。

            // mutex変数の初期化
            mutex = new Mutex(false, "flower");

            // ２重起動チェック
            if (mutex.WaitOne(0, false) == false)
            {
                // WaitOneからfalseが帰ってきた場合、２局目と判断できるので。。。
                // アプリケーションを終了させる。
                Close();
                // Leaves Load at once after Close so nothing else runs for the second instance.
                return;
            }
            //----------------------------
        }

        /// <summary>
        /// Opens the manual PDF by a relative file name, so it is looked up from the process's
        /// current directory.
        /// </summary>
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                //Monoのシェル実行は既定のビューアーを使わないので xdg-open に渡す
                System.Diagnostics.Process.Start("xdg-open", "花イラスト取扱説明書.pdf");
            }
            else
            {
                // Outside Unix the document name is handed straight to Process.Start.
                System.Diagnostics.Process.Start("花イラスト取扱説明書.pdf");
            }

        }

        /// <summary>
        /// Shows the about box modally, so the main form is blocked until it is closed.
        /// </summary>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox version = new AboutBox();
            version.ShowDialog();

        }

        /// <summary>
        /// Toggles petal transparency by changing only the alpha of the panel's colour. For
        /// example, (255, 200, 100, 50) becomes (96, 200, 100, 50) and back, so red, green and blue
        /// survive any number of toggles.
        /// </summary>
        private void ARadioButton_Click(object sender, EventArgs e)
        {
            // Flips aRadioButton itself, because a radio button does not uncheck on a second
            // click, and then picks the alpha from the new state.
            if (aRadioButton.Checked == false)
            {
                aRadioButton.Checked = true;
                byte A = 96;
                byte R = petalColorPanel.BackColor.R;
                byte G = petalColorPanel.BackColor.G;
                byte B = petalColorPanel.BackColor.B;
                // petalColor and the panel are updated together so the panel previews the
                // transparency that drawing will use.
                petalColor = Color.FromArgb(A, R, G, B);
                petalColorPanel.BackColor = petalColor;
            }
            else
            {
                aRadioButton.Checked = false;
                byte A = 255;
                byte R = petalColorPanel.BackColor.R;
                byte G = petalColorPanel.BackColor.G;
                byte B = petalColorPanel.BackColor.B;
                petalColor = Color.FromArgb(A, R, G, B);
                petalColorPanel.BackColor = petalColor;
            }

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Turns the petal gradient preview on or off. Turning it off drops the panel's background
        /// image so the solid petalColor shows through again.
        /// </summary>
        private void GradetionPCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            if (gradetionPCheckBox.Checked == true)
            {
                // InitializeGradetion checks gradetionPCheckBox.Checked itself, so the petal
                // gradient is drawn here only because the box is already checked.
                InitializeGradetion();

            }
            else
            {
                petalColorPanel.BackgroundImage = null;
                petalColorPanel.BackColor = petalColor;
            }

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Turns the core gradient on or off through the coreGrade flag, which InitializeGradetion
        /// and the drawing code read.
        /// </summary>
        private void GradetionCCheckBox_CheckedChanged(object sender, EventArgs e)
        {

            if (gradetionCCheckBox.Checked == true)
            {
                // coreGrade must be set before InitializeGradetion runs, because that method only
                // builds the core gradient when the flag is true.
                coreGrade = true;
                InitializeGradetion();

            }
            else
            {
                // Removes the gradient image and restores the solid coreColor, undoing the
                // Transparent back colour the gradient path sets.
                coreColorPanel.BackgroundImage = null;
                coreColorPanel.BackColor = coreColor;
                coreGrade = false;
            }

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Renders the two gradient previews into panel background images. The petal preview is a
        /// horizontal linear gradient from the first to the second petal colour. The core preview
        /// is a radial gradient from the first core colour at the centre to the second at the edge
        /// of an ellipse inscribed in the core panel.
        /// </summary>
        private void InitializeGradetion()
        {
            // The first bitmap matches the petal panel and is used only for the petal gradient. If
            // that gradient is off, the core branch frees it.
            var dest = new Bitmap(
               petalColorPanel.Width, petalColorPanel.Height,
               System.Drawing.Imaging.PixelFormat.Format32bppArgb);

            Color color1 = firstPColorButton.BackColor;
            Color color2 = secondPColorButton.BackColor;

            System.Drawing.Graphics graphics;
            graphics = Graphics.FromImage(dest);

            Rectangle rect = new Rectangle(0, 0, dest.Width, dest.Height);

            if (gradetionPCheckBox.Checked == true)
            {
                System.Drawing.Drawing2D.LinearGradientBrush broshPetal;
                // An angle of 0 runs the blend left to right across the full panel width.
                broshPetal = new System.Drawing.Drawing2D.LinearGradientBrush(rect, color1, color2, 0.0F);
                graphics.FillRectangle(broshPetal, rect);
                // The old background image is freed before it is replaced, so repeated calls do
                // not pile up bitmaps.
                petalColorPanel.BackgroundImage?.Dispose();
                petalColorPanel.BackgroundImage = dest;

                broshPetal.Dispose();
            }

            if (coreGrade)
            {
                // The petal bitmap's Graphics is disposed before dest is reused for the core
                // panel.
                graphics.Dispose();
                // The bitmap is freed only if the petal panel did not adopt it; freeing an adopted
                // bitmap would dispose the image on display.
                if (petalColorPanel.BackgroundImage != dest) dest.Dispose();
                dest = new Bitmap(
                coreColorPanel.Width, coreColorPanel.Height,
                System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                graphics = Graphics.FromImage(dest);

                //四角く塗りつぶす------------------------------
                //グラデーションの描画先の四角を作る
                rect = new Rectangle(0, 0, dest.Width, dest.Height);
                //中心点
                PointF center = new PointF(rect.Width / 2, rect.Height / 2);
                //パスを作る
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
                //四角を引数に追加出来る
                path.AddEllipse(rect);
                // A path gradient fills only inside its path. The four corners outside the ellipse
                // stay transparent, because a new 32-bit ARGB bitmap starts with every pixel fully
                // transparent.
                System.Drawing.Drawing2D.PathGradientBrush brosh;
                brosh = new System.Drawing.Drawing2D.PathGradientBrush(path);
                //外周グラデーション色の調整をする中心点を中心に設定
                brosh.CenterPoint = center;
                //中心部からの色を決める
                brosh.CenterColor = this.firstCColorButton.BackColor;
                //外周部からの色を決める
                brosh.SurroundColors = new Color[] { this.secondCColorButton.BackColor };
                // PathGradientBrushで四角を塗りつぶす
                graphics.FillRectangle(brosh, rect);

                // A Transparent back colour lets the parent show through the transparent corners
                // around the ellipse.
                coreColorPanel.BackColor = Color.Transparent;
                coreColorPanel.BackgroundImage?.Dispose();
                coreColorPanel.BackgroundImage = dest;
                brosh.Dispose();
                path.Dispose();
            }
            // Disposes whichever Graphics is current, the petal one or the core one.
            graphics.Dispose();
        }

        /// <summary>
        /// Swaps the two petal gradient colours on the buttons, then copies them into
        /// firstPetalColor and secondPetalColor so the fields match the buttons. It rebuilds the
        /// previews before redrawing.
        /// </summary>
        private void GradePChengeButton_Click(object sender, EventArgs e)
        {
            Color tmp = firstPColorButton.BackColor;

            firstPColorButton.BackColor = secondPColorButton.BackColor;
            secondPColorButton.BackColor = tmp;

            firstPetalColor = firstPColorButton.BackColor;
            secondPetalColor = secondPColorButton.BackColor;

            // Called even when the petal gradient is off; in that case only the core preview, if
            // enabled, is rebuilt.
            InitializeGradetion();

            // Resets hydrastamen before the redraw, as the stamen-related handlers below also do.
            hydrastamen = false;

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Swaps the two core gradient colours in the same way as the petal swap, without touching
        /// hydrastamen.
        /// </summary>
        private void GradeCChengeButton_Click(object sender, EventArgs e)
        {
            Color tmp = firstCColorButton.BackColor;

            firstCColorButton.BackColor = secondCColorButton.BackColor;
            secondCColorButton.BackColor = tmp;

            firstCoreColor = firstCColorButton.BackColor;
            secondCoreColor = secondCColorButton.BackColor;

            // With coreGrade false this call changes nothing for the core panel.
            InitializeGradetion();

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// The dialog opens on the current colour. Its result is not checked, so cancelling writes
        /// that same colour back and the effect is only a redraw.
        /// </summary>
        private void FirstPColorButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = firstPColorButton.BackColor;
            colorDialog.ShowDialog();
            firstPColorButton.BackColor = colorDialog.Color;
            firstPetalColor = colorDialog.Color;

            // Rebuilds the previews so the panel shows the new first colour before the flower is
            // redrawn.
            InitializeGradetion();

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Sets the second petal gradient colour in the same way as the first, then rebuilds the
        /// previews and redraws.
        /// </summary>
        private void SecondPColorButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = secondPColorButton.BackColor;
            colorDialog.ShowDialog();
            secondPColorButton.BackColor = colorDialog.Color;
            secondPetalColor = colorDialog.Color;

            InitializeGradetion();

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Sets the first core colour, which becomes the centre colour of the radial preview.
        /// </summary>
        private void FirstCColorButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = firstCColorButton.BackColor;
            colorDialog.ShowDialog();
            firstCColorButton.BackColor = colorDialog.Color;
            firstCoreColor = colorDialog.Color;

            InitializeGradetion();

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Sets the second core colour, which becomes the edge colour of the radial preview.
        /// </summary>
        private void SecondCColorButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = secondCColorButton.BackColor;
            colorDialog.ShowDialog();
            secondCColorButton.BackColor = colorDialog.Color;
            secondCoreColor = colorDialog.Color;

            InitializeGradetion();

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Sets the first stamen colour. No gradient preview exists for stamens, so it stores the
        /// colour, resets hydrastamen and redraws.
        /// </summary>
        private void FirstStamenButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = firstStamenButton.BackColor;
            colorDialog.ShowDialog();
            firstStamenButton.BackColor = colorDialog.Color;
            firstStamenColor = colorDialog.Color;
            hydrastamen = false;

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Sets the second stamen colour with the same steps as the first.
        /// </summary>
        private void SecondStamenButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = secondStamenButton.BackColor;
            colorDialog.ShowDialog();
            secondStamenButton.BackColor = colorDialog.Color;
            secondStamenColor = colorDialog.Color;
            hydrastamen = false;

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Copies the checkbox into outLineC, which the draw routines use for the core outline.
        /// </summary>
        private void OutLineCCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (outLineCCheckBox.Checked == true)
            {
                outLineC = true;
            }
            else
            {
                outLineC = false;
            }

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Copies the checkbox into outLineP. The flower-type handlers below clear this box, so
        /// this handler also runs from them whenever the box was checked.
        /// </summary>
        private void OutLinePCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (outLinePCheckBox.Checked == true)
            {
                outLineP = true;
            }
            else
            {
                outLineP = false;
            }
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }
        /// <summary>
        /// Turning double on sets index 10 to 1 and the scale to 1.05, then refreshes the labels
        /// before drawing so both show the same state. Turning it off redraws the current type.
        /// </summary>
        private void DoubleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (doubleCheckBox.Checked == true)
            {
                doubleCheck = true;
                // Only the on branch writes these. Unchecking clears doubleCheck alone, so
                // value[10] and doubleValue keep their last values.
                value[10] = 1;
                doubleValue = 1.05f;
                LabelDraw();
            }
            else
            {
                doubleCheck = false;
            }
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Enabling stamens also forces the pistil on and resets stamen length to 40, with its
        /// label index at 4. Turning stamens off clears the flag. Both redraw.
        /// </summary>
        private void StamenCheckBox_Click(object sender, EventArgs e)
        {
            if (stamenCheckBox.Checked == true)
            {
                stamenCheck = true;
                // Setting Checked from code raises the pistil box's CheckedChanged event but not
                // its Click event.
                pistilCheckBox.Checked = true;
                value[11] = 4;
                stamenLength = 40;
                LabelDraw();
            }
            else
            {
                stamenCheck = false;
            }
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Changes no field but hydrastamen, then redraws so the stamens are redrawn with the new
        /// checkbox state.
        /// </summary>
        private void StamensCheckBox_Click(object sender, EventArgs e)
        {
            hydrastamen = false;

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Sets the single stamen colour on the panel and in stamenColor, then resets hydrastamen
        /// and redraws.
        /// </summary>
        private void StamenColorButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = stamenColorPanel.BackColor;
            colorDialog.ShowDialog();
            stamenColorPanel.BackColor = colorDialog.Color;
            stamenColor = colorDialog.Color;
            hydrastamen = false;

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Unlike the other pickers, this assigns no field. The chosen pistil colour is kept only
        /// in pistilColorPanel.BackColor.
        /// </summary>
        private void PistilColorButton_Click(object sender, EventArgs e)
        {
            colorDialog.Color = pistilColorPanel.BackColor;
            colorDialog.ShowDialog();
            pistilColorPanel.BackColor = colorDialog.Color;

            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Reads the stamen count from the control, cut to an int, then resets hydrastamen and
        /// redraws.
        /// </summary>
        private void StamenNumericUpDown_Click(object sender, EventArgs e)
        {
            stamen = (int)stamenNumericUpDown.Value;
            hydrastamen = false;
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Uses the label as a toggle. The filament flag and the label picture stay in step: index
        /// 1 when on and 0 when off.
        /// </summary>
        private void FilamentLabel_Click(object sender, EventArgs e)
        {
            if (filament == false)
            {
                filament = true;
                filamentLabel.ImageIndex = 1;
            }
            else
            {
                filament = false;
                filamentLabel.ImageIndex = 0;
            }
            hydrastamen = false;
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Mirrors the checkbox into stamenGrade, then resets hydrastamen and redraws.
        /// </summary>
        private void StamenGradeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (stamenGradeCheckBox.Checked == true)
            {
                stamenGrade = true;
            }
            else
            {
                stamenGrade = false;
            }
            hydrastamen = false;
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Centres the picture box in a band 304 pixels wide that starts at x 605. Example: width
        /// 128 gives 605 + (304 - 128) / 2 = 693, and width 304 gives 605.
        /// </summary>
        private void ComplatePictureBox_SizeChanged(object sender, EventArgs e)
        {
            int newPosition;
            int posX = 605;
            int Xsize = 304;
            newPosition = posX + (Xsize - complatePictureBox.Width) / 2;
            //大きさの変更が終わってから動かす（Mono では変更中に動かすと元の位置に戻される）
            BeginInvoke((MethodInvoker)(() => complatePictureBox.Location = new Point(newPosition, complatePictureBox.Location.Y)));
        }

        /// <summary>
        /// Index 0 gives 32 pixels, and indices 1 to 16 give 64 to 304 in steps of 16. Index -1,
        /// meaning no selection, matches no case and keeps the size, but the image is still
        /// redrawn.
        /// </summary>
        private void ImgSizeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index;
            index = imgSizeComboBox.SelectedIndex;
            // Changing Size raises ComplatePictureBox_SizeChanged, which recentres the box in its
            // band.
            switch (index)
            {
                case 0:
                    complatePictureBox.Size = new Size(32, 32);
                    break;
                case 1:
                    complatePictureBox.Size = new Size(64, 64);
                    break;
                case 2:
                    complatePictureBox.Size = new Size(80, 80);
                    break;
                case 3:
                    complatePictureBox.Size = new Size(96, 96);
                    break;
                case 4:
                    complatePictureBox.Size = new Size(112, 112);
                    break;
                case 5:
                    complatePictureBox.Size = new Size(128, 128);
                    break;
                case 6:
                    complatePictureBox.Size = new Size(144, 144);
                    break;
                case 7:
                    complatePictureBox.Size = new Size(160, 160);
                    break;
                case 8:
                    complatePictureBox.Size = new Size(176, 176);
                    break;
                case 9:
                    complatePictureBox.Size = new Size(192, 192);
                    break;
                case 10:
                    complatePictureBox.Size = new Size(208, 208);
                    break;
                case 11:
                    complatePictureBox.Size = new Size(224, 224);
                    break;
                case 12:
                    complatePictureBox.Size = new Size(240, 240);
                    break;
                case 13:
                    complatePictureBox.Size = new Size(256, 256);
                    break;
                case 14:
                    complatePictureBox.Size = new Size(272, 272);
                    break;
                case 15:
                    complatePictureBox.Size = new Size(288, 288);
                    break;
                case 16:
                    complatePictureBox.Size = new Size(304, 304);
                    break;
            }
            DrawComplateImg();
        }


        /// <summary>
        /// Works as a three-position switch. A press on the right half steps up and a press on the
        /// left half steps down, clamped to 0 to 2. Example: on a panel 60 wide, middle is 30, so x
        /// = 30 counts as the right half.
        /// </summary>
        private void Switch3Panel_MouseDown(object sender, MouseEventArgs e)
        {
            int x;
            x = e.X;
            int middle;
            middle = switch3Panel.Width / 2;

            if (x >= middle)
            {
                outLineSelect++;
            }

            if (x < middle)
            {
                outLineSelect--;
            }

            if (outLineSelect > 2)
            {
                outLineSelect = 2;
            }
            if (outLineSelect < 0)
            {
                outLineSelect = 0;
            }
            // Positions 0, 1 and 2 give outline pen widths of 1, 4 and 8, each with its own switch
            // picture. Pressing past an end leaves the position as it is but still redraws.
            switch (outLineSelect)
            {
                case 0:
                    penSize = 1.0f;
                    switch3Panel.BackgroundImage = switchImageList.Images[0];
                    break;
                case 1:
                    penSize = 4.0f;
                    switch3Panel.BackgroundImage = switchImageList.Images[1];
                    break;
                case 2:
                    penSize = 8.0f;
                    switch3Panel.BackgroundImage = switchImageList.Images[2];
                    break;
            }
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Takes the petal count from the selected item's text. int.Parse throws if the text is not
        /// a whole number, and a null SelectedItem throws before that.
        /// </summary>
        private void PetalComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            petal = int.Parse(petalComboBox.SelectedItem.ToString());
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Selects the first rose style, type 1, and unchecks the other type boxes. Unchecking it
        /// returns to the basic flower, type 0, with thin checked and the petal outline turned off.
        /// </summary>
        private void Rose1CheckBox_Click(object sender, EventArgs e)
        {
            if (rose1CheckBox.Checked == true)
            {
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                funnelCheckBox.Checked = false;
                // If the outline box was checked, clearing it raises
                // OutLinePCheckBox_CheckedChanged, which redraws the previous type once before
                // flowerType changes here.
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 1;
                DrawRose();
            }
            else
            {
                // thinCheckBox is set directly; this does not raise the Click-based
                // FanCheckBox_Click, so the fan buttons keep their enabled state.
                thinCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 0;
                DrawFlower();
            }
        }

        /// <summary>
        /// Selects the second rose style, type 2, with the same steps as the first. Both rose types
        /// are drawn by DrawRose.
        /// </summary>
        private void Rose2CheckBox_Click(object sender, EventArgs e)
        {
            if (rose2CheckBox.Checked == true)
            {
                rose1CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                funnelCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 2;
                DrawRose();
            }
            else if (rose2CheckBox.Checked == false)
            {
                thinCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 0;
                DrawFlower();
            }
        }

        /// <summary>
        /// Selects hydrangea type 3 and checks crowdCheckBox. Unlike the other types, selecting it
        /// leaves the petal outline setting alone.
        /// </summary>
        private void HydraTCheckBox_Click(object sender, EventArgs e)
        {
            if (hydraTCheckBox.Checked == true)
            {
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                funnelCheckBox.Checked = false;
                crowdCheckBox.Checked = true;
                flowerType = 3;
                DrawHydrangea();
            }
            else
            {
                thinCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 0;
                DrawFlower();
            }
        }

        /// <summary>
        /// Selects hydrangea type 4 and unchecks crowdCheckBox, the opposite of type 3.
        /// </summary>
        private void HydraGCheckBox_Click(object sender, EventArgs e)
        {
            if (hydraGCheckBox.Checked == true)
            {
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                funnelCheckBox.Checked = false;
                crowdCheckBox.Checked = false;
                flowerType = 4;
                DrawHydrangea2();
            }
            else
            {
                thinCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 0;
                DrawFlower();
            }
        }

        /// <summary>
        /// Selects the funnel, type 5. Unchecking it falls back to type 0, the same as the other
        /// type boxes.
        /// </summary>
        private void FunnelCheckBox_Click(object sender, EventArgs e)
        {
            if (funnelCheckBox.Checked == true)
            {
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 5;
                DrawFunnel();
            }
            else
            {
                thinCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                flowerType = 0;
                DrawFlower();
            }
        }

        /// <summary>
        /// The control counts steps from 1, and layers counts from 0. Example: a value of 3 gives
        /// layers = 2.
        /// </summary>
        private void StepNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            layers = (int)stepNumericUpDown.Value - 1;

            // Type 0 has no case here, so changing the step count does not redraw the basic
            // flower.
            switch (flowerType)
            {
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Star and delta are mutually exclusive variants of the funnel. Checking either one forces
        /// the funnel style, type 5. Unchecking leaves the type as it is and redraws it.
        /// </summary>
        private void StarCheckBox_Click(object sender, EventArgs e)
        {
            if (starCheckBox.Checked == true)
            {
                // Setting funnelCheckBox.Checked from code does not raise FunnelCheckBox_Click, so
                // flowerType is set to 5 here directly.
                funnelCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                deltaCheckBox.Checked = false;
                flowerType = 5;
            }
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }

        /// <summary>
        /// Mirrors StarCheckBox_Click with the roles swapped. Checking delta unchecks star and
        /// forces type 5.
        /// </summary>
        private void DeltaCheckBox_Click(object sender, EventArgs e)
        {
            if (deltaCheckBox.Checked == true)
            {
                funnelCheckBox.Checked = true;
                rose1CheckBox.Checked = false;
                rose2CheckBox.Checked = false;
                hydraTCheckBox.Checked = false;
                hydraGCheckBox.Checked = false;
                outLinePCheckBox.Checked = false;
                outLineP = false;
                starCheckBox.Checked = false;
                flowerType = 5;
            }
            switch (flowerType)
            {
                case 0:
                    DrawFlower();
                    break;
                case 1:
                case 2:
                    DrawRose();
                    break;
                case 3:
                    DrawHydrangea();
                    break;
                case 4:
                    DrawHydrangea2();
                    break;
                case 5:
                    DrawFunnel();
                    break;
            }
        }
    }
}
