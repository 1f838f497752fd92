/*
 * Tests the form's step limits, colour-correction controls and geometry helpers. Each form test
 * runs inside WithForm, presses controls by name and then reads labels, pictures or private fields
 * through Field and Call. The geometry test calls the static GetTangentPoints directly, with no
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static flower.Tests.FormDriver;

namespace flower.Tests
{
    /// <summary>The rules the jobs rest on: step limits, the colour-correction steps and the geometry helpers.</summary>
    public class RuleTests
    {
        [Fact]
        public void StepsStayWithinTheirRangesAndKeepTheRingAroundTheCore()
        {
            WithForm(form =>
            {
                // Twelve presses are more than the range needs, so the extra presses check that
                // the step stops at its end: index 10 with length 600 at the top, 0 at the bottom.
                for (int i = 0; i < 12; i++) form.Push("button0");
                Assert.Equal(10, form.Get<Label>("label0").ImageIndex);
                Assert.Equal(600, Field<int>(form, "length"));
                for (int i = 0; i < 12; i++) form.Push("button1");
                Assert.Equal(0, form.Get<Label>("label0").ImageIndex);

                // The core radius should stop at 40 (index 1), and the outer ring should stop at
                // 240 (index 6) after five presses.
                for (int i = 0; i < 12; i++) form.Push("button81");
                Assert.Equal(1, form.Get<Label>("label8").ImageIndex);
                Assert.Equal(40, Field<int>(form, "coreR"));

                for (int i = 0; i < 5; i++) form.Push("button80");
                Assert.Equal(6, form.Get<Label>("label9").ImageIndex);
                Assert.Equal(240, Field<int>(form, "coreOutR"));

                // With the fan box checked, one press should move label1 and label2 together.
                form.Push("fanCheckBox");
                form.Push("button10");
                Assert.Equal(6, form.Get<Label>("label1").ImageIndex);
                Assert.Equal(6, form.Get<Label>("label2").ImageIndex);
                Assert.Equal(5, Field<int>(form, "edgeU"));

                // The double value should stay between 1.05 and 1.5 however far it is pushed.
                form.Push("doubleCheckBox");
                for (int i = 0; i < 12; i++) form.Push("button100");
                Assert.Equal(1.5F, Field<float>(form, "doubleValue"), 3);
                for (int i = 0; i < 12; i++) form.Push("button101");
                Assert.Equal(1.05F, Field<float>(form, "doubleValue"), 3);
            });
        }

        [Fact]
        public void ColourCorrectionStepsOnlyWhileCheckedAndStopsAtItsEnds()
        {
            WithForm(form =>
            {
                // The right buttons are pressed before their boxes are checked, so both labels
                // should still read 0%.
                form.Menu("色調補正ToolStripMenuItem");
                form.Push("brightRightButton");
                form.Push("transRightButton");
                Assert.Equal("0%", form.Get<Label>("brightPercentLabel").Text);
                Assert.Equal("0%", form.Get<Label>("transPercentLabel").Text);

                form.Push("brightCheckBox");
                // Twenty-two presses take brightness from 0% to the 100% end, and forty-two take
                // it down to -100%.
                for (int i = 0; i < 22; i++) form.Push("brightRightButton");
                Assert.Equal("100%", form.Get<Label>("brightPercentLabel").Text);
                for (int i = 0; i < 42; i++) form.Push("brightLeftButton");
                Assert.Equal("-100%", form.Get<Label>("brightPercentLabel").Text);
                form.Push("brightCheckBox");

                form.Push("transCheckBox");
                for (int i = 0; i < 22; i++) form.Push("transRightButton");
                Assert.Equal("100%", form.Get<Label>("transPercentLabel").Text);
                // At 100% transparency the picture's pixel at 64,64 should have alpha 0.
                Assert.Equal(0, ((Bitmap)form.Get<PictureBox>("complatePictureBox").Image).GetPixel(64, 64).A);
                for (int i = 0; i < 22; i++) form.Push("transLeftButton");
                Assert.Equal("0%", form.Get<Label>("transPercentLabel").Text);
            });
        }

        [Fact]
        public void TransparencyValueGivesBackItsBarPosition()
        {
            WithForm(form =>
            {
                // The bar value v maps to (20 - v) / 20, so v = 5 gives 0.75, and the helper
                // should turn that back into 5.
                for (int v = 0; v <= 20; v++)
                    Assert.Equal(v, (int)Call(form, "TrackBarFromTransValue", (20 - v) / 20F));
            });
        }

        [Fact]
        public void TangentPointsOfTheFunnelNotchTriangles()
        {
            // Point 0,0 and a circle of radius 3 centred at 5,0 give a tangent length of 4, so the
            // touch points are at x = 16/5 = 3.2 and y = ±4·3/5 = ±2.4.
            Assert.True(Form1.GetTangentPoints(0, 0, 5, 0, 3, out PointF t1, out PointF t2));
            Assert.Equal(3.2F, t1.X, 3);
            Assert.Equal(2.4F, Math.Abs(t1.Y), 3);
            Assert.Equal(-t1.Y, t2.Y, 3);

            // A point inside the circle, or at its centre, has no tangent, so the helper returns
            // false.
            Assert.False(Form1.GetTangentPoints(1, 0, 0, 0, 3, out t1, out t2));
            Assert.Equal(PointF.Empty, t1);
            Assert.False(Form1.GetTangentPoints(0, 0, 0, 0, 3, out t1, out t2));
        }

        [Fact]
        public void CropSquaresReachTheOuterDrawnPixels()
        {
            WithForm(form =>
            {
                using (var bitmap = new Bitmap(600, 600))
                {
                    // An empty 600-pixel bitmap gives a horizontal square of 600 and a vertical
                    // one of 605.
                    Assert.Equal(600, form.Rx2Scale(bitmap));
                    Assert.Equal(605, form.Rx2VScale(bitmap));
                    bitmap.SetPixel(450, 300, Color.Red);
                    bitmap.SetPixel(300, 120, Color.Red);
                    bitmap.SetPixel(400, 200, Color.Red);
                    // The pixel at 450,300 is 150 from the centre, and twice that is 300. 365 is
                    // twice the 180-pixel rise of 300,120 plus the same 5 the empty bitmap adds.
                    Assert.Equal(300, form.Rx2Scale(bitmap));
                    Assert.Equal(365, form.Rx2VScale(bitmap));
                }
            });
        }
    }
}
