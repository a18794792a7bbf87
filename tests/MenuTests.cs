using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace EdgeBlender.Tests
{
    [TestFixture]
    public class MenuTests : FormFixture
    {
        const int IN_H_START = 539, STORE = 0xC8;

        void Menu(string item)
        {
            // The menu item is reached through its private field and clicked in code, and DoEvents
            // lets the work it queues run.
            Field<ToolStripMenuItem>(item).PerformClick();
            Application.DoEvents();
        }

        [Test]
        public void SavedSetupOpensAndReachesTheUnitsAfterTest()
        {
            string path = Path.GetTempFileName();
            MapTwoByOne(true);
            Click("buttonNext12");
            Type("textBoxBezelH", "40");
            // The bezel of 40 moves unit 2's input start to 522, which is 1064 × 1024 / 2088
            // (about 521.8) rounded.
            WaitForUnit(1, 'A', IN_H_START, 522);
            // Setting fileName lets Save write to the temporary file.
            typeof(Form1).GetField("fileName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, path);
            Menu("saveToolStripMenuItem");

            CloseForm();
            OpenForm();
            Call("openFile", path);
            Assert.AreEqual("40", Find<TextBox>("textBoxBezelH").Text);
            Assert.IsFalse(Find<CheckBox>("checkBoxMediaSource").Checked);
            Click("buttonNext1");
            Assert.AreEqual("127", Find<TextBox>("textBoxIP1").Text);
            for (int i = 0; i < 2; i++)
                TestUnit(i, "127.0.0." + (i + 1));
            WaitForUnit(1, 'A', IN_H_START, 522);
            WaitForUnit(0, 'A', 546, 768);
            Click("buttonNext2");
            Click("buttonNext3");
            Assert.AreEqual("Edge Blend Unit 2 A", Field<Label[]>("elements")[1].Text);
            File.Delete(path);
        }

        [Test]
        public void FileThatIsNotSettingsIsRefused()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "matrix=2,1\n");
            Type("textBoxHorizontalCount", "3");
            // Answer starts its timer before openFile, since the box it dismisses appears during
            // that call.
            Answer("OK");
            Call("openFile", path);
            Assert.AreEqual("Open", answered);
            Assert.AreEqual("3", Find<TextBox>("textBoxHorizontalCount").Text);
            File.Delete(path);
        }

        [Test]
        public void StoreSendsTheStoreCommandToEachUnit()
        {
            Configure(2, 1, 0, 2, true, true);
            Menu("scalerToolStripMenuItem");
            // Before any unit is tested, Store is disabled once the Scaler menu opens.
            Assert.IsFalse(Field<ToolStripMenuItem>("storeCurrentSettingsToolStripMenuItem").Enabled);
            Click("buttonBack2");
            Connect(2, 1, 0, 2, true, true);
            Menu("scalerToolStripMenuItem");
            Menu("storeCurrentSettingsToolStripMenuItem");
            WaitForUnit(0, 'A', STORE, 1);
            WaitForUnit(1, 'A', STORE, 1);
            Assert.IsTrue(Scaler.stored);
        }

        [Test]
        public void DoneOnTheLastPageStoresOnYes()
        {
            Connect(2, 1, 0, 2, true, true);
            Answer("Yes");
            Assert.AreEqual("Done", Find<Button>("buttonNext5").Text);
            Click("buttonNext5");
            Assert.AreEqual("Done", answered);
            WaitForUnit(1, 'A', STORE, 1);
        }

        [Test]
        public void ExitAfterWritesAsksToStoreThenCloses()
        {
            Connect(2, 1, 0, 2, true, true);
            Answer("No");
            Menu("exitToolStripMenuItem");
            Assert.AreEqual("Exit", answered);
            Assert.IsTrue(form.IsDisposed || !form.Visible);
            Assert.AreEqual(0, units[0].Value('A', STORE));
        }
    }
}
