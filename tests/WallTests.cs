/*
 * Tests drive the form through FormFixture helpers on a two-by-one wall: they type into text
 * boxes, click buttons, then wait for or read values on units 0 and 1. They check how crop, bezel
 * and per-display offset settings reach each unit.
 */
using NUnit.Framework;

namespace EdgeBlender.Tests
{
    [TestFixture]
    public class WallTests : FormFixture
    {
        /// <summary>
        /// Positions passed to WaitForUnit and Value, read with register letter 'A'.
        /// </summary>
        const int IN_H_START = 539, IN_H_SIZE = 540, OUT_H_START = 543;

        [Test]
        public void CropToTheLeftHalfSplitsOnlyThatHalf()
        {
            MapTwoByOne(true);
            Assert.AreEqual("1024", Find<System.Windows.Forms.TextBox>("textBoxCropWidth").Text);
            Type("textBoxCropWidth", "512");
            // Halving the crop width from 1024 to 512 gives each of the two units 256 input
            // pixels; unit 1 then starts at 256 and unit 0 at 0.
            WaitForUnit(1, 'A', IN_H_SIZE, 256);
            WaitForUnit(0, 'A', IN_H_SIZE, 256);
            Assert.AreEqual(256, units[1].Value('A', IN_H_START));
            Assert.AreEqual(0, units[0].Value('A', IN_H_START));
        }

        [Test]
        public void CropThatDoesNotFitIsRefused()
        {
            MapTwoByOne(true);
            Type("textBoxCropLeft", "600");
            StringAssert.Contains("must lie within", Error("textBoxCropWidth"));
            // The private cropLeft field is read by reflection to show that the refused 600 was
            // never stored.
            Assert.AreEqual(0, (int)typeof(Form1).GetField("cropLeft", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form));
            Click("CropImageReset");
            Assert.AreEqual("0", Find<System.Windows.Forms.TextBox>("textBoxCropLeft").Text);
            Assert.AreEqual("", Error("textBoxCropWidth"));
        }

        [Test]
        public void BezelLeavesOutThePictureBehindTheGap()
        {
            MapTwoByOne(true);
            Click("buttonNext12");
            Assert.AreEqual("Bezel", Page);
            Type("textBoxBezelH", "40");
            // 1024 input pixels over 1024 + 40 + 1024 output pixels
            WaitForUnit(1, 'A', IN_H_SIZE, 502);
            WaitForUnit(0, 'A', IN_H_SIZE, 502);
            // Worked example: 1024 × 1024 / 2088 ≈ 502 for each display, the 40-pixel gap hides
            // about 20 input pixels, so unit 1 starts at 502 + 20 = 522.
            Assert.AreEqual(522, units[1].Value('A', IN_H_START));
        }

        [Test]
        public void OffsetGoesToTheSelectedDisplayThenToAll()
        {
            MapTwoByOne(true);
            Click("buttonNext12");
            Click("buttonNext5");
            Assert.AreEqual("Picture adjustment", Page);
            Select(1);
            Type("textBoxWallOffsetH", "10");
            // The offset goes only to selected display 1, and unit 0 stays at 0 until the apply
            // button copies it.
            WaitForUnit(1, 'A', OUT_H_START, 10);
            Assert.AreEqual(0, units[0].Value('A', OUT_H_START));
            Click("buttonApplyWallOffset");
            WaitForUnit(0, 'A', OUT_H_START, 10);
            Click("buttonResetWall");
            WaitForUnit(0, 'A', OUT_H_START, 0);
            WaitForUnit(1, 'A', OUT_H_START, 0);
            Assert.AreEqual("0", Find<System.Windows.Forms.TextBox>("textBoxWallOffsetH").Text);
        }
    }
}
