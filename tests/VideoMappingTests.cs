using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace EdgeBlender.Tests
{
    [TestFixture]
    public class VideoMappingTests : FormFixture
    {
        const int IN_H_START = 539, IN_V_START = 541, IN_H_SIZE = 540, IN_V_SIZE = 542, OUT_H_SIZE = 544;

        [Test]
        public void ApplyWritesSourceResolutionAndOutputTypeToEveryChannel()
        {
            Connect(2, 1, 0, 2, true, false);
            Assert.IsFalse(Find<Button>("buttonNext3").Enabled);
            Find<ComboBox>("comboBoxSource").SelectedItem = "DVI";
            Find<ComboBox>("comboBoxResolution").SelectedIndex = 5;
            Find<ComboBox>("comboBoxOutputType").SelectedIndex = 1;
            Click("buttonApplyVideo");
            for (int unit = 0; unit < 2; unit++)
            {
                // Once command 226 holds 1, source command 130 and resolution command 131 are read
                // without waiting.
                WaitForUnit(unit, 'A', 226, 1);
                Assert.AreEqual(Video.DVI, units[unit].Value('A', 130));
                Assert.AreEqual(5, units[unit].Value('A', 131));
            }
            Assert.IsTrue(Find<Button>("buttonNext3").Enabled);
            Find<ComboBox>("comboBoxResolution").SelectedIndex = 4;
            // Changing the resolution after Apply disables Next again, and selecting tab 3 leaves
            // Video showing.
            Assert.IsFalse(Find<Button>("buttonNext3").Enabled);
            Find<TabControl>("tabControl1").SelectedIndex = 3;
            Assert.AreEqual("Video", Page);
        }

        [Test]
        public void ApplyTakesWhatEachBoxShowsAndRefusesATextThatNamesNoItem()
        {
            Connect(2, 1, 0, 2, true, false);
            Find<ComboBox>("comboBoxResolution").SelectedIndex = 5;
            Find<ComboBox>("comboBoxOutputType").Text = "XYZ";
            Click("buttonApplyVideo");
            // "XYZ" names no output type, so Apply flags the box, writes no output resolution and
            // keeps Next disabled.
            Assert.IsNotEmpty(Error("comboBoxOutputType"));
            Assert.AreEqual(0, Field<Channel[]>("channels")[0].outputResolution);
            Assert.IsFalse(Find<Button>("buttonNext3").Enabled);
            // Under Mono a choice made with the keyboard shows the item's text in the box's text box while SelectedIndex stays -1
            ComboBox source = Find<ComboBox>("comboBoxSource");
            source.SelectedIndex = -1;
            ((Control)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(source)).Text = "CV";
            Find<ComboBox>("comboBoxOutputType").Text = "YUV";
            Click("buttonApplyVideo");
            for (int unit = 0; unit < 2; unit++)
            {
                WaitForUnit(unit, 'A', 226, 1);
                Assert.AreEqual(Video.CV, units[unit].Value('A', 130));
            }
            Assert.IsEmpty(Error("comboBoxOutputType"));
            Assert.IsTrue(Find<Button>("buttonNext3").Enabled);
        }

        [Test]
        public void ApplySplitsThePictureSideBySide()
        {
            Connect(2, 1, 0, 2, true, false);
            ApplyVideo(2);
            Drop(0, 0);
            Drop(1, 1);
            Assert.AreEqual("Edge Blend Unit 2 A", Field<Label[]>("elements")[1].Text);
            Click("buttonApplyMapping");
            WaitForUnit(1, 'A', OUT_H_SIZE, 1024);
            WaitForUnit(0, 'A', OUT_H_SIZE, 1024);
            // 1024 input pixels split in two halves: unit 1 takes 0 to 512 and unit 2 takes 512 to
            // 1024, each with the full 768 lines and 1024 output pixels.
            Assert.AreEqual(new int[] { 0, 512, 0, 768, 1024 }, Window(0, 'A'));
            Assert.AreEqual(new int[] { 512, 512, 0, 768, 1024 }, Window(1, 'A'));
            Click("buttonNext4");
            Assert.AreEqual("Crop", Page);
        }

        [Test]
        public void ApplyWithNoDisplayAssignedIsRefused()
        {
            Connect(2, 1, 0, 2, true, false);
            ApplyVideo(2);
            Drop(0, 0);
            // Clearing removes the one mapping, so Apply is refused and Next keeps Mapping.
            Click("buttonClearMapping");
            Click("buttonApplyMapping");
            StringAssert.Contains("at least one display", Error("buttonApplyMapping"));
            Click("buttonNext4");
            Assert.AreEqual("Mapping", Page);
        }

        [Test]
        public void IdentifyBlinksTheSelectedChannel()
        {
            Connect(2, 1, 0, 2, true, false);
            ApplyVideo(2);
            Find<ListBox>("listBoxChannels").SelectedIndex = 1;
            // Mono raises the page's Enter again on a click inside it
            Call("tabPageMapping_Enter", null, System.EventArgs.Empty);
            Click("buttonIdentify");
            // Identify writes 300 = 100 and 299 = 1 on the selected channel's unit only.
            WaitForUnit(1, 'A', 300, 100);
            Assert.AreEqual(1, units[1].Value('A', 299));
            Assert.AreEqual(0, units[0].Value('A', 300));
        }

        [Test]
        public void EachDisplayOfTwoByTwoGetsItsQuarter()
        {
            // Two dual units give channels A and B on each unit, dropped onto the four displays in
            // order.
            Connect(2, 2, 2, 0, true, false);
            ApplyVideo(2);
            for (int i = 0; i < 4; i++)
                Drop(i, i);
            Click("buttonApplyMapping");
            foreach (char channel in "AB")
                for (int unit = 0; unit < 2; unit++)
                    WaitForUnit(unit, channel, OUT_H_SIZE, 1024);
            Assert.AreEqual(new int[] { 0, 512, 0, 384, 1024 }, Window(0, 'A'));
            Assert.AreEqual(new int[] { 512, 512, 0, 384, 1024 }, Window(0, 'B'));
            Assert.AreEqual(new int[] { 0, 512, 384, 384, 1024 }, Window(1, 'A'));
            Assert.AreEqual(new int[] { 512, 512, 384, 384, 1024 }, Window(1, 'B'));
        }

        /// <summary>Input window (h start, h size, v start, v size) and output width that the unit holds</summary>
        protected int[] Window(int unit, char channel)
        {
            // A command never written reads as 0 here, since Value gives 0 for a missing key.
            return new int[] { units[unit].Value(channel, IN_H_START), units[unit].Value(channel, IN_H_SIZE),
                units[unit].Value(channel, IN_V_START), units[unit].Value(channel, IN_V_SIZE), units[unit].Value(channel, OUT_H_SIZE) };
        }
    }
}
