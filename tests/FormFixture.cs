using System;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace EdgeBlender.Tests
{
    /// <summary>
    /// Opens the real wizard for each test and reaches its controls by name, as a user would.
    /// </summary>
    public class FormFixture
    {
        protected Form1 form;
        protected static EdgeBlender.Stubs.EbuStub[] units;

        /// <summary>The EBU stand-in on 127.0.0.1 and 127.0.0.2, as the tests' units</summary>
        [TestFixtureSetUp]
        public void StartUnits()
        {
            if (units != null)
                return;
            units = new EdgeBlender.Stubs.EbuStub[] { new EdgeBlender.Stubs.EbuStub("127.0.0.1"), new EdgeBlender.Stubs.EbuStub("127.0.0.2") };
            foreach (EdgeBlender.Stubs.EbuStub unit in units)
                unit.Start();
        }

        [SetUp]
        public void OpenForm()
        {
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void CloseForm()
        {
            foreach (Scaler s in Field<Scaler[]>("scalers"))
                s.close();
            form.Dispose();
        }

        /// <summary>Lets the form handle events until the condition holds, or fails after the time-out</summary>
        protected void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.Less(DateTime.Now, end, "Timed out waiting for " + what);
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Gives the selected EBU an Ethernet address on the Communications page and tests it</summary>
        protected void TestUnit(int unit, string address)
        {
            Find<ListBox>("listBoxScalers").SelectedIndex = unit;
            Click("radioButtonEthernet");
            string[] parts = address.Split('.');
            for (int i = 0; i < 4; i++)
                Type("textBoxIP" + (i + 1), parts[i]);
            Click("buttonTestComms");
            WaitFor(delegate { return !Find<Label>("labelCommsTestResult").Text.StartsWith("Test in progress"); }, "the test of " + address);
        }

        /// <summary>Configures, tests each unit on its own stand-in address and opens Video</summary>
        protected void Connect(int across, int down, int dual, int single, bool wall, bool mediaWall)
        {
            Configure(across, down, dual, single, wall, mediaWall);
            for (int i = 0; i < dual + single; i++)
            {
                TestUnit(i, "127.0.0." + (i + 1));
                WaitFor(delegate { return Find<Label>("labelCommsTestResult").Text.Contains("software version"); }, "the resolution list");
            }
            Click("buttonNext2");
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        protected T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected void Type(string box, string text)
        {
            Find<TextBox>(box).Text = text;
        }

        /// <summary>Clicks a button, check box or radio button as the mouse does.</summary>
        protected void Click(string control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Find<Control>(control), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        protected string Page
        {
            get { return Find<TabControl>("tabControl1").SelectedTab.Text.Trim(); }
        }

        protected string Error(string control)
        {
            return Field<ErrorProvider>("errorProvider1").GetError(Find<Control>(control));
        }

        /// <summary>Sets up the Configuration page and moves on to Communications.</summary>
        protected void Configure(int across, int down, int dual, int single, bool wall, bool mediaWall)
        {
            Type("textBoxHorizontalCount", across.ToString());
            Type("textBoxVerticalCount", down.ToString());
            Type("textBoxDualChannel", dual.ToString());
            Type("textBoxSingleChannel", single.ToString());
            Click(wall ? "radioButtonWall" : "radioButtonBlend");
            if (Find<CheckBox>("checkBoxMediaSource").Checked != mediaWall)
                Click("checkBoxMediaSource");
            Click("buttonNext1");
        }
    }
}
