using System;
using System.Windows.Forms;

namespace flower
{
    partial class Form1
    {
        /// <summary>
        /// 画像ファイルの明るさを調整する
        /// </summary>
        /// <param name="src">処理する画像ファイル</param>
        /// <param name="brightness">-1～0.0～1, 0.0～</param>
        public System.Drawing.Bitmap AdjustBrightness(System.Drawing.Bitmap src, Single brightness)
        {
            var c = brightness;
            var array = new float[][]
            {
                new float[]{1, 0, 0, 0, 0},
                new float[]{0, 1, 0, 0, 0},
                new float[]{0, 0, 1, 0, 0},
                new float[]{0, 0, 0, 1, 0},
                new float[]{c, c, c, 0, 1}
            };
            var cm = new System.Drawing.Imaging.ColorMatrix(array);
            var ia = new System.Drawing.Imaging.ImageAttributes();
            ia.SetColorMatrix(cm);
            var dest = new System.Drawing.Bitmap(src.Width, src.Height);
            dest.SetResolution(96, 96);

            using (var g = System.Drawing.Graphics.FromImage(dest))
            {
                g.DrawImage(src,
                    new System.Drawing.Rectangle(0, 0, dest.Width, dest.Height),
                    0, 0, src.Width, src.Height,
                    System.Drawing.GraphicsUnit.Pixel, ia);
            }
            ia.Dispose();
            return dest;
        }

        public System.Drawing.Bitmap FadeImage(System.Drawing.Bitmap src, Single alpha)
        {
            var cm = new System.Drawing.Imaging.ColorMatrix()
            {
                Matrix33 = alpha
            };
            var ia = new System.Drawing.Imaging.ImageAttributes();
            ia.SetColorMatrix(cm);
            var dest = new System.Drawing.Bitmap(src.Width, src.Height);
            dest.SetResolution(96, 96);
            using (var g = System.Drawing.Graphics.FromImage(dest))
            {
                g.DrawImage(src,
                    new System.Drawing.Rectangle(0, 0, src.Width, src.Height),
                    0, 0, src.Width, src.Height,
                    System.Drawing.GraphicsUnit.Pixel, ia);
            }
            ia.Dispose();
            return dest;
        }

        #region 明るさ操作
        /// <summary>
        /// 明るさ(-1～1)を棒の長さで表示する。-35%も35%も棒は35%の長さ
        /// </summary>
        private void DrawBrightBar(float brightValue)
        {
            DrawBar(brightBarPictureBox, Math.Abs(brightValue));
        }

        /// <summary>
        /// 0～1の量を、表示用PictureBoxの幅に対する棒の長さで描く
        /// </summary>
        private void DrawBar(PictureBox barPictureBox, float amount)
        {
            var bar = new System.Drawing.Bitmap(barPictureBox.ClientSize.Width, barPictureBox.ClientSize.Height);
            using (var g = System.Drawing.Graphics.FromImage(bar))
            {
                g.FillRectangle(System.Drawing.Brushes.SteelBlue, 0, 0, amount * bar.Width, bar.Height);
            }
            barPictureBox.Image = bar;
        }

        private void BrightCheckBox_Click(object sender, EventArgs e)
        {
            if (!brightCheckBox.Checked)
            {
                pictureBox.Image = this.tempPictureBox.BackgroundImage;
                if (transCheckBox.Checked) pictureBox.Image = FadeImage((System.Drawing.Bitmap)pictureBox.Image, transBarValue);
                DrawComplateImg();
            }
            else
            {
                tempPictureBox.Image = pictureBox.Image;
                DrawComplateImg();
            }

        }
        #endregion

        #region 透過
        /// <summary>
        /// 透過度(1～0)を、表示する透過の割合(1 - 値)の棒で描く
        /// </summary>
        private void DrawTransBar(float transValue)
        {
            DrawBar(transBarPictureBox, 1F - transValue);
        }

        /// <summary>
        /// transBarValue = (20 - v) / 20 の元になった目盛り v (0～20) を返す
        /// </summary>
        private int TrackBarFromTransValue(float transValue)
        {
            return (int)Math.Round(20 - transValue * 20);
        }

        private void TransCheckBox_Click(object sender, EventArgs e)
        {
            if (!transCheckBox.Checked)
            {
                pictureBox.Image = this.tempPictureBox.BackgroundImage;
                if (brightCheckBox.Checked) pictureBox.Image = AdjustBrightness((System.Drawing.Bitmap)pictureBox.Image, brightBarValue);
                DrawComplateImg();
            }
            else
            {
                tempPictureBox.Image = pictureBox.Image;
                DrawComplateImg();
            }

        }
        #endregion

        #region 花芯の色
        private void PistilCheckBox_Click(object sender, EventArgs e)
        {
            switch(flowerType)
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

        private void CrowdCheckBox_Click(object sender, EventArgs e)
        {
            if (this.hydraTCheckBox.Checked == true)
            {
                DrawHydrangea();
            }

        }

        private void PortlaitCheckBox_Click(object sender, EventArgs e)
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
        #endregion

        #region パネルイベント
        const int WM_SYSCOMMAND = 0x0112;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SetCapture(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        private void Label43_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            SetCapture(this.panel6.Handle);
            ReleaseCapture();
            SendMessage(this.panel6.Handle, WM_SYSCOMMAND, 0xF012, 0);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            panel6.Visible = false;
        }

        private void 色調補正ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel6.Visible = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.色調補正ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.petalGroupBox = new System.Windows.Forms.GroupBox();
            this.thinCheckBox = new System.Windows.Forms.CheckBox();
            this.fanCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel1 = new System.Windows.Forms.Label();
            this.petalComboBox = new System.Windows.Forms.ComboBox();
            this.petalCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label0 = new System.Windows.Forms.Label();
            this.button0 = new System.Windows.Forms.Button();
            this.captionLabel3 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.captionLabel4 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.captionLabel5 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.captionLabel6 = new System.Windows.Forms.Label();
            this.button41 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button40 = new System.Windows.Forms.Button();
            this.captionLabel7 = new System.Windows.Forms.Label();
            this.button51 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.button50 = new System.Windows.Forms.Button();
            this.captionLabel8 = new System.Windows.Forms.Label();
            this.button61 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button60 = new System.Windows.Forms.Button();
            this.captionLabel9 = new System.Windows.Forms.Label();
            this.button71 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.button70 = new System.Windows.Forms.Button();
            this.viewPanel = new System.Windows.Forms.Panel();
            this.doubleCheckBox = new System.Windows.Forms.CheckBox();
            this.button101 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.button100 = new System.Windows.Forms.Button();
            this.petalColorButton = new System.Windows.Forms.Button();
            this.petalColorPanel = new System.Windows.Forms.Panel();
            this.aRadioButton = new System.Windows.Forms.CheckBox();
            this.gradetionPCheckBox = new System.Windows.Forms.CheckBox();
            this.firstPColorButton = new System.Windows.Forms.Button();
            this.secondPColorButton = new System.Windows.Forms.Button();
            this.gradePChengeButton = new System.Windows.Forms.Button();
            this.outLinePCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel10 = new System.Windows.Forms.Label();
            this.switch3Panel = new System.Windows.Forms.Panel();
            this.roseGroupBox = new System.Windows.Forms.GroupBox();
            this.rose1CheckBox = new System.Windows.Forms.CheckBox();
            this.rose2CheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel11 = new System.Windows.Forms.Label();
            this.stepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.captionLabel12 = new System.Windows.Forms.Label();
            this.roseWLButton = new System.Windows.Forms.Button();
            this.roseWLabel = new System.Windows.Forms.Label();
            this.roseWRButton = new System.Windows.Forms.Button();
            this.captionLabel13 = new System.Windows.Forms.Label();
            this.roseHDButton = new System.Windows.Forms.Button();
            this.roseHLabel = new System.Windows.Forms.Label();
            this.roseHUButton = new System.Windows.Forms.Button();
            this.hydraGroupBox = new System.Windows.Forms.GroupBox();
            this.hydraTCheckBox = new System.Windows.Forms.CheckBox();
            this.hydraGCheckBox = new System.Windows.Forms.CheckBox();
            this.crowdCheckBox = new System.Windows.Forms.CheckBox();
            this.portlaitCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel14 = new System.Windows.Forms.Label();
            this.hydraSRSButton = new System.Windows.Forms.Button();
            this.hydraSRLabel = new System.Windows.Forms.Label();
            this.hydraSRLButton = new System.Windows.Forms.Button();
            this.captionLabel15 = new System.Windows.Forms.Label();
            this.hydraRSButton = new System.Windows.Forms.Button();
            this.hydraRLabel = new System.Windows.Forms.Label();
            this.hydraRLButton = new System.Windows.Forms.Button();
            this.coreGroupBox = new System.Windows.Forms.GroupBox();
            this.coreCheckBox = new System.Windows.Forms.CheckBox();
            this.outLineCCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel16 = new System.Windows.Forms.Label();
            this.button81 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.button80 = new System.Windows.Forms.Button();
            this.captionLabel17 = new System.Windows.Forms.Label();
            this.button91 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.button90 = new System.Windows.Forms.Button();
            this.coreColorButton = new System.Windows.Forms.Button();
            this.coreColorPanel = new System.Windows.Forms.Panel();
            this.coreOutButton = new System.Windows.Forms.Button();
            this.coreOutColorPanel = new System.Windows.Forms.Panel();
            this.gradetionCCheckBox = new System.Windows.Forms.CheckBox();
            this.firstCColorButton = new System.Windows.Forms.Button();
            this.secondCColorButton = new System.Windows.Forms.Button();
            this.gradeCChengeButton = new System.Windows.Forms.Button();
            this.stamenGroupBox = new System.Windows.Forms.GroupBox();
            this.stamenCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel18 = new System.Windows.Forms.Label();
            this.stamenNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.stamensCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel19 = new System.Windows.Forms.Label();
            this.button111 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.button110 = new System.Windows.Forms.Button();
            this.captionLabel20 = new System.Windows.Forms.Label();
            this.button121 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.button120 = new System.Windows.Forms.Button();
            this.captionLabel21 = new System.Windows.Forms.Label();
            this.button131 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.button130 = new System.Windows.Forms.Button();
            this.filamentLabel = new System.Windows.Forms.Label();
            this.stamenColorButton = new System.Windows.Forms.Button();
            this.stamenColorPanel = new System.Windows.Forms.Panel();
            this.stamenGradeCheckBox = new System.Windows.Forms.CheckBox();
            this.firstStamenButton = new System.Windows.Forms.Button();
            this.secondStamenButton = new System.Windows.Forms.Button();
            this.pistilGroupBox = new System.Windows.Forms.GroupBox();
            this.pistilCheckBox = new System.Windows.Forms.CheckBox();
            this.pistilColorButton = new System.Windows.Forms.Button();
            this.pistilColorPanel = new System.Windows.Forms.Panel();
            this.captionLabel22 = new System.Windows.Forms.Label();
            this.pistilLeftButton = new System.Windows.Forms.Button();
            this.pistilRLabel = new System.Windows.Forms.Label();
            this.pistilRightButton = new System.Windows.Forms.Button();
            this.funnelGroupBox = new System.Windows.Forms.GroupBox();
            this.funnelCheckBox = new System.Windows.Forms.CheckBox();
            this.starCheckBox = new System.Windows.Forms.CheckBox();
            this.deltaCheckBox = new System.Windows.Forms.CheckBox();
            this.captionLabel23 = new System.Windows.Forms.Label();
            this.notchSButton = new System.Windows.Forms.Button();
            this.notchLabel = new System.Windows.Forms.Label();
            this.notchLButton = new System.Windows.Forms.Button();
            this.captionLabel24 = new System.Windows.Forms.Label();
            this.sizeSButton = new System.Windows.Forms.Button();
            this.roundLabel = new System.Windows.Forms.Label();
            this.sizeLButton = new System.Windows.Forms.Button();
            this.captionLabel25 = new System.Windows.Forms.Label();
            this.swelSButton = new System.Windows.Forms.Button();
            this.swelLabel = new System.Windows.Forms.Label();
            this.swelLButton = new System.Windows.Forms.Button();
            this.complateLabel = new System.Windows.Forms.Label();
            this.complatePictureBox = new System.Windows.Forms.PictureBox();
            this.imgSizeLabel = new System.Windows.Forms.Label();
            this.imgSizeComboBox = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.brightCheckBox = new System.Windows.Forms.CheckBox();
            this.brightLeftButton = new System.Windows.Forms.Button();
            this.brightBarPictureBox = new System.Windows.Forms.PictureBox();
            this.brightRightButton = new System.Windows.Forms.Button();
            this.brightPercentLabel = new System.Windows.Forms.Label();
            this.transCheckBox = new System.Windows.Forms.CheckBox();
            this.transLeftButton = new System.Windows.Forms.Button();
            this.transBarPictureBox = new System.Windows.Forms.PictureBox();
            this.transRightButton = new System.Windows.Forms.Button();
            this.transPercentLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.tempPictureBox = new System.Windows.Forms.PictureBox();
            this.hydraStamenPictureBox = new System.Windows.Forms.PictureBox();
            this.stepImageList = new System.Windows.Forms.ImageList(this.components);
            this.filamentImageList = new System.Windows.Forms.ImageList(this.components);
            this.switchImageList = new System.Windows.Forms.ImageList(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.picSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.petalGroupBox.SuspendLayout();
            this.roseGroupBox.SuspendLayout();
            this.hydraGroupBox.SuspendLayout();
            this.coreGroupBox.SuspendLayout();
            this.stamenGroupBox.SuspendLayout();
            this.pistilGroupBox.SuspendLayout();
            this.funnelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stamenNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.complatePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightBarPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transBarPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hydraStamenPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.表示ToolStripMenuItem,
            this.ヘルプToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(915, 24);
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規ToolStripMenuItem,
            this.画像保存ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 新規ToolStripMenuItem
            // 
            this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            this.新規ToolStripMenuItem.Text = "新規(&N)";
            this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // 画像保存ToolStripMenuItem
            // 
            this.画像保存ToolStripMenuItem.Name = "画像保存ToolStripMenuItem";
            this.画像保存ToolStripMenuItem.Text = "画像保存(&S)";
            this.画像保存ToolStripMenuItem.Click += new System.EventHandler(this.画像保存ToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Text = "終了(&X)";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 表示ToolStripMenuItem
            // 
            this.表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.色調補正ToolStripMenuItem});
            this.表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            this.表示ToolStripMenuItem.Text = "表示(&V)";
            // 
            // 色調補正ToolStripMenuItem
            // 
            this.色調補正ToolStripMenuItem.Name = "色調補正ToolStripMenuItem";
            this.色調補正ToolStripMenuItem.Text = "色調補正(&C)";
            this.色調補正ToolStripMenuItem.Click += new System.EventHandler(this.色調補正ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.取扱説明書ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 取扱説明書ToolStripMenuItem
            // 
            this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            this.取扱説明書ToolStripMenuItem.Text = "取扱説明書(&M)";
            this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報(&A)";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label43);
            this.panel6.Controls.Add(this.brightCheckBox);
            this.panel6.Controls.Add(this.brightLeftButton);
            this.panel6.Controls.Add(this.brightBarPictureBox);
            this.panel6.Controls.Add(this.brightRightButton);
            this.panel6.Controls.Add(this.brightPercentLabel);
            this.panel6.Controls.Add(this.transCheckBox);
            this.panel6.Controls.Add(this.transLeftButton);
            this.panel6.Controls.Add(this.transBarPictureBox);
            this.panel6.Controls.Add(this.transRightButton);
            this.panel6.Controls.Add(this.transPercentLabel);
            this.panel6.Controls.Add(this.okButton);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(605, 400);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(304, 140);
            this.panel6.Visible = false;
            // 
            // petalGroupBox
            // 
            this.petalGroupBox.Controls.Add(this.thinCheckBox);
            this.petalGroupBox.Controls.Add(this.fanCheckBox);
            this.petalGroupBox.Controls.Add(this.captionLabel1);
            this.petalGroupBox.Controls.Add(this.petalComboBox);
            this.petalGroupBox.Controls.Add(this.petalCheckBox);
            this.petalGroupBox.Controls.Add(this.captionLabel2);
            this.petalGroupBox.Controls.Add(this.button1);
            this.petalGroupBox.Controls.Add(this.label0);
            this.petalGroupBox.Controls.Add(this.button0);
            this.petalGroupBox.Controls.Add(this.captionLabel3);
            this.petalGroupBox.Controls.Add(this.button11);
            this.petalGroupBox.Controls.Add(this.label1);
            this.petalGroupBox.Controls.Add(this.button10);
            this.petalGroupBox.Controls.Add(this.captionLabel4);
            this.petalGroupBox.Controls.Add(this.button21);
            this.petalGroupBox.Controls.Add(this.label2);
            this.petalGroupBox.Controls.Add(this.button20);
            this.petalGroupBox.Controls.Add(this.captionLabel5);
            this.petalGroupBox.Controls.Add(this.button31);
            this.petalGroupBox.Controls.Add(this.label3);
            this.petalGroupBox.Controls.Add(this.button30);
            this.petalGroupBox.Controls.Add(this.captionLabel6);
            this.petalGroupBox.Controls.Add(this.button41);
            this.petalGroupBox.Controls.Add(this.label4);
            this.petalGroupBox.Controls.Add(this.button40);
            this.petalGroupBox.Controls.Add(this.captionLabel7);
            this.petalGroupBox.Controls.Add(this.button51);
            this.petalGroupBox.Controls.Add(this.label5);
            this.petalGroupBox.Controls.Add(this.button50);
            this.petalGroupBox.Controls.Add(this.captionLabel8);
            this.petalGroupBox.Controls.Add(this.button61);
            this.petalGroupBox.Controls.Add(this.label6);
            this.petalGroupBox.Controls.Add(this.button60);
            this.petalGroupBox.Controls.Add(this.captionLabel9);
            this.petalGroupBox.Controls.Add(this.button71);
            this.petalGroupBox.Controls.Add(this.label7);
            this.petalGroupBox.Controls.Add(this.button70);
            this.petalGroupBox.Controls.Add(this.viewPanel);
            this.petalGroupBox.Controls.Add(this.doubleCheckBox);
            this.petalGroupBox.Controls.Add(this.button101);
            this.petalGroupBox.Controls.Add(this.label10);
            this.petalGroupBox.Controls.Add(this.button100);
            this.petalGroupBox.Controls.Add(this.petalColorButton);
            this.petalGroupBox.Controls.Add(this.petalColorPanel);
            this.petalGroupBox.Controls.Add(this.aRadioButton);
            this.petalGroupBox.Controls.Add(this.gradetionPCheckBox);
            this.petalGroupBox.Controls.Add(this.firstPColorButton);
            this.petalGroupBox.Controls.Add(this.secondPColorButton);
            this.petalGroupBox.Controls.Add(this.gradePChengeButton);
            this.petalGroupBox.Controls.Add(this.outLinePCheckBox);
            this.petalGroupBox.Controls.Add(this.captionLabel10);
            this.petalGroupBox.Controls.Add(this.switch3Panel);
            this.petalGroupBox.Location = new System.Drawing.Point(5, 30);
            this.petalGroupBox.Name = "petalGroupBox";
            this.petalGroupBox.Size = new System.Drawing.Size(295, 400);
            this.petalGroupBox.Text = "花弁";
            // 
            // thinCheckBox
            // 
            this.thinCheckBox.AutoCheck = false;
            this.thinCheckBox.AutoSize = true;
            this.thinCheckBox.Location = new System.Drawing.Point(10, 20);
            this.thinCheckBox.Name = "thinCheckBox";
            this.thinCheckBox.Size = new System.Drawing.Size(74, 16);
            this.thinCheckBox.Text = "細い花弁";
            this.thinCheckBox.Click += new System.EventHandler(this.ThinCheckBox_Click);
            // 
            // fanCheckBox
            // 
            this.fanCheckBox.AutoCheck = false;
            this.fanCheckBox.AutoSize = true;
            this.fanCheckBox.Location = new System.Drawing.Point(100, 20);
            this.fanCheckBox.Name = "fanCheckBox";
            this.fanCheckBox.Size = new System.Drawing.Size(86, 16);
            this.fanCheckBox.Text = "扇形の花弁";
            this.fanCheckBox.Click += new System.EventHandler(this.FanCheckBox_Click);
            // 
            // captionLabel1
            // 
            this.captionLabel1.AutoSize = true;
            this.captionLabel1.Location = new System.Drawing.Point(10, 49);
            this.captionLabel1.Name = "captionLabel1";
            this.captionLabel1.Size = new System.Drawing.Size(70, 12);
            this.captionLabel1.Text = "花弁の数";
            // 
            // petalComboBox
            // 
            this.petalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.petalComboBox.FormattingEnabled = true;
            this.petalComboBox.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6",
            "8",
            "9",
            "10",
            "12"});
            this.petalComboBox.Location = new System.Drawing.Point(85, 45);
            this.petalComboBox.Name = "petalComboBox";
            this.petalComboBox.Size = new System.Drawing.Size(50, 20);
            this.petalComboBox.SelectedIndexChanged += new System.EventHandler(this.PetalComboBox_SelectedIndexChanged);
            // 
            // petalCheckBox
            // 
            this.petalCheckBox.AutoSize = true;
            this.petalCheckBox.Location = new System.Drawing.Point(150, 47);
            this.petalCheckBox.Name = "petalCheckBox";
            this.petalCheckBox.Size = new System.Drawing.Size(98, 16);
            this.petalCheckBox.Text = "花弁を重ねる";
            this.petalCheckBox.Click += new System.EventHandler(this.PetalCheckBox_Click);
            // 
            // captionLabel2
            // 
            this.captionLabel2.AutoSize = true;
            this.captionLabel2.Location = new System.Drawing.Point(10, 77);
            this.captionLabel2.Name = "captionLabel2";
            this.captionLabel2.Size = new System.Drawing.Size(70, 12);
            this.captionLabel2.Text = "長さ";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(85, 72);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(24, 22);
            this.button1.Text = "<";
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // label0
            // 
            this.label0.ImageList = this.stepImageList;
            this.label0.Location = new System.Drawing.Point(111, 72);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(60, 22);
            // 
            // button0
            // 
            this.button0.Location = new System.Drawing.Point(173, 72);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(24, 22);
            this.button0.Text = ">";
            this.button0.Click += new System.EventHandler(this.Button0_Click);
            // 
            // captionLabel3
            // 
            this.captionLabel3.AutoSize = true;
            this.captionLabel3.Location = new System.Drawing.Point(10, 103);
            this.captionLabel3.Name = "captionLabel3";
            this.captionLabel3.Size = new System.Drawing.Size(70, 12);
            this.captionLabel3.Text = "先端の長さ";
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(85, 98);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(24, 22);
            this.button11.Text = "<";
            this.button11.Click += new System.EventHandler(this.Button11_Click);
            // 
            // label1
            // 
            this.label1.ImageList = this.stepImageList;
            this.label1.Location = new System.Drawing.Point(111, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(173, 98);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(24, 22);
            this.button10.Text = ">";
            this.button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // captionLabel4
            // 
            this.captionLabel4.AutoSize = true;
            this.captionLabel4.Location = new System.Drawing.Point(10, 129);
            this.captionLabel4.Name = "captionLabel4";
            this.captionLabel4.Size = new System.Drawing.Size(70, 12);
            this.captionLabel4.Text = "先端の長さ";
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(85, 124);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(24, 22);
            this.button21.Text = "<";
            this.button21.Click += new System.EventHandler(this.Button21_Click);
            // 
            // label2
            // 
            this.label2.ImageList = this.stepImageList;
            this.label2.Location = new System.Drawing.Point(111, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 22);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(173, 124);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(24, 22);
            this.button20.Text = ">";
            this.button20.Click += new System.EventHandler(this.Button20_Click);
            // 
            // captionLabel5
            // 
            this.captionLabel5.AutoSize = true;
            this.captionLabel5.Location = new System.Drawing.Point(10, 155);
            this.captionLabel5.Name = "captionLabel5";
            this.captionLabel5.Size = new System.Drawing.Size(70, 12);
            this.captionLabel5.Text = "上の幅";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(85, 150);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(24, 22);
            this.button31.Text = "<";
            this.button31.Click += new System.EventHandler(this.Button31_Click);
            // 
            // label3
            // 
            this.label3.ImageList = this.stepImageList;
            this.label3.Location = new System.Drawing.Point(111, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(173, 150);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(24, 22);
            this.button30.Text = ">";
            this.button30.Click += new System.EventHandler(this.Button30_Click);
            // 
            // captionLabel6
            // 
            this.captionLabel6.AutoSize = true;
            this.captionLabel6.Location = new System.Drawing.Point(10, 181);
            this.captionLabel6.Name = "captionLabel6";
            this.captionLabel6.Size = new System.Drawing.Size(70, 12);
            this.captionLabel6.Text = "下の幅";
            // 
            // button41
            // 
            this.button41.Location = new System.Drawing.Point(85, 176);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(24, 22);
            this.button41.Text = "<";
            this.button41.Click += new System.EventHandler(this.Button41_Click);
            // 
            // label4
            // 
            this.label4.ImageList = this.stepImageList;
            this.label4.Location = new System.Drawing.Point(111, 176);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            // 
            // button40
            // 
            this.button40.Location = new System.Drawing.Point(173, 176);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(24, 22);
            this.button40.Text = ">";
            this.button40.Click += new System.EventHandler(this.Button40_Click);
            // 
            // captionLabel7
            // 
            this.captionLabel7.AutoSize = true;
            this.captionLabel7.Location = new System.Drawing.Point(10, 207);
            this.captionLabel7.Name = "captionLabel7";
            this.captionLabel7.Size = new System.Drawing.Size(70, 12);
            this.captionLabel7.Text = "上の高さ";
            // 
            // button51
            // 
            this.button51.Location = new System.Drawing.Point(85, 202);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(24, 22);
            this.button51.Text = "<";
            this.button51.Click += new System.EventHandler(this.Button51_Click);
            // 
            // label5
            // 
            this.label5.ImageList = this.stepImageList;
            this.label5.Location = new System.Drawing.Point(111, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            // 
            // button50
            // 
            this.button50.Location = new System.Drawing.Point(173, 202);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(24, 22);
            this.button50.Text = ">";
            this.button50.Click += new System.EventHandler(this.Button50_Click);
            // 
            // captionLabel8
            // 
            this.captionLabel8.AutoSize = true;
            this.captionLabel8.Location = new System.Drawing.Point(10, 233);
            this.captionLabel8.Name = "captionLabel8";
            this.captionLabel8.Size = new System.Drawing.Size(70, 12);
            this.captionLabel8.Text = "下の高さ";
            // 
            // button61
            // 
            this.button61.Location = new System.Drawing.Point(85, 228);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(24, 22);
            this.button61.Text = "<";
            this.button61.Click += new System.EventHandler(this.Button61_Click);
            // 
            // label6
            // 
            this.label6.ImageList = this.stepImageList;
            this.label6.Location = new System.Drawing.Point(111, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 22);
            // 
            // button60
            // 
            this.button60.Location = new System.Drawing.Point(173, 228);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(24, 22);
            this.button60.Text = ">";
            this.button60.Click += new System.EventHandler(this.Button60_Click);
            // 
            // captionLabel9
            // 
            this.captionLabel9.AutoSize = true;
            this.captionLabel9.Location = new System.Drawing.Point(10, 259);
            this.captionLabel9.Name = "captionLabel9";
            this.captionLabel9.Size = new System.Drawing.Size(70, 12);
            this.captionLabel9.Text = "先端の幅";
            // 
            // button71
            // 
            this.button71.Location = new System.Drawing.Point(85, 254);
            this.button71.Name = "button71";
            this.button71.Size = new System.Drawing.Size(24, 22);
            this.button71.Text = "<";
            this.button71.Click += new System.EventHandler(this.Button71_Click);
            // 
            // label7
            // 
            this.label7.ImageList = this.stepImageList;
            this.label7.Location = new System.Drawing.Point(111, 254);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            // 
            // button70
            // 
            this.button70.Location = new System.Drawing.Point(173, 254);
            this.button70.Name = "button70";
            this.button70.Size = new System.Drawing.Size(24, 22);
            this.button70.Text = ">";
            this.button70.Click += new System.EventHandler(this.Button70_Click);
            // 
            // viewPanel
            // 
            this.viewPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.viewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewPanel.Location = new System.Drawing.Point(205, 72);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Size = new System.Drawing.Size(80, 180);
            // 
            // doubleCheckBox
            // 
            this.doubleCheckBox.AutoSize = true;
            this.doubleCheckBox.Location = new System.Drawing.Point(10, 283);
            this.doubleCheckBox.Name = "doubleCheckBox";
            this.doubleCheckBox.Size = new System.Drawing.Size(48, 16);
            this.doubleCheckBox.Text = "八重";
            this.doubleCheckBox.CheckedChanged += new System.EventHandler(this.DoubleCheckBox_CheckedChanged);
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(85, 280);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(24, 22);
            this.button101.Text = "<";
            this.button101.Click += new System.EventHandler(this.Button101_Click);
            // 
            // label10
            // 
            this.label10.ImageList = this.stepImageList;
            this.label10.Location = new System.Drawing.Point(111, 280);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 22);
            // 
            // button100
            // 
            this.button100.Location = new System.Drawing.Point(173, 280);
            this.button100.Name = "button100";
            this.button100.Size = new System.Drawing.Size(24, 22);
            this.button100.Text = ">";
            this.button100.Click += new System.EventHandler(this.Button100_Click);
            // 
            // petalColorButton
            // 
            this.petalColorButton.Location = new System.Drawing.Point(10, 308);
            this.petalColorButton.Name = "petalColorButton";
            this.petalColorButton.Size = new System.Drawing.Size(75, 26);
            this.petalColorButton.Text = "花弁の色";
            this.petalColorButton.Click += new System.EventHandler(this.PetalColorButton_Click);
            // 
            // petalColorPanel
            // 
            this.petalColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.petalColorPanel.Location = new System.Drawing.Point(90, 308);
            this.petalColorPanel.Name = "petalColorPanel";
            this.petalColorPanel.Size = new System.Drawing.Size(60, 24);
            // 
            // aRadioButton
            // 
            this.aRadioButton.AutoCheck = false;
            this.aRadioButton.AutoSize = true;
            this.aRadioButton.Location = new System.Drawing.Point(160, 312);
            this.aRadioButton.Name = "aRadioButton";
            this.aRadioButton.Size = new System.Drawing.Size(62, 16);
            this.aRadioButton.Text = "半透明";
            this.aRadioButton.Click += new System.EventHandler(this.ARadioButton_Click);
            // 
            // gradetionPCheckBox
            // 
            this.gradetionPCheckBox.AutoSize = true;
            this.gradetionPCheckBox.Location = new System.Drawing.Point(10, 342);
            this.gradetionPCheckBox.Name = "gradetionPCheckBox";
            this.gradetionPCheckBox.Size = new System.Drawing.Size(98, 16);
            this.gradetionPCheckBox.Text = "グラデーション";
            this.gradetionPCheckBox.CheckedChanged += new System.EventHandler(this.GradetionPCheckBox_CheckedChanged);
            // 
            // firstPColorButton
            // 
            this.firstPColorButton.Location = new System.Drawing.Point(125, 338);
            this.firstPColorButton.Name = "firstPColorButton";
            this.firstPColorButton.Size = new System.Drawing.Size(40, 26);
            this.firstPColorButton.Text = "1";
            this.firstPColorButton.Click += new System.EventHandler(this.FirstPColorButton_Click);
            // 
            // secondPColorButton
            // 
            this.secondPColorButton.Location = new System.Drawing.Point(170, 338);
            this.secondPColorButton.Name = "secondPColorButton";
            this.secondPColorButton.Size = new System.Drawing.Size(40, 26);
            this.secondPColorButton.Text = "2";
            this.secondPColorButton.Click += new System.EventHandler(this.SecondPColorButton_Click);
            // 
            // gradePChengeButton
            // 
            this.gradePChengeButton.Location = new System.Drawing.Point(215, 338);
            this.gradePChengeButton.Name = "gradePChengeButton";
            this.gradePChengeButton.Size = new System.Drawing.Size(50, 26);
            this.gradePChengeButton.Text = "入替";
            this.gradePChengeButton.Click += new System.EventHandler(this.GradePChengeButton_Click);
            // 
            // outLinePCheckBox
            // 
            this.outLinePCheckBox.AutoSize = true;
            this.outLinePCheckBox.Location = new System.Drawing.Point(10, 370);
            this.outLinePCheckBox.Name = "outLinePCheckBox";
            this.outLinePCheckBox.Size = new System.Drawing.Size(62, 16);
            this.outLinePCheckBox.Text = "輪郭線";
            this.outLinePCheckBox.CheckedChanged += new System.EventHandler(this.OutLinePCheckBox_CheckedChanged);
            // 
            // captionLabel10
            // 
            this.captionLabel10.AutoSize = true;
            this.captionLabel10.Location = new System.Drawing.Point(90, 370);
            this.captionLabel10.Name = "captionLabel10";
            this.captionLabel10.Size = new System.Drawing.Size(55, 12);
            this.captionLabel10.Text = "線の太さ";
            // 
            // switch3Panel
            // 
            this.switch3Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.switch3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.switch3Panel.Location = new System.Drawing.Point(150, 366);
            this.switch3Panel.Name = "switch3Panel";
            this.switch3Panel.Size = new System.Drawing.Size(56, 22);
            this.switch3Panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Switch3Panel_MouseDown);
            // 
            // roseGroupBox
            // 
            this.roseGroupBox.Controls.Add(this.rose1CheckBox);
            this.roseGroupBox.Controls.Add(this.rose2CheckBox);
            this.roseGroupBox.Controls.Add(this.captionLabel11);
            this.roseGroupBox.Controls.Add(this.stepNumericUpDown);
            this.roseGroupBox.Controls.Add(this.captionLabel12);
            this.roseGroupBox.Controls.Add(this.roseWLButton);
            this.roseGroupBox.Controls.Add(this.roseWLabel);
            this.roseGroupBox.Controls.Add(this.roseWRButton);
            this.roseGroupBox.Controls.Add(this.captionLabel13);
            this.roseGroupBox.Controls.Add(this.roseHDButton);
            this.roseGroupBox.Controls.Add(this.roseHLabel);
            this.roseGroupBox.Controls.Add(this.roseHUButton);
            this.roseGroupBox.Location = new System.Drawing.Point(5, 435);
            this.roseGroupBox.Name = "roseGroupBox";
            this.roseGroupBox.Size = new System.Drawing.Size(295, 102);
            this.roseGroupBox.Text = "芍薬";
            // 
            // rose1CheckBox
            // 
            this.rose1CheckBox.AutoSize = true;
            this.rose1CheckBox.Location = new System.Drawing.Point(10, 20);
            this.rose1CheckBox.Name = "rose1CheckBox";
            this.rose1CheckBox.Size = new System.Drawing.Size(62, 16);
            this.rose1CheckBox.Text = "芍薬1";
            this.rose1CheckBox.Click += new System.EventHandler(this.Rose1CheckBox_Click);
            // 
            // rose2CheckBox
            // 
            this.rose2CheckBox.AutoSize = true;
            this.rose2CheckBox.Location = new System.Drawing.Point(85, 20);
            this.rose2CheckBox.Name = "rose2CheckBox";
            this.rose2CheckBox.Size = new System.Drawing.Size(62, 16);
            this.rose2CheckBox.Text = "芍薬2";
            this.rose2CheckBox.Click += new System.EventHandler(this.Rose2CheckBox_Click);
            // 
            // captionLabel11
            // 
            this.captionLabel11.AutoSize = true;
            this.captionLabel11.Location = new System.Drawing.Point(160, 22);
            this.captionLabel11.Name = "captionLabel11";
            this.captionLabel11.Size = new System.Drawing.Size(35, 12);
            this.captionLabel11.Text = "段数";
            // 
            // stepNumericUpDown
            // 
            this.stepNumericUpDown.Location = new System.Drawing.Point(200, 19);
            this.stepNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepNumericUpDown.Name = "stepNumericUpDown";
            this.stepNumericUpDown.Size = new System.Drawing.Size(50, 19);
            this.stepNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.StepNumericUpDown_ValueChanged);
            // 
            // captionLabel12
            // 
            this.captionLabel12.AutoSize = true;
            this.captionLabel12.Location = new System.Drawing.Point(10, 51);
            this.captionLabel12.Name = "captionLabel12";
            this.captionLabel12.Size = new System.Drawing.Size(70, 12);
            this.captionLabel12.Text = "花弁の幅";
            // 
            // roseWLButton
            // 
            this.roseWLButton.Location = new System.Drawing.Point(85, 46);
            this.roseWLButton.Name = "roseWLButton";
            this.roseWLButton.Size = new System.Drawing.Size(24, 22);
            this.roseWLButton.Text = "<";
            this.roseWLButton.Click += new System.EventHandler(this.RoseWLButton_Click);
            // 
            // roseWLabel
            // 
            this.roseWLabel.ImageList = this.stepImageList;
            this.roseWLabel.Location = new System.Drawing.Point(111, 46);
            this.roseWLabel.Name = "roseWLabel";
            this.roseWLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // roseWRButton
            // 
            this.roseWRButton.Location = new System.Drawing.Point(173, 46);
            this.roseWRButton.Name = "roseWRButton";
            this.roseWRButton.Size = new System.Drawing.Size(24, 22);
            this.roseWRButton.Text = ">";
            this.roseWRButton.Click += new System.EventHandler(this.RoseWRButton_Click);
            // 
            // captionLabel13
            // 
            this.captionLabel13.AutoSize = true;
            this.captionLabel13.Location = new System.Drawing.Point(10, 77);
            this.captionLabel13.Name = "captionLabel13";
            this.captionLabel13.Size = new System.Drawing.Size(70, 12);
            this.captionLabel13.Text = "花弁の高さ";
            // 
            // roseHDButton
            // 
            this.roseHDButton.Location = new System.Drawing.Point(85, 72);
            this.roseHDButton.Name = "roseHDButton";
            this.roseHDButton.Size = new System.Drawing.Size(24, 22);
            this.roseHDButton.Text = "<";
            this.roseHDButton.Click += new System.EventHandler(this.RoseHDButton_Click);
            // 
            // roseHLabel
            // 
            this.roseHLabel.ImageList = this.stepImageList;
            this.roseHLabel.Location = new System.Drawing.Point(111, 72);
            this.roseHLabel.Name = "roseHLabel";
            this.roseHLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // roseHUButton
            // 
            this.roseHUButton.Location = new System.Drawing.Point(173, 72);
            this.roseHUButton.Name = "roseHUButton";
            this.roseHUButton.Size = new System.Drawing.Size(24, 22);
            this.roseHUButton.Text = ">";
            this.roseHUButton.Click += new System.EventHandler(this.RoseHUButton_Click);
            // 
            // hydraGroupBox
            // 
            this.hydraGroupBox.Controls.Add(this.hydraTCheckBox);
            this.hydraGroupBox.Controls.Add(this.hydraGCheckBox);
            this.hydraGroupBox.Controls.Add(this.crowdCheckBox);
            this.hydraGroupBox.Controls.Add(this.portlaitCheckBox);
            this.hydraGroupBox.Controls.Add(this.captionLabel14);
            this.hydraGroupBox.Controls.Add(this.hydraSRSButton);
            this.hydraGroupBox.Controls.Add(this.hydraSRLabel);
            this.hydraGroupBox.Controls.Add(this.hydraSRLButton);
            this.hydraGroupBox.Controls.Add(this.captionLabel15);
            this.hydraGroupBox.Controls.Add(this.hydraRSButton);
            this.hydraGroupBox.Controls.Add(this.hydraRLabel);
            this.hydraGroupBox.Controls.Add(this.hydraRLButton);
            this.hydraGroupBox.Location = new System.Drawing.Point(5, 542);
            this.hydraGroupBox.Name = "hydraGroupBox";
            this.hydraGroupBox.Size = new System.Drawing.Size(295, 128);
            this.hydraGroupBox.Text = "紫陽花";
            // 
            // hydraTCheckBox
            // 
            this.hydraTCheckBox.AutoSize = true;
            this.hydraTCheckBox.Location = new System.Drawing.Point(10, 20);
            this.hydraTCheckBox.Name = "hydraTCheckBox";
            this.hydraTCheckBox.Size = new System.Drawing.Size(68, 16);
            this.hydraTCheckBox.Text = "紫陽花1";
            this.hydraTCheckBox.Click += new System.EventHandler(this.HydraTCheckBox_Click);
            // 
            // hydraGCheckBox
            // 
            this.hydraGCheckBox.AutoSize = true;
            this.hydraGCheckBox.Location = new System.Drawing.Point(90, 20);
            this.hydraGCheckBox.Name = "hydraGCheckBox";
            this.hydraGCheckBox.Size = new System.Drawing.Size(68, 16);
            this.hydraGCheckBox.Text = "紫陽花2";
            this.hydraGCheckBox.Click += new System.EventHandler(this.HydraGCheckBox_Click);
            // 
            // crowdCheckBox
            // 
            this.crowdCheckBox.AutoSize = true;
            this.crowdCheckBox.Location = new System.Drawing.Point(170, 20);
            this.crowdCheckBox.Name = "crowdCheckBox";
            this.crowdCheckBox.Size = new System.Drawing.Size(48, 16);
            this.crowdCheckBox.Text = "密集";
            this.crowdCheckBox.Click += new System.EventHandler(this.CrowdCheckBox_Click);
            // 
            // portlaitCheckBox
            // 
            this.portlaitCheckBox.AutoSize = true;
            this.portlaitCheckBox.Location = new System.Drawing.Point(10, 44);
            this.portlaitCheckBox.Name = "portlaitCheckBox";
            this.portlaitCheckBox.Size = new System.Drawing.Size(86, 16);
            this.portlaitCheckBox.Text = "横長の花弁";
            this.portlaitCheckBox.Click += new System.EventHandler(this.PortlaitCheckBox_Click);
            // 
            // captionLabel14
            // 
            this.captionLabel14.AutoSize = true;
            this.captionLabel14.Location = new System.Drawing.Point(10, 75);
            this.captionLabel14.Name = "captionLabel14";
            this.captionLabel14.Size = new System.Drawing.Size(70, 12);
            this.captionLabel14.Text = "小花の大きさ";
            // 
            // hydraSRSButton
            // 
            this.hydraSRSButton.Location = new System.Drawing.Point(85, 70);
            this.hydraSRSButton.Name = "hydraSRSButton";
            this.hydraSRSButton.Size = new System.Drawing.Size(24, 22);
            this.hydraSRSButton.Text = "<";
            this.hydraSRSButton.Click += new System.EventHandler(this.HydraSRSButton_Click);
            // 
            // hydraSRLabel
            // 
            this.hydraSRLabel.ImageList = this.stepImageList;
            this.hydraSRLabel.Location = new System.Drawing.Point(111, 70);
            this.hydraSRLabel.Name = "hydraSRLabel";
            this.hydraSRLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // hydraSRLButton
            // 
            this.hydraSRLButton.Location = new System.Drawing.Point(173, 70);
            this.hydraSRLButton.Name = "hydraSRLButton";
            this.hydraSRLButton.Size = new System.Drawing.Size(24, 22);
            this.hydraSRLButton.Text = ">";
            this.hydraSRLButton.Click += new System.EventHandler(this.HydraSRLButton_Click);
            // 
            // captionLabel15
            // 
            this.captionLabel15.AutoSize = true;
            this.captionLabel15.Location = new System.Drawing.Point(10, 101);
            this.captionLabel15.Name = "captionLabel15";
            this.captionLabel15.Size = new System.Drawing.Size(70, 12);
            this.captionLabel15.Text = "輪の半径";
            // 
            // hydraRSButton
            // 
            this.hydraRSButton.Location = new System.Drawing.Point(85, 96);
            this.hydraRSButton.Name = "hydraRSButton";
            this.hydraRSButton.Size = new System.Drawing.Size(24, 22);
            this.hydraRSButton.Text = "<";
            this.hydraRSButton.Click += new System.EventHandler(this.HydraRSButton_Click);
            // 
            // hydraRLabel
            // 
            this.hydraRLabel.ImageList = this.stepImageList;
            this.hydraRLabel.Location = new System.Drawing.Point(111, 96);
            this.hydraRLabel.Name = "hydraRLabel";
            this.hydraRLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // hydraRLButton
            // 
            this.hydraRLButton.Location = new System.Drawing.Point(173, 96);
            this.hydraRLButton.Name = "hydraRLButton";
            this.hydraRLButton.Size = new System.Drawing.Size(24, 22);
            this.hydraRLButton.Text = ">";
            this.hydraRLButton.Click += new System.EventHandler(this.HydraRLButton_Click);
            // 
            // coreGroupBox
            // 
            this.coreGroupBox.Controls.Add(this.coreCheckBox);
            this.coreGroupBox.Controls.Add(this.outLineCCheckBox);
            this.coreGroupBox.Controls.Add(this.captionLabel16);
            this.coreGroupBox.Controls.Add(this.button81);
            this.coreGroupBox.Controls.Add(this.label8);
            this.coreGroupBox.Controls.Add(this.button80);
            this.coreGroupBox.Controls.Add(this.captionLabel17);
            this.coreGroupBox.Controls.Add(this.button91);
            this.coreGroupBox.Controls.Add(this.label9);
            this.coreGroupBox.Controls.Add(this.button90);
            this.coreGroupBox.Controls.Add(this.coreColorButton);
            this.coreGroupBox.Controls.Add(this.coreColorPanel);
            this.coreGroupBox.Controls.Add(this.coreOutButton);
            this.coreGroupBox.Controls.Add(this.coreOutColorPanel);
            this.coreGroupBox.Controls.Add(this.gradetionCCheckBox);
            this.coreGroupBox.Controls.Add(this.firstCColorButton);
            this.coreGroupBox.Controls.Add(this.secondCColorButton);
            this.coreGroupBox.Controls.Add(this.gradeCChengeButton);
            this.coreGroupBox.Location = new System.Drawing.Point(305, 30);
            this.coreGroupBox.Name = "coreGroupBox";
            this.coreGroupBox.Size = new System.Drawing.Size(295, 165);
            this.coreGroupBox.Text = "花芯";
            // 
            // coreCheckBox
            // 
            this.coreCheckBox.AutoSize = true;
            this.coreCheckBox.Location = new System.Drawing.Point(10, 20);
            this.coreCheckBox.Name = "coreCheckBox";
            this.coreCheckBox.Size = new System.Drawing.Size(48, 16);
            this.coreCheckBox.Text = "花芯";
            this.coreCheckBox.Click += new System.EventHandler(this.CoreCheckBox_Click);
            // 
            // outLineCCheckBox
            // 
            this.outLineCCheckBox.AutoSize = true;
            this.outLineCCheckBox.Location = new System.Drawing.Point(80, 20);
            this.outLineCCheckBox.Name = "outLineCCheckBox";
            this.outLineCCheckBox.Size = new System.Drawing.Size(62, 16);
            this.outLineCCheckBox.Text = "輪郭線";
            this.outLineCCheckBox.CheckedChanged += new System.EventHandler(this.OutLineCCheckBox_CheckedChanged);
            // 
            // captionLabel16
            // 
            this.captionLabel16.AutoSize = true;
            this.captionLabel16.Location = new System.Drawing.Point(10, 51);
            this.captionLabel16.Name = "captionLabel16";
            this.captionLabel16.Size = new System.Drawing.Size(70, 12);
            this.captionLabel16.Text = "花芯の大きさ";
            // 
            // button81
            // 
            this.button81.Location = new System.Drawing.Point(85, 46);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(24, 22);
            this.button81.Text = "<";
            this.button81.Click += new System.EventHandler(this.Button81_Click);
            // 
            // label8
            // 
            this.label8.ImageList = this.stepImageList;
            this.label8.Location = new System.Drawing.Point(111, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            // 
            // button80
            // 
            this.button80.Location = new System.Drawing.Point(173, 46);
            this.button80.Name = "button80";
            this.button80.Size = new System.Drawing.Size(24, 22);
            this.button80.Text = ">";
            this.button80.Click += new System.EventHandler(this.Button80_Click);
            // 
            // captionLabel17
            // 
            this.captionLabel17.AutoSize = true;
            this.captionLabel17.Location = new System.Drawing.Point(10, 77);
            this.captionLabel17.Name = "captionLabel17";
            this.captionLabel17.Size = new System.Drawing.Size(70, 12);
            this.captionLabel17.Text = "外輪の大きさ";
            // 
            // button91
            // 
            this.button91.Location = new System.Drawing.Point(85, 72);
            this.button91.Name = "button91";
            this.button91.Size = new System.Drawing.Size(24, 22);
            this.button91.Text = "<";
            this.button91.Click += new System.EventHandler(this.Button91_Click);
            // 
            // label9
            // 
            this.label9.ImageList = this.stepImageList;
            this.label9.Location = new System.Drawing.Point(111, 72);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 22);
            // 
            // button90
            // 
            this.button90.Location = new System.Drawing.Point(173, 72);
            this.button90.Name = "button90";
            this.button90.Size = new System.Drawing.Size(24, 22);
            this.button90.Text = ">";
            this.button90.Click += new System.EventHandler(this.Button90_Click);
            // 
            // coreColorButton
            // 
            this.coreColorButton.Location = new System.Drawing.Point(10, 100);
            this.coreColorButton.Name = "coreColorButton";
            this.coreColorButton.Size = new System.Drawing.Size(75, 26);
            this.coreColorButton.Text = "花芯の色";
            this.coreColorButton.Click += new System.EventHandler(this.CoreColorButton_Click);
            // 
            // coreColorPanel
            // 
            this.coreColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.coreColorPanel.Location = new System.Drawing.Point(90, 100);
            this.coreColorPanel.Name = "coreColorPanel";
            this.coreColorPanel.Size = new System.Drawing.Size(50, 24);
            // 
            // coreOutButton
            // 
            this.coreOutButton.Location = new System.Drawing.Point(150, 100);
            this.coreOutButton.Name = "coreOutButton";
            this.coreOutButton.Size = new System.Drawing.Size(75, 26);
            this.coreOutButton.Text = "外輪の色";
            this.coreOutButton.Click += new System.EventHandler(this.CoreOutButton_Click);
            // 
            // coreOutColorPanel
            // 
            this.coreOutColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.coreOutColorPanel.Location = new System.Drawing.Point(230, 100);
            this.coreOutColorPanel.Name = "coreOutColorPanel";
            this.coreOutColorPanel.Size = new System.Drawing.Size(50, 24);
            // 
            // gradetionCCheckBox
            // 
            this.gradetionCCheckBox.AutoSize = true;
            this.gradetionCCheckBox.Location = new System.Drawing.Point(10, 134);
            this.gradetionCCheckBox.Name = "gradetionCCheckBox";
            this.gradetionCCheckBox.Size = new System.Drawing.Size(98, 16);
            this.gradetionCCheckBox.Text = "グラデーション";
            this.gradetionCCheckBox.CheckedChanged += new System.EventHandler(this.GradetionCCheckBox_CheckedChanged);
            // 
            // firstCColorButton
            // 
            this.firstCColorButton.Location = new System.Drawing.Point(125, 130);
            this.firstCColorButton.Name = "firstCColorButton";
            this.firstCColorButton.Size = new System.Drawing.Size(40, 26);
            this.firstCColorButton.Text = "1";
            this.firstCColorButton.Click += new System.EventHandler(this.FirstCColorButton_Click);
            // 
            // secondCColorButton
            // 
            this.secondCColorButton.Location = new System.Drawing.Point(170, 130);
            this.secondCColorButton.Name = "secondCColorButton";
            this.secondCColorButton.Size = new System.Drawing.Size(40, 26);
            this.secondCColorButton.Text = "2";
            this.secondCColorButton.Click += new System.EventHandler(this.SecondCColorButton_Click);
            // 
            // gradeCChengeButton
            // 
            this.gradeCChengeButton.Location = new System.Drawing.Point(215, 130);
            this.gradeCChengeButton.Name = "gradeCChengeButton";
            this.gradeCChengeButton.Size = new System.Drawing.Size(50, 26);
            this.gradeCChengeButton.Text = "入替";
            this.gradeCChengeButton.Click += new System.EventHandler(this.GradeCChengeButton_Click);
            // 
            // stamenGroupBox
            // 
            this.stamenGroupBox.Controls.Add(this.stamenCheckBox);
            this.stamenGroupBox.Controls.Add(this.captionLabel18);
            this.stamenGroupBox.Controls.Add(this.stamenNumericUpDown);
            this.stamenGroupBox.Controls.Add(this.stamensCheckBox);
            this.stamenGroupBox.Controls.Add(this.captionLabel19);
            this.stamenGroupBox.Controls.Add(this.button111);
            this.stamenGroupBox.Controls.Add(this.label11);
            this.stamenGroupBox.Controls.Add(this.button110);
            this.stamenGroupBox.Controls.Add(this.captionLabel20);
            this.stamenGroupBox.Controls.Add(this.button121);
            this.stamenGroupBox.Controls.Add(this.label12);
            this.stamenGroupBox.Controls.Add(this.button120);
            this.stamenGroupBox.Controls.Add(this.captionLabel21);
            this.stamenGroupBox.Controls.Add(this.button131);
            this.stamenGroupBox.Controls.Add(this.label13);
            this.stamenGroupBox.Controls.Add(this.button130);
            this.stamenGroupBox.Controls.Add(this.filamentLabel);
            this.stamenGroupBox.Controls.Add(this.stamenColorButton);
            this.stamenGroupBox.Controls.Add(this.stamenColorPanel);
            this.stamenGroupBox.Controls.Add(this.stamenGradeCheckBox);
            this.stamenGroupBox.Controls.Add(this.firstStamenButton);
            this.stamenGroupBox.Controls.Add(this.secondStamenButton);
            this.stamenGroupBox.Location = new System.Drawing.Point(305, 200);
            this.stamenGroupBox.Name = "stamenGroupBox";
            this.stamenGroupBox.Size = new System.Drawing.Size(295, 190);
            this.stamenGroupBox.Text = "雄しべ";
            // 
            // stamenCheckBox
            // 
            this.stamenCheckBox.AutoSize = true;
            this.stamenCheckBox.Location = new System.Drawing.Point(10, 20);
            this.stamenCheckBox.Name = "stamenCheckBox";
            this.stamenCheckBox.Size = new System.Drawing.Size(62, 16);
            this.stamenCheckBox.Text = "雄しべ";
            this.stamenCheckBox.Click += new System.EventHandler(this.StamenCheckBox_Click);
            // 
            // captionLabel18
            // 
            this.captionLabel18.AutoSize = true;
            this.captionLabel18.Location = new System.Drawing.Point(80, 22);
            this.captionLabel18.Name = "captionLabel18";
            this.captionLabel18.Size = new System.Drawing.Size(35, 12);
            this.captionLabel18.Text = "本数";
            // 
            // stamenNumericUpDown
            // 
            this.stamenNumericUpDown.Location = new System.Drawing.Point(115, 19);
            this.stamenNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stamenNumericUpDown.Name = "stamenNumericUpDown";
            this.stamenNumericUpDown.Size = new System.Drawing.Size(50, 19);
            this.stamenNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stamenNumericUpDown.ValueChanged += new System.EventHandler(this.StamenNumericUpDown_Click);
            // 
            // stamensCheckBox
            // 
            this.stamensCheckBox.AutoSize = true;
            this.stamensCheckBox.Location = new System.Drawing.Point(180, 20);
            this.stamensCheckBox.Name = "stamensCheckBox";
            this.stamensCheckBox.Size = new System.Drawing.Size(86, 16);
            this.stamensCheckBox.Text = "葯を重ねる";
            this.stamensCheckBox.Click += new System.EventHandler(this.StamensCheckBox_Click);
            // 
            // captionLabel19
            // 
            this.captionLabel19.AutoSize = true;
            this.captionLabel19.Location = new System.Drawing.Point(10, 51);
            this.captionLabel19.Name = "captionLabel19";
            this.captionLabel19.Size = new System.Drawing.Size(70, 12);
            this.captionLabel19.Text = "長さ";
            // 
            // button111
            // 
            this.button111.Location = new System.Drawing.Point(85, 46);
            this.button111.Name = "button111";
            this.button111.Size = new System.Drawing.Size(24, 22);
            this.button111.Text = "<";
            this.button111.Click += new System.EventHandler(this.Button111_Click);
            // 
            // label11
            // 
            this.label11.ImageList = this.stepImageList;
            this.label11.Location = new System.Drawing.Point(111, 46);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 22);
            // 
            // button110
            // 
            this.button110.Location = new System.Drawing.Point(173, 46);
            this.button110.Name = "button110";
            this.button110.Size = new System.Drawing.Size(24, 22);
            this.button110.Text = ">";
            this.button110.Click += new System.EventHandler(this.Button110_Click);
            // 
            // captionLabel20
            // 
            this.captionLabel20.AutoSize = true;
            this.captionLabel20.Location = new System.Drawing.Point(10, 77);
            this.captionLabel20.Name = "captionLabel20";
            this.captionLabel20.Size = new System.Drawing.Size(70, 12);
            this.captionLabel20.Text = "幅";
            // 
            // button121
            // 
            this.button121.Location = new System.Drawing.Point(85, 72);
            this.button121.Name = "button121";
            this.button121.Size = new System.Drawing.Size(24, 22);
            this.button121.Text = "<";
            this.button121.Click += new System.EventHandler(this.Button121_Click);
            // 
            // label12
            // 
            this.label12.ImageList = this.stepImageList;
            this.label12.Location = new System.Drawing.Point(111, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 22);
            // 
            // button120
            // 
            this.button120.Location = new System.Drawing.Point(173, 72);
            this.button120.Name = "button120";
            this.button120.Size = new System.Drawing.Size(24, 22);
            this.button120.Text = ">";
            this.button120.Click += new System.EventHandler(this.Button120_Click);
            // 
            // captionLabel21
            // 
            this.captionLabel21.AutoSize = true;
            this.captionLabel21.Location = new System.Drawing.Point(10, 103);
            this.captionLabel21.Name = "captionLabel21";
            this.captionLabel21.Size = new System.Drawing.Size(70, 12);
            this.captionLabel21.Text = "高さ";
            // 
            // button131
            // 
            this.button131.Location = new System.Drawing.Point(85, 98);
            this.button131.Name = "button131";
            this.button131.Size = new System.Drawing.Size(24, 22);
            this.button131.Text = "<";
            this.button131.Click += new System.EventHandler(this.Button131_Click);
            // 
            // label13
            // 
            this.label13.ImageList = this.stepImageList;
            this.label13.Location = new System.Drawing.Point(111, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 22);
            // 
            // button130
            // 
            this.button130.Location = new System.Drawing.Point(173, 98);
            this.button130.Name = "button130";
            this.button130.Size = new System.Drawing.Size(24, 22);
            this.button130.Text = ">";
            this.button130.Click += new System.EventHandler(this.Button130_Click);
            // 
            // filamentLabel
            // 
            this.filamentLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.filamentLabel.ImageList = this.filamentImageList;
            this.filamentLabel.Location = new System.Drawing.Point(205, 46);
            this.filamentLabel.Name = "filamentLabel";
            this.filamentLabel.Size = new System.Drawing.Size(80, 22);
            this.filamentLabel.Text = "太い花糸";
            this.filamentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.filamentLabel.Click += new System.EventHandler(this.FilamentLabel_Click);
            // 
            // stamenColorButton
            // 
            this.stamenColorButton.Location = new System.Drawing.Point(10, 126);
            this.stamenColorButton.Name = "stamenColorButton";
            this.stamenColorButton.Size = new System.Drawing.Size(75, 26);
            this.stamenColorButton.Text = "雄しべの色";
            this.stamenColorButton.Click += new System.EventHandler(this.StamenColorButton_Click);
            // 
            // stamenColorPanel
            // 
            this.stamenColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stamenColorPanel.Location = new System.Drawing.Point(90, 126);
            this.stamenColorPanel.Name = "stamenColorPanel";
            this.stamenColorPanel.Size = new System.Drawing.Size(50, 24);
            // 
            // stamenGradeCheckBox
            // 
            this.stamenGradeCheckBox.AutoSize = true;
            this.stamenGradeCheckBox.Location = new System.Drawing.Point(10, 160);
            this.stamenGradeCheckBox.Name = "stamenGradeCheckBox";
            this.stamenGradeCheckBox.Size = new System.Drawing.Size(98, 16);
            this.stamenGradeCheckBox.Text = "グラデーション";
            this.stamenGradeCheckBox.CheckedChanged += new System.EventHandler(this.StamenGradeCheckBox_CheckedChanged);
            // 
            // firstStamenButton
            // 
            this.firstStamenButton.Location = new System.Drawing.Point(125, 156);
            this.firstStamenButton.Name = "firstStamenButton";
            this.firstStamenButton.Size = new System.Drawing.Size(40, 26);
            this.firstStamenButton.Text = "1";
            this.firstStamenButton.Click += new System.EventHandler(this.FirstStamenButton_Click);
            // 
            // secondStamenButton
            // 
            this.secondStamenButton.Location = new System.Drawing.Point(170, 156);
            this.secondStamenButton.Name = "secondStamenButton";
            this.secondStamenButton.Size = new System.Drawing.Size(40, 26);
            this.secondStamenButton.Text = "2";
            this.secondStamenButton.Click += new System.EventHandler(this.SecondStamenButton_Click);
            // 
            // pistilGroupBox
            // 
            this.pistilGroupBox.Controls.Add(this.pistilCheckBox);
            this.pistilGroupBox.Controls.Add(this.pistilColorButton);
            this.pistilGroupBox.Controls.Add(this.pistilColorPanel);
            this.pistilGroupBox.Controls.Add(this.captionLabel22);
            this.pistilGroupBox.Controls.Add(this.pistilLeftButton);
            this.pistilGroupBox.Controls.Add(this.pistilRLabel);
            this.pistilGroupBox.Controls.Add(this.pistilRightButton);
            this.pistilGroupBox.Location = new System.Drawing.Point(305, 395);
            this.pistilGroupBox.Name = "pistilGroupBox";
            this.pistilGroupBox.Size = new System.Drawing.Size(295, 78);
            this.pistilGroupBox.Text = "雌しべ";
            // 
            // pistilCheckBox
            // 
            this.pistilCheckBox.AutoSize = true;
            this.pistilCheckBox.Location = new System.Drawing.Point(10, 20);
            this.pistilCheckBox.Name = "pistilCheckBox";
            this.pistilCheckBox.Size = new System.Drawing.Size(62, 16);
            this.pistilCheckBox.Text = "雌しべ";
            this.pistilCheckBox.Click += new System.EventHandler(this.PistilCheckBox_Click);
            // 
            // pistilColorButton
            // 
            this.pistilColorButton.Location = new System.Drawing.Point(85, 16);
            this.pistilColorButton.Name = "pistilColorButton";
            this.pistilColorButton.Size = new System.Drawing.Size(75, 26);
            this.pistilColorButton.Text = "雌しべの色";
            this.pistilColorButton.Click += new System.EventHandler(this.PistilColorButton_Click);
            // 
            // pistilColorPanel
            // 
            this.pistilColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pistilColorPanel.Location = new System.Drawing.Point(165, 16);
            this.pistilColorPanel.Name = "pistilColorPanel";
            this.pistilColorPanel.Size = new System.Drawing.Size(50, 24);
            // 
            // captionLabel22
            // 
            this.captionLabel22.AutoSize = true;
            this.captionLabel22.Location = new System.Drawing.Point(10, 51);
            this.captionLabel22.Name = "captionLabel22";
            this.captionLabel22.Size = new System.Drawing.Size(70, 12);
            this.captionLabel22.Text = "大きさ";
            // 
            // pistilLeftButton
            // 
            this.pistilLeftButton.Location = new System.Drawing.Point(85, 46);
            this.pistilLeftButton.Name = "pistilLeftButton";
            this.pistilLeftButton.Size = new System.Drawing.Size(24, 22);
            this.pistilLeftButton.Text = "<";
            this.pistilLeftButton.Click += new System.EventHandler(this.PistilLeftButton_Click);
            // 
            // pistilRLabel
            // 
            this.pistilRLabel.ImageList = this.stepImageList;
            this.pistilRLabel.Location = new System.Drawing.Point(111, 46);
            this.pistilRLabel.Name = "pistilRLabel";
            this.pistilRLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // pistilRightButton
            // 
            this.pistilRightButton.Location = new System.Drawing.Point(173, 46);
            this.pistilRightButton.Name = "pistilRightButton";
            this.pistilRightButton.Size = new System.Drawing.Size(24, 22);
            this.pistilRightButton.Text = ">";
            this.pistilRightButton.Click += new System.EventHandler(this.PistilRightButton_Click);
            // 
            // funnelGroupBox
            // 
            this.funnelGroupBox.Controls.Add(this.funnelCheckBox);
            this.funnelGroupBox.Controls.Add(this.starCheckBox);
            this.funnelGroupBox.Controls.Add(this.deltaCheckBox);
            this.funnelGroupBox.Controls.Add(this.captionLabel23);
            this.funnelGroupBox.Controls.Add(this.notchSButton);
            this.funnelGroupBox.Controls.Add(this.notchLabel);
            this.funnelGroupBox.Controls.Add(this.notchLButton);
            this.funnelGroupBox.Controls.Add(this.captionLabel24);
            this.funnelGroupBox.Controls.Add(this.sizeSButton);
            this.funnelGroupBox.Controls.Add(this.roundLabel);
            this.funnelGroupBox.Controls.Add(this.sizeLButton);
            this.funnelGroupBox.Controls.Add(this.captionLabel25);
            this.funnelGroupBox.Controls.Add(this.swelSButton);
            this.funnelGroupBox.Controls.Add(this.swelLabel);
            this.funnelGroupBox.Controls.Add(this.swelLButton);
            this.funnelGroupBox.Location = new System.Drawing.Point(305, 478);
            this.funnelGroupBox.Name = "funnelGroupBox";
            this.funnelGroupBox.Size = new System.Drawing.Size(295, 128);
            this.funnelGroupBox.Text = "じょうご";
            // 
            // funnelCheckBox
            // 
            this.funnelCheckBox.AutoSize = true;
            this.funnelCheckBox.Location = new System.Drawing.Point(10, 20);
            this.funnelCheckBox.Name = "funnelCheckBox";
            this.funnelCheckBox.Size = new System.Drawing.Size(68, 16);
            this.funnelCheckBox.Text = "じょうご";
            this.funnelCheckBox.Click += new System.EventHandler(this.FunnelCheckBox_Click);
            // 
            // starCheckBox
            // 
            this.starCheckBox.AutoSize = true;
            this.starCheckBox.Location = new System.Drawing.Point(95, 20);
            this.starCheckBox.Name = "starCheckBox";
            this.starCheckBox.Size = new System.Drawing.Size(48, 16);
            this.starCheckBox.Text = "星形";
            this.starCheckBox.Click += new System.EventHandler(this.StarCheckBox_Click);
            // 
            // deltaCheckBox
            // 
            this.deltaCheckBox.AutoSize = true;
            this.deltaCheckBox.Location = new System.Drawing.Point(160, 20);
            this.deltaCheckBox.Name = "deltaCheckBox";
            this.deltaCheckBox.Size = new System.Drawing.Size(48, 16);
            this.deltaCheckBox.Text = "三角";
            this.deltaCheckBox.Click += new System.EventHandler(this.DeltaCheckBox_Click);
            // 
            // captionLabel23
            // 
            this.captionLabel23.AutoSize = true;
            this.captionLabel23.Location = new System.Drawing.Point(10, 51);
            this.captionLabel23.Name = "captionLabel23";
            this.captionLabel23.Size = new System.Drawing.Size(70, 12);
            this.captionLabel23.Text = "切れ込み";
            // 
            // notchSButton
            // 
            this.notchSButton.Location = new System.Drawing.Point(85, 46);
            this.notchSButton.Name = "notchSButton";
            this.notchSButton.Size = new System.Drawing.Size(24, 22);
            this.notchSButton.Text = "<";
            this.notchSButton.Click += new System.EventHandler(this.NotchSButton_Click);
            // 
            // notchLabel
            // 
            this.notchLabel.ImageList = this.stepImageList;
            this.notchLabel.Location = new System.Drawing.Point(111, 46);
            this.notchLabel.Name = "notchLabel";
            this.notchLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // notchLButton
            // 
            this.notchLButton.Location = new System.Drawing.Point(173, 46);
            this.notchLButton.Name = "notchLButton";
            this.notchLButton.Size = new System.Drawing.Size(24, 22);
            this.notchLButton.Text = ">";
            this.notchLButton.Click += new System.EventHandler(this.NotchLButton_Click);
            // 
            // captionLabel24
            // 
            this.captionLabel24.AutoSize = true;
            this.captionLabel24.Location = new System.Drawing.Point(10, 77);
            this.captionLabel24.Name = "captionLabel24";
            this.captionLabel24.Size = new System.Drawing.Size(70, 12);
            this.captionLabel24.Text = "大きさ";
            // 
            // sizeSButton
            // 
            this.sizeSButton.Location = new System.Drawing.Point(85, 72);
            this.sizeSButton.Name = "sizeSButton";
            this.sizeSButton.Size = new System.Drawing.Size(24, 22);
            this.sizeSButton.Text = "<";
            this.sizeSButton.Click += new System.EventHandler(this.SizeSButton_Click);
            // 
            // roundLabel
            // 
            this.roundLabel.ImageList = this.stepImageList;
            this.roundLabel.Location = new System.Drawing.Point(111, 72);
            this.roundLabel.Name = "roundLabel";
            this.roundLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // sizeLButton
            // 
            this.sizeLButton.Location = new System.Drawing.Point(173, 72);
            this.sizeLButton.Name = "sizeLButton";
            this.sizeLButton.Size = new System.Drawing.Size(24, 22);
            this.sizeLButton.Text = ">";
            this.sizeLButton.Click += new System.EventHandler(this.SizeLButton_Click);
            // 
            // captionLabel25
            // 
            this.captionLabel25.AutoSize = true;
            this.captionLabel25.Location = new System.Drawing.Point(10, 103);
            this.captionLabel25.Name = "captionLabel25";
            this.captionLabel25.Size = new System.Drawing.Size(70, 12);
            this.captionLabel25.Text = "膨らみ";
            // 
            // swelSButton
            // 
            this.swelSButton.Location = new System.Drawing.Point(85, 98);
            this.swelSButton.Name = "swelSButton";
            this.swelSButton.Size = new System.Drawing.Size(24, 22);
            this.swelSButton.Text = "<";
            this.swelSButton.Click += new System.EventHandler(this.SwelSButton_Click);
            // 
            // swelLabel
            // 
            this.swelLabel.ImageList = this.stepImageList;
            this.swelLabel.Location = new System.Drawing.Point(111, 98);
            this.swelLabel.Name = "swelLabel";
            this.swelLabel.Size = new System.Drawing.Size(60, 22);
            // 
            // swelLButton
            // 
            this.swelLButton.Location = new System.Drawing.Point(173, 98);
            this.swelLButton.Name = "swelLButton";
            this.swelLButton.Size = new System.Drawing.Size(24, 22);
            this.swelLButton.Text = ">";
            this.swelLButton.Click += new System.EventHandler(this.SwelLButton_Click);
            // 
            // complateLabel
            // 
            this.complateLabel.AutoSize = true;
            this.complateLabel.Location = new System.Drawing.Point(610, 30);
            this.complateLabel.Name = "complateLabel";
            this.complateLabel.Size = new System.Drawing.Size(53, 12);
            this.complateLabel.Text = "完成画像";
            // 
            // complatePictureBox
            // 
            this.complatePictureBox.Location = new System.Drawing.Point(693, 50);
            this.complatePictureBox.Name = "complatePictureBox";
            this.complatePictureBox.Size = new System.Drawing.Size(128, 128);
            this.complatePictureBox.SizeChanged += new System.EventHandler(this.ComplatePictureBox_SizeChanged);
            // 
            // imgSizeLabel
            // 
            this.imgSizeLabel.AutoSize = true;
            this.imgSizeLabel.Location = new System.Drawing.Point(610, 369);
            this.imgSizeLabel.Name = "imgSizeLabel";
            this.imgSizeLabel.Size = new System.Drawing.Size(59, 12);
            this.imgSizeLabel.Text = "画像サイズ";
            // 
            // imgSizeComboBox
            // 
            this.imgSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imgSizeComboBox.FormattingEnabled = true;
            this.imgSizeComboBox.Items.AddRange(new object[] {
            "32",
            "64",
            "80",
            "96",
            "112",
            "128",
            "144",
            "160",
            "176",
            "192",
            "208",
            "224",
            "240",
            "256",
            "272",
            "288",
            "304"});
            this.imgSizeComboBox.Location = new System.Drawing.Point(680, 365);
            this.imgSizeComboBox.Name = "imgSizeComboBox";
            this.imgSizeComboBox.Size = new System.Drawing.Size(70, 20);
            this.imgSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.ImgSizeComboBox_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.SteelBlue;
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(302, 20);
            this.label43.Text = "色調補正";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label43.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label43_MouseDown);
            // 
            // brightCheckBox
            // 
            this.brightCheckBox.AutoSize = true;
            this.brightCheckBox.Location = new System.Drawing.Point(10, 34);
            this.brightCheckBox.Name = "brightCheckBox";
            this.brightCheckBox.Size = new System.Drawing.Size(62, 16);
            this.brightCheckBox.Text = "明るさ";
            this.brightCheckBox.Click += new System.EventHandler(this.BrightCheckBox_Click);
            // 
            // brightLeftButton
            // 
            this.brightLeftButton.Location = new System.Drawing.Point(85, 30);
            this.brightLeftButton.Name = "brightLeftButton";
            this.brightLeftButton.Size = new System.Drawing.Size(24, 22);
            this.brightLeftButton.Text = "<";
            this.brightLeftButton.Click += new System.EventHandler(this.BrightLeftButton_Click);
            // 
            // brightBarPictureBox
            // 
            this.brightBarPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.brightBarPictureBox.Location = new System.Drawing.Point(112, 33);
            this.brightBarPictureBox.Name = "brightBarPictureBox";
            this.brightBarPictureBox.Size = new System.Drawing.Size(100, 16);
            // 
            // brightRightButton
            // 
            this.brightRightButton.Location = new System.Drawing.Point(215, 30);
            this.brightRightButton.Name = "brightRightButton";
            this.brightRightButton.Size = new System.Drawing.Size(24, 22);
            this.brightRightButton.Text = ">";
            this.brightRightButton.Click += new System.EventHandler(this.BrightRightButton_Click);
            // 
            // brightPercentLabel
            // 
            this.brightPercentLabel.AutoSize = true;
            this.brightPercentLabel.Location = new System.Drawing.Point(245, 35);
            this.brightPercentLabel.Name = "brightPercentLabel";
            this.brightPercentLabel.Size = new System.Drawing.Size(23, 12);
            this.brightPercentLabel.Text = "0%";
            // 
            // transCheckBox
            // 
            this.transCheckBox.AutoSize = true;
            this.transCheckBox.Location = new System.Drawing.Point(10, 68);
            this.transCheckBox.Name = "transCheckBox";
            this.transCheckBox.Size = new System.Drawing.Size(62, 16);
            this.transCheckBox.Text = "透明度";
            this.transCheckBox.Click += new System.EventHandler(this.TransCheckBox_Click);
            // 
            // transLeftButton
            // 
            this.transLeftButton.Location = new System.Drawing.Point(85, 64);
            this.transLeftButton.Name = "transLeftButton";
            this.transLeftButton.Size = new System.Drawing.Size(24, 22);
            this.transLeftButton.Text = "<";
            this.transLeftButton.Click += new System.EventHandler(this.TransLeftButton_Click);
            // 
            // transBarPictureBox
            // 
            this.transBarPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.transBarPictureBox.Location = new System.Drawing.Point(112, 67);
            this.transBarPictureBox.Name = "transBarPictureBox";
            this.transBarPictureBox.Size = new System.Drawing.Size(100, 16);
            // 
            // transRightButton
            // 
            this.transRightButton.Location = new System.Drawing.Point(215, 64);
            this.transRightButton.Name = "transRightButton";
            this.transRightButton.Size = new System.Drawing.Size(24, 22);
            this.transRightButton.Text = ">";
            this.transRightButton.Click += new System.EventHandler(this.TransRightButton_Click);
            // 
            // transPercentLabel
            // 
            this.transPercentLabel.AutoSize = true;
            this.transPercentLabel.Location = new System.Drawing.Point(245, 69);
            this.transPercentLabel.Name = "transPercentLabel";
            this.transPercentLabel.Size = new System.Drawing.Size(23, 12);
            this.transPercentLabel.Text = "0%";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(215, 104);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 26);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(600, 600);
            this.pictureBox.Visible = false;
            // 
            // tempPictureBox
            // 
            this.tempPictureBox.Location = new System.Drawing.Point(0, 0);
            this.tempPictureBox.Name = "tempPictureBox";
            this.tempPictureBox.Size = new System.Drawing.Size(100, 50);
            this.tempPictureBox.Visible = false;
            // 
            // hydraStamenPictureBox
            // 
            this.hydraStamenPictureBox.Location = new System.Drawing.Point(0, 0);
            this.hydraStamenPictureBox.Name = "hydraStamenPictureBox";
            this.hydraStamenPictureBox.Size = new System.Drawing.Size(100, 100);
            this.hydraStamenPictureBox.Visible = false;
            // 
            // stepImageList
            // 
            this.stepImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.stepImageList.ImageSize = new System.Drawing.Size(60, 16);
            for (int i = 0; i < 11; i++)
            {
                this.stepImageList.Images.Add(new System.Drawing.Bitmap(60, 16));
            }
            // 
            // filamentImageList
            // 
            this.filamentImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.filamentImageList.ImageSize = new System.Drawing.Size(16, 16);
            for (int i = 0; i < 2; i++)
            {
                this.filamentImageList.Images.Add(new System.Drawing.Bitmap(16, 16));
            }
            // 
            // switchImageList
            // 
            this.switchImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.switchImageList.ImageSize = new System.Drawing.Size(56, 20);
            for (int i = 0; i < 3; i++)
            {
                this.switchImageList.Images.Add(new System.Drawing.Bitmap(56, 20));
            }
            // 
            // picSaveFileDialog
            // 
            this.picSaveFileDialog.Filter = "ピング(透明付)*.png|*.png";
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(915, 676);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.petalGroupBox);
            this.Controls.Add(this.roseGroupBox);
            this.Controls.Add(this.hydraGroupBox);
            this.Controls.Add(this.coreGroupBox);
            this.Controls.Add(this.stamenGroupBox);
            this.Controls.Add(this.pistilGroupBox);
            this.Controls.Add(this.funnelGroupBox);
            this.Controls.Add(this.complateLabel);
            this.Controls.Add(this.complatePictureBox);
            this.Controls.Add(this.imgSizeLabel);
            this.Controls.Add(this.imgSizeComboBox);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.tempPictureBox);
            this.Controls.Add(this.hydraStamenPictureBox);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "花イラスト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.petalGroupBox.ResumeLayout(false);
            this.petalGroupBox.PerformLayout();
            this.roseGroupBox.ResumeLayout(false);
            this.roseGroupBox.PerformLayout();
            this.hydraGroupBox.ResumeLayout(false);
            this.hydraGroupBox.PerformLayout();
            this.coreGroupBox.ResumeLayout(false);
            this.coreGroupBox.PerformLayout();
            this.stamenGroupBox.ResumeLayout(false);
            this.stamenGroupBox.PerformLayout();
            this.pistilGroupBox.ResumeLayout(false);
            this.pistilGroupBox.PerformLayout();
            this.funnelGroupBox.ResumeLayout(false);
            this.funnelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stamenNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.complatePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightBarPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transBarPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hydraStamenPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 画像保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 色調補正ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox petalGroupBox;
        private System.Windows.Forms.CheckBox thinCheckBox;
        private System.Windows.Forms.CheckBox fanCheckBox;
        private System.Windows.Forms.Label captionLabel1;
        private System.Windows.Forms.ComboBox petalComboBox;
        private System.Windows.Forms.CheckBox petalCheckBox;
        private System.Windows.Forms.Label captionLabel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Button button0;
        private System.Windows.Forms.Label captionLabel3;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label captionLabel4;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label captionLabel5;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label captionLabel6;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Label captionLabel7;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Label captionLabel8;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Label captionLabel9;
        private System.Windows.Forms.Button button71;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button70;
        private System.Windows.Forms.Panel viewPanel;
        private System.Windows.Forms.CheckBox doubleCheckBox;
        private System.Windows.Forms.Button button101;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button100;
        private System.Windows.Forms.Button petalColorButton;
        private System.Windows.Forms.Panel petalColorPanel;
        private System.Windows.Forms.CheckBox aRadioButton;
        private System.Windows.Forms.CheckBox gradetionPCheckBox;
        private System.Windows.Forms.Button firstPColorButton;
        private System.Windows.Forms.Button secondPColorButton;
        private System.Windows.Forms.Button gradePChengeButton;
        private System.Windows.Forms.CheckBox outLinePCheckBox;
        private System.Windows.Forms.Label captionLabel10;
        private System.Windows.Forms.Panel switch3Panel;
        private System.Windows.Forms.GroupBox roseGroupBox;
        private System.Windows.Forms.CheckBox rose1CheckBox;
        private System.Windows.Forms.CheckBox rose2CheckBox;
        private System.Windows.Forms.Label captionLabel11;
        private System.Windows.Forms.NumericUpDown stepNumericUpDown;
        private System.Windows.Forms.Label captionLabel12;
        private System.Windows.Forms.Button roseWLButton;
        private System.Windows.Forms.Label roseWLabel;
        private System.Windows.Forms.Button roseWRButton;
        private System.Windows.Forms.Label captionLabel13;
        private System.Windows.Forms.Button roseHDButton;
        private System.Windows.Forms.Label roseHLabel;
        private System.Windows.Forms.Button roseHUButton;
        private System.Windows.Forms.GroupBox hydraGroupBox;
        private System.Windows.Forms.CheckBox hydraTCheckBox;
        private System.Windows.Forms.CheckBox hydraGCheckBox;
        private System.Windows.Forms.CheckBox crowdCheckBox;
        private System.Windows.Forms.CheckBox portlaitCheckBox;
        private System.Windows.Forms.Label captionLabel14;
        private System.Windows.Forms.Button hydraSRSButton;
        private System.Windows.Forms.Label hydraSRLabel;
        private System.Windows.Forms.Button hydraSRLButton;
        private System.Windows.Forms.Label captionLabel15;
        private System.Windows.Forms.Button hydraRSButton;
        private System.Windows.Forms.Label hydraRLabel;
        private System.Windows.Forms.Button hydraRLButton;
        private System.Windows.Forms.GroupBox coreGroupBox;
        private System.Windows.Forms.CheckBox coreCheckBox;
        private System.Windows.Forms.CheckBox outLineCCheckBox;
        private System.Windows.Forms.Label captionLabel16;
        private System.Windows.Forms.Button button81;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button80;
        private System.Windows.Forms.Label captionLabel17;
        private System.Windows.Forms.Button button91;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button90;
        private System.Windows.Forms.Button coreColorButton;
        private System.Windows.Forms.Panel coreColorPanel;
        private System.Windows.Forms.Button coreOutButton;
        private System.Windows.Forms.Panel coreOutColorPanel;
        private System.Windows.Forms.CheckBox gradetionCCheckBox;
        private System.Windows.Forms.Button firstCColorButton;
        private System.Windows.Forms.Button secondCColorButton;
        private System.Windows.Forms.Button gradeCChengeButton;
        private System.Windows.Forms.GroupBox stamenGroupBox;
        private System.Windows.Forms.CheckBox stamenCheckBox;
        private System.Windows.Forms.Label captionLabel18;
        private System.Windows.Forms.NumericUpDown stamenNumericUpDown;
        private System.Windows.Forms.CheckBox stamensCheckBox;
        private System.Windows.Forms.Label captionLabel19;
        private System.Windows.Forms.Button button111;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button110;
        private System.Windows.Forms.Label captionLabel20;
        private System.Windows.Forms.Button button121;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button120;
        private System.Windows.Forms.Label captionLabel21;
        private System.Windows.Forms.Button button131;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button130;
        private System.Windows.Forms.Label filamentLabel;
        private System.Windows.Forms.Button stamenColorButton;
        private System.Windows.Forms.Panel stamenColorPanel;
        private System.Windows.Forms.CheckBox stamenGradeCheckBox;
        private System.Windows.Forms.Button firstStamenButton;
        private System.Windows.Forms.Button secondStamenButton;
        private System.Windows.Forms.GroupBox pistilGroupBox;
        private System.Windows.Forms.CheckBox pistilCheckBox;
        private System.Windows.Forms.Button pistilColorButton;
        private System.Windows.Forms.Panel pistilColorPanel;
        private System.Windows.Forms.Label captionLabel22;
        private System.Windows.Forms.Button pistilLeftButton;
        private System.Windows.Forms.Label pistilRLabel;
        private System.Windows.Forms.Button pistilRightButton;
        private System.Windows.Forms.GroupBox funnelGroupBox;
        private System.Windows.Forms.CheckBox funnelCheckBox;
        private System.Windows.Forms.CheckBox starCheckBox;
        private System.Windows.Forms.CheckBox deltaCheckBox;
        private System.Windows.Forms.Label captionLabel23;
        private System.Windows.Forms.Button notchSButton;
        private System.Windows.Forms.Label notchLabel;
        private System.Windows.Forms.Button notchLButton;
        private System.Windows.Forms.Label captionLabel24;
        private System.Windows.Forms.Button sizeSButton;
        private System.Windows.Forms.Label roundLabel;
        private System.Windows.Forms.Button sizeLButton;
        private System.Windows.Forms.Label captionLabel25;
        private System.Windows.Forms.Button swelSButton;
        private System.Windows.Forms.Label swelLabel;
        private System.Windows.Forms.Button swelLButton;
        private System.Windows.Forms.Label complateLabel;
        private System.Windows.Forms.PictureBox complatePictureBox;
        private System.Windows.Forms.Label imgSizeLabel;
        private System.Windows.Forms.ComboBox imgSizeComboBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.CheckBox brightCheckBox;
        private System.Windows.Forms.Button brightLeftButton;
        private System.Windows.Forms.PictureBox brightBarPictureBox;
        private System.Windows.Forms.Button brightRightButton;
        private System.Windows.Forms.Label brightPercentLabel;
        private System.Windows.Forms.CheckBox transCheckBox;
        private System.Windows.Forms.Button transLeftButton;
        private System.Windows.Forms.PictureBox transBarPictureBox;
        private System.Windows.Forms.Button transRightButton;
        private System.Windows.Forms.Label transPercentLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.PictureBox tempPictureBox;
        private System.Windows.Forms.PictureBox hydraStamenPictureBox;
        private System.Windows.Forms.ImageList stepImageList;
        private System.Windows.Forms.ImageList filamentImageList;
        private System.Windows.Forms.ImageList switchImageList;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.SaveFileDialog picSaveFileDialog;
    }
}
