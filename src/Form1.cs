using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace EdgeBlender
{
    public partial class Form1 : Form
    {
        const string DONE = "Done";
        const string NEXT = "Next >>";

        int x, y, displayCount, dualScalers, singleScalers, channelCount;
        /// <summary>Index of the last tab that may be selected</summary>
        int stage = 0;
        bool wall = true, changed = true, file = false, applyzoom = true;
        int bezelX, bezelY;
        int leaving;

        Scaler[] scalers = new Scaler[0];
        Channel[] channels = new Channel[0];
        Display[] displays = new Display[0];

        public Form1()
        {
            InitializeComponent();
        }

        #region Config page

        private void textBoxBezelH_TextChanged(object sender, EventArgs e)
        {
            try
            {
                hScrollBarBezelH.Value = Convert.ToInt32(textBoxBezelH.Text);
                applyBezelWidth();
            }
            catch
            {
            }
        }

        private void textBoxBezelV_TextChanged(object sender, EventArgs e)
        {
            try
            {
                hScrollBarBezelV.Value = Convert.ToInt32(textBoxBezelV.Text);
                applyBezelHeight();
            }
            catch
            {
            }
        }

        private void applyBezelWidth()
        {
            bezelX = hScrollBarBezelH.Value;
            resetDefaultSizes();
        }

        private void applyBezelHeight()
        {
            bezelY = hScrollBarBezelV.Value;
            resetDefaultSizes();
        }

        private bool tabPageBezel_Check()
        {
            if (stage < 6)
                stage = 6;
            return true;
        }

        private void tabPageConfiguration_Enter(object sender, EventArgs e)
        {
            if (wall)
                radioButtonWall.Focus();
            else
                radioButtonBlend.Focus();
        }

        private void radioButtonWall_Click(object sender, EventArgs e)
        {
            wall = true;
            removeConditionalPages();
            tabControl1.TabPages.Add(tabPageBezel);
            tabControl1.TabPages.Add(tabPageWallAdjustment);
            removePages();
        }

        private void radioButtonBlend_Click(object sender, EventArgs e)
        {
            wall = false;
            removeConditionalPages();
            tabControl1.TabPages.Add(tabPageBlendWidth);
            tabControl1.TabPages.Add(tabPageBlendAdjustment);
            tabControl1.TabPages.Add(tabPageGamma);
            tabControl1.TabPages.Add(tabPageCompensation);
            removePages();
        }

        private void removeConditionalPages()
        {
            tabControl1.TabPages.Remove(tabPageBezel);
            tabControl1.TabPages.Remove(tabPageWallAdjustment);
            tabControl1.TabPages.Remove(tabPageBlendWidth);
            tabControl1.TabPages.Remove(tabPageBlendAdjustment);
            tabControl1.TabPages.Remove(tabPageGamma);
            tabControl1.TabPages.Remove(tabPageCompensation);
            tabControl1.TabPages.Remove(tabPageCrop);
        }
        private void removePages()
        {
            if (!radioButtonWall.Checked)
            {
                if (checkBoxMediaSource.Checked)
                {
                    removeConditionalPages();
                    tabControl1.TabPages.Remove(tabPageBlendAdjustment);
                    tabControl1.TabPages.Add(tabPageBlendWidth);
                    tabControl1.TabPages.Add(tabPageGamma);
                    tabControl1.TabPages.Add(tabPageCompensation);
                }
                else
                {
                    removeConditionalPages();
                    tabControl1.TabPages.Remove(tabPageBlendAdjustment);
                    tabControl1.TabPages.Add(tabPageCrop);
                    tabControl1.TabPages.Add(tabPageBlendWidth);
                    tabControl1.TabPages.Add(tabPageBlendAdjustment);
                    tabControl1.TabPages.Add(tabPageGamma);
                    tabControl1.TabPages.Add(tabPageCompensation);
                }
                tabPageBezel_last(false);
            }
            else
            {
                if (checkBoxMediaSource.Checked)
                {
                    removeConditionalPages();
                    tabControl1.TabPages.Remove(tabPageWallAdjustment);
                    tabControl1.TabPages.Add(tabPageBezel);
                    tabPageBezel_last(true);
                }
                else
                {
                    removeConditionalPages();
                    tabControl1.TabPages.Remove(tabPageWallAdjustment);
                    tabControl1.TabPages.Add(tabPageCrop);
                    tabControl1.TabPages.Add(tabPageBezel);
                    tabControl1.TabPages.Add(tabPageWallAdjustment);
                    tabPageBezel_last(false);
                }
            }
        }

        private void tabPageBezel_last(bool bLast)
        {
            if (bLast)
            {
                buttonNext5.Text = DONE;
            }
            else buttonNext5.Text = NEXT;
        }

        private void configChanged(object sender, EventArgs e)
        {
            changed = true;
        }

        private bool tabPageConfiguration_Check()
        {
            bool ok = true;
            try
            {
                x = Convert.ToInt32(textBoxHorizontalCount.Text);
                if (x < 1 || x > 8)
                    throw new Exception();
                errorProvider1.SetError(textBoxHorizontalCount, "");
            }
            catch
            {
                errorProvider1.SetError(textBoxHorizontalCount, "Horizontal display count must be in range 1-8");
                ok = false;
            }
            try
            {
                y = Convert.ToInt32(textBoxVerticalCount.Text);
                if (y < 1 || y > 8)
                    throw new Exception();
                errorProvider1.SetError(textBoxVerticalCount, "");
            }
            catch
            {
                errorProvider1.SetError(textBoxVerticalCount, "Vertical display count must be in range 1-8");
                ok = false;
            }
            displayCount = x * y;
            if (ok && displayCount < 2)
            {
                errorProvider1.SetError(textBoxHorizontalCount, "Must be more than one display");
                errorProvider1.SetError(textBoxVerticalCount, "Must be more than one display");
                ok = false;
            }
            try
            {
                dualScalers = Convert.ToInt32(textBoxDualChannel.Text);
                errorProvider1.SetError(textBoxDualChannel, "");
            }
            catch
            {
                errorProvider1.SetError(textBoxDualChannel, "Illegal value");
                ok = false;
            }
            try
            {
                singleScalers = Convert.ToInt32(textBoxSingleChannel.Text);
                errorProvider1.SetError(textBoxSingleChannel, "");
            }
            catch
            {
                errorProvider1.SetError(textBoxSingleChannel, "Illegal value");
                ok = false;
            }
            channelCount = 2 * dualScalers + singleScalers;
            if (channelCount < 2)
            {
                errorProvider1.SetError(textBoxDualChannel, "Must be more than one Edge Blend Unit channel");
                errorProvider1.SetError(textBoxSingleChannel, "Must be more than one Edge Blend Unit channel");
                ok = false;
            }
            if (ok && channelCount < displayCount)
            {
                if (MessageBox.Show("There are not enough Edge Blend Units to support the number of displays specified.\nThis will result in some gaps in the display matrix.\nAre you sure you want to proceed?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    ok = false;
            }

            if (ok && (changed && !file))
            {
                createLists();
                if (stage < 1)
                    stage = 1;
                changed = false;
            }
            if (checkBoxMediaSource.Checked)
                applyzoom = false;
            return ok;
        }

        #endregion

        #region Frame

        private void Form1_Load(object sender, EventArgs e)
        {
            removePages();
            labelHelp1.Text = "Enter the number of displays across and down, the number of Edge Blend Units of each type, and the kind of display matrix, then click Next.";
            labelHelp2.Text = "Select each Edge Blend Unit in the list, choose its serial port or type its IP address, and click Test. Every unit must test OK before you continue.";
            labelHelp3.Text = "Choose the video source, the output resolution and the output type, then click Apply.";
            labelHelp4.Text = "Drag each channel from the list onto the display it feeds, then click Apply. Identify makes the selected unit blink.";
            labelHelp11.Text = "Choose the part of the input picture that the whole matrix shows.";
            labelHelp5.Text = "Enter the number of pixels hidden behind the bezels between neighbouring displays.";
            labelHelp6.Text = "Click a display to adjust its picture offset and size; Apply to all copies the values to every display.";
            labelHelp7.Text = "Enter the number of pixels by which neighbouring projectors overlap.";
            labelHelp8.Text = "Click a projector to adjust its picture offset and size; Apply to all copies the values to every projector.";
            labelHelp9.Text = "Click a projector to adjust the gamma curve of its blended edges.";
            labelHelp10.Text = "Click a projector to adjust the black level compensation of its blended edges.";
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                tabControl1.SelectedIndex++;
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex > 0)
                tabControl1.SelectedIndex--;
        }

        private void buttonNext5_Click(object sender, EventArgs e)
        {
            if (buttonNext5.Text == DONE)
                buttonDone_Click(sender, e);
            else
                buttonNext_Click(sender, e);
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            leaving = e.TabPageIndex;
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Leaving a tab forwards runs its check; a tab past stage cannot be selected
            if (e.TabPageIndex > leaving && !pageCheck(tabControl1.TabPages[leaving]))
                e.Cancel = true;
            else if (e.TabPageIndex > stage)
                e.Cancel = true;
        }

        private bool pageCheck(TabPage page)
        {
            bool ok = true;
            if (page == tabPageConfiguration)
                ok = tabPageConfiguration_Check();
            else if (page == tabPageComms)
                ok = tabPageComms_Check();
            else if (page == tabPageBezel)
                ok = tabPageBezel_Check();
            if (ok && stage <= tabControl1.TabPages.IndexOf(page))
                stage = tabControl1.TabPages.IndexOf(page) + 1;
            return ok;
        }

        private void numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void checkBoxMediaSource_Click(object sender, EventArgs e)
        {
            applyzoom = !checkBoxMediaSource.Checked;
            removePages();
            changed = true;
        }

        private void createLists()
        {
            foreach (Scaler s in scalers)
                s.close();
            scalers = new Scaler[dualScalers + singleScalers];
            channels = new Channel[channelCount];
            int c = 0;
            for (int i = 0; i < scalers.Length; i++)
            {
                scalers[i] = new Scaler(i < dualScalers);
                scalers[i].onTest += new userEvent(onTest);
                channels[c++] = new Channel(scalers[i], i, 'A');
                if (scalers[i].dual)
                    channels[c++] = new Channel(scalers[i], i, 'B');
            }
            displays = new Display[x * y];
            for (int i = 0; i < displays.Length; i++)
                displays[i] = new Display();
        }

        #endregion

        #region Communications page

        Scaler testing, reading;

        private Scaler selectedScaler
        {
            get { return scalers[Math.Max(0, listBoxScalers.SelectedIndex)]; }
        }

        private TextBox[] ipBoxes
        {
            get { return new TextBox[] { textBoxIP1, textBoxIP2, textBoxIP3, textBoxIP4 }; }
        }

        private void tabPageComms_Enter(object sender, EventArgs e)
        {
            comboBoxPorts_Click(sender, e);
            listBoxScalers.Items.Clear();
            for (int i = 0; i < scalers.Length; i++)
                listBoxScalers.Items.Add("Edge Blend Unit " + (i + 1) + (scalers[i].dual ? " (dual)" : " (single)"));
            listBoxScalers.SelectedIndex = 0;
        }

        private void listBoxScalars_SelectedIndexChanged(object sender, EventArgs e)
        {
            Scaler s = selectedScaler;
            radioButtonSerial.Checked = s.commsType == CommsType.SERIAL;
            radioButtonEthernet.Checked = s.commsType == CommsType.ETHERNET;
            comboBoxPorts.Text = s.port;
            for (int i = 0; i < 4; i++)
                ipBoxes[i].Text = s.commsType == CommsType.ETHERNET ? s.ipAddress[i].ToString() : "";
            showTest();
        }

        private void setCommsType(CommsType type)
        {
            if (selectedScaler.commsType != type)
            {
                selectedScaler.commsType = type;
                selectedScaler.clearTest();
            }
        }

        private void radioButtonSerial_Click(object sender, EventArgs e)
        {
            setCommsType(CommsType.SERIAL);
        }

        private void radioButtonSerial_CheckedChanged(object sender, EventArgs e)
        {
            panelSerial.Visible = radioButtonSerial.Checked;
        }

        private void radioButtonEthernet_Click(object sender, EventArgs e)
        {
            setCommsType(CommsType.ETHERNET);
        }

        private void radioButtonEthernet_CheckedChanged(object sender, EventArgs e)
        {
            panelEthernet.Visible = radioButtonEthernet.Checked;
        }

        private void comboBoxPorts_Click(object sender, EventArgs e)
        {
            string port = comboBoxPorts.Text;
            comboBoxPorts.Items.Clear();
            comboBoxPorts.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPorts.Text = port;
        }

        private void comboBoxPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (selectedScaler.port != comboBoxPorts.Text)
            {
                selectedScaler.port = comboBoxPorts.Text;
                selectedScaler.clearTest();
            }
        }

        private void ip_KeyPress(object sender, KeyPressEventArgs e)
        {
            numeric_KeyPress(sender, e);
        }

        private void buttonTestComms_Click(object sender, EventArgs e)
        {
            Scaler s = selectedScaler;
            if (s.commsType == CommsType.NONE)
            {
                errorProvider1.SetError(buttonTestComms, "Choose serial port or Ethernet");
                return;
            }
            errorProvider1.SetError(buttonTestComms, "");
            s.port = comboBoxPorts.Text;
            if (s.commsType == CommsType.ETHERNET)
                for (int i = 0; i < 4; i++)
                {
                    int part;
                    if (!int.TryParse(ipBoxes[i].Text, out part) || part > 255)
                    {
                        errorProvider1.SetError(ipBoxes[i], "Enter a number from 0 to 255");
                        return;
                    }
                    errorProvider1.SetError(ipBoxes[i], "");
                    s.ipAddress[i] = part;
                }
            s.close();
            testing = s;
            s.test();
        }

        /// <summary>
        /// Raised by a scaler, on its own thread or on this one
        /// </summary>
        private void onTest()
        {
            Invoke(new SetTestCallback(showTest));
        }

        private void showTest()
        {
            if (testing != null && testing.testOK)
            {
                reading = testing;
                testing = null;
                // Not from inside onTest: the scaler's thread must be free to receive the list
                BeginInvoke(new SetTestCallback(readResolutions));
            }
            Scaler s = selectedScaler;
            labelCommsTestResult.Text = s.testResult;
            if (resolutionsRead(s))
                labelCommsTestResult.Text += "; software version " + s.version;
        }

        private bool resolutionsRead(Scaler s)
        {
            return s.testOK && s.progress == 2 * s.resolutions;
        }

        private void readResolutions()
        {
            frmResolutions f = new frmResolutions();
            f.scaler = reading;
            f.ShowDialog(this);
            showTest();
        }

        private bool tabPageComms_Check()
        {
            for (int i = 0; i < scalers.Length; i++)
                if (!resolutionsRead(scalers[i]))
                {
                    listBoxScalers.SelectedIndex = i;
                    errorProvider1.SetError(buttonTestComms, "Edge Blend Unit " + (i + 1) + " must test OK and have its list of resolutions read");
                    return false;
                }
            errorProvider1.SetError(buttonTestComms, "");
            return true;
        }

        #endregion

        #region Pages to be filled

        private void tabPageVideo_Enter(object sender, EventArgs e)
        {
        }

        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void buttonApplyVideo_Click(object sender, EventArgs e)
        {
        }

        private void tabPageMapping_Enter(object sender, EventArgs e)
        {
        }

        private void buttonApplyMapping_Click(object sender, EventArgs e)
        {
        }

        private void buttonClearMapping_Click(object sender, EventArgs e)
        {
        }

        private void buttonIdentify_Click(object sender, EventArgs e)
        {
        }

        private void listBoxChannels_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void listBoxChannels_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void listBoxChannels_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void labelElement_DragOver(object sender, DragEventArgs e)
        {
        }

        private void labelElement_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void labelElement_Click_1(object sender, EventArgs e)
        {
        }

        private void labelElement_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void labelElement_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void labelElement_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void tabPageCrop_Enter(object sender, EventArgs e)
        {
        }

        private void CropImageReset_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarCropLeft_ValueChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarCropTop_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxCropLeft_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxCropTop_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarCropWidth_ValueChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarCropHeight_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxCropWidth_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBoxCropHeight_TextChanged(object sender, EventArgs e)
        {
        }

        private void tabPageBezel_Enter(object sender, EventArgs e)
        {
        }

        private void hScrollBarBezelV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarBezelH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void tabPageWallAdjustment_Enter(object sender, EventArgs e)
        {
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
        }

        private void buttonResetWall_Click(object sender, EventArgs e)
        {
        }

        private void buttonApplyWallOffset_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarWallOffsetV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxWallOffsetV_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarWallOffsetH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxWallOffsetH_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonApplyWallSize_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarWallSizeV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxWallSizeV_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarWallSizeH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxWallSizeH_TextChanged(object sender, EventArgs e)
        {
        }

        private void tabPageBlendWidth_Enter(object sender, EventArgs e)
        {
        }

        private void hScrollBarBlendV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxBlendV_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarBlendH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxBlendH_TextChanged(object sender, EventArgs e)
        {
        }

        private void tabPageBlendAdjustment_Enter(object sender, EventArgs e)
        {
        }

        private void buttonApplyBlendOffset_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarBlendOffsetV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxBlendOffsetV_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarBlendOffsetH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxBlendOffsetH_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonBlendReset_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxBlendGuides_Click(object sender, EventArgs e)
        {
        }

        private void buttonApplyBlendSize_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarBlendSizeV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxBlendSizeV_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarBlendSizeH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxBlendSizeH_TextChanged(object sender, EventArgs e)
        {
        }

        private void tabPageGamma_Enter(object sender, EventArgs e)
        {
        }

        private void buttonGammaReset_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxGammaGuidelines_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarGammaV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxGammaV_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarGammaH_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxGammaH_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonApplyGamma_Click(object sender, EventArgs e)
        {
        }

        private void tabPageCompensation_Enter(object sender, EventArgs e)
        {
        }

        private void buttonCompensationReset_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxCompensationGuidelines_Click(object sender, EventArgs e)
        {
        }

        private void hScrollBarCompensationSide_ValueChanged(object sender, EventArgs e)
        {
        }

        private void textBoxCompensationSide_TextChanged(object sender, EventArgs e)
        {
        }

        private void buttonApplyCompensation_Click(object sender, EventArgs e)
        {
        }

        private void textBoxCompensationCorner_TextChanged(object sender, EventArgs e)
        {
        }

        private void hScrollBarCompensationCorner_ValueChanged(object sender, EventArgs e)
        {
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void scalerToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void storeCurrentSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        private void resetDefaultSizes()
        {
        }

        private delegate void SetTestCallback();
    }
}
