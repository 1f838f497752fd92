/*
 * Checks Form1's behaviour end to end. Each test clicks controls, sets combo and numeric boxes, or
 * answers modal dialogs. It then compares the finished image's PNG bytes before and after to show
 * that a change redrew the flower or restored an earlier image, and reads private fields for exact
 * values. Most tests use WithForm to get a fresh form that closes quietly. J20 and J21 build forms
 * themselves so they can reach the closing prompts and a second thread. All form work shares the
 * one worker thread, so forms never run side by side.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static flower.Tests.FormDriver;

namespace flower.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, each through the real Form1 and its controls.</summary>
    public class JobTests
    {
        [Fact]
        public void J01_StartShowsTheDefaultFlowerAndOnePetalOutline()
        {
            WithForm(form =>
            {
                var finished = (Bitmap)form.Get<PictureBox>("complatePictureBox").Image;
                // The default image is 128 by 128; the centre pixel 64,64 must be painted while
                // the corner 1,1 stays fully transparent.
                Assert.Equal(new Size(128, 128), finished.Size);
                Assert.NotEqual(0, finished.GetPixel(64, 64).A);
                Assert.Equal(0, finished.GetPixel(1, 1).A);
                // The single petal outline appears as the view panel's background image.
                Assert.NotNull(form.Get<Panel>("viewPanel").BackgroundImage);
                Assert.True(form.Get<CheckBox>("thinCheckBox").Checked);
                // A fresh form must start with nothing to save.
                Assert.False(Field<bool>(form, "notSaved"));
            });
        }

        [Fact]
        public void J02_StepButtonsMoveOneStepShowItAndRedraw()
        {
            WithForm(form =>
            {
                var before = form.Finished();
                form.Push("button0");
                // Starting from index 5 (see J19), one press of button0 gives 6 and length 360,
                // and two presses of button1 then give 4, so each press moves one step.
                Assert.Equal(6, form.Get<Label>("label0").ImageIndex);
                Assert.Equal(360, Field<int>(form, "length"));
                Assert.NotEqual(before, form.Finished());
                form.Push("button1");
                form.Push("button1");
                Assert.Equal(4, form.Get<Label>("label0").ImageIndex);
                // Each button must change the image left by the one before it.
                foreach (var button in new[] { "button30", "button41", "button50", "button61" })
                {
                    before = form.Finished();
                    form.Push(button);
                    Assert.NotEqual(before, form.Finished());
                }
            });
        }

        [Fact]
        public void J03_ThinAndFanAreExclusiveAndFanEnablesTheTipButtons()
        {
            WithForm(form =>
            {
                var thin = form.Finished();
                // The two boxes act as a pair, so checking fan clears thin.
                form.Push("fanCheckBox");
                Assert.True(form.Get<CheckBox>("fanCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("thinCheckBox").Checked);
                Assert.NotEqual(thin, form.Finished());
                // These buttons are enabled only while fan is on; pushing thin disables them
                // again.
                foreach (var name in new[] { "button10", "button11", "button20", "button21", "button70", "button71" })
                    Assert.True(form.Get<Button>(name).Enabled, name);
                var fan = form.Finished();
                form.Push("button70");
                Assert.NotEqual(fan, form.Finished());

                form.Push("thinCheckBox");
                Assert.True(form.Get<CheckBox>("thinCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("fanCheckBox").Checked);
                Assert.False(form.Get<Button>("button70").Enabled);
                // A second push on thin unchecks it and turns fan back on, so one of the two boxes
                // always stays checked.
                form.Push("thinCheckBox");
                Assert.False(form.Get<CheckBox>("thinCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("fanCheckBox").Checked);

                // length 0 with the tip pulled in still draws
                form.Push("button11");
                // Five steps bring length to 0, and the test requires only that every redraw on
                // the way completes without throwing.
                for (int i = 0; i < 5; i++) form.Push("button1");
                Assert.Equal(0, Field<int>(form, "length"));
            });
        }

        [Fact]
        public void J04_PetalCountRedrawsWithThatMany()
        {
            WithForm(form =>
            {
                var five = form.Finished();
                // The items are strings, as J19's comparison with "5" shows; setting SelectedItem
                // raises the change that sets petal to 8.
                form.Get<ComboBox>("petalComboBox").SelectedItem = "8";
                Assert.Equal(8, Field<int>(form, "petal"));
                Assert.NotEqual(five, form.Finished());
            });
        }

        [Fact]
        public void J05_OverlapLaysThePetalsInTwoPasses()
        {
            WithForm(form =>
            {
                // Outlines are turned on first, and the petal box must then change how the petals
                // are laid.
                form.Push("outLinePCheckBox");
                var inTurn = form.Finished();
                form.Push("petalCheckBox");
                Assert.NotEqual(inTurn, form.Finished());
            });
        }

        [Fact]
        public void J06_DoubleFlowerAddsALargerRingAndUncheckingGivesTheTypeBack()
        {
            WithForm(form =>
            {
                var single = form.Finished();
                form.Push("doubleCheckBox");
                // Checking double moves label10 to image 1 and adds the ring.
                Assert.Equal(1, form.Get<Label>("label10").ImageIndex);
                var doubled = form.Finished();
                Assert.NotEqual(single, doubled);
                form.Push("button100");
                // Both floats widen to double and are rounded to three decimals, so the float
                // error in 1.1F does not fail the check.
                Assert.Equal(1.1F, Field<float>(form, "doubleValue"), 3);
                Assert.NotEqual(doubled, form.Finished());
                form.Push("doubleCheckBox");
                // Unchecking must give back exactly the single flower's bytes, so the ring-size
                // step leaves nothing behind.
                Assert.Equal(single, form.Finished());

                form.Push("funnelCheckBox");
                var funnel = form.Finished();
                // Checking and unchecking double while funnel is on must return the funnel image,
                // not the basic flower.
                form.Push("doubleCheckBox");
                form.Push("doubleCheckBox");
                Assert.Equal(funnel, form.Finished());
            });
        }

        [Fact]
        public void J07_PetalColourFromTheDialogAndTranslucentToggle()
        {
            WithForm(form =>
            {
                var pink = form.Finished();
                // Armed before the push: the button opens the colour dialog modally, and the
                // answer sets the form's colorDialog object to blue before pressing OK.
                Answer(dialog =>
                {
                    Field<ColorDialog>(form, "colorDialog").Color = Color.Blue;
                    Press(dialog, "OK");
                });
                form.Push("petalColorButton");
                // ToArgb compares values only, whereas Color equality also compares whether the
                // colour is named.
                Assert.Equal(Color.Blue.ToArgb(), form.Get<Panel>("petalColorPanel").BackColor.ToArgb());
                Assert.NotEqual(pink, form.Finished());

                // aRadioButton is a CheckBox. While it is checked, petalColor keeps blue with
                // alpha 96, and unchecking restores 255.
                form.Push("aRadioButton");
                Assert.True(form.Get<CheckBox>("aRadioButton").Checked);
                Assert.Equal(Color.FromArgb(96, Color.Blue), Field<Color>(form, "petalColor"));
                form.Push("aRadioButton");
                Assert.Equal(Color.FromArgb(255, Color.Blue), Field<Color>(form, "petalColor"));
            });
        }

        [Fact]
        public void J08_PetalGradientIsPreviewedDrawnAndSwapped()
        {
            WithForm(form =>
            {
                var plain = form.Finished();
                form.Push("gradetionPCheckBox");
                // The gradient preview is the colour panel's background image and is removed again
                // when unchecked.
                Assert.NotNull(form.Get<Panel>("petalColorPanel").BackgroundImage);
                var graded = form.Finished();
                Assert.NotEqual(plain, graded);

                var first = form.Get<Button>("firstPColorButton").BackColor;
                var second = form.Get<Button>("secondPColorButton").BackColor;
                // The swap exchanges the two buttons' colours, and the image must follow.
                form.Push("gradePChengeButton");
                Assert.Equal(second, form.Get<Button>("firstPColorButton").BackColor);
                Assert.Equal(first, form.Get<Button>("secondPColorButton").BackColor);
                Assert.NotEqual(graded, form.Finished());

                form.Push("gradetionPCheckBox");
                Assert.Null(form.Get<Panel>("petalColorPanel").BackgroundImage);
            });
        }

        [Fact]
        public void J09_OutlinesStepTheirPenOneFourEight()
        {
            WithForm(form =>
            {
                var plain = form.Finished();
                form.Push("outLinePCheckBox");
                var thin = form.Finished();
                Assert.NotEqual(plain, thin);

                var switch3 = form.Get<Panel>("switch3Panel");
                // Presses near the right edge step the pen 1 to 4, then 8, and a further press
                // keeps it at 8.
                MouseDown(switch3, switch3.Width - 2, 5);
                Assert.Equal(4F, Field<float>(form, "penSize"));
                MouseDown(switch3, switch3.Width - 2, 5);
                MouseDown(switch3, switch3.Width - 2, 5);
                Assert.Equal(8F, Field<float>(form, "penSize"));
                Assert.NotEqual(thin, form.Finished());
                // Presses near the left edge step 8 to 4, then 1, and a further press keeps it at
                // 1; the image then equals thin, so the pen starts at 1.
                MouseDown(switch3, 1, 5);
                Assert.Equal(4F, Field<float>(form, "penSize"));
                MouseDown(switch3, 1, 5);
                MouseDown(switch3, 1, 5);
                Assert.Equal(1F, Field<float>(form, "penSize"));
                Assert.Equal(thin, form.Finished());
            });
        }

        [Fact]
        public void J10_CoreAndRingAtTheirSizesColoursAndGradient()
        {
            WithForm(form =>
            {
                var noCore = form.Finished();
                form.Push("coreCheckBox");
                var core = form.Finished();
                Assert.NotEqual(noCore, core);
                // Each of these three must change the drawing once the core is on.
                foreach (var name in new[] { "button80", "button90", "outLineCCheckBox" })
                {
                    var before = form.Finished();
                    form.Push(name);
                    Assert.NotEqual(before, form.Finished());
                }
                Answer(dialog =>
                {
                    Field<ColorDialog>(form, "colorDialog").Color = Color.Red;
                    Press(dialog, "OK");
                });
                // The core outline colour comes through the same shared colorDialog field as the
                // petal colour.
                form.Push("coreOutButton");
                Assert.Equal(Color.Red.ToArgb(), Field<Color>(form, "coreOutColor").ToArgb());

                var plain = form.Finished();
                form.Push("gradetionCCheckBox");
                Assert.NotNull(form.Get<Panel>("coreColorPanel").BackgroundImage);
                var graded = form.Finished();
                Assert.NotEqual(plain, graded);
                form.Push("gradeCChengeButton");
                Assert.NotEqual(graded, form.Finished());
            });
        }

        [Fact]
        public void J11_StamensAppearInNumberSizeAndColourAndDisappear()
        {
            WithForm(form =>
            {
                // This turns the pistil on first; turning stamens on must leave it checked and
                // still change the image.
                form.Push("pistilCheckBox");
                var without = form.Finished();
                form.Push("stamenCheckBox");
                Assert.True(form.Get<CheckBox>("pistilCheckBox").Checked);
                Assert.NotEqual(without, form.Finished());

                // Setting Value raises the change that copies 6 into stamen.
                form.Get<NumericUpDown>("stamenNumericUpDown").Value = 6;
                Assert.Equal(6, Field<int>(form, "stamen"));
                foreach (var name in new[] { "button110", "button120", "button130", "stamenGradeCheckBox", "stamensCheckBox", "filamentLabel" })
                {
                    var before = form.Finished();
                    form.Push(name);
                    Assert.NotEqual(before, form.Finished());
                }
                // The push on filamentLabel in the loop steps its image index to 1.
                Assert.Equal(1, form.Get<Label>("filamentLabel").ImageIndex);

                // Turning stamens off must give back exactly the pistil-only image, whatever their
                // settings were.
                form.Push("stamenCheckBox");
                Assert.Equal(without, form.Finished());
            });

            // with the core on, the stamens show over it and follow their steps
            WithForm(form =>
            {
                // A second fresh form checks that the stamen steps still redraw while the core is
                // on.
                form.Push("coreCheckBox");
                form.Push("stamenCheckBox");
                var before = form.Finished();
                form.Push("button110");
                Assert.NotEqual(before, form.Finished());
            });
        }

        [Fact]
        public void J12_PistilAtItsSizeAndColour()
        {
            WithForm(form =>
            {
                var without = form.Finished();
                form.Push("pistilCheckBox");
                var pistil = form.Finished();
                Assert.NotEqual(without, pistil);
                // One push gives pistilR 34.
                form.Push("pistilRightButton");
                Assert.Equal(34, Field<int>(form, "pistilR"));
                Assert.NotEqual(pistil, form.Finished());

                var sized = form.Finished();
                Answer(dialog =>
                {
                    Field<ColorDialog>(form, "colorDialog").Color = Color.Purple;
                    Press(dialog, "OK");
                });
                form.Push("pistilColorButton");
                Assert.Equal(Color.Purple.ToArgb(), form.Get<Panel>("pistilColorPanel").BackColor.ToArgb());
                Assert.NotEqual(sized, form.Finished());
            });
        }

        [Fact]
        public void J13_PeonyLayersAndSizesThenBackToTheBasicFlower()
        {
            WithForm(form =>
            {
                var basic = form.Finished();
                // rose1 selects flowerType 1.
                form.Push("rose1CheckBox");
                Assert.Equal(1, Field<int>(form, "flowerType"));
                var peony = form.Finished();
                Assert.NotEqual(basic, peony);
                // A step value of 4 gives layers 3, one less than the value.
                form.Get<NumericUpDown>("stepNumericUpDown").Value = 4;
                Assert.Equal(3, Field<int>(form, "layers"));
                Assert.NotEqual(peony, form.Finished());
                foreach (var name in new[] { "roseWRButton", "roseHUButton" })
                {
                    var before = form.Finished();
                    form.Push(name);
                    Assert.NotEqual(before, form.Finished());
                }

                form.Push("coreCheckBox");
                var type1 = form.Finished();
                // Switching to rose2 clears rose1 and sets type 2 while the core stays on.
                form.Push("rose2CheckBox");
                Assert.Equal(2, Field<int>(form, "flowerType"));
                Assert.False(form.Get<CheckBox>("rose1CheckBox").Checked);
                Assert.NotEqual(type1, form.Finished());

                form.Push("coreCheckBox");
                // With the core off and rose2 off, type 0 and the exact basic bytes must return,
                // so no peony setting survives.
                form.Push("rose2CheckBox");
                Assert.Equal(0, Field<int>(form, "flowerType"));
                Assert.Equal(basic, form.Finished());
            });
        }

        [Fact]
        public void J14_HydrangeaOfFloretsCrowdedOrOnStems()
        {
            WithForm(form =>
            {
                // hydraT selects type 3 and checks crowd, so the last push in the loop unchecks
                // crowd.
                form.Push("hydraTCheckBox");
                Assert.Equal(3, Field<int>(form, "flowerType"));
                Assert.True(form.Get<CheckBox>("crowdCheckBox").Checked);
                foreach (var name in new[] { "hydraSRLButton", "hydraRLButton", "portlaitCheckBox", "crowdCheckBox" })
                {
                    var before = form.Finished();
                    form.Push(name);
                    Assert.NotEqual(before, form.Finished());
                }
                var row = form.Finished();
                // The step value also changes the florets' layout.
                form.Get<NumericUpDown>("stepNumericUpDown").Value = 2;
                Assert.NotEqual(row, form.Finished());

                var crowded = form.Finished();
                // hydraG selects type 4 and clears both hydraT and crowd.
                form.Push("hydraGCheckBox");
                Assert.Equal(4, Field<int>(form, "flowerType"));
                Assert.False(form.Get<CheckBox>("hydraTCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("crowdCheckBox").Checked);
                Assert.NotEqual(crowded, form.Finished());
            });
        }

        [Fact]
        public void J15_FunnelWithNotchSizeSwellAndItsStarAndDeltaVariants()
        {
            WithForm(form =>
            {
                // funnel selects type 5; star and delta must each redraw and then be undone
                // exactly.
                form.Push("funnelCheckBox");
                Assert.Equal(5, Field<int>(form, "flowerType"));
                foreach (var name in new[] { "notchLButton", "sizeSButton", "swelLButton" })
                {
                    var before = form.Finished();
                    form.Push(name);
                    Assert.NotEqual(before, form.Finished());
                }
                var plain = form.Finished();
                form.Push("starCheckBox");
                Assert.NotEqual(plain, form.Finished());
                form.Push("starCheckBox");
                Assert.Equal(plain, form.Finished());
                form.Push("deltaCheckBox");
                Assert.NotEqual(plain, form.Finished());
                form.Push("deltaCheckBox");
                Assert.Equal(plain, form.Finished());

                // Unchecking funnel returns to flowerType 0.
                form.Push("funnelCheckBox");
                Assert.Equal(0, Field<int>(form, "flowerType"));
            });
        }

        [Fact]
        public void J16_ColourCorrectionPanelAdjustsBrightnessAndTransparency()
        {
            WithForm(form =>
            {
                // panel6 is shown through the menu item, not by a push.
                var panel = form.Get<Panel>("panel6");
                form.Menu("色調補正ToolStripMenuItem");
                Assert.True(panel.Visible);
                var plain = form.Finished();

                form.Push("brightCheckBox");
                // Two right steps read 10% and one left step reads 5%, so each step is 5%.
                form.Push("brightRightButton");
                form.Push("brightRightButton");
                Assert.Equal("10%", form.Get<Label>("brightPercentLabel").Text);
                // At 10% the bar is opaque at its left end and clear at mid-width.
                var bar = (Bitmap)form.Get<PictureBox>("brightBarPictureBox").Image;
                Assert.NotEqual(0, bar.GetPixel(5, 5).A);
                Assert.Equal(0, bar.GetPixel(bar.Width / 2, 5).A);
                var brighter = (Bitmap)form.Get<PictureBox>("complatePictureBox").Image;
                // pixel is decoded from the plain image and kept as the reference for every later
                // brightness and alpha check.
                var pixel = ((Bitmap)Image.FromStream(new MemoryStream(plain))).GetPixel(64, 64);
                Assert.True(brighter.GetPixel(64, 64).GetBrightness() > pixel.GetBrightness());
                form.Push("brightLeftButton");
                Assert.Equal("5%", form.Get<Label>("brightPercentLabel").Text);
                form.Push("brightCheckBox");
                Assert.Equal(plain, form.Finished());

                form.Push("transCheckBox");
                form.Push("transRightButton");
                Assert.Equal("5%", form.Get<Label>("transPercentLabel").Text);
                var fainter = (Bitmap)form.Get<PictureBox>("complatePictureBox").Image;
                Assert.True(fainter.GetPixel(64, 64).A < pixel.A);
                form.Push("transCheckBox");
                Assert.Equal(plain, form.Finished());

                // both at once: a step, a redraw or unchecking one keeps the other
                Action<bool, bool> shows = (brightened, faded) =>
                {
                    var both = ((Bitmap)form.Get<PictureBox>("complatePictureBox").Image).GetPixel(64, 64);
                    Assert.Equal(brightened, both.GetBrightness() > pixel.GetBrightness());
                    Assert.Equal(faded, both.A < pixel.A);
                };
                // From here each state is checked on both axes: brighter than the reference, and
                // lower alpha than it.
                form.Push("transCheckBox");
                form.Push("brightCheckBox");
                form.Push("brightRightButton");
                shows(true, true);
                form.Push("transRightButton");
                shows(true, true);
                form.Push("portlaitCheckBox");
                shows(true, true);
                // With brightness unchecked the centre is no brighter but still faded.
                form.Push("brightCheckBox");
                shows(false, true);
                form.Push("brightCheckBox");
                // With brightness on again and transparency off, the centre is brighter and no
                // longer faded.
                form.Push("transCheckBox");
                shows(true, false);

                MouseDown(form.Get<Label>("label43"), 5, 5);
                // okButton is found among Form1's own controls, and pushing it must hide panel6.
                form.Push("okButton");
                Assert.False(panel.Visible);
            });
        }

        [Fact]
        public void J17_FinishedImageSizeStaysCentredInItsArea()
        {
            WithForm(form =>
            {
                var box = form.Get<PictureBox>("complatePictureBox");
                var sizes = form.Get<ComboBox>("imgSizeComboBox");
                // Index 0 gives a 32 pixel image at left 605 + (304 - 32) / 2 = 741, centred in a
                // 304 wide area; index 16 fills that area at left 605.
                sizes.SelectedIndex = 0;
                Application.DoEvents();
                Assert.Equal(new Size(32, 32), box.Image.Size);
                Assert.Equal(605 + (304 - 32) / 2, box.Left);
                sizes.SelectedIndex = 16;
                Application.DoEvents();
                Assert.Equal(new Size(304, 304), box.Image.Size);
                Assert.Equal(605, box.Left);
            });
        }

        [Fact]
        public void J18_SaveWritesThePngOrWarnsOfAnEmptyName()
        {
            // A fixed temp path, deleted first so a file from an earlier run cannot pass the later
            // check.
            var path = Path.Combine(Path.GetTempPath(), "flower-j18.png");
            File.Delete(path);
            WithForm(form =>
            {
                string warning = null;
                // The outer answer handles the save dialog and arms an inner answer for the
                // message box that follows, recording its caption.
                Answer(dialog =>
                {
                    Answer(box => { warning = box.Text; Press(box, "OK"); });
                    // OK with no name, which Mono's dialog would otherwise turn into Cancel
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(Field<SaveFileDialog>(form, "picSaveFileDialog"), true);
                    // Setting DialogResult on the modal form closes it with OK while no file name
                    // is entered.
                    dialog.DialogResult = DialogResult.OK;
                });
                form.Menu("画像保存ToolStripMenuItem");
                Assert.Equal("警告", warning);

                // A change first, so the later notSaved check shows the save cleared it.
                form.Push("button0");
                Answer(dialog => SaveAs(form, dialog, path));
                form.Menu("画像保存ToolStripMenuItem");
                // Image.FromFile keeps the file open until disposed, hence the using.
                using (var saved = Image.FromFile(path))
                    Assert.Equal(new Size(128, 128), saved.Size);
                Assert.False(Field<bool>(form, "notSaved"));
            });
        }

        [Fact]
        public void J19_NewGivesBackTheStartImageAndControls()
        {
            WithForm(form =>
            {
                var start = form.Finished();
                form.Push("button0");
                form.Push("fanCheckBox");
                form.Push("gradetionPCheckBox");
                form.Push("coreCheckBox");
                form.Push("gradetionCCheckBox");
                form.Push("rose2CheckBox");
                form.Get<ComboBox>("petalComboBox").SelectedItem = "12";
                form.Menu("色調補正ToolStripMenuItem");
                form.Push("transCheckBox");
                form.Push("transRightButton");

                // New must restore the exact start bytes and every control changed above,
                // including hiding panel6 and putting transparency back to 0%.
                form.Menu("新規ToolStripMenuItem");
                Assert.Equal(start, form.Finished());
                Assert.Equal(5, form.Get<Label>("label0").ImageIndex);
                Assert.True(form.Get<CheckBox>("thinCheckBox").Checked);
                Assert.False(form.Get<CheckBox>("fanCheckBox").Checked);
                Assert.False(form.Get<Button>("button10").Enabled);
                Assert.False(form.Get<CheckBox>("rose2CheckBox").Checked);
                Assert.False(form.Get<CheckBox>("gradetionPCheckBox").Checked);
                Assert.Null(form.Get<Panel>("petalColorPanel").BackgroundImage);
                Assert.Null(form.Get<Panel>("coreColorPanel").BackgroundImage);
                Assert.Equal("5", form.Get<ComboBox>("petalComboBox").SelectedItem);
                Assert.False(form.Get<Panel>("panel6").Visible);
                Assert.Equal("0%", form.Get<Label>("transPercentLabel").Text);
                Assert.False(form.Get<CheckBox>("transCheckBox").Checked);
                Assert.False(Field<bool>(form, "notSaved"));
            });
        }

        [Fact]
        public void J20_ExitAfterAChangeAsksToSave()
        {
            // in a folder of its own, which the save dialog lists at once
            var path = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "flower-j20")).FullName, "flower.png");
            File.Delete(path);
            // Runs on the worker directly rather than through WithForm, because WithForm clears
            // notSaved and closing is what is tested here.
            OnUiThread(() =>
            {
                var form = new Form1();
                form.Show();
                form.Push("button0");
                string asked = null;
                // Cancel on the save question from the exit menu keeps the form open.
                Answer(box => { asked = box.Text; Press(box, "Cancel"); });
                form.Menu("終了ToolStripMenuItem");
                Assert.Equal("保存確認", asked);
                // Close itself also asks, and Cancel leaves the form undisposed.
                Answer(box => Press(box, "Cancel"));
                form.Close();
                Assert.False(form.IsDisposed);

                // Yes, then cancelling the save dialog, neither saves under the name chosen before nor leaves
                Field<SaveFileDialog>(form, "picSaveFileDialog").FileName = path;
                // Yes opens the save dialog, and a nested answer cancels it; the form must neither
                // close nor write the path preset in FileName.
                Answer(box => { Answer(dialog => Press(dialog, "Cancel")); Press(box, "Yes"); });
                form.Menu("終了ToolStripMenuItem");
                Assert.False(form.IsDisposed);
                Answer(box => { Answer(dialog => Press(dialog, "Cancel")); Press(box, "Yes"); });
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.False(File.Exists(path));

                // Yes followed by a real save writes the file and lets the close finish, disposing
                // the form.
                Answer(box => { Answer(dialog => SaveAs(form, dialog, path)); Press(box, "Yes"); });
                form.Close();
                Assert.True(File.Exists(path));
                Assert.True(form.IsDisposed);

                // A second form made on the same worker thread; No closes it without saving.
                form = new Form1();
                form.Show();
                form.Push("button0");
                Answer(box => Press(box, "No"));
                form.Close();
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void J21_ASecondCopyClosesItselfWhileTheFirstHoldsTheMutex()
        {
            // The worker takes the mutex named flower without waiting and never releases it, so it
            // stays owned by that thread, which can acquire it again.
            OnUiThread(() => new Mutex(false, "flower").WaitOne(0, false));
            Form1 second = null;
            // A separate STA thread does not own the mutex, and the form made there is expected to
            // have disposed itself by the time the thread ends.
            var thread = new Thread(() =>
            {
                second = new Form1();
                second.Show();
                Application.DoEvents();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.True(second.IsDisposed);
        }

        [Fact]
        public void J22_ManualOpensInTheSystemViewer()
        {
            // A shell script named xdg-open, placed first on PATH, writes the argument it receives
            // to the log file.
            var bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "flower-j22"));
            var log = Path.Combine(bin.FullName, "opened");
            var opener = Path.Combine(bin.FullName, "xdg-open");
            File.Delete(log);
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > '" + log + "'\n");
            // The chmod call and the ':' PATH separator assume a Unix-like system.
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin.FullName + ":" + Environment.GetEnvironmentVariable("PATH"));
            WithForm(form => form.Menu("取扱説明書ToolStripMenuItem"));
            // The opener runs in its own process, so this polls up to 50 times at 100 ms, about
            // five seconds, for the log.
            for (int i = 0; i < 50 && !File.Exists(log); i++) Thread.Sleep(100);
            Assert.Equal("花イラスト取扱説明書.pdf", File.ReadAllText(log).Trim());
            // The relative name is resolved against the test process's working directory.
            Assert.True(File.Exists("花イラスト取扱説明書.pdf"));
        }

        [Fact]
        public void J23_AboutBoxShowsNameAndVersionAndOkClosesIt()
        {
            WithForm(form =>
            {
                Form about = null;
                string text = null;
                // Reads the title and both labels while the dialog is still open, then closes it
                // with OK.
                Answer(dialog =>
                {
                    about = dialog;
                    text = string.Join("|", dialog.Text, dialog.Controls.Find("labelProductName", true)[0].Text, dialog.Controls.Find("labelVersion", true)[0].Text);
                    Press(dialog, "OK");
                });
                form.Menu("バージョン情報ToolStripMenuItem");
                Assert.Equal("AboutBox", about.GetType().Name);
                // The product name appears both in the title format and alone, followed by the
                // four-part version.
                Assert.Equal("花イラスト のバージョン情報|花イラスト|バージョン 1.0.0.0", text);
                // OK carries DialogResult.OK, which ends ShowDialog and hides the dialog.
                Assert.False(about.Visible);
            });
        }

        /// <summary>
        /// Types the path into the save dialog's private fileNameComboBox, read by reflection from
        /// FileDialog, then presses Save; the caller arms it through Answer.
        /// </summary>
        static void SaveAs(Form1 form, Form dialog, string path)
        {
            var save = Field<SaveFileDialog>(form, "picSaveFileDialog");
            var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(save);
            name.Text = path;
            Press(dialog, "Save");
        }
    }
}
