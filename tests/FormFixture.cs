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
        /// <summary>The EBU stand-in on 127.0.0.1 and 127.0.0.2, new for each test, as the tests' units</summary>
        protected EdgeBlender.Stubs.EbuStub[] units;

        [SetUp]
        public void OpenForm()
        {
            units = new EdgeBlender.Stubs.EbuStub[] { new EdgeBlender.Stubs.EbuStub("127.0.0.1"), new EdgeBlender.Stubs.EbuStub("127.0.0.2") };
            foreach (EdgeBlender.Stubs.EbuStub unit in units)
                unit.Start();
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void CloseForm()
        {
            answering.Stop();
            foreach (Scaler s in Field<Scaler[]>("scalers"))
                s.close();
            form.Dispose();
            foreach (EdgeBlender.Stubs.EbuStub unit in units)
                unit.Stop();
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

        /// <summary>Calls one of the form's own handlers or methods</summary>
        protected object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Applies the Video page with the unit's resolution index given, and opens Mapping</summary>
        protected void ApplyVideo(int resolution)
        {
            Find<ComboBox>("comboBoxResolution").SelectedIndex = resolution;
            Click("buttonApplyVideo");
            Click("buttonNext3");
        }

        /// <summary>Drops a channel from the Mapping page's list onto a display, as a drag with the mouse does</summary>
        protected void Drop(int channel, int display)
        {
            Call("labelElement_DragDrop", Field<Label[]>("elements")[display],
                new DragEventArgs(new DataObject(channel), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>Waits until the stand-in unit holds the value for the channel's command</summary>
        protected void WaitForUnit(int unit, char channel, int command, int value)
        {
            WaitFor(delegate { return units[unit].Value(channel, command) == value; },
                "unit " + (unit + 1) + " " + channel + " command " + command + " = " + value + " (has " + units[unit].Value(channel, command) + ")");
        }

        /// <summary>Two single units side by side, 1024x768 out, mapped left and right, MediaWall unchecked; opens Crop</summary>
        protected void MapTwoByOne(bool wall)
        {
            Connect(2, 1, 0, 2, wall, false);
            ApplyVideo(2);
            Drop(0, 0);
            Drop(1, 1);
            Click("buttonApplyMapping");
            Click("buttonNext4");
            Assert.AreEqual("Crop", Page);
        }

        /// <summary>Clicks a display on the current picture adjustment, gamma or compensation page</summary>
        protected void Select(int display)
        {
            Call("adjustElement_Click", Field<Label[]>("adjustElements")[display], EventArgs.Empty);
        }

        /// <summary>Caption of the last message box that Answer dismissed</summary>
        protected string answered;
        Timer answering = new Timer();

        /// <summary>Answers the next message box with the button given, as the user does</summary>
        protected void Answer(string button)
        {
            answered = null;
            Timer timer = answering = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    foreach (Control c in f.Controls)
                        if (f != form && c is Button && c.Text.Replace("&", "") == button)
                        {
                            timer.Stop();
                            answered = f.Text;
                            ((Button)c).PerformClick();
                            return;
                        }
            };
            timer.Start();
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
