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
        public static System.Drawing.Bitmap AdjustBrightness(System.Drawing.Bitmap src, Single brightness)
        {
            var c = (float)brightness;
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
            return dest;
        }

        public static System.Drawing.Bitmap FadeImage(System.Drawing.Bitmap src, Single alpha)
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
            return dest;
        }

        #region 明るさ操作
        private void BrightCheckBox_Click(object sender, EventArgs e)
        {
            if (!brightCheckBox.Checked)
            {
                pictureBox.Image = this.tempPictureBox.BackgroundImage;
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

        private void TransCheckBox_Click(object sender, EventArgs e)
        {
            if (!transCheckBox.Checked)
            {
                pictureBox.Image = this.tempPictureBox.BackgroundImage;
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

        #region 2-0-4-0 パネルイベント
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
    }
}
