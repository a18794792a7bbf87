/*
 * Runs a step-by-step setup of a matrix of displays fed by Edge Blend Units, one tab page per
 * step, and keeps the whole configuration in the form's fields and in the Scaler, Channel and
 * Display arrays. The Configuration page sizes those arrays through createLists, and the
 * Communications page tests each unit and reads its resolution list. The later pages change
 * Channel properties, mostly through resetDefaultSizes, which derives each assigned channel's
 * input and output windows from the crop, the bezel or blend widths and the output resolution. Tab
 * changes pass through tabControl1_Selecting, which runs the departed page's check on a forward
 * move and refuses any tab past stage. Settings files are plain text; openFile keeps their channel
 * lines so they can be written again after each unit's test.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace EdgeBlender
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Text of buttonNext5; buttonNext5_Click compares against DONE to decide whether to finish
        /// or step to the next tab.
        /// </summary>
        const string DONE = "Done";
        const string NEXT = "Next >>";

        /// <summary>
        /// x and y are the displays across and down, each valid from 1 to 8; displayCount is x*y,
        /// and channelCount is twice the dual units plus the single ones, e.g. 1 dual and 2 single
        /// give 4 channels.
        /// </summary>
        int x, y, displayCount, dualScalers, singleScalers, channelCount;
        /// <summary>Index of the last tab that may be selected</summary>
        int stage = 0;
        /// <summary>
        /// wall chooses the bezel pages over the projector blend pages; changed and file decide
        /// whether leaving the Configuration page rebuilds the lists; applyzoom is false with a
        /// media source, when each channel shows the whole input.
        /// </summary>
        bool wall = true, changed = true, file = false, applyzoom = true;
        /// <summary>
        /// Pixels hidden by the bezels between neighbours, horizontally and vertically;
        /// resetDefaultSizes uses them as positive gaps.
        /// </summary>
        int bezelX, bezelY;
        /// <summary>
        /// Index of the tab being left, set in Deselecting so that Selecting can tell a forward
        /// move from a backward one.
        /// </summary>
        int leaving;
        /// <summary>
        /// The page whose Enter handler has already set it up; see firstEnter.
        /// </summary>
        TabPage entered;

        /// <summary>
        /// Replaced as a whole by createLists. channels holds each unit's channel A and, for a dual
        /// unit, also B, in unit order; displays holds one entry per matrix position, row by row.
        /// </summary>
        Scaler[] scalers = new Scaler[0];
        Channel[] channels = new Channel[0];
        Display[] displays = new Display[0];

        public Form1()
        {
            InitializeComponent();
        }

        #region Config page

        /// <summary>
        /// A value that is not a number, or that lies outside the scroll bar's range, throws; the
        /// empty catch leaves the bar and bezelX as they were.
        /// </summary>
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

        /// <summary>
        /// resetDefaultSizes applies the new bezel to every assigned channel's input window, unless
        /// a page is only showing values.
        /// </summary>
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

        /// <summary>
        /// Always lets the page be left, and raises stage so that tabs up to index 6 can be
        /// selected.
        /// </summary>
        private bool tabPageBezel_Check()
        {
            if (stage < 6)
                stage = 6;
            return true;
        }

        /// <summary>
        /// Moves focus to the radio button that matches the current mode.
        /// </summary>
        private void tabPageConfiguration_Enter(object sender, EventArgs e)
        {
            if (wall)
                radioButtonWall.Focus();
            else
                radioButtonBlend.Focus();
        }

        /// <summary>
        /// removePages at once rebuilds the pages added here, and it decides the final set from
        /// radioButtonWall.Checked and the media source box.
        /// </summary>
        private void radioButtonWall_Click(object sender, EventArgs e)
        {
            wall = true;
            removeConditionalPages();
            tabControl1.TabPages.Add(tabPageBezel);
            tabControl1.TabPages.Add(tabPageWallAdjustment);
            removePages();
        }

        /// <summary>
        /// As with the wall choice, removePages sets the final page list; wall=false makes
        /// resetDefaultSizes use negative blend gaps and set the edge blends.
        /// </summary>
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

        /// <summary>
        /// Clears every page that depends on the mode, so the caller can append the pages it wants,
        /// in order, after the fixed ones.
        /// </summary>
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
        /// <summary>
        /// Rebuilds the mode pages after the fixed ones. Projectors get Crop, Blend width, Blend
        /// adjustment, Gamma and Compensation; walls get Crop, Bezel and Wall adjustment. With a
        /// media source Crop is left out, and so is Blend adjustment for projectors or Wall
        /// adjustment for walls, which leaves Bezel as the wall's last page.
        /// </summary>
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
                // Projector arrays have no bezel page, so its button goes back to Next.
                tabPageBezel_last(false);
            }
            else
            {
                if (checkBoxMediaSource.Checked)
                {
                    removeConditionalPages();
                    tabControl1.TabPages.Remove(tabPageWallAdjustment);
                    tabControl1.TabPages.Add(tabPageBezel);
                    // Bezel is the last page here, so its button finishes instead of stepping on.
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

        /// <summary>
        /// Any edit on the Configuration page makes the next forward move rebuild the lists, even
        /// after a file was opened.
        /// </summary>
        private void configChanged(object sender, EventArgs e)
        {
            changed = true;
            file = false;
        }

        /// <summary>
        /// Validates every box and marks each bad one with errorProvider1 rather than stopping at
        /// the first; it returns true only when all pass and the user accepts any shortage of
        /// channels.
        /// </summary>
        private bool tabPageConfiguration_Check()
        {
            bool ok = true;
            try
            {
                x = Convert.ToInt32(textBoxHorizontalCount.Text);
                // A value out of range goes through the same catch as a non-number, so both show
                // the range message.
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
            // Computed even when a count failed to parse; ok is already false then, so the check
            // below is skipped.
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
            // Each dual unit feeds two channels: 2 dual and 1 single give 5 channels.
            channelCount = 2 * dualScalers + singleScalers;
            if (channelCount < 2)
            {
                errorProvider1.SetError(textBoxDualChannel, "Must be more than one Edge Blend Unit channel");
                errorProvider1.SetError(textBoxSingleChannel, "Must be more than one Edge Blend Unit channel");
                ok = false;
            }
            // Fewer channels than displays is allowed after confirmation; e.g. a 3x2 matrix with 5
            // channels leaves one display unassigned.
            if (ok && channelCount < displayCount)
            {
                if (MessageBox.Show("There are not enough Edge Blend Units to support the number of displays specified.\nThis will result in some gaps in the display matrix.\nAre you sure you want to proceed?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    ok = false;
            }

            // A file just opened has already built its lists, so they are rebuilt only after a
            // change; rebuilding drops every test and mapping.
            if (ok && (changed && !file))
            {
                createLists();
                if (stage < 1)
                    stage = 1;
                changed = false;
            }
            // With a media source each channel gets the whole input; unticking the box sets
            // applyzoom again in checkBoxMediaSource_Click.
            if (checkBoxMediaSource.Checked)
                applyzoom = false;
            return ok;
        }

        #endregion

        #region Frame

        /// <summary>
        /// Builds the page list for the designer's starting mode and fills each page's help text.
        /// </summary>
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

        /// <summary>
        /// Only moves the selection; tabControl1_Selecting may cancel it when the current page's
        /// check fails or the next tab lies beyond stage.
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex < tabControl1.TabCount - 1)
                tabControl1.SelectedIndex++;
        }

        /// <summary>
        /// A backward move runs no check, but Selecting still applies the stage limit.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex > 0)
                tabControl1.SelectedIndex--;
        }

        /// <summary>
        /// The bezel page's button finishes only when that page is the last one; see
        /// tabPageBezel_last.
        /// </summary>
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
            // Clearing entered lets the page about to be shown set itself up in its Enter handler.
            if (!e.Cancel)
                entered = null;
        }

        /// <summary>
        /// Mono raises a page's Enter again on clicks inside it: a page is set up once each time it is selected
        /// </summary>
        private bool firstEnter(TabPage page)
        {
            // A repeated Enter for the page already set up is ignored, so controls the user has
            // changed are not refilled.
            if (entered == page)
                return false;
            entered = page;
            return true;
        }

        /// <summary>
        /// Runs the check of the page being left; pages without a check pass. A passing page opens
        /// the next tab, e.g. leaving tab 2 sets stage to at least 3.
        /// </summary>
        private bool pageCheck(TabPage page)
        {
            bool ok = true;
            if (page == tabPageConfiguration)
                ok = tabPageConfiguration_Check();
            else if (page == tabPageComms)
                ok = tabPageComms_Check();
            else if (page == tabPageVideo)
                ok = buttonNext3.Enabled;
            else if (page == tabPageMapping)
                ok = tabPageMapping_Check();
            else if (page == tabPageBezel)
                ok = tabPageBezel_Check();
            // IndexOf gives the page's place in the current list, which changes with the mode.
            if (ok && stage <= tabControl1.TabPages.IndexOf(page))
                stage = tabControl1.TabPages.IndexOf(page) + 1;
            return ok;
        }

        /// <summary>
        /// Shared by the count boxes and the IP boxes: lets digits and control keys such as
        /// Backspace through and swallows every other key.
        /// </summary>
        private void numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// changed makes the next forward move from the Configuration page rebuild the lists for
        /// the new mode.
        /// </summary>
        private void checkBoxMediaSource_Click(object sender, EventArgs e)
        {
            applyzoom = !checkBoxMediaSource.Checked;
            removePages();
            changed = true;
        }

        /// <summary>
        /// Closes the old units' links before replacing the arrays, and drops loadedChannels so
        /// that a file's settings are not written into the new channels. Channels are numbered in
        /// unit order, A before B: with 1 dual and 1 single unit, unit 0 gives channels 0 and 1,
        /// and unit 1 gives channel 2.
        /// </summary>
        private void createLists()
        {
            loadedChannels = null;
            foreach (Scaler s in scalers)
                s.close();
            scalers = new Scaler[dualScalers + singleScalers];
            channels = new Channel[channelCount];
            int c = 0;
            for (int i = 0; i < scalers.Length; i++)
            {
                scalers[i] = new Scaler(i < dualScalers);
                // Each unit reports test progress through onTest, which moves the report to the
                // form's thread.
                scalers[i].onTest += new userEvent(onTest);
                channels[c++] = new Channel(scalers[i], i, 'A');
                if (scalers[i].dual)
                    channels[c++] = new Channel(scalers[i], i, 'B');
            }
            // New displays start unassigned until channels are mapped on the Mapping page.
            displays = new Display[x * y];
            for (int i = 0; i < displays.Length; i++)
                displays[i] = new Display();
        }

        #endregion

        #region Communications page

        /// <summary>
        /// testing is the unit whose test is running; once it passes it moves to reading, and the
        /// dialog then reads that unit's resolution list.
        /// </summary>
        Scaler testing, reading;

        private Scaler selectedScaler
        {
            // With nothing selected the index is -1, so the first unit is used.
            get { return scalers[Math.Max(0, listBoxScalers.SelectedIndex)]; }
        }

        private TextBox[] ipBoxes
        {
            // The four parts of the IP address, in address order.
            get { return new TextBox[] { textBoxIP1, textBoxIP2, textBoxIP3, textBoxIP4 }; }
        }

        private void tabPageComms_Enter(object sender, EventArgs e)
        {
            // Refreshes the port list and lists each unit with its type, then selects the first
            // unit so its settings fill the controls.
            if (!firstEnter(tabPageComms))
                return;
            comboBoxPorts_Click(sender, e);
            listBoxScalers.Items.Clear();
            for (int i = 0; i < scalers.Length; i++)
                listBoxScalers.Items.Add("Edge Blend Unit " + (i + 1) + (scalers[i].dual ? " (dual)" : " (single)"));
            listBoxScalers.SelectedIndex = 0;
        }

        private void listBoxScalers_SelectedIndexChanged(object sender, EventArgs e)
        {
            Scaler s = selectedScaler;
            // Setting Checked from code raises CheckedChanged, which shows the matching panel, but
            // not Click, so the unit's comms type is left as it is.
            radioButtonSerial.Checked = s.commsType == CommsType.SERIAL;
            radioButtonEthernet.Checked = s.commsType == CommsType.ETHERNET;
            comboBoxPorts.Text = s.port;
            for (int i = 0; i < 4; i++)
                ipBoxes[i].Text = s.commsType == CommsType.ETHERNET ? s.ipAddress[i].ToString() : "";
            showTest();
        }

        /// <summary>
        /// Changing the link type invalidates a passed test: the unit's link is closed and it must
        /// be tested again.
        /// </summary>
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

        /// <summary>
        /// Reads the port names afresh each time the box is clicked and keeps the text already in
        /// it.
        /// </summary>
        private void comboBoxPorts_Click(object sender, EventArgs e)
        {
            string port = comboBoxPorts.Text;
            comboBoxPorts.Items.Clear();
            comboBoxPorts.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPorts.Text = port;
        }

        private void comboBoxPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a real change of port clears the test, so selecting the unit's own port from
            // code, as listBoxScalers_SelectedIndexChanged does, keeps a passed test.
            if (comboBoxPorts.SelectedIndex >= 0 && selectedScaler.port != comboBoxPorts.Text)
            {
                selectedScaler.port = comboBoxPorts.Text;
                selectedScaler.clearTest();
            }
        }

        private void ip_KeyPress(object sender, KeyPressEventArgs e)
        {
            numeric_KeyPress(sender, e);
        }

        /// <summary>
        /// Validates the choice and the IP parts, then reopens the link with the values now in the
        /// controls and starts the test; the result arrives later through onTest.
        /// </summary>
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
                    // The key filter lets only digits be typed, so the upper limit is what is left
                    // to check; an empty box fails TryParse.
                    if (!int.TryParse(ipBoxes[i].Text, out part) || part > 255)
                    {
                        errorProvider1.SetError(ipBoxes[i], "Enter a number from 0 to 255");
                        return;
                    }
                    errorProvider1.SetError(ipBoxes[i], "");
                    s.ipAddress[i] = part;
                }
            // Closing first makes Scaler.open build a new link from the current port or address,
            // because open does nothing while a link exists.
            s.close();
            testing = s;
            s.test();
        }

        /// <summary>
        /// Raised by a scaler, on its own thread or on this one
        /// </summary>
        private void onTest()
        {
            // Invoke waits until showTest has run on the form's thread.
            Invoke(new SetTestCallback(showTest));
        }

        /// <summary>
        /// Runs for every test event and after the resolution list is read; the label always
        /// describes the selected unit, which need not be the one that raised the event.
        /// </summary>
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
            // The version is added only once the whole resolution list has been read.
            if (resolutionsRead(s))
                labelCommsTestResult.Text += "; software version " + s.version;
        }

        private bool resolutionsRead(Scaler s)
        {
            // progress counts one answer for each resolution's name and one for its size, so a
            // unit with 30 resolutions is done at 60.
            return s.testOK && s.progress == 2 * s.resolutions;
        }

        private void readResolutions()
        {
            frmResolutions f = new frmResolutions();
            f.scaler = reading;
            // ShowDialog keeps the form waiting until the list has been read or the user cancels.
            f.ShowDialog(this);
            if (loadedChannels != null)
                foreach (Channel ch in reading.channel)
                    if (ch != null)
                    {   // the test changed some of them
                        loadChannel(Array.IndexOf(channels, ch));
                        ch.writeAll();
                    }
            // Shows the result again, now with the version if the whole list arrived.
            showTest();
        }

        private bool tabPageComms_Check()
        {
            // Selects the first unit that has not passed and shows the reason on the test button.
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

        #region Video page

        /// <summary>
        /// sourceNames and sourceValues run in step: the name at index i in the box selects the
        /// value at index i.
        /// </summary>
        static readonly string[] sourceNames = { "RGB", "YUV", "DVI", "CV", "YC", "SDI", "Media source", "Test pattern" };
        static readonly int[] sourceValues = { Video.RGB, Video.YUV, Video.DVI, Video.CV, Video.YC, Video.SDI, Video.OUT, Video.TC };
        static readonly string[] outputTypes = { "RGB", "YUV", "DVI" };

        private void tabPageVideo_Enter(object sender, EventArgs e)
        {
            // Fills the boxes from channel 0's settings. The resolution list comes from the first
            // unit, and the index of each entry becomes the output resolution of every channel.
            if (!firstEnter(tabPageVideo))
                return;
            if (comboBoxSource.Items.Count == 0)
            {
                comboBoxSource.Items.AddRange(sourceNames);
                comboBoxOutputType.Items.AddRange(outputTypes);
            }
            comboBoxResolution.Items.Clear();
            for (int i = 0; i < scalers[0].resolutions; i++)
                comboBoxResolution.Items.Add(scalers[0].resDetails[i].Trim());
            // A source not in the table shows as the first entry; indexes beyond the lists are
            // clamped to their last entries.
            comboBoxSource.SelectedIndex = Math.Max(0, Array.IndexOf(sourceValues, channels[0].source));
            comboBoxResolution.SelectedIndex = Math.Min(channels[0].outputResolution, comboBoxResolution.Items.Count - 1);
            comboBoxOutputType.SelectedIndex = Math.Min(channels[0].outputType, outputTypes.Length - 1);
            // This line must follow the selections above, because each of them raises
            // SelectedIndexChanged, which disables the button. Next stays usable only if the page
            // was applied on an earlier visit.
            buttonNext3.Enabled = stage > tabControl1.TabPages.IndexOf(tabPageVideo);
        }

        private void comboBoxSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any new choice must be applied before the page can be left.
            buttonNext3.Enabled = false;
        }

        private void comboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonNext3.Enabled = false;
        }

        /// <summary>
        /// Writes the three choices into every channel, recomputes the picture windows for the new
        /// output size, and opens the next tab.
        /// </summary>
        private void buttonApplyVideo_Click(object sender, EventArgs e)
        {
            // Apply takes what each box shows: under Mono a choice made with the keyboard, or typed, leaves SelectedIndex at -1
            ComboBox[] boxes = { comboBoxSource, comboBoxResolution, comboBoxOutputType };
            int[] chosen = new int[boxes.Length];
            for (int i = 0; i < boxes.Length; i++)
            {
                chosen[i] = boxes[i].Items.IndexOf(boxes[i].Text);
                errorProvider1.SetError(boxes[i], chosen[i] < 0 ? "Choose one of the list's items" : "");
            }
            // Nothing is written while any box fails.
            if (Array.IndexOf(chosen, -1) >= 0)
                return;
            foreach (Channel ch in channels)
            {
                ch.source = sourceValues[chosen[0]];
                ch.outputResolution = chosen[1];
                ch.outputType = chosen[2];
            }
            resetDefaultSizes();
            stage = Math.Max(stage, tabControl1.TabPages.IndexOf(tabPageVideo) + 1);
            buttonNext3.Enabled = true;
        }

        #endregion

        #region Mapping page

        /// <summary>
        /// elements are the Mapping page's display labels; dragChannel is the list index pressed
        /// for a possible drag, or -1; dragElement is the display label pressed.
        /// </summary>
        Label[] elements = new Label[0];
        int dragChannel = -1;
        Label dragElement;
        /// <summary>A drag starts once the mouse leaves this box around where the button went down</summary>
        System.Drawing.Rectangle dragBox;
        /// <summary>
        /// Set by Apply and cleared by each change of the mapping; the page can be left only while
        /// it is set.
        /// </summary>
        bool mappingApplied;

        private string channelName(Channel ch)
        {
            // Units are numbered from 1 and followed by the channel letter, e.g. channel B of unit
            // 0 shows as "Edge Blend Unit 1 B".
            return "Edge Blend Unit " + (ch.scalerID + 1) + " " + ch.channelID;
        }

        /// <summary>
        /// Lays out one label per display in the panel, made like the page's template label
        /// </summary>
        private Label[] makeArray(Panel panel, Label template, EventHandler click)
        {
            // The template stays in the panel, hidden, so that later pages can copy its look
            // again.
            panel.Controls.Clear();
            panel.Controls.Add(template);
            template.Visible = false;
            Label[] labels = new Label[displays.Length];
            // Each cell is the panel size less a 4-pixel margin, divided by the count: a 404-pixel
            // panel with 4 across gives 100-pixel cells, with labels 96 wide at 4, 104, 204 and
            // 304.
            int w = (panel.ClientSize.Width - 4) / x, h = (panel.ClientSize.Height - 4) / y;
            for (int i = 0; i < labels.Length; i++)
            {
                Label l = new Label();
                l.BackColor = template.BackColor;
                l.BorderStyle = template.BorderStyle;
                l.TextAlign = template.TextAlign;
                l.Font = template.Font;
                l.AllowDrop = template.AllowDrop;
                l.Bounds = new System.Drawing.Rectangle(4 + (i % x) * w, 4 + (i / x) * h, w - 4, h - 4);
                // Tag holds the display index, which every handler uses to find its Display.
                l.Tag = i;
                l.Text = (i + 1).ToString();
                l.Click += click;
                panel.Controls.Add(l);
                labels[i] = l;
            }
            return labels;
        }

        private void tabPageMapping_Enter(object sender, EventArgs e)
        {
            // Rebuilds the channel list and the display labels, and wires the drag handlers that
            // only this page uses.
            if (!firstEnter(tabPageMapping))
                return;
            listBoxChannels.Items.Clear();
            foreach (Channel ch in channels)
                listBoxChannels.Items.Add(channelName(ch));
            elements = makeArray(panelArray1, labelElement, new EventHandler(labelElement_Click_1));
            foreach (Label l in elements)
            {
                l.AllowDrop = true;
                l.MouseDown += new MouseEventHandler(labelElement_MouseDown);
                l.MouseMove += new MouseEventHandler(labelElement_MouseMove);
                l.MouseUp += new MouseEventHandler(labelElement_MouseUp);
                l.DragOver += new DragEventHandler(labelElement_DragOver);
                l.DragDrop += new DragEventHandler(labelElement_DragDrop);
            }
            showMapping();
        }

        private void showMapping()
        {
            for (int i = 0; i < elements.Length; i++)
                elements[i].Text = displays[i].assigned ? channelName(channels[displays[i].channel]) : "Not assigned";
        }

        private void startDrag(MouseEventArgs e)
        {
            // Centres a drag-threshold box on the point where the button went down.
            System.Drawing.Size size = SystemInformation.DragSize;
            dragBox = new System.Drawing.Rectangle(e.X - size.Width / 2, e.Y - size.Height / 2, size.Width, size.Height);
        }

        private void listBoxChannels_MouseDown(object sender, MouseEventArgs e)
        {
            // IndexFromPoint gives -1 when the press is not on an item, so no drag starts.
            dragChannel = listBoxChannels.IndexFromPoint(e.Location);
            startDrag(e);
        }

        private void listBoxChannels_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragChannel >= 0 && !dragBox.Contains(e.Location))
            {
                // Cleared before DoDragDrop, which returns only when the drag ends, so the moves
                // that follow do not start another drag.
                int ch = dragChannel;
                dragChannel = -1;
                listBoxChannels.DoDragDrop(ch, DragDropEffects.Move);
            }
        }

        private void listBoxChannels_MouseUp(object sender, MouseEventArgs e)
        {
            dragChannel = -1;
        }

        private void labelElement_MouseDown(object sender, MouseEventArgs e)
        {
            dragElement = (Label)sender;
            startDrag(e);
        }

        private void labelElement_MouseMove(object sender, MouseEventArgs e)
        {
            // Only an assigned display can be dragged; dropping it swaps it with the target.
            if (e.Button == MouseButtons.Left && dragElement != null && displays[(int)dragElement.Tag].assigned && !dragBox.Contains(e.Location))
            {
                Label l = dragElement;
                dragElement = null;
                l.DoDragDrop(l, DragDropEffects.Move);
            }
        }

        private void labelElement_MouseUp(object sender, MouseEventArgs e)
        {
            dragElement = null;
        }

        private void labelElement_Click_1(object sender, EventArgs e)
        {
            // Clicking an assigned display selects its channel in the list, so that Identify acts
            // on it.
            Display d = displays[(int)((Label)sender).Tag];
            if (d.assigned)
                listBoxChannels.SelectedIndex = d.channel;
        }

        private void labelElement_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void labelElement_DragDrop(object sender, DragEventArgs e)
        {
            Display to = displays[(int)((Label)sender).Tag];
            // A display label arrives as a Label; a list entry arrives as its int channel index.
            if (e.Data.GetDataPresent(typeof(Label)))
            {   // from another display: the two swap
                Display from = displays[(int)((Label)e.Data.GetData(typeof(Label))).Tag];
                bool assigned = to.assigned;
                int channel = to.channel;
                to.assigned = from.assigned;
                to.channel = from.channel;
                from.assigned = assigned;
                from.channel = channel;
            }
            else
            {   // from the list: a channel feeds one display
                int channel = (int)e.Data.GetData(typeof(int));
                // Unassigns the channel wherever it was, so that one channel never feeds two
                // displays.
                foreach (Display d in displays)
                    if (d.channel == channel)
                        d.assigned = false;
                to.assigned = true;
                to.channel = channel;
            }
            mappingApplied = false;
            showMapping();
        }

        private void buttonIdentify_Click(object sender, EventArgs e)
        {
            // Acts on the channel selected in the list, including one selected by clicking a
            // display.
            if (listBoxChannels.SelectedIndex >= 0)
                channels[listBoxChannels.SelectedIndex].identify();
        }

        private void buttonClearMapping_Click(object sender, EventArgs e)
        {
            // Clears every assignment; the old channel numbers stay but are ignored while a
            // display is unassigned.
            foreach (Display d in displays)
                d.assigned = false;
            mappingApplied = false;
            showMapping();
        }

        private void buttonApplyMapping_Click(object sender, EventArgs e)
        {
            // The input's size is read through the channel of the lowest-numbered assigned
            // display; the crop is then checked against it, and every assigned channel's windows
            // are recomputed.
            Display first = Array.Find(displays, delegate(Display d) { return d.assigned; });
            if (first == null)
            {
                errorProvider1.SetError(buttonApplyMapping, "Drag a channel onto at least one display");
                return;
            }
            errorProvider1.SetError(buttonApplyMapping, "");
            readInputSize(channels[first.channel]);
            resetDefaultSizes();
            mappingApplied = true;
        }

        private bool tabPageMapping_Check()
        {
            if (!mappingApplied)
                errorProvider1.SetError(buttonApplyMapping, "Click Apply to send the mapping to the Edge Blend Units");
            return mappingApplied;
        }

        #endregion

        #region Picture geometry

        /// <summary>
        /// inputWidth and inputHeight are the input's size as read by readInputSize; the crop is a
        /// rectangle inside it; blendX and blendY are the projector overlap in output pixels.
        /// </summary>
        int inputWidth, inputHeight;
        int cropLeft, cropTop, cropWidth, cropHeight;
        int blendX, blendY;
        /// <summary>True while a page puts values on its controls: nothing is written to the units</summary>
        bool showing;

        /// <summary>
        /// Lets the form run until the scaler has sent every waiting message and had its answers, for two seconds at most
        /// </summary>
        private void waitFree(Scaler s)
        {
            // free is set by the onFree handler, which may run on another thread; the loop checks
            // it every 50 ms, 40 times at most.
            bool free = false;
            userEvent done = delegate { free = true; };
            s.onFree += done;
            s.sendNextMessage();
            for (int i = 0; i < 40 && !free; i++)
            {
                // Keeps the form's thread handling messages while this waits, because the scaler's
                // timeouts and its Invoke calls both need that thread.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            s.onFree -= done;
        }

        /// <summary>
        /// Reads the input's resolution through the channel; the crop goes back to the whole input when it no longer fits
        /// </summary>
        private void readInputSize(Channel ch)
        {
            // -1 marks that no answer has come; if none arrives in time, the size of resolution 0
            // is used.
            Channel.inputResolution = -1;
            ch.readInputResolution();
            waitFree(ch.scaler);
            int r = Math.Max(0, Channel.inputResolution);
            inputWidth = ch.scaler.width[r];
            inputHeight = ch.scaler.height[r];
            // A crop that is unset or no longer fits becomes the whole input, e.g. a 1920x1080
            // crop after the input becomes 1280x720.
            if (cropWidth == 0 || cropHeight == 0 || cropLeft + cropWidth > inputWidth || cropTop + cropHeight > inputHeight)
            {
                cropLeft = cropTop = 0;
                cropWidth = inputWidth;
                cropHeight = inputHeight;
            }
        }

        /// <summary>
        /// Start and size, in input pixels, of the part of the source that display n of count shows along one axis, when
        /// gap output pixels lie between neighbours: hidden behind a bezel, or shared by overlapping projectors when negative
        /// </summary>
        private static void shareOut(int n, int count, int srcStart, int srcSize, int outSize, int gap, out int start, out int size)
        {
            // The source is spread over the whole output length, gaps included. Two 1920-pixel
            // displays with a 40-pixel bezel and a 1920-pixel crop give a scale of 1920/3880, so
            // display 1 starts at round(1960*0.4948)=970 and is 950 wide, ending at 1920. With a
            // 200-pixel overlap instead, it starts at 907 and is 1013 wide, so the two share about
            // 106 input pixels.
            double scale = (double)srcSize / (count * outSize + (count - 1) * gap);
            start = srcStart + (int)Math.Round(n * (outSize + gap) * scale);
            size = (int)Math.Round(outSize * scale);
        }

        /// <summary>
        /// Sets every assigned channel's input and output windows, and on a projector array its edge blend, to the defaults
        /// </summary>
        private void resetDefaultSizes()
        {
            // Nothing is recomputed while a page is only showing values.
            if (showing)
                return;
            // With a MediaWall source each channel already receives its own part of the picture: nothing is cropped or zoomed
            int cols = applyzoom ? x : 1, rows = applyzoom ? y : 1, start, size;
            for (int i = 0; i < displays.Length; i++)
                if (displays[i].assigned)
                {
                    Channel ch = channels[displays[i].channel];
                    // Displays run row by row: with 3 across, display 4 is column 1 of row 1.
                    int col = i % x, row = i / x;
                    int outW = ch.scaler.width[ch.outputResolution], outH = ch.scaler.height[ch.outputResolution];
                    // With applyzoom off, cols is 1 and col % cols is 0, so each channel takes the
                    // whole input from 0 and the gap has no effect.
                    shareOut(col % cols, cols, applyzoom ? cropLeft : 0, applyzoom ? cropWidth : inputWidth, outW, wall ? bezelX : -blendX, out start, out size);
                    ch.inHStart = start;
                    ch.inHSize = size;
                    shareOut(row % rows, rows, applyzoom ? cropTop : 0, applyzoom ? cropHeight : inputHeight, outH, wall ? bezelY : -blendY, out start, out size);
                    ch.inVStart = start;
                    ch.inVSize = size;
                    // Output windows go back to the full output resolution; the adjustment pages
                    // change them afterwards.
                    ch.outHStart = 0;
                    ch.outVStart = 0;
                    ch.outHSize = outW;
                    ch.outVSize = outH;
                    if (!wall)
                    {   // blend the edges that meet a neighbour: 1 left, 2 right, 4 top, 8 bottom
                        // On a 2x2 array, display 1 at the top right blends its left and bottom
                        // edges: 1 | 8 = 9.
                        ch.edgeBlend = (col > 0 ? 1 : 0) | (col < x - 1 ? 2 : 0) | (row > 0 ? 4 : 0) | (row < y - 1 ? 8 : 0);
                        ch.ebHSize = blendX;
                        ch.ebVSize = blendY;
                    }
                }
        }

        #endregion

        #region Crop page

        private void tabPageCrop_Enter(object sender, EventArgs e)
        {
            // Reads the input size afresh, limits the scroll bars to it and shows the current
            // crop.
            if (!firstEnter(tabPageCrop))
                return;
            readInputSize(channels[Array.Find(displays, delegate(Display d) { return d.assigned; }).channel]);
            hScrollBarCropLeft.Maximum = hScrollBarCropWidth.Maximum = inputWidth;
            hScrollBarCropTop.Maximum = hScrollBarCropHeight.Maximum = inputHeight;
            showCrop();
        }

        private void showCrop()
        {
            // showing stops the text changes from applying the crop while they copy the stored
            // values.
            showing = true;
            textBoxCropLeft.Text = cropLeft.ToString();
            textBoxCropTop.Text = cropTop.ToString();
            textBoxCropWidth.Text = cropWidth.ToString();
            textBoxCropHeight.Text = cropHeight.ToString();
            showing = false;
        }

        private void applyCrop()
        {
            // The values come from the scroll bars, which textToBar has just set from the boxes;
            // the crop is kept only if it lies within the input.
            int left = hScrollBarCropLeft.Value, top = hScrollBarCropTop.Value, width = hScrollBarCropWidth.Value, height = hScrollBarCropHeight.Value;
            if (width == 0 || height == 0 || left + width > inputWidth || top + height > inputHeight)
            {
                errorProvider1.SetError(textBoxCropWidth, "The cropped picture must lie within the input's " + inputWidth + " x " + inputHeight + " pixels");
                return;
            }
            errorProvider1.SetError(textBoxCropWidth, "");
            cropLeft = left;
            cropTop = top;
            cropWidth = width;
            cropHeight = height;
            resetDefaultSizes();
        }

        private void CropImageReset_Click(object sender, EventArgs e)
        {
            // A zero width makes readInputSize reset the crop to the whole input; showCrop then
            // puts those values on the bars so that applyCrop applies them.
            cropWidth = 0;
            readInputSize(channels[Array.Find(displays, delegate(Display d) { return d.assigned; }).channel]);
            showCrop();
            applyCrop();
        }

        private void hScrollBarCropLeft_ValueChanged(object sender, EventArgs e)
        {
            // The text box's TextChanged handler then applies the crop.
            textBoxCropLeft.Text = hScrollBarCropLeft.Value.ToString();
        }

        private void hScrollBarCropTop_ValueChanged(object sender, EventArgs e)
        {
            textBoxCropTop.Text = hScrollBarCropTop.Value.ToString();
        }

        private void hScrollBarCropWidth_ValueChanged(object sender, EventArgs e)
        {
            textBoxCropWidth.Text = hScrollBarCropWidth.Value.ToString();
        }

        private void hScrollBarCropHeight_ValueChanged(object sender, EventArgs e)
        {
            textBoxCropHeight.Text = hScrollBarCropHeight.Value.ToString();
        }

        private void textBoxCropLeft_TextChanged(object sender, EventArgs e)
        {
            // Only a typed value that the bar accepts is applied; a value being shown is not.
            if (textToBar(textBoxCropLeft, hScrollBarCropLeft, 1))
                applyCrop();
        }

        private void textBoxCropTop_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxCropTop, hScrollBarCropTop, 1))
                applyCrop();
        }

        private void textBoxCropWidth_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxCropWidth, hScrollBarCropWidth, 1))
                applyCrop();
        }

        private void textBoxCropHeight_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxCropHeight, hScrollBarCropHeight, 1))
                applyCrop();
        }

        #endregion

        #region Bezel page

        private void tabPageBezel_Enter(object sender, EventArgs e)
        {
            // textBoxBezelH_TextChanged still runs while showing is set, but resetDefaultSizes
            // then does nothing.
            if (!firstEnter(tabPageBezel))
                return;
            showing = true;
            textBoxBezelH.Text = bezelX.ToString();
            textBoxBezelV.Text = bezelY.ToString();
            showing = false;
        }

        private void hScrollBarBezelH_ValueChanged(object sender, EventArgs e)
        {
            textBoxBezelH.Text = hScrollBarBezelH.Value.ToString();
        }

        private void hScrollBarBezelV_ValueChanged(object sender, EventArgs e)
        {
            textBoxBezelV.Text = hScrollBarBezelV.Value.ToString();
        }

        #endregion

        #region Picture adjustment pages

        /// <summary>
        /// adjustElements are the labels of the adjustment page entered last; selected is the index
        /// of the display being adjusted; showAdjustment fills that page's boxes.
        /// </summary>
        Label[] adjustElements = new Label[0];
        Label adjustTemplate;
        int selected;
        MethodInvoker showAdjustment;

        private Channel selectedChannel
        {
            // The channel that feeds the selected display; enterAdjustment and adjustElement_Click
            // select only assigned displays.
            get { return channels[displays[selected].channel]; }
        }

        /// <summary>
        /// A channel is listed once for each display it feeds, in display order.
        /// </summary>
        private List<Channel> assignedChannels
        {
            get
            {
                List<Channel> list = new List<Channel>();
                foreach (Display d in displays)
                    if (d.assigned)
                        list.Add(channels[d.channel]);
                return list;
            }
        }

        private int outWidth(Channel ch)
        {
            // Width of the channel's output resolution, the reference that size adjustments are
            // measured from.
            return ch.scaler.width[ch.outputResolution];
        }

        private int outHeight(Channel ch)
        {
            return ch.scaler.height[ch.outputResolution];
        }

        /// <summary>
        /// Shows the matrix on the page's panel and selects the first assigned display
        /// </summary>
        private void enterAdjustment(Panel panel, Label template, MethodInvoker show)
        {
            // All adjustment pages share these fields, so they belong to whichever page was
            // entered last.
            adjustElements = makeArray(panel, template, new EventHandler(adjustElement_Click));
            adjustTemplate = template;
            showAdjustment = show;
            // Walks backwards so that the last assignment leaves the lowest-numbered assigned
            // display selected; unassigned displays are disabled.
            for (int i = displays.Length - 1; i >= 0; i--)
            {
                adjustElements[i].Enabled = displays[i].assigned;
                if (displays[i].assigned)
                    selected = i;
            }
            selectDisplay(selected);
        }

        private void adjustElement_Click(object sender, EventArgs e)
        {
            int i = (int)((Label)sender).Tag;
            if (displays[i].assigned)
                selectDisplay(i);
        }

        private void selectDisplay(int i)
        {
            // Highlights the chosen label and fills the page while showing is set, so the boxes'
            // TextChanged handlers write nothing.
            selected = i;
            foreach (Label l in adjustElements)
                l.BackColor = (int)l.Tag == i ? System.Drawing.SystemColors.Highlight : adjustTemplate.BackColor;
            showing = true;
            showAdjustment();
            showing = false;
        }

        /// <summary>
        /// Puts a text box's number, times scale, on its scroll bar, as the bezel boxes do; a number out of range is refused.
        /// True when the value is to be applied.
        /// </summary>
        private bool textToBar(TextBox box, HScrollBar bar, int scale)
        {
            try
            {
                // Parsed with the invariant culture, so the gamma boxes use a point: "0.45" at
                // scale 100 gives 45. A value outside the bar's range throws and is caught.
                bar.Value = (int)Math.Round(double.Parse(box.Text, CultureInfo.InvariantCulture) * scale);
                errorProvider1.SetError(box, "");
                // Values being shown go onto the bar but are not applied.
                return !showing;
            }
            catch
            {
                // The range is given in the box's units: a bar from 0 to 200 at scale 100 reads 0
                // to 2.
                errorProvider1.SetError(box, "Enter a number from " + (double)bar.Minimum / scale + " to " + (double)bar.Maximum / scale);
                return false;
            }
        }

        /// <summary>
        /// Shows the selected display's picture offset and size, on top of the defaults
        /// </summary>
        private void showPicture(TextBox offsetH, TextBox offsetV, TextBox sizeH, TextBox sizeV)
        {
            // Sizes are shown as the difference from the output resolution, so 0 means the full
            // width or height.
            offsetH.Text = selectedChannel.outHStart.ToString();
            offsetV.Text = selectedChannel.outVStart.ToString();
            sizeH.Text = (selectedChannel.outHSize - outWidth(selectedChannel)).ToString();
            sizeV.Text = (selectedChannel.outVSize - outHeight(selectedChannel)).ToString();
        }

        /// <summary>
        /// A picture offset or size box changed: the value goes to the selected display's channel
        /// </summary>
        private void adjustPicture(TextBox box, HScrollBar bar, bool size, bool vertical)
        {
            // Nothing reaches the channel while the page is only showing values or the number is
            // refused.
            if (!textToBar(box, bar, 1))
                return;
            Channel ch = selectedChannel;
            // Sizes are stored as the output resolution plus the bar's value, the same difference
            // that showPicture displays.
            if (size && vertical)
                ch.outVSize = outHeight(ch) + bar.Value;
            else if (size)
                ch.outHSize = outWidth(ch) + bar.Value;
            else if (vertical)
                ch.outVStart = bar.Value;
            else
                ch.outHStart = bar.Value;
        }

        private void offsetAll(HScrollBar h, HScrollBar v)
        {
            // Gives the bars' offsets to every assigned channel, not only to the selected one.
            foreach (Channel ch in assignedChannels)
            {
                ch.outHStart = h.Value;
                ch.outVStart = v.Value;
            }
        }

        private void sizeAll(HScrollBar h, HScrollBar v)
        {
            // The bars hold differences, so each channel keeps its own output resolution plus the
            // same change.
            foreach (Channel ch in assignedChannels)
            {
                ch.outHSize = outWidth(ch) + h.Value;
                ch.outVSize = outHeight(ch) + v.Value;
            }
        }

        private void tabPageWallAdjustment_Enter(object sender, EventArgs e)
        {
            if (!firstEnter(tabPageWallAdjustment))
                return;
            // label17 is this page's template, and each display label copies its look.
            enterAdjustment(panelArray2, label17, new MethodInvoker(showWallAdjustment));
        }

        private void showWallAdjustment()
        {
            showPicture(textBoxWallOffsetH, textBoxWallOffsetV, textBoxWallSizeH, textBoxWallSizeV);
        }

        private void buttonResetWall_Click(object sender, EventArgs e)
        {
            // Recomputes every channel's defaults, dropping all offsets and size changes, then
            // shows the selected display again.
            resetDefaultSizes();
            selectDisplay(selected);
        }

        private void buttonApplyWallOffset_Click(object sender, EventArgs e)
        {
            offsetAll(hScrollBarWallOffsetH, hScrollBarWallOffsetV);
        }

        private void buttonApplyWallSize_Click(object sender, EventArgs e)
        {
            sizeAll(hScrollBarWallSizeH, hScrollBarWallSizeV);
        }

        private void hScrollBarWallOffsetH_ValueChanged(object sender, EventArgs e)
        {
            textBoxWallOffsetH.Text = hScrollBarWallOffsetH.Value.ToString();
        }

        private void hScrollBarWallOffsetV_ValueChanged(object sender, EventArgs e)
        {
            textBoxWallOffsetV.Text = hScrollBarWallOffsetV.Value.ToString();
        }

        private void hScrollBarWallSizeH_ValueChanged(object sender, EventArgs e)
        {
            textBoxWallSizeH.Text = hScrollBarWallSizeH.Value.ToString();
        }

        private void hScrollBarWallSizeV_ValueChanged(object sender, EventArgs e)
        {
            textBoxWallSizeV.Text = hScrollBarWallSizeV.Value.ToString();
        }

        private void textBoxWallOffsetH_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxWallOffsetH, hScrollBarWallOffsetH, false, false);
        }

        private void textBoxWallOffsetV_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxWallOffsetV, hScrollBarWallOffsetV, false, true);
        }

        private void textBoxWallSizeH_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxWallSizeH, hScrollBarWallSizeH, true, false);
        }

        private void textBoxWallSizeV_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxWallSizeV, hScrollBarWallSizeV, true, true);
        }

        #endregion

        #region Blend width page

        private void tabPageBlendWidth_Enter(object sender, EventArgs e)
        {
            if (!firstEnter(tabPageBlendWidth))
                return;
            // The text changes apply nothing while showing is set.
            showing = true;
            textBoxBlendH.Text = blendX.ToString();
            textBoxBlendV.Text = blendY.ToString();
            showing = false;
        }

        private void hScrollBarBlendH_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlendH.Text = hScrollBarBlendH.Value.ToString();
        }

        private void hScrollBarBlendV_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlendV.Text = hScrollBarBlendV.Value.ToString();
        }

        private void textBoxBlendH_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxBlendH, hScrollBarBlendH, 1))
            {
                // The overlap reaches every assigned channel at once, through resetDefaultSizes.
                blendX = hScrollBarBlendH.Value;
                resetDefaultSizes();
            }
        }

        private void textBoxBlendV_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxBlendV, hScrollBarBlendV, 1))
            {
                blendY = hScrollBarBlendV.Value;
                resetDefaultSizes();
            }
        }

        #endregion

        #region Projector array adjustment pages

        /// <summary>
        /// "Show Guidelines" on any page sets the guides of every channel
        /// </summary>
        private void showGuides(CheckBox box)
        {
            foreach (Channel ch in channels)
                ch.guides = box.Checked ? 1 : 0;
            // Setting Checked from code raises no Click, so this does not call back into
            // showGuides.
            checkBoxBlendGuides.Checked = checkBoxGammaGuidelines.Checked = checkBoxCompensationGuidelines.Checked = box.Checked;
        }

        private void tabPageBlendAdjustment_Enter(object sender, EventArgs e)
        {
            if (!firstEnter(tabPageBlendAdjustment))
                return;
            enterAdjustment(panelArrayBlend, label18, new MethodInvoker(showBlendAdjustment));
        }

        private void showBlendAdjustment()
        {
            showPicture(textBoxBlendOffsetH, textBoxBlendOffsetV, textBoxBlendSizeH, textBoxBlendSizeV);
        }

        private void buttonBlendReset_Click(object sender, EventArgs e)
        {
            // Projector pages reset their windows in the same way as the wall page.
            buttonResetWall_Click(sender, e);
        }

        private void checkBoxBlendGuides_Click(object sender, EventArgs e)
        {
            showGuides(checkBoxBlendGuides);
        }

        private void buttonApplyBlendOffset_Click(object sender, EventArgs e)
        {
            offsetAll(hScrollBarBlendOffsetH, hScrollBarBlendOffsetV);
        }

        private void buttonApplyBlendSize_Click(object sender, EventArgs e)
        {
            sizeAll(hScrollBarBlendSizeH, hScrollBarBlendSizeV);
        }

        private void hScrollBarBlendOffsetH_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlendOffsetH.Text = hScrollBarBlendOffsetH.Value.ToString();
        }

        private void hScrollBarBlendOffsetV_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlendOffsetV.Text = hScrollBarBlendOffsetV.Value.ToString();
        }

        private void hScrollBarBlendSizeH_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlendSizeH.Text = hScrollBarBlendSizeH.Value.ToString();
        }

        private void hScrollBarBlendSizeV_ValueChanged(object sender, EventArgs e)
        {
            textBoxBlendSizeV.Text = hScrollBarBlendSizeV.Value.ToString();
        }

        private void textBoxBlendOffsetH_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxBlendOffsetH, hScrollBarBlendOffsetH, false, false);
        }

        private void textBoxBlendOffsetV_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxBlendOffsetV, hScrollBarBlendOffsetV, false, true);
        }

        private void textBoxBlendSizeH_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxBlendSizeH, hScrollBarBlendSizeH, true, false);
        }

        private void textBoxBlendSizeV_TextChanged(object sender, EventArgs e)
        {
            adjustPicture(textBoxBlendSizeV, hScrollBarBlendSizeV, true, true);
        }

        private void tabPageGamma_Enter(object sender, EventArgs e)
        {
            if (!firstEnter(tabPageGamma))
                return;
            enterAdjustment(panelArrayGamma, label25, new MethodInvoker(showGamma));
        }

        /// <summary>
        /// The curve in hundredths, shown as a decimal; a channel that was never given one has the default 0.4
        /// </summary>
        private void showGamma()
        {
            textBoxGammaH.Text = ((selectedChannel.ebHGamma == 0 ? 40 : selectedChannel.ebHGamma) / 100.0).ToString(CultureInfo.InvariantCulture);
            textBoxGammaV.Text = ((selectedChannel.ebVGamma == 0 ? 40 : selectedChannel.ebVGamma) / 100.0).ToString(CultureInfo.InvariantCulture);
        }

        private void buttonGammaReset_Click(object sender, EventArgs e)
        {
            // Sets both curves of each assigned channel to the default 40, which shows as 0.4.
            foreach (Channel ch in assignedChannels)
                ch.ebHGamma = ch.ebVGamma = 40;
            selectDisplay(selected);
        }

        private void checkBoxGammaGuidelines_Click(object sender, EventArgs e)
        {
            showGuides(checkBoxGammaGuidelines);
        }

        private void buttonApplyGamma_Click(object sender, EventArgs e)
        {
            // Copies both bars to every assigned channel, in hundredths.
            foreach (Channel ch in assignedChannels)
            {
                ch.ebHGamma = hScrollBarGammaH.Value;
                ch.ebVGamma = hScrollBarGammaV.Value;
            }
        }

        private void hScrollBarGammaH_ValueChanged(object sender, EventArgs e)
        {
            // The bar holds hundredths: 45 shows as "0.45".
            textBoxGammaH.Text = (hScrollBarGammaH.Value / 100.0).ToString(CultureInfo.InvariantCulture);
        }

        private void hScrollBarGammaV_ValueChanged(object sender, EventArgs e)
        {
            textBoxGammaV.Text = (hScrollBarGammaV.Value / 100.0).ToString(CultureInfo.InvariantCulture);
        }

        private void textBoxGammaH_TextChanged(object sender, EventArgs e)
        {
            // Scale 100 turns the typed decimal into the bar's hundredths.
            if (textToBar(textBoxGammaH, hScrollBarGammaH, 100))
                selectedChannel.ebHGamma = hScrollBarGammaH.Value;
        }

        private void textBoxGammaV_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxGammaV, hScrollBarGammaV, 100))
                selectedChannel.ebVGamma = hScrollBarGammaV.Value;
        }

        private void tabPageCompensation_Enter(object sender, EventArgs e)
        {
            if (!firstEnter(tabPageCompensation))
                return;
            enterAdjustment(panelArrayCompensation, label27, new MethodInvoker(showCompensation));
        }

        private void showCompensation()
        {
            textBoxCompensationSide.Text = selectedChannel.ebCompSide.ToString();
            textBoxCompensationCorner.Text = selectedChannel.ebCompCorner.ToString();
        }

        private void buttonCompensationReset_Click(object sender, EventArgs e)
        {
            // Sets both compensation values of every assigned channel to 0.
            foreach (Channel ch in assignedChannels)
                ch.ebCompSide = ch.ebCompCorner = 0;
            selectDisplay(selected);
        }

        private void checkBoxCompensationGuidelines_Click(object sender, EventArgs e)
        {
            showGuides(checkBoxCompensationGuidelines);
        }

        private void buttonApplyCompensation_Click(object sender, EventArgs e)
        {
            foreach (Channel ch in assignedChannels)
            {
                ch.ebCompSide = hScrollBarCompensationSide.Value;
                ch.ebCompCorner = hScrollBarCompensationCorner.Value;
            }
        }

        private void hScrollBarCompensationSide_ValueChanged(object sender, EventArgs e)
        {
            textBoxCompensationSide.Text = hScrollBarCompensationSide.Value.ToString();
        }

        private void textBoxCompensationSide_TextChanged(object sender, EventArgs e)
        {
            // Only the selected display's channel changes; Apply copies the bars to all of them.
            if (textToBar(textBoxCompensationSide, hScrollBarCompensationSide, 1))
                selectedChannel.ebCompSide = hScrollBarCompensationSide.Value;
        }

        private void hScrollBarCompensationCorner_ValueChanged(object sender, EventArgs e)
        {
            textBoxCompensationCorner.Text = hScrollBarCompensationCorner.Value.ToString();
        }

        private void textBoxCompensationCorner_TextChanged(object sender, EventArgs e)
        {
            if (textToBar(textBoxCompensationCorner, hScrollBarCompensationCorner, 1))
                selectedChannel.ebCompCorner = hScrollBarCompensationCorner.Value;
        }

        #endregion

        #region Menus and finishing

        /// <summary>
        /// First line of every settings file; openFile refuses a file that does not start with it.
        /// </summary>
        const string FILE_HEADER = "Edge Blend Tool settings";
        /// <summary>The channel settings that a file holds, in this order</summary>
        static readonly string[] channelSettings = { "restoadjust", "outputResolution", "source", "inHStart", "inVStart", "inHSize", "inVSize",
            "outHStart", "outVStart", "outHSize", "outVSize", "aspect", "edgeBlend", "guides", "ebHSize", "ebVSize", "ebHGamma", "ebVGamma",
            "ebCompCorner", "ebCompSide", "outputType" };
        /// <summary>
        /// Path of the last file saved or opened; Save writes to it without asking.
        /// </summary>
        string fileName;
        /// <summary>Each channel's settings from the file opened, sent to its unit once the unit tests OK</summary>
        string[] loadedChannels;

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileName == null)
                saveAsToolStripMenuItem_Click(sender, e);
            else
                saveFile(fileName);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                saveFile(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Plain text, a line each: the header, the matrix, the geometry, then each unit, display and channel
        /// </summary>
        private void saveFile(string name)
        {
            // A 2x2 matrix with 1 dual and 1 single unit gives 3 heading lines, 2 unit lines, 4
            // display lines and 3 channel lines.
            List<string> lines = new List<string>();
            lines.Add(FILE_HEADER);
            // The stage is kept so that an opened file lets the same tabs be selected again.
            lines.Add("matrix=" + x + "," + y + "," + dualScalers + "," + singleScalers + "," + (wall ? 1 : 0) + "," + (checkBoxMediaSource.Checked ? 1 : 0) + "," + stage);
            lines.Add("geometry=" + cropLeft + "," + cropTop + "," + cropWidth + "," + cropHeight + "," + inputWidth + "," + inputHeight
                + "," + bezelX + "," + bezelY + "," + blendX + "," + blendY);
            foreach (Scaler s in scalers)
                lines.Add("unit=" + (int)s.commsType + "," + string.Join(",", Array.ConvertAll(s.ipAddress, Convert.ToString)) + "," + s.port);
            foreach (Display d in displays)
                lines.Add("display=" + (d.assigned ? d.channel : -1));
            foreach (Channel ch in channels)
                lines.Add("channel=" + string.Join(",", Array.ConvertAll(channelSettings, delegate(string p) { return typeof(Channel).GetProperty(p).GetValue(ch, null).ToString(); })));
            File.WriteAllLines(name, lines.ToArray());
            fileName = name;
        }

        /// <summary>
        /// The numbers after "key=" on a line of a settings file; a line that is not so is refused
        /// </summary>
        private static int[] numbers(string line, string key, int count)
        {
            // e.g. numbers("display=3", "display", 1) gives {3}; a wrong key, a part that is not
            // an int, or a wrong count throws.
            if (!line.StartsWith(key + "="))
                throw new FormatException(line);
            int[] n = Array.ConvertAll(line.Substring(key.Length + 1).Split(','), int.Parse);
            if (n.Length != count)
                throw new FormatException(line);
            return n;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lets the open dialog offer the same file kinds that Save writes.
            openFileDialog1.Filter = saveFileDialog1.Filter;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                openFile(openFileDialog1.FileName);
        }

        private void openFile(string name)
        {
            // Checks the whole file before changing anything, then rebuilds the configuration from
            // it; the channel lines wait in loadedChannels to be written again after each unit's
            // test.
            string[] lines;
            int[] m, g;
            int units, channelLines;
            try
            {
                lines = File.ReadAllLines(name);
                if (lines[0] != FILE_HEADER)
                    throw new FormatException();
                m = numbers(lines[1], "matrix", 7);
                g = numbers(lines[2], "geometry", 10);
                units = m[2] + m[3];
                // Index of the first channel line, and the file must end after one line per
                // channel. With 2 across, 2 down, 1 dual and 1 single unit, the channel lines
                // start at 9 and the file has 12 lines.
                channelLines = 3 + units + m[0] * m[1];
                if (lines.Length != channelLines + 2 * m[2] + m[3])
                    throw new FormatException();
                for (int i = 3; i < lines.Length; i++)
                    if (i < 3 + units)
                        numbers(lines[i].Substring(0, lines[i].LastIndexOf(',')), "unit", 5);
                    else if (i < channelLines)
                        numbers(lines[i], "display", 1);
                    else
                        numbers(lines[i], "channel", channelSettings.Length);
            }
            catch (Exception)
            {
                MessageBox.Show(name + " is not an Edge Blend Tool settings file.", "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // These edits raise configChanged, which is why file and changed are set only at the
            // end.
            textBoxHorizontalCount.Text = m[0].ToString();
            textBoxVerticalCount.Text = m[1].ToString();
            textBoxDualChannel.Text = m[2].ToString();
            textBoxSingleChannel.Text = m[3].ToString();
            checkBoxMediaSource.Checked = m[5] == 1;
            applyzoom = m[5] != 1;
            (m[4] == 1 ? radioButtonWall : radioButtonBlend).Checked = true;
            // Setting Checked from code raises no Click, so the mode's handler is called directly
            // to build its pages.
            if (m[4] == 1)
                radioButtonWall_Click(this, EventArgs.Empty);
            else
                radioButtonBlend_Click(this, EventArgs.Empty);
            x = m[0];
            y = m[1];
            dualScalers = m[2];
            singleScalers = m[3];
            displayCount = x * y;
            channelCount = 2 * dualScalers + singleScalers;
            // Builds fresh units, channels and displays for the file's counts; loadedChannels is
            // filled only afterwards, because createLists clears it.
            createLists();
            cropLeft = g[0];
            cropTop = g[1];
            cropWidth = g[2];
            cropHeight = g[3];
            inputWidth = g[4];
            inputHeight = g[5];
            // With showing set, the text changes recompute nothing; the fields are set from the
            // file just below.
            showing = true;
            textBoxBezelH.Text = g[6].ToString();
            textBoxBezelV.Text = g[7].ToString();
            textBoxBlendH.Text = g[8].ToString();
            textBoxBlendV.Text = g[9].ToString();
            showing = false;
            bezelX = g[6];
            bezelY = g[7];
            blendX = g[8];
            blendY = g[9];
            for (int i = 0; i < scalers.Length; i++)
            {
                // The limit of 6 parts keeps any commas in the port name inside u[5].
                string[] u = lines[3 + i].Substring(5).Split(new char[] { ',' }, 6);
                scalers[i].commsType = (CommsType)int.Parse(u[0]);
                for (int j = 0; j < 4; j++)
                    scalers[i].ipAddress[j] = int.Parse(u[1 + j]);
                scalers[i].port = u[5];
            }
            for (int i = 0; i < displays.Length; i++)
            {
                // A stored -1 leaves the display unassigned, with channel 0.
                displays[i].channel = Math.Max(0, numbers(lines[3 + units + i], "display", 1)[0]);
                displays[i].assigned = numbers(lines[3 + units + i], "display", 1)[0] >= 0;
            }
            loadedChannels = new string[channels.Length];
            Array.Copy(lines, channelLines, loadedChannels, 0, channels.Length);
            // Sets the channels now so that the pages show the file's values; readResolutions
            // sends them to each unit after its test.
            for (int i = 0; i < channels.Length; i++)
                loadChannel(i);
            // Nothing has been written to any unit yet, so closing asks nothing.
            Scaler.stored = true;
            fileName = name;
            file = true;
            changed = false;
            // mappingApplied and stage let the file's pages be reached without applying them
            // again.
            mappingApplied = true;
            stage = m[6];
            // Returns to the first page; its check passes on the next forward move without
            // rebuilding anything, because file is set.
            tabControl1.SelectedTab = tabPageConfiguration;
        }

        /// <summary>
        /// Puts the file's settings back in a channel
        /// </summary>
        private void loadChannel(int i)
        {
            // openFile has already checked the line; each value goes to the Channel property at
            // the same position in channelSettings, so each of those properties must take an int.
            int[] v = numbers(loadedChannels[i], "channel", channelSettings.Length);
            for (int j = 0; j < v.Length; j++)
                typeof(Channel).GetProperty(channelSettings[j]).SetValue(channels[i], v[j], null);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void scalerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs as the menu opens: storing needs at least one unit that tested OK.
            storeCurrentSettingsToolStripMenuItem.Enabled = Array.Exists(scalers, delegate(Scaler s) { return s.testOK; });
        }

        /// <summary>
        /// Every unit keeps its current settings at power-up
        /// </summary>
        private void storeSettings()
        {
            foreach (Scaler s in scalers)
            {
                // Each unit gets the store request and up to two seconds to send it before the
                // next unit starts; any later write to a unit clears Scaler.stored again.
                s.store();
                waitFree(s);
            }
            Scaler.stored = true;
        }

        private void storeCurrentSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            storeSettings();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Edge Blend Tool\nVersion " + Application.ProductVersion, "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonDone_Click(object sender, EventArgs e)
        {
            // Answering No leaves the settings sent but not stored.
            if (MessageBox.Show("Store the settings in the Edge Blend Units, so that they keep them at power-up?", "Done", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                storeSettings();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Scaler.stored turns false on every write to a unit, so the question is asked only
            // when something has been sent since the last store.
            if (!Scaler.stored && Array.Exists(scalers, delegate(Scaler s) { return s.testOK; }))
            {
                DialogResult answer = MessageBox.Show("Settings have been sent to the Edge Blend Units but not stored in them. Store them before closing?", "Exit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (answer == DialogResult.Yes)
                    storeSettings();
            }
            // Runs unless closing was cancelled, and closes the link of each unit.
            foreach (Scaler s in scalers)
                s.close();
        }

        #endregion

        /// <summary>
        /// Used with Invoke and BeginInvoke to run showTest and readResolutions on the form's
        /// thread.
        /// </summary>
        private delegate void SetTestCallback();
    }
}
