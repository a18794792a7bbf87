/*
 * Shows a modal progress dialog while a Scaler reads its resolution list. On load it sets the
 * bar's maximum to two steps per resolution, one for the name and one for the size, subscribes to
 * the scaler's onResolution and starts the reading. Each event is passed to the dialog's thread,
 * where the bar follows progress and the dialog closes at the end; Cancel stops the timer and the
 * reading instead. Closing the dialog unsubscribes it from the scaler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EdgeBlender
{
    public class frmResolutions : Form
    {
        private delegate void SetResolutionCallback();
        /// <summary>Scaler being read</summary>
        public Scaler scaler;
        /// <summary>true if reading aborted by user</summary>
        public bool IsCancel = false;

        private Label label1;
        private Button buttonCancel;
        /// <summary>Progress of the reading</summary>
        public ProgressBar progressBar1;
        private IContainer components = null;

        /// <summary>
        /// Creates the "Read resolutions" form
        /// </summary>
        public frmResolutions()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closes the form, aborts the reading
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Unsubscribing first stops a late answer from reaching the closing dialog.
            scaler.onResolution -= new userEvent(onResolution);
            scaler.timer.Stop();
            IsCancel = true;
            scaler.clear_res_reading();
            Close();
        }

        private void frmResolutions_Load(object sender, EventArgs e)
        {
            progressBar1.Maximum = 2 * scaler.resolutions;
            scaler.onResolution += new userEvent(onResolution);
            scaler.readResolutions();
        }
        /// <summary>
        /// Thread-safe call
        /// </summary>
        void onResolution()
        {
            // Invoke is used because the event may arrive on a thread other than the dialog's.
            Invoke(new SetResolutionCallback(onMyResolution));
        }
        /// <summary>
        /// Called when info on a resolution becomes available
        /// </summary>
        void onMyResolution()
        {
            progressBar1.Value = scaler.progress;
            // e.g. with 30 resolutions, the dialog closes when progress reaches 60.
            if (scaler.progress == 2 * scaler.resolutions)
                Close();
        }
        /// <summary>
        /// Called when form is closed (to avoid crash
        /// </summary>
        private void frmResolutions_FormClosed(object sender, FormClosedEventArgs e)
        {
            scaler.onResolution -= new userEvent(onResolution);
            Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(267, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reading list of available output resolutions - please wait";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(16, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(392, 24);
            this.progressBar1.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new Point(328, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(80, 24);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // frmResolutions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(423, 117);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResolutions";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Read Resolutions";
            this.Load += new EventHandler(this.frmResolutions_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmResolutions_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
