using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace EdgeBlender
{
    public partial class Form1 : Form
    {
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
            if (displayCount < 2)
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

        private delegate void SetTestCallback();
    }
}
