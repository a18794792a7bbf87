/*
 * Checks what the Configuration page and the wizard's tab rules do before any unit is tested: what
 * Next builds, how counts and keys are checked, which tabs can be reached and which pages the
 * matrix type and MediaWall choice show. Controls are reached by name and private members are
 * called or read through FormFixture.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace EdgeBlender.Tests
{
    [TestFixture]
    public class ConfigurationTests : FormFixture
    {
        [Test]
        public void NextCreatesTheUnitsAndOpensCommunications()
        {
            // Two across and one down with one dual and one single unit gives 2 units, 3 channels
            // (2 + 1) and 2 displays (2 × 1), with the dual unit first.
            Configure(2, 1, 1, 1, true, true);
            Assert.AreEqual("Communications", Page);
            Assert.AreEqual(2, Field<Scaler[]>("scalers").Length);
            Assert.IsTrue(Field<Scaler[]>("scalers")[0].dual);
            Assert.AreEqual(3, Field<Channel[]>("channels").Length);
            Assert.AreEqual(2, Field<System.Array>("displays").Length);
            Click("buttonBack2");
            Assert.AreEqual("Configuration", Page);
        }

        [Test]
        public void CountOutOfRangeKeepsThePage()
        {
            // 0 is below the allowed range of 1 to 8, so Next keeps the page and flags the box.
            Type("textBoxHorizontalCount", "0");
            Click("buttonNext1");
            Assert.AreEqual("Configuration", Page);
            Assert.AreEqual("Horizontal display count must be in range 1-8", Error("textBoxHorizontalCount"));
        }

        [Test]
        public void TabPastStageCannotBeSelected()
        {
            TabControl tabs = Find<TabControl>("tabControl1");
            // Index 2 lies past the reached stage, so the selection falls back to Configuration.
            tabs.SelectedIndex = 2;
            Assert.AreEqual("Configuration", Page);
        }

        [Test]
        public void MatrixTypeAndMediaWallChooseThePages()
        {
            TabControl tabs = Find<TabControl>("tabControl1");
            Click("radioButtonBlend");
            // Titles joins trimmed tab texts with single spaces. Checking MediaWall adds Crop and
            // Picture adjustment, and Wall shows Bezel in place of Blend width, Gamma and
            // Compensation.
            Assert.AreEqual("Configuration Communications Video Mapping Blend width Gamma Compensation", Titles(tabs));
            Click("checkBoxMediaSource");
            Assert.AreEqual("Configuration Communications Video Mapping Crop Blend width Picture adjustment Gamma Compensation", Titles(tabs));
            Click("radioButtonWall");
            Assert.AreEqual("Configuration Communications Video Mapping Crop Bezel Picture adjustment", Titles(tabs));
            Assert.AreEqual("Next >>", Find<Button>("buttonNext5").Text);
        }

        [Test]
        public void CountBoxesTakeDigitsOnly()
        {
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('3');
            // The handler is called with a null sender; Handled set to true means the key is
            // swallowed.
            Call("numeric_KeyPress", null, letter);
            Call("numeric_KeyPress", null, digit);
            Assert.IsTrue(letter.Handled);
            Assert.IsFalse(digit.Handled);
        }

        static string Titles(TabControl tabs)
        {
            string s = "";
            foreach (TabPage p in tabs.TabPages)
                s += (s == "" ? "" : " ") + p.Text.Trim();
            return s;
        }
    }
}
