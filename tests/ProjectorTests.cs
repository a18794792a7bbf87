using NUnit.Framework;

namespace EdgeBlender.Tests
{
    [TestFixture]
    public class ProjectorTests : FormFixture
    {
        const int IN_H_START = 539, IN_H_SIZE = 540, OUT_V_START = 545, EDGE_BLEND = 384, GUIDES = 399, EB_H_SIZE = 395,
            GAMMA_H = 392, COMP_CENTER = 408, COMP_SIDE = 413;

        void OpenPage(string title)
        {
            MapTwoByOne(false);
            // If no page has the title, the loop never ends, because the last page's Next keeps
            // the title.
            while (Page != title)
                Click(NextButton());
        }

        /// <summary>
        /// Searches only the direct children of the selected tab page and gives the first control
        /// whose name starts with buttonNext, or null.
        /// </summary>
        string NextButton()
        {
            foreach (System.Windows.Forms.Control c in Find<System.Windows.Forms.TabControl>("tabControl1").SelectedTab.Controls)
                if (c.Name.StartsWith("buttonNext"))
                    return c.Name;
            return null;
        }

        [Test]
        public void BlendWidthOverlapsNeighboursAndBlendsTheEdgesThatMeet()
        {
            OpenPage("Blend width");
            Type("textBoxBlendH", "100");
            // 1024 input pixels over 1024 + 1024 - 100 output pixels
            WaitForUnit(1, 'A', EB_H_SIZE, 100);
            WaitForUnit(0, 'A', EB_H_SIZE, 100);
            // Over 1948 output pixels, unit 1's input size is 1024 × 1024 / 1948 ≈ 538.3, so 538.
            // Unit 2 starts at 924 × 1024 / 1948 ≈ 485.7, so 486. The two sides of the seam get
            // different blend values, 2 and 1.
            Assert.AreEqual(538, units[0].Value('A', IN_H_SIZE));
            Assert.AreEqual(486, units[1].Value('A', IN_H_START));
            Assert.AreEqual(2, units[0].Value('A', EDGE_BLEND));
            Assert.AreEqual(1, units[1].Value('A', EDGE_BLEND));
        }

        [Test]
        public void AdjustmentOffsetAndGuidesReachTheChannels()
        {
            OpenPage("Picture adjustment");
            Select(1);
            Type("textBoxBlendOffsetV", "5");
            // Display 1 belongs to unit 2, so only that unit's vertical output start moves and
            // unit 1 keeps 0, while the guides box reaches both.
            WaitForUnit(1, 'A', OUT_V_START, 5);
            Assert.AreEqual(0, units[0].Value('A', OUT_V_START));
            Click("checkBoxBlendGuides");
            WaitForUnit(0, 'A', GUIDES, 1);
            WaitForUnit(1, 'A', GUIDES, 1);
        }

        [Test]
        public void GammaGoesToTheSelectedDisplayThenToAll()
        {
            OpenPage("Gamma");
            Select(0);
            Type("textBoxGammaH", "0.55");
            // The gamma text is sent times 100, so 0.55 becomes 55 and the reset value 0.4 becomes
            // 40.
            WaitForUnit(0, 'A', GAMMA_H, 55);
            Assert.AreEqual(0, units[1].Value('A', GAMMA_H));
            Click("buttonApplyGamma");
            WaitForUnit(1, 'A', GAMMA_H, 55);
            Click("buttonGammaReset");
            WaitForUnit(0, 'A', GAMMA_H, 40);
            WaitForUnit(1, 'A', GAMMA_H, 40);
            Assert.AreEqual("0.4", Find<System.Windows.Forms.TextBox>("textBoxGammaH").Text);
        }

        [Test]
        public void CompensationGoesToTheSelectedDisplayAndOutOfRangeIsRefused()
        {
            OpenPage("Compensation");
            Select(1);
            Type("textBoxCompensationSide", "12");
            Type("textBoxCompensationCorner", "7");
            // The corner box is expected under COMP_CENTER and the side box under COMP_SIDE, on
            // the selected unit only until Apply.
            WaitForUnit(1, 'A', COMP_CENTER, 7);
            WaitForUnit(1, 'A', COMP_SIDE, 12);
            Assert.AreEqual(0, units[0].Value('A', COMP_SIDE));
            Click("buttonApplyCompensation");
            WaitForUnit(0, 'A', COMP_CENTER, 7);
            Type("textBoxCompensationSide", "200");
            // 200 is refused with an error, and Reset then zeroes both values on both units.
            StringAssert.StartsWith("Enter a number", Error("textBoxCompensationSide"));
            Click("buttonCompensationReset");
            WaitForUnit(0, 'A', COMP_SIDE, 0);
            WaitForUnit(1, 'A', COMP_CENTER, 0);
        }
    }
}
