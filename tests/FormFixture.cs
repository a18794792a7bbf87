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
