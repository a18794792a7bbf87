namespace EdgeBlender
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageConfiguration = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBoxMediaSource = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButtonBlend = new System.Windows.Forms.RadioButton();
            this.radioButtonWall = new System.Windows.Forms.RadioButton();
            this.labelHelp1 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelScalers = new System.Windows.Forms.Label();
            this.textBoxDualChannel = new System.Windows.Forms.TextBox();
            this.textBoxSingleChannel = new System.Windows.Forms.TextBox();
            this.labelDual = new System.Windows.Forms.Label();
            this.labelSingle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxVerticalCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxHorizontalCount = new System.Windows.Forms.TextBox();
            this.tabPageComms = new System.Windows.Forms.TabPage();
            this.labelHelp2 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.buttonBack2 = new System.Windows.Forms.Button();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listBoxScalers = new System.Windows.Forms.ListBox();
            this.labelCommsTestResult = new System.Windows.Forms.Label();
            this.buttonTestComms = new System.Windows.Forms.Button();
            this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
            this.radioButtonSerial = new System.Windows.Forms.RadioButton();
            this.panelEthernet = new System.Windows.Forms.Panel();
            this.textBoxIP1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxIP4 = new System.Windows.Forms.TextBox();
            this.textBoxIP3 = new System.Windows.Forms.TextBox();
            this.textBoxIP2 = new System.Windows.Forms.TextBox();
            this.panelSerial = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxPorts = new System.Windows.Forms.ComboBox();
            this.tabPageVideo = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxOutputType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBoxSource = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonApplyVideo = new System.Windows.Forms.Button();
            this.labelHelp3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonBack3 = new System.Windows.Forms.Button();
            this.buttonNext3 = new System.Windows.Forms.Button();
            this.tabPageMapping = new System.Windows.Forms.TabPage();
            this.buttonApplyMapping = new System.Windows.Forms.Button();
            this.buttonClearMapping = new System.Windows.Forms.Button();
            this.labelHelp4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.buttonBack4 = new System.Windows.Forms.Button();
            this.buttonNext4 = new System.Windows.Forms.Button();
            this.buttonIdentify = new System.Windows.Forms.Button();
            this.listBoxChannels = new System.Windows.Forms.ListBox();
            this.panelArray1 = new System.Windows.Forms.Panel();
            this.labelElement = new System.Windows.Forms.Label();
            this.tabPageCrop = new System.Windows.Forms.TabPage();
            this.CropImageReset = new System.Windows.Forms.Button();
            this.buttonNext12 = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.hScrollBarCropLeft = new System.Windows.Forms.HScrollBar();
            this.label8 = new System.Windows.Forms.Label();
            this.hScrollBarCropTop = new System.Windows.Forms.HScrollBar();
            this.textBoxCropLeft = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxCropTop = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.hScrollBarCropWidth = new System.Windows.Forms.HScrollBar();
            this.label29 = new System.Windows.Forms.Label();
            this.hScrollBarCropHeight = new System.Windows.Forms.HScrollBar();
            this.textBoxCropWidth = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxCropHeight = new System.Windows.Forms.TextBox();
            this.labelHelp11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonBack11 = new System.Windows.Forms.Button();
            this.tabPageBezel = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.panelBezelV = new System.Windows.Forms.Panel();
            this.hScrollBarBezelV = new System.Windows.Forms.HScrollBar();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxBezelV = new System.Windows.Forms.TextBox();
            this.panelBezelH = new System.Windows.Forms.Panel();
            this.hScrollBarBezelH = new System.Windows.Forms.HScrollBar();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxBezelH = new System.Windows.Forms.TextBox();
            this.labelHelp5 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonBack5 = new System.Windows.Forms.Button();
            this.buttonNext5 = new System.Windows.Forms.Button();
            this.tabPageWallAdjustment = new System.Windows.Forms.TabPage();
            this.buttonDone1 = new System.Windows.Forms.Button();
            this.labelHelp6 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.panelArray2 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.buttonBack6 = new System.Windows.Forms.Button();
            this.buttonResetWall = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonApplyWallOffset = new System.Windows.Forms.Button();
            this.panelWallOffsetV = new System.Windows.Forms.Panel();
            this.hScrollBarWallOffsetV = new System.Windows.Forms.HScrollBar();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxWallOffsetV = new System.Windows.Forms.TextBox();
            this.panelWallOffsetH = new System.Windows.Forms.Panel();
            this.hScrollBarWallOffsetH = new System.Windows.Forms.HScrollBar();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxWallOffsetH = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonApplyWallSize = new System.Windows.Forms.Button();
            this.panelWallSizeV = new System.Windows.Forms.Panel();
            this.hScrollBarWallSizeV = new System.Windows.Forms.HScrollBar();
            this.textBoxWallSizeV = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.panelWallSizeH = new System.Windows.Forms.Panel();
            this.hScrollBarWallSizeH = new System.Windows.Forms.HScrollBar();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxWallSizeH = new System.Windows.Forms.TextBox();
            this.tabPageBlendWidth = new System.Windows.Forms.TabPage();
            this.labelHelp7 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonBack7 = new System.Windows.Forms.Button();
            this.buttonNext7 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panelBlendWidthV = new System.Windows.Forms.Panel();
            this.hScrollBarBlendV = new System.Windows.Forms.HScrollBar();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxBlendV = new System.Windows.Forms.TextBox();
            this.panelBlendWidthH = new System.Windows.Forms.Panel();
            this.hScrollBarBlendH = new System.Windows.Forms.HScrollBar();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxBlendH = new System.Windows.Forms.TextBox();
            this.tabPageBlendAdjustment = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonApplyBlendOffset = new System.Windows.Forms.Button();
            this.panelBlendOffsetV = new System.Windows.Forms.Panel();
            this.hScrollBarBlendOffsetV = new System.Windows.Forms.HScrollBar();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxBlendOffsetV = new System.Windows.Forms.TextBox();
            this.panelBlendOffsetH = new System.Windows.Forms.Panel();
            this.hScrollBarBlendOffsetH = new System.Windows.Forms.HScrollBar();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxBlendOffsetH = new System.Windows.Forms.TextBox();
            this.labelHelp8 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.buttonBlendReset = new System.Windows.Forms.Button();
            this.panelArrayBlend = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonBack8 = new System.Windows.Forms.Button();
            this.checkBoxBlendGuides = new System.Windows.Forms.CheckBox();
            this.buttonNext8 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.buttonApplyBlendSize = new System.Windows.Forms.Button();
            this.panelBlendSizeV = new System.Windows.Forms.Panel();
            this.hScrollBarBlendSizeV = new System.Windows.Forms.HScrollBar();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxBlendSizeV = new System.Windows.Forms.TextBox();
            this.panelBlendSizeH = new System.Windows.Forms.Panel();
            this.hScrollBarBlendSizeH = new System.Windows.Forms.HScrollBar();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxBlendSizeH = new System.Windows.Forms.TextBox();
            this.tabPageGamma = new System.Windows.Forms.TabPage();
            this.buttonNext9 = new System.Windows.Forms.Button();
            this.labelHelp9 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonGammaReset = new System.Windows.Forms.Button();
            this.panelArrayGamma = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBoxGammaGuidelines = new System.Windows.Forms.CheckBox();
            this.buttonBack9 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.panelGammaV = new System.Windows.Forms.Panel();
            this.hScrollBarGammaV = new System.Windows.Forms.HScrollBar();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxGammaV = new System.Windows.Forms.TextBox();
            this.panelGammaH = new System.Windows.Forms.Panel();
            this.hScrollBarGammaH = new System.Windows.Forms.HScrollBar();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxGammaH = new System.Windows.Forms.TextBox();
            this.buttonApplyGamma = new System.Windows.Forms.Button();
            this.tabPageCompensation = new System.Windows.Forms.TabPage();
            this.buttonDone2 = new System.Windows.Forms.Button();
            this.buttonBack10 = new System.Windows.Forms.Button();
            this.labelHelp10 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonCompensationReset = new System.Windows.Forms.Button();
            this.panelArrayCompensation = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.checkBoxCompensationGuidelines = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panelCompensationSide = new System.Windows.Forms.Panel();
            this.hScrollBarCompensationSide = new System.Windows.Forms.HScrollBar();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxCompensationSide = new System.Windows.Forms.TextBox();
            this.buttonApplyCompensation = new System.Windows.Forms.Button();
            this.textBoxCompensationCorner = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.hScrollBarCompensationCorner = new System.Windows.Forms.HScrollBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scalerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeCurrentSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageComms.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelEthernet.SuspendLayout();
            this.panelSerial.SuspendLayout();
            this.tabPageVideo.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabPageMapping.SuspendLayout();
            this.panelArray1.SuspendLayout();
            this.tabPageCrop.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.tabPageBezel.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.panelBezelV.SuspendLayout();
            this.panelBezelH.SuspendLayout();
            this.tabPageWallAdjustment.SuspendLayout();
            this.panelArray2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelWallOffsetV.SuspendLayout();
            this.panelWallOffsetH.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panelWallSizeV.SuspendLayout();
            this.panelWallSizeH.SuspendLayout();
            this.tabPageBlendWidth.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panelBlendWidthV.SuspendLayout();
            this.panelBlendWidthH.SuspendLayout();
            this.tabPageBlendAdjustment.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelBlendOffsetV.SuspendLayout();
            this.panelBlendOffsetH.SuspendLayout();
            this.panelArrayBlend.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.panelBlendSizeV.SuspendLayout();
            this.panelBlendSizeH.SuspendLayout();
            this.tabPageGamma.SuspendLayout();
            this.panelArrayGamma.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panelGammaV.SuspendLayout();
            this.panelGammaH.SuspendLayout();
            this.tabPageCompensation.SuspendLayout();
            this.panelArrayCompensation.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panelCompensationSide.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageConfiguration);
            this.tabControl1.Controls.Add(this.tabPageComms);
            this.tabControl1.Controls.Add(this.tabPageVideo);
            this.tabControl1.Controls.Add(this.tabPageMapping);
            this.tabControl1.Controls.Add(this.tabPageCrop);
            this.tabControl1.Controls.Add(this.tabPageBezel);
            this.tabControl1.Controls.Add(this.tabPageWallAdjustment);
            this.tabControl1.Controls.Add(this.tabPageBlendWidth);
            this.tabControl1.Controls.Add(this.tabPageBlendAdjustment);
            this.tabControl1.Controls.Add(this.tabPageGamma);
            this.tabControl1.Controls.Add(this.tabPageCompensation);
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(680, 492);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // tabPageConfiguration
            // 
            this.tabPageConfiguration.Controls.Add(this.groupBox16);
            this.tabPageConfiguration.Controls.Add(this.groupBox11);
            this.tabPageConfiguration.Controls.Add(this.labelHelp1);
            this.tabPageConfiguration.Controls.Add(this.label64);
            this.tabPageConfiguration.Controls.Add(this.buttonNext1);
            this.tabPageConfiguration.Controls.Add(this.groupBox2);
            this.tabPageConfiguration.Controls.Add(this.groupBox1);
            this.tabPageConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tabPageConfiguration.Name = "tabPageConfiguration";
            this.tabPageConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConfiguration.Size = new System.Drawing.Size(672, 466);
            this.tabPageConfiguration.TabIndex = 0;
            this.tabPageConfiguration.Text = "Configuration";
            this.tabPageConfiguration.UseVisualStyleBackColor = true;
            this.tabPageConfiguration.Enter += new System.EventHandler(this.tabPageConfiguration_Enter);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.checkBoxMediaSource);
            this.groupBox16.Location = new System.Drawing.Point(11, 391);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(293, 67);
            this.groupBox16.TabIndex = 52;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Media Source";
            // 
            // checkBoxMediaSource
            // 
            this.checkBoxMediaSource.AutoSize = true;
            this.checkBoxMediaSource.Checked = true;
            this.checkBoxMediaSource.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMediaSource.Location = new System.Drawing.Point(40, 32);
            this.checkBoxMediaSource.Name = "checkBoxMediaSource";
            this.checkBoxMediaSource.Size = new System.Drawing.Size(133, 17);
            this.checkBoxMediaSource.TabIndex = 0;
            this.checkBoxMediaSource.Text = "MediaWall® as source";
            this.checkBoxMediaSource.UseVisualStyleBackColor = true;
            this.checkBoxMediaSource.Click += new System.EventHandler(this.checkBoxMediaSource_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButtonBlend);
            this.groupBox11.Controls.Add(this.radioButtonWall);
            this.groupBox11.Location = new System.Drawing.Point(8, 184);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(656, 72);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Display matrix type";
            // 
            // radioButtonBlend
            // 
            this.radioButtonBlend.AutoSize = true;
            this.radioButtonBlend.Location = new System.Drawing.Point(328, 32);
            this.radioButtonBlend.Name = "radioButtonBlend";
            this.radioButtonBlend.Size = new System.Drawing.Size(93, 17);
            this.radioButtonBlend.TabIndex = 2;
            this.radioButtonBlend.Text = "Projector array";
            this.radioButtonBlend.UseVisualStyleBackColor = true;
            this.radioButtonBlend.Click += new System.EventHandler(this.radioButtonBlend_Click);
            // 
            // radioButtonWall
            // 
            this.radioButtonWall.AutoSize = true;
            this.radioButtonWall.Checked = true;
            this.radioButtonWall.Location = new System.Drawing.Point(232, 32);
            this.radioButtonWall.Name = "radioButtonWall";
            this.radioButtonWall.Size = new System.Drawing.Size(73, 17);
            this.radioButtonWall.TabIndex = 1;
            this.radioButtonWall.TabStop = true;
            this.radioButtonWall.Text = "Video wall";
            this.radioButtonWall.UseVisualStyleBackColor = true;
            this.radioButtonWall.Click += new System.EventHandler(this.radioButtonWall_Click);
            // 
            // labelHelp1
            // 
            this.labelHelp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp1.ForeColor = System.Drawing.Color.Black;
            this.labelHelp1.Location = new System.Drawing.Point(8, 40);
            this.labelHelp1.Name = "labelHelp1";
            this.labelHelp1.Size = new System.Drawing.Size(656, 136);
            this.labelHelp1.TabIndex = 51;
            this.labelHelp1.Text = "Help text appears here.";
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label64.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.White;
            this.label64.Location = new System.Drawing.Point(8, 8);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(656, 24);
            this.label64.TabIndex = 50;
            this.label64.Text = "Define basic configuration";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonNext1
            // 
            this.buttonNext1.Location = new System.Drawing.Point(592, 434);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(72, 24);
            this.buttonNext1.TabIndex = 3;
            this.buttonNext1.Text = "Next >>";
            this.buttonNext1.UseVisualStyleBackColor = true;
            this.buttonNext1.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelScalers);
            this.groupBox2.Controls.Add(this.textBoxDualChannel);
            this.groupBox2.Controls.Add(this.textBoxSingleChannel);
            this.groupBox2.Controls.Add(this.labelDual);
            this.groupBox2.Controls.Add(this.labelSingle);
            this.groupBox2.Location = new System.Drawing.Point(312, 264);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 120);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Edge Blend Units";
            // 
            // labelScalers
            // 
            this.labelScalers.Location = new System.Drawing.Point(16, 32);
            this.labelScalers.Name = "labelScalers";
            this.labelScalers.Size = new System.Drawing.Size(304, 16);
            this.labelScalers.TabIndex = 15;
            this.labelScalers.Text = "Enter the number and type of Edge Blend Units to be used:";
            // 
            // textBoxDualChannel
            // 
            this.textBoxDualChannel.Location = new System.Drawing.Point(128, 80);
            this.textBoxDualChannel.Name = "textBoxDualChannel";
            this.textBoxDualChannel.Size = new System.Drawing.Size(48, 20);
            this.textBoxDualChannel.TabIndex = 0;
            this.textBoxDualChannel.Text = "0";
            this.textBoxDualChannel.TextChanged += new System.EventHandler(this.configChanged);
            this.textBoxDualChannel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
            // 
            // textBoxSingleChannel
            // 
            this.textBoxSingleChannel.Location = new System.Drawing.Point(128, 56);
            this.textBoxSingleChannel.MaxLength = 3;
            this.textBoxSingleChannel.Name = "textBoxSingleChannel";
            this.textBoxSingleChannel.Size = new System.Drawing.Size(48, 20);
            this.textBoxSingleChannel.TabIndex = 1;
            this.textBoxSingleChannel.Text = "2";
            this.textBoxSingleChannel.TextChanged += new System.EventHandler(this.configChanged);
            this.textBoxSingleChannel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
            // 
            // labelDual
            // 
            this.labelDual.Location = new System.Drawing.Point(40, 80);
            this.labelDual.Name = "labelDual";
            this.labelDual.Size = new System.Drawing.Size(88, 16);
            this.labelDual.TabIndex = 10;
            this.labelDual.Text = "Dual channel:";
            this.labelDual.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelSingle
            // 
            this.labelSingle.Location = new System.Drawing.Point(40, 56);
            this.labelSingle.Name = "labelSingle";
            this.labelSingle.Size = new System.Drawing.Size(88, 16);
            this.labelSingle.TabIndex = 9;
            this.labelSingle.Text = "Single channel:";
            this.labelSingle.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxVerticalCount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxHorizontalCount);
            this.groupBox1.Location = new System.Drawing.Point(8, 264);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 120);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Display configuration";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(40, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(208, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "Enter the number of displays to be used:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(48, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Vertical:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxVerticalCount
            // 
            this.textBoxVerticalCount.Location = new System.Drawing.Point(136, 80);
            this.textBoxVerticalCount.Name = "textBoxVerticalCount";
            this.textBoxVerticalCount.Size = new System.Drawing.Size(56, 20);
            this.textBoxVerticalCount.TabIndex = 1;
            this.textBoxVerticalCount.Text = "1";
            this.textBoxVerticalCount.TextChanged += new System.EventHandler(this.configChanged);
            this.textBoxVerticalCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(48, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Horizontal:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // textBoxHorizontalCount
            // 
            this.textBoxHorizontalCount.Location = new System.Drawing.Point(136, 56);
            this.textBoxHorizontalCount.Name = "textBoxHorizontalCount";
            this.textBoxHorizontalCount.Size = new System.Drawing.Size(56, 20);
            this.textBoxHorizontalCount.TabIndex = 0;
            this.textBoxHorizontalCount.Text = "2";
            this.textBoxHorizontalCount.TextChanged += new System.EventHandler(this.configChanged);
            this.textBoxHorizontalCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numeric_KeyPress);
            // 
            // tabPageComms
            // 
            this.tabPageComms.Controls.Add(this.labelHelp2);
            this.tabPageComms.Controls.Add(this.label66);
            this.tabPageComms.Controls.Add(this.buttonBack2);
            this.tabPageComms.Controls.Add(this.buttonNext2);
            this.tabPageComms.Controls.Add(this.groupBox3);
            this.tabPageComms.Location = new System.Drawing.Point(4, 22);
            this.tabPageComms.Name = "tabPageComms";
            this.tabPageComms.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComms.Size = new System.Drawing.Size(672, 466);
            this.tabPageComms.TabIndex = 1;
            this.tabPageComms.Text = "Communications";
            this.tabPageComms.UseVisualStyleBackColor = true;
            this.tabPageComms.Enter += new System.EventHandler(this.tabPageComms_Enter);
            // 
            // labelHelp2
            // 
            this.labelHelp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp2.ForeColor = System.Drawing.Color.Black;
            this.labelHelp2.Location = new System.Drawing.Point(8, 40);
            this.labelHelp2.Name = "labelHelp2";
            this.labelHelp2.Size = new System.Drawing.Size(656, 48);
            this.labelHelp2.TabIndex = 53;
            this.labelHelp2.Text = "Help text appears here";
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label66.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.White;
            this.label66.Location = new System.Drawing.Point(8, 8);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(656, 24);
            this.label66.TabIndex = 52;
            this.label66.Text = "Define Edge Blend Unit communications";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBack2
            // 
            this.buttonBack2.Location = new System.Drawing.Point(514, 434);
            this.buttonBack2.Name = "buttonBack2";
            this.buttonBack2.Size = new System.Drawing.Size(72, 24);
            this.buttonBack2.TabIndex = 7;
            this.buttonBack2.Text = "<< Back";
            this.buttonBack2.UseVisualStyleBackColor = true;
            this.buttonBack2.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext2
            // 
            this.buttonNext2.Location = new System.Drawing.Point(592, 434);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(72, 24);
            this.buttonNext2.TabIndex = 6;
            this.buttonNext2.Text = "Next >>";
            this.buttonNext2.UseVisualStyleBackColor = true;
            this.buttonNext2.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listBoxScalers);
            this.groupBox3.Controls.Add(this.labelCommsTestResult);
            this.groupBox3.Controls.Add(this.buttonTestComms);
            this.groupBox3.Controls.Add(this.radioButtonEthernet);
            this.groupBox3.Controls.Add(this.radioButtonSerial);
            this.groupBox3.Controls.Add(this.panelEthernet);
            this.groupBox3.Controls.Add(this.panelSerial);
            this.groupBox3.Location = new System.Drawing.Point(8, 96);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(656, 332);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Edge Blend Unit communication setup";
            // 
            // listBoxScalers
            // 
            this.listBoxScalers.FormattingEnabled = true;
            this.listBoxScalers.Location = new System.Drawing.Point(24, 24);
            this.listBoxScalers.Name = "listBoxScalers";
            this.listBoxScalers.Size = new System.Drawing.Size(216, 238);
            this.listBoxScalers.TabIndex = 0;
            this.listBoxScalers.SelectedIndexChanged += new System.EventHandler(this.listBoxScalers_SelectedIndexChanged);
            // 
            // labelCommsTestResult
            // 
            this.labelCommsTestResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelCommsTestResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCommsTestResult.Location = new System.Drawing.Point(296, 160);
            this.labelCommsTestResult.Name = "labelCommsTestResult";
            this.labelCommsTestResult.Size = new System.Drawing.Size(312, 96);
            this.labelCommsTestResult.TabIndex = 8;
            this.labelCommsTestResult.Text = "Not tested";
            // 
            // buttonTestComms
            // 
            this.buttonTestComms.Location = new System.Drawing.Point(296, 128);
            this.buttonTestComms.Name = "buttonTestComms";
            this.buttonTestComms.Size = new System.Drawing.Size(72, 24);
            this.buttonTestComms.TabIndex = 5;
            this.buttonTestComms.Text = "Test";
            this.buttonTestComms.UseVisualStyleBackColor = true;
            this.buttonTestComms.Click += new System.EventHandler(this.buttonTestComms_Click);
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.AutoSize = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(464, 24);
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.Size = new System.Drawing.Size(65, 17);
            this.radioButtonEthernet.TabIndex = 2;
            this.radioButtonEthernet.Text = "Ethernet";
            this.radioButtonEthernet.UseVisualStyleBackColor = true;
            this.radioButtonEthernet.Click += new System.EventHandler(this.radioButtonEthernet_Click);
            this.radioButtonEthernet.CheckedChanged += new System.EventHandler(this.radioButtonEthernet_CheckedChanged);
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.AutoSize = true;
            this.radioButtonSerial.Location = new System.Drawing.Point(360, 24);
            this.radioButtonSerial.Name = "radioButtonSerial";
            this.radioButtonSerial.Size = new System.Drawing.Size(72, 17);
            this.radioButtonSerial.TabIndex = 1;
            this.radioButtonSerial.Text = "Serial port";
            this.radioButtonSerial.UseVisualStyleBackColor = true;
            this.radioButtonSerial.Click += new System.EventHandler(this.radioButtonSerial_Click);
            this.radioButtonSerial.CheckedChanged += new System.EventHandler(this.radioButtonSerial_CheckedChanged);
            // 
            // panelEthernet
            // 
            this.panelEthernet.Controls.Add(this.textBoxIP1);
            this.panelEthernet.Controls.Add(this.label10);
            this.panelEthernet.Controls.Add(this.textBoxIP4);
            this.panelEthernet.Controls.Add(this.textBoxIP3);
            this.panelEthernet.Controls.Add(this.textBoxIP2);
            this.panelEthernet.Location = new System.Drawing.Point(308, 48);
            this.panelEthernet.Name = "panelEthernet";
            this.panelEthernet.Size = new System.Drawing.Size(251, 72);
            this.panelEthernet.TabIndex = 4;
            this.panelEthernet.Visible = false;
            // 
            // textBoxIP1
            // 
            this.textBoxIP1.Location = new System.Drawing.Point(50, 41);
            this.textBoxIP1.MaxLength = 3;
            this.textBoxIP1.Name = "textBoxIP1";
            this.textBoxIP1.Size = new System.Drawing.Size(40, 20);
            this.textBoxIP1.TabIndex = 15;
            this.textBoxIP1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(96, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Enter IP address:";
            // 
            // textBoxIP4
            // 
            this.textBoxIP4.Location = new System.Drawing.Point(191, 41);
            this.textBoxIP4.MaxLength = 3;
            this.textBoxIP4.Name = "textBoxIP4";
            this.textBoxIP4.Size = new System.Drawing.Size(40, 20);
            this.textBoxIP4.TabIndex = 18;
            this.textBoxIP4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip_KeyPress);
            // 
            // textBoxIP3
            // 
            this.textBoxIP3.Location = new System.Drawing.Point(144, 41);
            this.textBoxIP3.MaxLength = 3;
            this.textBoxIP3.Name = "textBoxIP3";
            this.textBoxIP3.Size = new System.Drawing.Size(40, 20);
            this.textBoxIP3.TabIndex = 17;
            this.textBoxIP3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip_KeyPress);
            // 
            // textBoxIP2
            // 
            this.textBoxIP2.Location = new System.Drawing.Point(97, 41);
            this.textBoxIP2.MaxLength = 3;
            this.textBoxIP2.Name = "textBoxIP2";
            this.textBoxIP2.Size = new System.Drawing.Size(40, 20);
            this.textBoxIP2.TabIndex = 16;
            this.textBoxIP2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip_KeyPress);
            // 
            // panelSerial
            // 
            this.panelSerial.Controls.Add(this.label9);
            this.panelSerial.Controls.Add(this.comboBoxPorts);
            this.panelSerial.Location = new System.Drawing.Point(360, 48);
            this.panelSerial.Name = "panelSerial";
            this.panelSerial.Size = new System.Drawing.Size(207, 72);
            this.panelSerial.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(40, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Select serial port:";
            // 
            // comboBoxPorts
            // 
            this.comboBoxPorts.FormattingEnabled = true;
            this.comboBoxPorts.Location = new System.Drawing.Point(32, 40);
            this.comboBoxPorts.Name = "comboBoxPorts";
            this.comboBoxPorts.Size = new System.Drawing.Size(104, 21);
            this.comboBoxPorts.Sorted = true;
            this.comboBoxPorts.TabIndex = 0;
            this.comboBoxPorts.SelectedIndexChanged += new System.EventHandler(this.comboBoxPorts_SelectedIndexChanged);
            this.comboBoxPorts.Click += new System.EventHandler(this.comboBoxPorts_Click);
            // 
            // tabPageVideo
            // 
            this.tabPageVideo.Controls.Add(this.groupBox12);
            this.tabPageVideo.Controls.Add(this.labelHelp3);
            this.tabPageVideo.Controls.Add(this.label13);
            this.tabPageVideo.Controls.Add(this.buttonBack3);
            this.tabPageVideo.Controls.Add(this.buttonNext3);
            this.tabPageVideo.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideo.Name = "tabPageVideo";
            this.tabPageVideo.Size = new System.Drawing.Size(672, 466);
            this.tabPageVideo.TabIndex = 2;
            this.tabPageVideo.Text = "Video";
            this.tabPageVideo.UseVisualStyleBackColor = true;
            this.tabPageVideo.Enter += new System.EventHandler(this.tabPageVideo_Enter);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.comboBoxOutputType);
            this.groupBox12.Controls.Add(this.label20);
            this.groupBox12.Controls.Add(this.comboBoxResolution);
            this.groupBox12.Controls.Add(this.label12);
            this.groupBox12.Controls.Add(this.comboBoxSource);
            this.groupBox12.Controls.Add(this.label14);
            this.groupBox12.Controls.Add(this.buttonApplyVideo);
            this.groupBox12.Location = new System.Drawing.Point(8, 96);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(656, 332);
            this.groupBox12.TabIndex = 54;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Video configuration";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(40, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(584, 24);
            this.label1.TabIndex = 16;
            this.label1.Text = "NOTE: If the output resolution has been changed, please click on apply before continuing.";
            // 
            // comboBoxOutputType
            // 
            this.comboBoxOutputType.FormattingEnabled = true;
            this.comboBoxOutputType.Location = new System.Drawing.Point(288, 120);
            this.comboBoxOutputType.Name = "comboBoxOutputType";
            this.comboBoxOutputType.Size = new System.Drawing.Size(160, 21);
            this.comboBoxOutputType.TabIndex = 15;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(176, 120);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 16);
            this.label20.TabIndex = 14;
            this.label20.Text = "Output type:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.Location = new System.Drawing.Point(288, 88);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(160, 21);
            this.comboBoxResolution.TabIndex = 11;
            this.comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolution_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(176, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 16);
            this.label12.TabIndex = 8;
            this.label12.Text = "Video source:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // comboBoxSource
            // 
            this.comboBoxSource.FormattingEnabled = true;
            this.comboBoxSource.Location = new System.Drawing.Point(288, 56);
            this.comboBoxSource.Name = "comboBoxSource";
            this.comboBoxSource.Size = new System.Drawing.Size(160, 21);
            this.comboBoxSource.TabIndex = 9;
            this.comboBoxSource.SelectedIndexChanged += new System.EventHandler(this.comboBoxSource_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(176, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 10;
            this.label14.Text = "Output resolution:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // buttonApplyVideo
            // 
            this.buttonApplyVideo.Location = new System.Drawing.Point(384, 153);
            this.buttonApplyVideo.Name = "buttonApplyVideo";
            this.buttonApplyVideo.Size = new System.Drawing.Size(64, 24);
            this.buttonApplyVideo.TabIndex = 13;
            this.buttonApplyVideo.Text = "Apply";
            this.buttonApplyVideo.UseVisualStyleBackColor = true;
            this.buttonApplyVideo.Click += new System.EventHandler(this.buttonApplyVideo_Click);
            // 
            // labelHelp3
            // 
            this.labelHelp3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp3.ForeColor = System.Drawing.Color.Black;
            this.labelHelp3.Location = new System.Drawing.Point(8, 40);
            this.labelHelp3.Name = "labelHelp3";
            this.labelHelp3.Size = new System.Drawing.Size(656, 48);
            this.labelHelp3.TabIndex = 53;
            this.labelHelp3.Text = "Help text appears here.";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(8, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(656, 24);
            this.label13.TabIndex = 52;
            this.label13.Text = "Set video configuration";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBack3
            // 
            this.buttonBack3.Location = new System.Drawing.Point(514, 434);
            this.buttonBack3.Name = "buttonBack3";
            this.buttonBack3.Size = new System.Drawing.Size(72, 24);
            this.buttonBack3.TabIndex = 50;
            this.buttonBack3.Text = "<< Back";
            this.buttonBack3.UseVisualStyleBackColor = true;
            this.buttonBack3.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext3
            // 
            this.buttonNext3.Enabled = false;
            this.buttonNext3.Location = new System.Drawing.Point(592, 434);
            this.buttonNext3.Name = "buttonNext3";
            this.buttonNext3.Size = new System.Drawing.Size(72, 24);
            this.buttonNext3.TabIndex = 49;
            this.buttonNext3.Text = "Next >>";
            this.buttonNext3.UseVisualStyleBackColor = true;
            this.buttonNext3.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // tabPageMapping
            // 
            this.tabPageMapping.Controls.Add(this.buttonApplyMapping);
            this.tabPageMapping.Controls.Add(this.buttonClearMapping);
            this.tabPageMapping.Controls.Add(this.labelHelp4);
            this.tabPageMapping.Controls.Add(this.label21);
            this.tabPageMapping.Controls.Add(this.buttonBack4);
            this.tabPageMapping.Controls.Add(this.buttonNext4);
            this.tabPageMapping.Controls.Add(this.buttonIdentify);
            this.tabPageMapping.Controls.Add(this.listBoxChannels);
            this.tabPageMapping.Controls.Add(this.panelArray1);
            this.tabPageMapping.Location = new System.Drawing.Point(4, 22);
            this.tabPageMapping.Name = "tabPageMapping";
            this.tabPageMapping.Size = new System.Drawing.Size(672, 466);
            this.tabPageMapping.TabIndex = 3;
            this.tabPageMapping.Text = "Mapping";
            this.tabPageMapping.UseVisualStyleBackColor = true;
            this.tabPageMapping.Enter += new System.EventHandler(this.tabPageMapping_Enter);
            // 
            // buttonApplyMapping
            // 
            this.errorProvider1.SetIconAlignment(this.buttonApplyMapping, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.buttonApplyMapping.Location = new System.Drawing.Point(592, 360);
            this.buttonApplyMapping.Name = "buttonApplyMapping";
            this.buttonApplyMapping.Size = new System.Drawing.Size(72, 24);
            this.buttonApplyMapping.TabIndex = 4;
            this.buttonApplyMapping.Text = "Apply";
            this.buttonApplyMapping.UseVisualStyleBackColor = true;
            this.buttonApplyMapping.Click += new System.EventHandler(this.buttonApplyMapping_Click);
            // 
            // buttonClearMapping
            // 
            this.buttonClearMapping.Location = new System.Drawing.Point(368, 360);
            this.buttonClearMapping.Name = "buttonClearMapping";
            this.buttonClearMapping.Size = new System.Drawing.Size(72, 24);
            this.buttonClearMapping.TabIndex = 3;
            this.buttonClearMapping.Text = "Clear All";
            this.buttonClearMapping.UseVisualStyleBackColor = true;
            this.buttonClearMapping.Click += new System.EventHandler(this.buttonClearMapping_Click);
            // 
            // labelHelp4
            // 
            this.labelHelp4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp4.ForeColor = System.Drawing.Color.Black;
            this.labelHelp4.Location = new System.Drawing.Point(8, 40);
            this.labelHelp4.Name = "labelHelp4";
            this.labelHelp4.Size = new System.Drawing.Size(704, 48);
            this.labelHelp4.TabIndex = 55;
            this.labelHelp4.Text = "Help text appears here.";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(8, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(704, 24);
            this.label21.TabIndex = 54;
            this.label21.Text = "Map video sources to display elements";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBack4
            // 
            this.buttonBack4.Location = new System.Drawing.Point(514, 434);
            this.buttonBack4.Name = "buttonBack4";
            this.buttonBack4.Size = new System.Drawing.Size(72, 24);
            this.buttonBack4.TabIndex = 6;
            this.buttonBack4.Text = "<< Back";
            this.buttonBack4.UseVisualStyleBackColor = true;
            this.buttonBack4.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext4
            // 
            this.buttonNext4.Location = new System.Drawing.Point(592, 434);
            this.buttonNext4.Name = "buttonNext4";
            this.buttonNext4.Size = new System.Drawing.Size(72, 24);
            this.buttonNext4.TabIndex = 5;
            this.buttonNext4.Text = "Next >>";
            this.buttonNext4.UseVisualStyleBackColor = true;
            this.buttonNext4.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonIdentify
            // 
            this.buttonIdentify.Location = new System.Drawing.Point(176, 360);
            this.buttonIdentify.Name = "buttonIdentify";
            this.buttonIdentify.Size = new System.Drawing.Size(72, 24);
            this.buttonIdentify.TabIndex = 2;
            this.buttonIdentify.Text = "Identify";
            this.buttonIdentify.UseVisualStyleBackColor = true;
            this.buttonIdentify.Click += new System.EventHandler(this.buttonIdentify_Click);
            // 
            // listBoxChannels
            // 
            this.listBoxChannels.FormattingEnabled = true;
            this.listBoxChannels.Location = new System.Drawing.Point(72, 96);
            this.listBoxChannels.Name = "listBoxChannels";
            this.listBoxChannels.Size = new System.Drawing.Size(176, 238);
            this.listBoxChannels.TabIndex = 1;
            this.listBoxChannels.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBoxChannels_MouseUp);
            this.listBoxChannels.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxChannels_MouseMove);
            this.listBoxChannels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxChannels_MouseDown);
            // 
            // panelArray1
            // 
            this.panelArray1.BackColor = System.Drawing.Color.DimGray;
            this.panelArray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelArray1.Controls.Add(this.labelElement);
            this.panelArray1.Location = new System.Drawing.Point(320, 96);
            this.panelArray1.Name = "panelArray1";
            this.panelArray1.Size = new System.Drawing.Size(344, 256);
            this.panelArray1.TabIndex = 16;
            // 
            // labelElement
            // 
            this.labelElement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelElement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelElement.Location = new System.Drawing.Point(28, 22);
            this.labelElement.Name = "labelElement";
            this.labelElement.Size = new System.Drawing.Size(104, 72);
            this.labelElement.TabIndex = 6;
            this.labelElement.Text = "Not assigned";
            this.labelElement.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelElement.DragOver += new System.Windows.Forms.DragEventHandler(this.labelElement_DragOver);
            this.labelElement.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelElement_MouseMove);
            this.labelElement.Click += new System.EventHandler(this.labelElement_Click_1);
            this.labelElement.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelElement_DragDrop);
            this.labelElement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelElement_MouseDown);
            this.labelElement.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelElement_MouseUp);
            // 
            // tabPageCrop
            // 
            this.tabPageCrop.Controls.Add(this.CropImageReset);
            this.tabPageCrop.Controls.Add(this.buttonNext12);
            this.tabPageCrop.Controls.Add(this.groupBox14);
            this.tabPageCrop.Controls.Add(this.groupBox15);
            this.tabPageCrop.Controls.Add(this.labelHelp11);
            this.tabPageCrop.Controls.Add(this.label5);
            this.tabPageCrop.Controls.Add(this.buttonBack11);
            this.tabPageCrop.Location = new System.Drawing.Point(4, 22);
            this.tabPageCrop.Name = "tabPageCrop";
            this.tabPageCrop.Size = new System.Drawing.Size(672, 466);
            this.tabPageCrop.TabIndex = 10;
            this.tabPageCrop.Text = "Crop";
            this.tabPageCrop.UseVisualStyleBackColor = true;
            this.tabPageCrop.Enter += new System.EventHandler(this.tabPageCrop_Enter);
            // 
            // CropImageReset
            // 
            this.CropImageReset.Location = new System.Drawing.Point(336, 434);
            this.CropImageReset.Name = "CropImageReset";
            this.CropImageReset.Size = new System.Drawing.Size(64, 24);
            this.CropImageReset.TabIndex = 97;
            this.CropImageReset.Text = "Reset";
            this.CropImageReset.UseVisualStyleBackColor = true;
            this.CropImageReset.Click += new System.EventHandler(this.CropImageReset_Click);
            // 
            // buttonNext12
            // 
            this.buttonNext12.Location = new System.Drawing.Point(592, 434);
            this.buttonNext12.Name = "buttonNext12";
            this.buttonNext12.Size = new System.Drawing.Size(72, 24);
            this.buttonNext12.TabIndex = 96;
            this.buttonNext12.Text = "Next >>";
            this.buttonNext12.UseVisualStyleBackColor = true;
            this.buttonNext12.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.hScrollBarCropLeft);
            this.groupBox14.Controls.Add(this.label8);
            this.groupBox14.Controls.Add(this.hScrollBarCropTop);
            this.groupBox14.Controls.Add(this.textBoxCropLeft);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.textBoxCropTop);
            this.groupBox14.Location = new System.Drawing.Point(8, 96);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(320, 280);
            this.groupBox14.TabIndex = 93;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Offset";
            // 
            // hScrollBarCropLeft
            // 
            this.hScrollBarCropLeft.Location = new System.Drawing.Point(16, 64);
            this.hScrollBarCropLeft.Name = "hScrollBarCropLeft";
            this.hScrollBarCropLeft.Size = new System.Drawing.Size(288, 16);
            this.hScrollBarCropLeft.TabIndex = 34;
            this.hScrollBarCropLeft.ValueChanged += new System.EventHandler(this.hScrollBarCropLeft_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 35;
            this.label8.Text = "Left (pixels)";
            // 
            // hScrollBarCropTop
            // 
            this.hScrollBarCropTop.Location = new System.Drawing.Point(16, 144);
            this.hScrollBarCropTop.Name = "hScrollBarCropTop";
            this.hScrollBarCropTop.Size = new System.Drawing.Size(288, 16);
            this.hScrollBarCropTop.TabIndex = 33;
            this.hScrollBarCropTop.ValueChanged += new System.EventHandler(this.hScrollBarCropTop_ValueChanged);
            // 
            // textBoxCropLeft
            // 
            this.textBoxCropLeft.Location = new System.Drawing.Point(120, 88);
            this.textBoxCropLeft.Name = "textBoxCropLeft";
            this.textBoxCropLeft.Size = new System.Drawing.Size(56, 20);
            this.textBoxCropLeft.TabIndex = 37;
            this.textBoxCropLeft.Text = "0";
            this.textBoxCropLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCropLeft.TextChanged += new System.EventHandler(this.textBoxCropLeft_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "Top (pixels)";
            // 
            // textBoxCropTop
            // 
            this.textBoxCropTop.Location = new System.Drawing.Point(120, 168);
            this.textBoxCropTop.Name = "textBoxCropTop";
            this.textBoxCropTop.Size = new System.Drawing.Size(56, 20);
            this.textBoxCropTop.TabIndex = 38;
            this.textBoxCropTop.Text = "0";
            this.textBoxCropTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCropTop.TextChanged += new System.EventHandler(this.textBoxCropTop_TextChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.hScrollBarCropWidth);
            this.groupBox15.Controls.Add(this.label29);
            this.groupBox15.Controls.Add(this.hScrollBarCropHeight);
            this.groupBox15.Controls.Add(this.textBoxCropWidth);
            this.groupBox15.Controls.Add(this.label28);
            this.groupBox15.Controls.Add(this.textBoxCropHeight);
            this.groupBox15.Location = new System.Drawing.Point(336, 96);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(320, 280);
            this.groupBox15.TabIndex = 92;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Size";
            // 
            // hScrollBarCropWidth
            // 
            this.hScrollBarCropWidth.Location = new System.Drawing.Point(16, 64);
            this.hScrollBarCropWidth.Name = "hScrollBarCropWidth";
            this.hScrollBarCropWidth.Size = new System.Drawing.Size(288, 16);
            this.hScrollBarCropWidth.TabIndex = 34;
            this.hScrollBarCropWidth.ValueChanged += new System.EventHandler(this.hScrollBarCropWidth_ValueChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(16, 48);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 35;
            this.label29.Text = "Width (pixels)";
            // 
            // hScrollBarCropHeight
            // 
            this.hScrollBarCropHeight.Location = new System.Drawing.Point(16, 144);
            this.hScrollBarCropHeight.Name = "hScrollBarCropHeight";
            this.hScrollBarCropHeight.Size = new System.Drawing.Size(288, 16);
            this.hScrollBarCropHeight.TabIndex = 33;
            this.hScrollBarCropHeight.ValueChanged += new System.EventHandler(this.hScrollBarCropHeight_ValueChanged);
            // 
            // textBoxCropWidth
            // 
            this.textBoxCropWidth.Location = new System.Drawing.Point(120, 88);
            this.textBoxCropWidth.Name = "textBoxCropWidth";
            this.textBoxCropWidth.Size = new System.Drawing.Size(56, 20);
            this.textBoxCropWidth.TabIndex = 37;
            this.textBoxCropWidth.Text = "0";
            this.textBoxCropWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCropWidth.TextChanged += new System.EventHandler(this.textBoxCropWidth_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(16, 128);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 13);
            this.label28.TabIndex = 36;
            this.label28.Text = "Height (pixels)";
            // 
            // textBoxCropHeight
            // 
            this.textBoxCropHeight.Location = new System.Drawing.Point(120, 168);
            this.textBoxCropHeight.Name = "textBoxCropHeight";
            this.textBoxCropHeight.Size = new System.Drawing.Size(56, 20);
            this.textBoxCropHeight.TabIndex = 38;
            this.textBoxCropHeight.Text = "0";
            this.textBoxCropHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCropHeight.TextChanged += new System.EventHandler(this.textBoxCropHeight_TextChanged);
            // 
            // labelHelp11
            // 
            this.labelHelp11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp11.ForeColor = System.Drawing.Color.Black;
            this.labelHelp11.Location = new System.Drawing.Point(8, 40);
            this.labelHelp11.Name = "labelHelp11";
            this.labelHelp11.Size = new System.Drawing.Size(656, 48);
            this.labelHelp11.TabIndex = 66;
            this.labelHelp11.Text = "Help text appears here.";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(656, 24);
            this.label5.TabIndex = 65;
            this.label5.Text = "Crop image";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBack11
            // 
            this.buttonBack11.Location = new System.Drawing.Point(514, 434);
            this.buttonBack11.Name = "buttonBack11";
            this.buttonBack11.Size = new System.Drawing.Size(72, 24);
            this.buttonBack11.TabIndex = 64;
            this.buttonBack11.Text = "<< Back";
            this.buttonBack11.UseVisualStyleBackColor = true;
            this.buttonBack11.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // tabPageBezel
            // 
            this.tabPageBezel.Controls.Add(this.groupBox13);
            this.tabPageBezel.Controls.Add(this.labelHelp5);
            this.tabPageBezel.Controls.Add(this.label15);
            this.tabPageBezel.Controls.Add(this.buttonBack5);
            this.tabPageBezel.Controls.Add(this.buttonNext5);
            this.tabPageBezel.Location = new System.Drawing.Point(4, 22);
            this.tabPageBezel.Name = "tabPageBezel";
            this.tabPageBezel.Size = new System.Drawing.Size(672, 466);
            this.tabPageBezel.TabIndex = 4;
            this.tabPageBezel.Text = "Bezel";
            this.tabPageBezel.UseVisualStyleBackColor = true;
            this.tabPageBezel.Enter += new System.EventHandler(this.tabPageBezel_Enter);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.panelBezelV);
            this.groupBox13.Controls.Add(this.panelBezelH);
            this.groupBox13.Location = new System.Drawing.Point(8, 96);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(656, 288);
            this.groupBox13.TabIndex = 58;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Bezel adjustment";
            // 
            // panelBezelV
            // 
            this.panelBezelV.Controls.Add(this.hScrollBarBezelV);
            this.panelBezelV.Controls.Add(this.label11);
            this.panelBezelV.Controls.Add(this.textBoxBezelV);
            this.panelBezelV.Location = new System.Drawing.Point(192, 120);
            this.panelBezelV.Name = "panelBezelV";
            this.panelBezelV.Size = new System.Drawing.Size(280, 72);
            this.panelBezelV.TabIndex = 53;
            // 
            // hScrollBarBezelV
            // 
            this.hScrollBarBezelV.Location = new System.Drawing.Point(8, 24);
            this.hScrollBarBezelV.Name = "hScrollBarBezelV";
            this.hScrollBarBezelV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBezelV.TabIndex = 46;
            this.hScrollBarBezelV.ValueChanged += new System.EventHandler(this.hScrollBarBezelV_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 13);
            this.label11.TabIndex = 49;
            this.label11.Text = "Vertical pixels";
            // 
            // textBoxBezelV
            // 
            this.textBoxBezelV.Location = new System.Drawing.Point(112, 48);
            this.textBoxBezelV.Name = "textBoxBezelV";
            this.textBoxBezelV.Size = new System.Drawing.Size(56, 20);
            this.textBoxBezelV.TabIndex = 51;
            this.textBoxBezelV.Text = "0";
            this.textBoxBezelV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBezelV.TextChanged += new System.EventHandler(this.textBoxBezelV_TextChanged);
            // 
            // panelBezelH
            // 
            this.panelBezelH.Controls.Add(this.hScrollBarBezelH);
            this.panelBezelH.Controls.Add(this.label16);
            this.panelBezelH.Controls.Add(this.textBoxBezelH);
            this.panelBezelH.Location = new System.Drawing.Point(192, 40);
            this.panelBezelH.Name = "panelBezelH";
            this.panelBezelH.Size = new System.Drawing.Size(280, 80);
            this.panelBezelH.TabIndex = 52;
            // 
            // hScrollBarBezelH
            // 
            this.hScrollBarBezelH.Location = new System.Drawing.Point(8, 32);
            this.hScrollBarBezelH.Name = "hScrollBarBezelH";
            this.hScrollBarBezelH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBezelH.TabIndex = 47;
            this.hScrollBarBezelH.ValueChanged += new System.EventHandler(this.hScrollBarBezelH_ValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 13);
            this.label16.TabIndex = 48;
            this.label16.Text = "Horizontal pixels";
            // 
            // textBoxBezelH
            // 
            this.textBoxBezelH.Location = new System.Drawing.Point(112, 56);
            this.textBoxBezelH.Name = "textBoxBezelH";
            this.textBoxBezelH.Size = new System.Drawing.Size(56, 20);
            this.textBoxBezelH.TabIndex = 50;
            this.textBoxBezelH.Text = "0";
            this.textBoxBezelH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBezelH.TextChanged += new System.EventHandler(this.textBoxBezelH_TextChanged);
            // 
            // labelHelp5
            // 
            this.labelHelp5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp5.ForeColor = System.Drawing.Color.Black;
            this.labelHelp5.Location = new System.Drawing.Point(8, 40);
            this.labelHelp5.Name = "labelHelp5";
            this.labelHelp5.Size = new System.Drawing.Size(656, 48);
            this.labelHelp5.TabIndex = 57;
            this.labelHelp5.Text = "Help text appears here.";
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(8, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(656, 24);
            this.label15.TabIndex = 56;
            this.label15.Text = "Adjust video for bezel";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBack5
            // 
            this.buttonBack5.Location = new System.Drawing.Point(514, 434);
            this.buttonBack5.Name = "buttonBack5";
            this.buttonBack5.Size = new System.Drawing.Size(72, 24);
            this.buttonBack5.TabIndex = 50;
            this.buttonBack5.Text = "<< Back";
            this.buttonBack5.UseVisualStyleBackColor = true;
            this.buttonBack5.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext5
            // 
            this.buttonNext5.Location = new System.Drawing.Point(592, 434);
            this.buttonNext5.Name = "buttonNext5";
            this.buttonNext5.Size = new System.Drawing.Size(72, 24);
            this.buttonNext5.TabIndex = 49;
            this.buttonNext5.Text = "Next >>";
            this.buttonNext5.UseVisualStyleBackColor = true;
            this.buttonNext5.Click += new System.EventHandler(this.buttonNext5_Click);
            // 
            // tabPageWallAdjustment
            // 
            this.tabPageWallAdjustment.Controls.Add(this.buttonDone1);
            this.tabPageWallAdjustment.Controls.Add(this.labelHelp6);
            this.tabPageWallAdjustment.Controls.Add(this.label19);
            this.tabPageWallAdjustment.Controls.Add(this.panelArray2);
            this.tabPageWallAdjustment.Controls.Add(this.buttonBack6);
            this.tabPageWallAdjustment.Controls.Add(this.buttonResetWall);
            this.tabPageWallAdjustment.Controls.Add(this.groupBox5);
            this.tabPageWallAdjustment.Controls.Add(this.groupBox4);
            this.tabPageWallAdjustment.Location = new System.Drawing.Point(4, 22);
            this.tabPageWallAdjustment.Name = "tabPageWallAdjustment";
            this.tabPageWallAdjustment.Size = new System.Drawing.Size(672, 466);
            this.tabPageWallAdjustment.TabIndex = 5;
            this.tabPageWallAdjustment.Text = " Picture adjustment";
            this.tabPageWallAdjustment.UseVisualStyleBackColor = true;
            this.tabPageWallAdjustment.Enter += new System.EventHandler(this.tabPageWallAdjustment_Enter);
            // 
            // buttonDone1
            // 
            this.buttonDone1.Location = new System.Drawing.Point(592, 434);
            this.buttonDone1.Name = "buttonDone1";
            this.buttonDone1.Size = new System.Drawing.Size(72, 24);
            this.buttonDone1.TabIndex = 82;
            this.buttonDone1.Text = DONE;
            this.buttonDone1.UseVisualStyleBackColor = true;
            this.buttonDone1.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // labelHelp6
            // 
            this.labelHelp6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp6.ForeColor = System.Drawing.Color.Black;
            this.labelHelp6.Location = new System.Drawing.Point(8, 40);
            this.labelHelp6.Name = "labelHelp6";
            this.labelHelp6.Size = new System.Drawing.Size(656, 48);
            this.labelHelp6.TabIndex = 59;
            this.labelHelp6.Text = "Help text appears here.";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(8, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(656, 24);
            this.label19.TabIndex = 58;
            this.label19.Text = "Adjust individual displays";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelArray2
            // 
            this.panelArray2.BackColor = System.Drawing.Color.DimGray;
            this.panelArray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelArray2.Controls.Add(this.label17);
            this.panelArray2.Location = new System.Drawing.Point(320, 96);
            this.panelArray2.Name = "panelArray2";
            this.panelArray2.Size = new System.Drawing.Size(344, 256);
            this.panelArray2.TabIndex = 51;
            // 
            // label17
            // 
            this.label17.AllowDrop = true;
            this.label17.BackColor = System.Drawing.Color.Lime;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(7, 7);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(104, 72);
            this.label17.TabIndex = 6;
            this.label17.Text = "1";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonBack6
            // 
            this.buttonBack6.Location = new System.Drawing.Point(514, 434);
            this.buttonBack6.Name = "buttonBack6";
            this.buttonBack6.Size = new System.Drawing.Size(72, 24);
            this.buttonBack6.TabIndex = 50;
            this.buttonBack6.Text = "<< Back";
            this.buttonBack6.UseVisualStyleBackColor = true;
            this.buttonBack6.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonResetWall
            // 
            this.buttonResetWall.Location = new System.Drawing.Point(320, 434);
            this.buttonResetWall.Name = "buttonResetWall";
            this.buttonResetWall.Size = new System.Drawing.Size(64, 24);
            this.buttonResetWall.TabIndex = 35;
            this.buttonResetWall.Text = "Reset";
            this.buttonResetWall.UseVisualStyleBackColor = true;
            this.buttonResetWall.Click += new System.EventHandler(this.buttonResetWall_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonApplyWallOffset);
            this.groupBox5.Controls.Add(this.panelWallOffsetV);
            this.groupBox5.Controls.Add(this.panelWallOffsetH);
            this.groupBox5.Location = new System.Drawing.Point(8, 256);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(296, 152);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Offset";
            // 
            // buttonApplyWallOffset
            // 
            this.buttonApplyWallOffset.Location = new System.Drawing.Point(208, 120);
            this.buttonApplyWallOffset.Name = "buttonApplyWallOffset";
            this.buttonApplyWallOffset.Size = new System.Drawing.Size(80, 24);
            this.buttonApplyWallOffset.TabIndex = 45;
            this.buttonApplyWallOffset.Text = "Apply to all";
            this.buttonApplyWallOffset.UseVisualStyleBackColor = true;
            this.buttonApplyWallOffset.Click += new System.EventHandler(this.buttonApplyWallOffset_Click);
            // 
            // panelWallOffsetV
            // 
            this.panelWallOffsetV.Controls.Add(this.hScrollBarWallOffsetV);
            this.panelWallOffsetV.Controls.Add(this.label34);
            this.panelWallOffsetV.Controls.Add(this.textBoxWallOffsetV);
            this.panelWallOffsetV.Location = new System.Drawing.Point(8, 80);
            this.panelWallOffsetV.Name = "panelWallOffsetV";
            this.panelWallOffsetV.Size = new System.Drawing.Size(272, 64);
            this.panelWallOffsetV.TabIndex = 61;
            // 
            // hScrollBarWallOffsetV
            // 
            this.hScrollBarWallOffsetV.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarWallOffsetV.Maximum = 1000;
            this.hScrollBarWallOffsetV.Name = "hScrollBarWallOffsetV";
            this.hScrollBarWallOffsetV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarWallOffsetV.TabIndex = 33;
            this.hScrollBarWallOffsetV.ValueChanged += new System.EventHandler(this.hScrollBarWallOffsetV_ValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(71, 13);
            this.label34.TabIndex = 36;
            this.label34.Text = "Vertical pixels";
            // 
            // textBoxWallOffsetV
            // 
            this.textBoxWallOffsetV.Location = new System.Drawing.Point(112, 40);
            this.textBoxWallOffsetV.Name = "textBoxWallOffsetV";
            this.textBoxWallOffsetV.Size = new System.Drawing.Size(56, 20);
            this.textBoxWallOffsetV.TabIndex = 38;
            this.textBoxWallOffsetV.Text = "0";
            this.textBoxWallOffsetV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWallOffsetV.TextChanged += new System.EventHandler(this.textBoxWallOffsetV_TextChanged);
            // 
            // panelWallOffsetH
            // 
            this.panelWallOffsetH.Controls.Add(this.hScrollBarWallOffsetH);
            this.panelWallOffsetH.Controls.Add(this.label35);
            this.panelWallOffsetH.Controls.Add(this.textBoxWallOffsetH);
            this.panelWallOffsetH.Location = new System.Drawing.Point(8, 16);
            this.panelWallOffsetH.Name = "panelWallOffsetH";
            this.panelWallOffsetH.Size = new System.Drawing.Size(272, 64);
            this.panelWallOffsetH.TabIndex = 61;
            // 
            // hScrollBarWallOffsetH
            // 
            this.hScrollBarWallOffsetH.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarWallOffsetH.Maximum = 1000;
            this.hScrollBarWallOffsetH.Name = "hScrollBarWallOffsetH";
            this.hScrollBarWallOffsetH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarWallOffsetH.TabIndex = 34;
            this.hScrollBarWallOffsetH.ValueChanged += new System.EventHandler(this.hScrollBarWallOffsetH_ValueChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(83, 13);
            this.label35.TabIndex = 35;
            this.label35.Text = "Horizontal pixels";
            // 
            // textBoxWallOffsetH
            // 
            this.textBoxWallOffsetH.Location = new System.Drawing.Point(112, 40);
            this.textBoxWallOffsetH.Name = "textBoxWallOffsetH";
            this.textBoxWallOffsetH.Size = new System.Drawing.Size(56, 20);
            this.textBoxWallOffsetH.TabIndex = 37;
            this.textBoxWallOffsetH.Text = "0";
            this.textBoxWallOffsetH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWallOffsetH.TextChanged += new System.EventHandler(this.textBoxWallOffsetH_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonApplyWallSize);
            this.groupBox4.Controls.Add(this.panelWallSizeV);
            this.groupBox4.Controls.Add(this.panelWallSizeH);
            this.groupBox4.Location = new System.Drawing.Point(8, 96);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(296, 152);
            this.groupBox4.TabIndex = 33;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Size";
            // 
            // buttonApplyWallSize
            // 
            this.buttonApplyWallSize.Location = new System.Drawing.Point(208, 120);
            this.buttonApplyWallSize.Name = "buttonApplyWallSize";
            this.buttonApplyWallSize.Size = new System.Drawing.Size(80, 24);
            this.buttonApplyWallSize.TabIndex = 45;
            this.buttonApplyWallSize.Text = "Apply to all";
            this.buttonApplyWallSize.UseVisualStyleBackColor = true;
            this.buttonApplyWallSize.Click += new System.EventHandler(this.buttonApplyWallSize_Click);
            // 
            // panelWallSizeV
            // 
            this.panelWallSizeV.Controls.Add(this.hScrollBarWallSizeV);
            this.panelWallSizeV.Controls.Add(this.textBoxWallSizeV);
            this.panelWallSizeV.Controls.Add(this.label32);
            this.panelWallSizeV.Location = new System.Drawing.Point(8, 80);
            this.panelWallSizeV.Name = "panelWallSizeV";
            this.panelWallSizeV.Size = new System.Drawing.Size(272, 64);
            this.panelWallSizeV.TabIndex = 61;
            // 
            // hScrollBarWallSizeV
            // 
            this.hScrollBarWallSizeV.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarWallSizeV.Maximum = 1000;
            this.hScrollBarWallSizeV.Name = "hScrollBarWallSizeV";
            this.hScrollBarWallSizeV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarWallSizeV.TabIndex = 33;
            this.hScrollBarWallSizeV.ValueChanged += new System.EventHandler(this.hScrollBarWallSizeV_ValueChanged);
            // 
            // textBoxWallSizeV
            // 
            this.textBoxWallSizeV.Location = new System.Drawing.Point(112, 40);
            this.textBoxWallSizeV.Name = "textBoxWallSizeV";
            this.textBoxWallSizeV.Size = new System.Drawing.Size(56, 20);
            this.textBoxWallSizeV.TabIndex = 38;
            this.textBoxWallSizeV.Text = "0";
            this.textBoxWallSizeV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWallSizeV.TextChanged += new System.EventHandler(this.textBoxWallSizeV_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 13);
            this.label32.TabIndex = 36;
            this.label32.Text = "Vertical pixels";
            // 
            // panelWallSizeH
            // 
            this.panelWallSizeH.Controls.Add(this.hScrollBarWallSizeH);
            this.panelWallSizeH.Controls.Add(this.label33);
            this.panelWallSizeH.Controls.Add(this.textBoxWallSizeH);
            this.panelWallSizeH.Location = new System.Drawing.Point(8, 16);
            this.panelWallSizeH.Name = "panelWallSizeH";
            this.panelWallSizeH.Size = new System.Drawing.Size(272, 63);
            this.panelWallSizeH.TabIndex = 61;
            // 
            // hScrollBarWallSizeH
            // 
            this.hScrollBarWallSizeH.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarWallSizeH.Maximum = 1000;
            this.hScrollBarWallSizeH.Name = "hScrollBarWallSizeH";
            this.hScrollBarWallSizeH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarWallSizeH.TabIndex = 34;
            this.hScrollBarWallSizeH.ValueChanged += new System.EventHandler(this.hScrollBarWallSizeH_ValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(83, 13);
            this.label33.TabIndex = 35;
            this.label33.Text = "Horizontal pixels";
            // 
            // textBoxWallSizeH
            // 
            this.textBoxWallSizeH.Location = new System.Drawing.Point(112, 40);
            this.textBoxWallSizeH.Name = "textBoxWallSizeH";
            this.textBoxWallSizeH.Size = new System.Drawing.Size(56, 20);
            this.textBoxWallSizeH.TabIndex = 37;
            this.textBoxWallSizeH.Text = "0";
            this.textBoxWallSizeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxWallSizeH.TextChanged += new System.EventHandler(this.textBoxWallSizeH_TextChanged);
            // 
            // tabPageBlendWidth
            // 
            this.tabPageBlendWidth.Controls.Add(this.labelHelp7);
            this.tabPageBlendWidth.Controls.Add(this.label22);
            this.tabPageBlendWidth.Controls.Add(this.buttonBack7);
            this.tabPageBlendWidth.Controls.Add(this.buttonNext7);
            this.tabPageBlendWidth.Controls.Add(this.groupBox7);
            this.tabPageBlendWidth.Location = new System.Drawing.Point(4, 22);
            this.tabPageBlendWidth.Name = "tabPageBlendWidth";
            this.tabPageBlendWidth.Size = new System.Drawing.Size(672, 466);
            this.tabPageBlendWidth.TabIndex = 6;
            this.tabPageBlendWidth.Text = "Blend width";
            this.tabPageBlendWidth.UseVisualStyleBackColor = true;
            this.tabPageBlendWidth.Enter += new System.EventHandler(this.tabPageBlendWidth_Enter);
            // 
            // labelHelp7
            // 
            this.labelHelp7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp7.ForeColor = System.Drawing.Color.Black;
            this.labelHelp7.Location = new System.Drawing.Point(8, 40);
            this.labelHelp7.Name = "labelHelp7";
            this.labelHelp7.Size = new System.Drawing.Size(656, 48);
            this.labelHelp7.TabIndex = 61;
            this.labelHelp7.Text = "Help text appears here.";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(8, 8);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(656, 24);
            this.label22.TabIndex = 60;
            this.label22.Text = "Set blend width";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBack7
            // 
            this.buttonBack7.Location = new System.Drawing.Point(514, 434);
            this.buttonBack7.Name = "buttonBack7";
            this.buttonBack7.Size = new System.Drawing.Size(72, 24);
            this.buttonBack7.TabIndex = 50;
            this.buttonBack7.Text = "<< Back";
            this.buttonBack7.UseVisualStyleBackColor = true;
            this.buttonBack7.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext7
            // 
            this.buttonNext7.Location = new System.Drawing.Point(592, 434);
            this.buttonNext7.Name = "buttonNext7";
            this.buttonNext7.Size = new System.Drawing.Size(72, 24);
            this.buttonNext7.TabIndex = 49;
            this.buttonNext7.Text = "Next >>";
            this.buttonNext7.UseVisualStyleBackColor = true;
            this.buttonNext7.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.panelBlendWidthV);
            this.groupBox7.Controls.Add(this.panelBlendWidthH);
            this.groupBox7.Location = new System.Drawing.Point(8, 96);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(656, 288);
            this.groupBox7.TabIndex = 40;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Blend width";
            // 
            // panelBlendWidthV
            // 
            this.panelBlendWidthV.Controls.Add(this.hScrollBarBlendV);
            this.panelBlendWidthV.Controls.Add(this.label38);
            this.panelBlendWidthV.Controls.Add(this.textBoxBlendV);
            this.panelBlendWidthV.Location = new System.Drawing.Point(192, 128);
            this.panelBlendWidthV.Name = "panelBlendWidthV";
            this.panelBlendWidthV.Size = new System.Drawing.Size(280, 72);
            this.panelBlendWidthV.TabIndex = 40;
            // 
            // hScrollBarBlendV
            // 
            this.hScrollBarBlendV.Location = new System.Drawing.Point(8, 24);
            this.hScrollBarBlendV.Name = "hScrollBarBlendV";
            this.hScrollBarBlendV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBlendV.TabIndex = 33;
            this.hScrollBarBlendV.ValueChanged += new System.EventHandler(this.hScrollBarBlendV_ValueChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(8, 8);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(71, 13);
            this.label38.TabIndex = 36;
            this.label38.Text = "Vertical pixels";
            // 
            // textBoxBlendV
            // 
            this.textBoxBlendV.Location = new System.Drawing.Point(112, 48);
            this.textBoxBlendV.Name = "textBoxBlendV";
            this.textBoxBlendV.Size = new System.Drawing.Size(56, 20);
            this.textBoxBlendV.TabIndex = 38;
            this.textBoxBlendV.Text = "0";
            this.textBoxBlendV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBlendV.TextChanged += new System.EventHandler(this.textBoxBlendV_TextChanged);
            // 
            // panelBlendWidthH
            // 
            this.panelBlendWidthH.Controls.Add(this.hScrollBarBlendH);
            this.panelBlendWidthH.Controls.Add(this.label39);
            this.panelBlendWidthH.Controls.Add(this.textBoxBlendH);
            this.panelBlendWidthH.Location = new System.Drawing.Point(192, 48);
            this.panelBlendWidthH.Name = "panelBlendWidthH";
            this.panelBlendWidthH.Size = new System.Drawing.Size(280, 72);
            this.panelBlendWidthH.TabIndex = 39;
            // 
            // hScrollBarBlendH
            // 
            this.hScrollBarBlendH.Location = new System.Drawing.Point(8, 24);
            this.hScrollBarBlendH.Name = "hScrollBarBlendH";
            this.hScrollBarBlendH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBlendH.TabIndex = 34;
            this.hScrollBarBlendH.ValueChanged += new System.EventHandler(this.hScrollBarBlendH_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(83, 13);
            this.label39.TabIndex = 35;
            this.label39.Text = "Horizontal pixels";
            // 
            // textBoxBlendH
            // 
            this.textBoxBlendH.Location = new System.Drawing.Point(112, 48);
            this.textBoxBlendH.Name = "textBoxBlendH";
            this.textBoxBlendH.Size = new System.Drawing.Size(56, 20);
            this.textBoxBlendH.TabIndex = 37;
            this.textBoxBlendH.Text = "0";
            this.textBoxBlendH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBlendH.TextChanged += new System.EventHandler(this.textBoxBlendH_TextChanged);
            // 
            // tabPageBlendAdjustment
            // 
            this.tabPageBlendAdjustment.Controls.Add(this.groupBox6);
            this.tabPageBlendAdjustment.Controls.Add(this.labelHelp8);
            this.tabPageBlendAdjustment.Controls.Add(this.label23);
            this.tabPageBlendAdjustment.Controls.Add(this.buttonBlendReset);
            this.tabPageBlendAdjustment.Controls.Add(this.panelArrayBlend);
            this.tabPageBlendAdjustment.Controls.Add(this.buttonBack8);
            this.tabPageBlendAdjustment.Controls.Add(this.checkBoxBlendGuides);
            this.tabPageBlendAdjustment.Controls.Add(this.buttonNext8);
            this.tabPageBlendAdjustment.Controls.Add(this.groupBox8);
            this.tabPageBlendAdjustment.Location = new System.Drawing.Point(4, 22);
            this.tabPageBlendAdjustment.Name = "tabPageBlendAdjustment";
            this.tabPageBlendAdjustment.Size = new System.Drawing.Size(672, 466);
            this.tabPageBlendAdjustment.TabIndex = 7;
            this.tabPageBlendAdjustment.Text = "Picture adjustment";
            this.tabPageBlendAdjustment.UseVisualStyleBackColor = true;
            this.tabPageBlendAdjustment.Enter += new System.EventHandler(this.tabPageBlendAdjustment_Enter);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.buttonApplyBlendOffset);
            this.groupBox6.Controls.Add(this.panelBlendOffsetV);
            this.groupBox6.Controls.Add(this.panelBlendOffsetH);
            this.groupBox6.Location = new System.Drawing.Point(8, 256);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(296, 152);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Offset";
            // 
            // buttonApplyBlendOffset
            // 
            this.buttonApplyBlendOffset.Location = new System.Drawing.Point(208, 120);
            this.buttonApplyBlendOffset.Name = "buttonApplyBlendOffset";
            this.buttonApplyBlendOffset.Size = new System.Drawing.Size(80, 24);
            this.buttonApplyBlendOffset.TabIndex = 47;
            this.buttonApplyBlendOffset.Text = "Apply to all";
            this.buttonApplyBlendOffset.UseVisualStyleBackColor = true;
            this.buttonApplyBlendOffset.Click += new System.EventHandler(this.buttonApplyBlendOffset_Click);
            // 
            // panelBlendOffsetV
            // 
            this.panelBlendOffsetV.Controls.Add(this.hScrollBarBlendOffsetV);
            this.panelBlendOffsetV.Controls.Add(this.label36);
            this.panelBlendOffsetV.Controls.Add(this.textBoxBlendOffsetV);
            this.panelBlendOffsetV.Location = new System.Drawing.Point(8, 80);
            this.panelBlendOffsetV.Name = "panelBlendOffsetV";
            this.panelBlendOffsetV.Size = new System.Drawing.Size(272, 64);
            this.panelBlendOffsetV.TabIndex = 73;
            // 
            // hScrollBarBlendOffsetV
            // 
            this.hScrollBarBlendOffsetV.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarBlendOffsetV.Maximum = 1000;
            this.hScrollBarBlendOffsetV.Name = "hScrollBarBlendOffsetV";
            this.hScrollBarBlendOffsetV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBlendOffsetV.TabIndex = 33;
            this.hScrollBarBlendOffsetV.ValueChanged += new System.EventHandler(this.hScrollBarBlendOffsetV_ValueChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(71, 13);
            this.label36.TabIndex = 36;
            this.label36.Text = "Vertical pixels";
            // 
            // textBoxBlendOffsetV
            // 
            this.textBoxBlendOffsetV.Location = new System.Drawing.Point(112, 40);
            this.textBoxBlendOffsetV.Name = "textBoxBlendOffsetV";
            this.textBoxBlendOffsetV.Size = new System.Drawing.Size(56, 20);
            this.textBoxBlendOffsetV.TabIndex = 38;
            this.textBoxBlendOffsetV.Text = "0";
            this.textBoxBlendOffsetV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBlendOffsetV.TextChanged += new System.EventHandler(this.textBoxBlendOffsetV_TextChanged);
            // 
            // panelBlendOffsetH
            // 
            this.panelBlendOffsetH.Controls.Add(this.hScrollBarBlendOffsetH);
            this.panelBlendOffsetH.Controls.Add(this.label37);
            this.panelBlendOffsetH.Controls.Add(this.textBoxBlendOffsetH);
            this.panelBlendOffsetH.Location = new System.Drawing.Point(8, 16);
            this.panelBlendOffsetH.Name = "panelBlendOffsetH";
            this.panelBlendOffsetH.Size = new System.Drawing.Size(272, 64);
            this.panelBlendOffsetH.TabIndex = 73;
            // 
            // hScrollBarBlendOffsetH
            // 
            this.hScrollBarBlendOffsetH.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarBlendOffsetH.Maximum = 1000;
            this.hScrollBarBlendOffsetH.Name = "hScrollBarBlendOffsetH";
            this.hScrollBarBlendOffsetH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBlendOffsetH.TabIndex = 34;
            this.hScrollBarBlendOffsetH.ValueChanged += new System.EventHandler(this.hScrollBarBlendOffsetH_ValueChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(83, 13);
            this.label37.TabIndex = 35;
            this.label37.Text = "Horizontal pixels";
            // 
            // textBoxBlendOffsetH
            // 
            this.textBoxBlendOffsetH.Location = new System.Drawing.Point(112, 40);
            this.textBoxBlendOffsetH.Name = "textBoxBlendOffsetH";
            this.textBoxBlendOffsetH.Size = new System.Drawing.Size(56, 20);
            this.textBoxBlendOffsetH.TabIndex = 37;
            this.textBoxBlendOffsetH.Text = "0";
            this.textBoxBlendOffsetH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBlendOffsetH.TextChanged += new System.EventHandler(this.textBoxBlendOffsetH_TextChanged);
            // 
            // labelHelp8
            // 
            this.labelHelp8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp8.ForeColor = System.Drawing.Color.Black;
            this.labelHelp8.Location = new System.Drawing.Point(8, 40);
            this.labelHelp8.Name = "labelHelp8";
            this.labelHelp8.Size = new System.Drawing.Size(656, 48);
            this.labelHelp8.TabIndex = 72;
            this.labelHelp8.Text = "Help text appears here.";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(8, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(656, 24);
            this.label23.TabIndex = 71;
            this.label23.Text = "Adjust individual displays";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonBlendReset
            // 
            this.buttonBlendReset.Location = new System.Drawing.Point(320, 434);
            this.buttonBlendReset.Name = "buttonBlendReset";
            this.buttonBlendReset.Size = new System.Drawing.Size(64, 24);
            this.buttonBlendReset.TabIndex = 70;
            this.buttonBlendReset.Text = "Reset";
            this.buttonBlendReset.UseVisualStyleBackColor = true;
            this.buttonBlendReset.Click += new System.EventHandler(this.buttonBlendReset_Click);
            // 
            // panelArrayBlend
            // 
            this.panelArrayBlend.BackColor = System.Drawing.Color.DimGray;
            this.panelArrayBlend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelArrayBlend.Controls.Add(this.label18);
            this.panelArrayBlend.Location = new System.Drawing.Point(320, 96);
            this.panelArrayBlend.Name = "panelArrayBlend";
            this.panelArrayBlend.Size = new System.Drawing.Size(344, 256);
            this.panelArrayBlend.TabIndex = 66;
            // 
            // label18
            // 
            this.label18.AllowDrop = true;
            this.label18.BackColor = System.Drawing.Color.Lime;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(7, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(104, 72);
            this.label18.TabIndex = 6;
            this.label18.Text = "1";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonBack8
            // 
            this.buttonBack8.Location = new System.Drawing.Point(514, 434);
            this.buttonBack8.Name = "buttonBack8";
            this.buttonBack8.Size = new System.Drawing.Size(72, 24);
            this.buttonBack8.TabIndex = 48;
            this.buttonBack8.Text = "<< Back";
            this.buttonBack8.UseVisualStyleBackColor = true;
            this.buttonBack8.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // checkBoxBlendGuides
            // 
            this.checkBoxBlendGuides.AutoSize = true;
            this.checkBoxBlendGuides.Location = new System.Drawing.Point(403, 434);
            this.checkBoxBlendGuides.Name = "checkBoxBlendGuides";
            this.checkBoxBlendGuides.Size = new System.Drawing.Size(105, 17);
            this.checkBoxBlendGuides.TabIndex = 43;
            this.checkBoxBlendGuides.Text = "Show Guidelines";
            this.checkBoxBlendGuides.UseVisualStyleBackColor = true;
            this.checkBoxBlendGuides.Click += new System.EventHandler(this.checkBoxBlendGuides_Click);
            // 
            // buttonNext8
            // 
            this.buttonNext8.Location = new System.Drawing.Point(592, 434);
            this.buttonNext8.Name = "buttonNext8";
            this.buttonNext8.Size = new System.Drawing.Size(72, 24);
            this.buttonNext8.TabIndex = 47;
            this.buttonNext8.Text = "Next >>";
            this.buttonNext8.UseVisualStyleBackColor = true;
            this.buttonNext8.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.buttonApplyBlendSize);
            this.groupBox8.Controls.Add(this.panelBlendSizeV);
            this.groupBox8.Controls.Add(this.panelBlendSizeH);
            this.groupBox8.Location = new System.Drawing.Point(8, 96);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(296, 152);
            this.groupBox8.TabIndex = 40;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Size";
            // 
            // buttonApplyBlendSize
            // 
            this.buttonApplyBlendSize.Location = new System.Drawing.Point(208, 120);
            this.buttonApplyBlendSize.Name = "buttonApplyBlendSize";
            this.buttonApplyBlendSize.Size = new System.Drawing.Size(80, 24);
            this.buttonApplyBlendSize.TabIndex = 46;
            this.buttonApplyBlendSize.Text = "Apply to all";
            this.buttonApplyBlendSize.UseVisualStyleBackColor = true;
            this.buttonApplyBlendSize.Click += new System.EventHandler(this.buttonApplyBlendSize_Click);
            // 
            // panelBlendSizeV
            // 
            this.panelBlendSizeV.Controls.Add(this.hScrollBarBlendSizeV);
            this.panelBlendSizeV.Controls.Add(this.label46);
            this.panelBlendSizeV.Controls.Add(this.textBoxBlendSizeV);
            this.panelBlendSizeV.Location = new System.Drawing.Point(8, 80);
            this.panelBlendSizeV.Name = "panelBlendSizeV";
            this.panelBlendSizeV.Size = new System.Drawing.Size(272, 64);
            this.panelBlendSizeV.TabIndex = 73;
            // 
            // hScrollBarBlendSizeV
            // 
            this.hScrollBarBlendSizeV.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarBlendSizeV.Maximum = 1000;
            this.hScrollBarBlendSizeV.Name = "hScrollBarBlendSizeV";
            this.hScrollBarBlendSizeV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBlendSizeV.TabIndex = 33;
            this.hScrollBarBlendSizeV.ValueChanged += new System.EventHandler(this.hScrollBarBlendSizeV_ValueChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(71, 13);
            this.label46.TabIndex = 36;
            this.label46.Text = "Vertical pixels";
            // 
            // textBoxBlendSizeV
            // 
            this.textBoxBlendSizeV.Location = new System.Drawing.Point(112, 40);
            this.textBoxBlendSizeV.Name = "textBoxBlendSizeV";
            this.textBoxBlendSizeV.Size = new System.Drawing.Size(56, 20);
            this.textBoxBlendSizeV.TabIndex = 38;
            this.textBoxBlendSizeV.Text = "0";
            this.textBoxBlendSizeV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBlendSizeV.TextChanged += new System.EventHandler(this.textBoxBlendSizeV_TextChanged);
            // 
            // panelBlendSizeH
            // 
            this.panelBlendSizeH.Controls.Add(this.hScrollBarBlendSizeH);
            this.panelBlendSizeH.Controls.Add(this.label47);
            this.panelBlendSizeH.Controls.Add(this.textBoxBlendSizeH);
            this.panelBlendSizeH.Location = new System.Drawing.Point(8, 16);
            this.panelBlendSizeH.Name = "panelBlendSizeH";
            this.panelBlendSizeH.Size = new System.Drawing.Size(272, 64);
            this.panelBlendSizeH.TabIndex = 73;
            // 
            // hScrollBarBlendSizeH
            // 
            this.hScrollBarBlendSizeH.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarBlendSizeH.Maximum = 1000;
            this.hScrollBarBlendSizeH.Name = "hScrollBarBlendSizeH";
            this.hScrollBarBlendSizeH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarBlendSizeH.TabIndex = 34;
            this.hScrollBarBlendSizeH.ValueChanged += new System.EventHandler(this.hScrollBarBlendSizeH_ValueChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(83, 13);
            this.label47.TabIndex = 35;
            this.label47.Text = "Horizontal pixels";
            // 
            // textBoxBlendSizeH
            // 
            this.textBoxBlendSizeH.Location = new System.Drawing.Point(112, 40);
            this.textBoxBlendSizeH.Name = "textBoxBlendSizeH";
            this.textBoxBlendSizeH.Size = new System.Drawing.Size(56, 20);
            this.textBoxBlendSizeH.TabIndex = 37;
            this.textBoxBlendSizeH.Text = "0";
            this.textBoxBlendSizeH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxBlendSizeH.TextChanged += new System.EventHandler(this.textBoxBlendSizeH_TextChanged);
            // 
            // tabPageGamma
            // 
            this.tabPageGamma.Controls.Add(this.buttonNext9);
            this.tabPageGamma.Controls.Add(this.labelHelp9);
            this.tabPageGamma.Controls.Add(this.label24);
            this.tabPageGamma.Controls.Add(this.buttonGammaReset);
            this.tabPageGamma.Controls.Add(this.panelArrayGamma);
            this.tabPageGamma.Controls.Add(this.checkBoxGammaGuidelines);
            this.tabPageGamma.Controls.Add(this.buttonBack9);
            this.tabPageGamma.Controls.Add(this.groupBox10);
            this.tabPageGamma.Location = new System.Drawing.Point(4, 22);
            this.tabPageGamma.Name = "tabPageGamma";
            this.tabPageGamma.Size = new System.Drawing.Size(672, 466);
            this.tabPageGamma.TabIndex = 8;
            this.tabPageGamma.Text = "Gamma";
            this.tabPageGamma.UseVisualStyleBackColor = true;
            this.tabPageGamma.Enter += new System.EventHandler(this.tabPageGamma_Enter);
            // 
            // buttonNext9
            // 
            this.buttonNext9.Location = new System.Drawing.Point(592, 434);
            this.buttonNext9.Name = "buttonNext9";
            this.buttonNext9.Size = new System.Drawing.Size(72, 24);
            this.buttonNext9.TabIndex = 81;
            this.buttonNext9.Text = "Next >>";
            this.buttonNext9.UseVisualStyleBackColor = true;
            this.buttonNext9.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // labelHelp9
            // 
            this.labelHelp9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp9.ForeColor = System.Drawing.Color.Black;
            this.labelHelp9.Location = new System.Drawing.Point(8, 40);
            this.labelHelp9.Name = "labelHelp9";
            this.labelHelp9.Size = new System.Drawing.Size(656, 48);
            this.labelHelp9.TabIndex = 80;
            this.labelHelp9.Text = "Help text appears here.";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(8, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(656, 24);
            this.label24.TabIndex = 79;
            this.label24.Text = "Adjust gamma S-curve";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonGammaReset
            // 
            this.buttonGammaReset.Location = new System.Drawing.Point(320, 434);
            this.buttonGammaReset.Name = "buttonGammaReset";
            this.buttonGammaReset.Size = new System.Drawing.Size(64, 24);
            this.buttonGammaReset.TabIndex = 78;
            this.buttonGammaReset.Text = "Reset";
            this.buttonGammaReset.UseVisualStyleBackColor = true;
            this.buttonGammaReset.Click += new System.EventHandler(this.buttonGammaReset_Click);
            // 
            // panelArrayGamma
            // 
            this.panelArrayGamma.BackColor = System.Drawing.Color.DimGray;
            this.panelArrayGamma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelArrayGamma.Controls.Add(this.label25);
            this.panelArrayGamma.Location = new System.Drawing.Point(320, 96);
            this.panelArrayGamma.Name = "panelArrayGamma";
            this.panelArrayGamma.Size = new System.Drawing.Size(344, 256);
            this.panelArrayGamma.TabIndex = 74;
            // 
            // label25
            // 
            this.label25.AllowDrop = true;
            this.label25.BackColor = System.Drawing.Color.Lime;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(7, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 72);
            this.label25.TabIndex = 6;
            this.label25.Text = "1";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxGammaGuidelines
            // 
            this.checkBoxGammaGuidelines.AutoSize = true;
            this.checkBoxGammaGuidelines.Location = new System.Drawing.Point(403, 439);
            this.checkBoxGammaGuidelines.Name = "checkBoxGammaGuidelines";
            this.checkBoxGammaGuidelines.Size = new System.Drawing.Size(105, 17);
            this.checkBoxGammaGuidelines.TabIndex = 73;
            this.checkBoxGammaGuidelines.Text = "Show Guidelines";
            this.checkBoxGammaGuidelines.UseVisualStyleBackColor = true;
            this.checkBoxGammaGuidelines.Click += new System.EventHandler(this.checkBoxGammaGuidelines_Click);
            // 
            // buttonBack9
            // 
            this.buttonBack9.Location = new System.Drawing.Point(514, 434);
            this.buttonBack9.Name = "buttonBack9";
            this.buttonBack9.Size = new System.Drawing.Size(72, 24);
            this.buttonBack9.TabIndex = 53;
            this.buttonBack9.Text = "<< Back";
            this.buttonBack9.UseVisualStyleBackColor = true;
            this.buttonBack9.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.panelGammaV);
            this.groupBox10.Controls.Add(this.panelGammaH);
            this.groupBox10.Controls.Add(this.buttonApplyGamma);
            this.groupBox10.Location = new System.Drawing.Point(8, 96);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(296, 192);
            this.groupBox10.TabIndex = 48;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Gamma curve";
            // 
            // panelGammaV
            // 
            this.panelGammaV.Controls.Add(this.hScrollBarGammaV);
            this.panelGammaV.Controls.Add(this.label56);
            this.panelGammaV.Controls.Add(this.textBoxGammaV);
            this.panelGammaV.Location = new System.Drawing.Point(8, 88);
            this.panelGammaV.Name = "panelGammaV";
            this.panelGammaV.Size = new System.Drawing.Size(280, 64);
            this.panelGammaV.TabIndex = 82;
            // 
            // hScrollBarGammaV
            // 
            this.hScrollBarGammaV.LargeChange = 20;
            this.hScrollBarGammaV.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarGammaV.Maximum = 169;
            this.hScrollBarGammaV.Minimum = 1;
            this.hScrollBarGammaV.Name = "hScrollBarGammaV";
            this.hScrollBarGammaV.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarGammaV.TabIndex = 33;
            this.hScrollBarGammaV.Value = 40;
            this.hScrollBarGammaV.ValueChanged += new System.EventHandler(this.hScrollBarGammaV_ValueChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(9, 1);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(69, 13);
            this.label56.TabIndex = 36;
            this.label56.Text = "Top / bottom";
            // 
            // textBoxGammaV
            // 
            this.textBoxGammaV.Location = new System.Drawing.Point(112, 40);
            this.textBoxGammaV.Name = "textBoxGammaV";
            this.textBoxGammaV.Size = new System.Drawing.Size(56, 20);
            this.textBoxGammaV.TabIndex = 38;
            this.textBoxGammaV.Text = "0.4";
            this.textBoxGammaV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxGammaV.TextChanged += new System.EventHandler(this.textBoxGammaV_TextChanged);
            // 
            // panelGammaH
            // 
            this.panelGammaH.Controls.Add(this.hScrollBarGammaH);
            this.panelGammaH.Controls.Add(this.label57);
            this.panelGammaH.Controls.Add(this.textBoxGammaH);
            this.panelGammaH.Location = new System.Drawing.Point(8, 24);
            this.panelGammaH.Name = "panelGammaH";
            this.panelGammaH.Size = new System.Drawing.Size(280, 64);
            this.panelGammaH.TabIndex = 82;
            // 
            // hScrollBarGammaH
            // 
            this.hScrollBarGammaH.LargeChange = 20;
            this.hScrollBarGammaH.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarGammaH.Maximum = 169;
            this.hScrollBarGammaH.Minimum = 1;
            this.hScrollBarGammaH.Name = "hScrollBarGammaH";
            this.hScrollBarGammaH.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarGammaH.TabIndex = 34;
            this.hScrollBarGammaH.Value = 40;
            this.hScrollBarGammaH.ValueChanged += new System.EventHandler(this.hScrollBarGammaH_ValueChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(56, 13);
            this.label57.TabIndex = 35;
            this.label57.Text = "Left / right";
            // 
            // textBoxGammaH
            // 
            this.textBoxGammaH.Location = new System.Drawing.Point(112, 40);
            this.textBoxGammaH.Name = "textBoxGammaH";
            this.textBoxGammaH.Size = new System.Drawing.Size(56, 20);
            this.textBoxGammaH.TabIndex = 37;
            this.textBoxGammaH.Text = "0.4";
            this.textBoxGammaH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxGammaH.TextChanged += new System.EventHandler(this.textBoxGammaH_TextChanged);
            // 
            // buttonApplyGamma
            // 
            this.buttonApplyGamma.Location = new System.Drawing.Point(200, 160);
            this.buttonApplyGamma.Name = "buttonApplyGamma";
            this.buttonApplyGamma.Size = new System.Drawing.Size(80, 24);
            this.buttonApplyGamma.TabIndex = 45;
            this.buttonApplyGamma.Text = "Apply to all";
            this.buttonApplyGamma.UseVisualStyleBackColor = true;
            this.buttonApplyGamma.Click += new System.EventHandler(this.buttonApplyGamma_Click);
            // 
            // tabPageCompensation
            // 
            this.tabPageCompensation.Controls.Add(this.buttonDone2);
            this.tabPageCompensation.Controls.Add(this.buttonBack10);
            this.tabPageCompensation.Controls.Add(this.labelHelp10);
            this.tabPageCompensation.Controls.Add(this.label26);
            this.tabPageCompensation.Controls.Add(this.buttonCompensationReset);
            this.tabPageCompensation.Controls.Add(this.panelArrayCompensation);
            this.tabPageCompensation.Controls.Add(this.checkBoxCompensationGuidelines);
            this.tabPageCompensation.Controls.Add(this.groupBox9);
            this.tabPageCompensation.Location = new System.Drawing.Point(4, 22);
            this.tabPageCompensation.Name = "tabPageCompensation";
            this.tabPageCompensation.Size = new System.Drawing.Size(672, 466);
            this.tabPageCompensation.TabIndex = 9;
            this.tabPageCompensation.Text = "Compensation";
            this.tabPageCompensation.UseVisualStyleBackColor = true;
            this.tabPageCompensation.Enter += new System.EventHandler(this.tabPageCompensation_Enter);
            // 
            // buttonDone2
            // 
            this.buttonDone2.Location = new System.Drawing.Point(592, 434);
            this.buttonDone2.Name = "buttonDone2";
            this.buttonDone2.Size = new System.Drawing.Size(72, 24);
            this.buttonDone2.TabIndex = 90;
            this.buttonDone2.Text = DONE;
            this.buttonDone2.UseVisualStyleBackColor = true;
            this.buttonDone2.Click += new System.EventHandler(this.buttonDone_Click);
            // 
            // buttonBack10
            // 
            this.buttonBack10.Location = new System.Drawing.Point(514, 434);
            this.buttonBack10.Name = "buttonBack10";
            this.buttonBack10.Size = new System.Drawing.Size(72, 24);
            this.buttonBack10.TabIndex = 89;
            this.buttonBack10.Text = "<< Back";
            this.buttonBack10.UseVisualStyleBackColor = true;
            this.buttonBack10.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // labelHelp10
            // 
            this.labelHelp10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
            this.labelHelp10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHelp10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHelp10.ForeColor = System.Drawing.Color.Black;
            this.labelHelp10.Location = new System.Drawing.Point(8, 40);
            this.labelHelp10.Name = "labelHelp10";
            this.labelHelp10.Size = new System.Drawing.Size(656, 48);
            this.labelHelp10.TabIndex = 88;
            this.labelHelp10.Text = "Help text appears here.";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(8)))), ((int)(((byte)(13)))));
            this.label26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Location = new System.Drawing.Point(8, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(656, 24);
            this.label26.TabIndex = 87;
            this.label26.Text = "Adjust black level compensation";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCompensationReset
            // 
            this.buttonCompensationReset.Location = new System.Drawing.Point(320, 434);
            this.buttonCompensationReset.Name = "buttonCompensationReset";
            this.buttonCompensationReset.Size = new System.Drawing.Size(64, 24);
            this.buttonCompensationReset.TabIndex = 86;
            this.buttonCompensationReset.Text = "Reset";
            this.buttonCompensationReset.UseVisualStyleBackColor = true;
            this.buttonCompensationReset.Click += new System.EventHandler(this.buttonCompensationReset_Click);
            // 
            // panelArrayCompensation
            // 
            this.panelArrayCompensation.BackColor = System.Drawing.Color.DimGray;
            this.panelArrayCompensation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelArrayCompensation.Controls.Add(this.label27);
            this.panelArrayCompensation.Location = new System.Drawing.Point(320, 96);
            this.panelArrayCompensation.Name = "panelArrayCompensation";
            this.panelArrayCompensation.Size = new System.Drawing.Size(344, 256);
            this.panelArrayCompensation.TabIndex = 82;
            // 
            // label27
            // 
            this.label27.AllowDrop = true;
            this.label27.BackColor = System.Drawing.Color.Lime;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(7, 7);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(104, 72);
            this.label27.TabIndex = 6;
            this.label27.Text = "1";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxCompensationGuidelines
            // 
            this.checkBoxCompensationGuidelines.AutoSize = true;
            this.checkBoxCompensationGuidelines.Location = new System.Drawing.Point(403, 439);
            this.checkBoxCompensationGuidelines.Name = "checkBoxCompensationGuidelines";
            this.checkBoxCompensationGuidelines.Size = new System.Drawing.Size(105, 17);
            this.checkBoxCompensationGuidelines.TabIndex = 81;
            this.checkBoxCompensationGuidelines.Text = "Show Guidelines";
            this.checkBoxCompensationGuidelines.UseVisualStyleBackColor = true;
            this.checkBoxCompensationGuidelines.Click += new System.EventHandler(this.checkBoxCompensationGuidelines_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.panelCompensationSide);
            this.groupBox9.Controls.Add(this.buttonApplyCompensation);
            this.groupBox9.Controls.Add(this.textBoxCompensationCorner);
            this.groupBox9.Controls.Add(this.label54);
            this.groupBox9.Controls.Add(this.hScrollBarCompensationCorner);
            this.groupBox9.Location = new System.Drawing.Point(8, 96);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(296, 192);
            this.groupBox9.TabIndex = 50;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Compensation";
            // 
            // panelCompensationSide
            // 
            this.panelCompensationSide.Controls.Add(this.hScrollBarCompensationSide);
            this.panelCompensationSide.Controls.Add(this.label55);
            this.panelCompensationSide.Controls.Add(this.textBoxCompensationSide);
            this.panelCompensationSide.Location = new System.Drawing.Point(8, 24);
            this.panelCompensationSide.Name = "panelCompensationSide";
            this.panelCompensationSide.Size = new System.Drawing.Size(280, 64);
            this.panelCompensationSide.TabIndex = 91;
            // 
            // hScrollBarCompensationSide
            // 
            this.hScrollBarCompensationSide.Location = new System.Drawing.Point(8, 16);
            this.hScrollBarCompensationSide.Maximum = 108;
            this.hScrollBarCompensationSide.Name = "hScrollBarCompensationSide";
            this.hScrollBarCompensationSide.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarCompensationSide.TabIndex = 34;
            this.hScrollBarCompensationSide.ValueChanged += new System.EventHandler(this.hScrollBarCompensationSide_ValueChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(28, 13);
            this.label55.TabIndex = 35;
            this.label55.Text = "Side";
            // 
            // textBoxCompensationSide
            // 
            this.textBoxCompensationSide.Location = new System.Drawing.Point(112, 40);
            this.textBoxCompensationSide.Name = "textBoxCompensationSide";
            this.textBoxCompensationSide.Size = new System.Drawing.Size(56, 20);
            this.textBoxCompensationSide.TabIndex = 37;
            this.textBoxCompensationSide.Text = "0";
            this.textBoxCompensationSide.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCompensationSide.TextChanged += new System.EventHandler(this.textBoxCompensationSide_TextChanged);
            // 
            // buttonApplyCompensation
            // 
            this.buttonApplyCompensation.Location = new System.Drawing.Point(200, 160);
            this.buttonApplyCompensation.Name = "buttonApplyCompensation";
            this.buttonApplyCompensation.Size = new System.Drawing.Size(80, 24);
            this.buttonApplyCompensation.TabIndex = 45;
            this.buttonApplyCompensation.Text = "Apply to all";
            this.buttonApplyCompensation.UseVisualStyleBackColor = true;
            this.buttonApplyCompensation.Click += new System.EventHandler(this.buttonApplyCompensation_Click);
            // 
            // textBoxCompensationCorner
            // 
            this.textBoxCompensationCorner.Location = new System.Drawing.Point(120, 128);
            this.textBoxCompensationCorner.Name = "textBoxCompensationCorner";
            this.textBoxCompensationCorner.Size = new System.Drawing.Size(56, 20);
            this.textBoxCompensationCorner.TabIndex = 38;
            this.textBoxCompensationCorner.Text = "0";
            this.textBoxCompensationCorner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCompensationCorner.TextChanged += new System.EventHandler(this.textBoxCompensationCorner_TextChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(17, 89);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(38, 13);
            this.label54.TabIndex = 36;
            this.label54.Text = "Center";
            // 
            // hScrollBarCompensationCorner
            // 
            this.hScrollBarCompensationCorner.Location = new System.Drawing.Point(16, 104);
            this.hScrollBarCompensationCorner.Maximum = 108;
            this.hScrollBarCompensationCorner.Name = "hScrollBarCompensationCorner";
            this.hScrollBarCompensationCorner.Size = new System.Drawing.Size(264, 16);
            this.hScrollBarCompensationCorner.TabIndex = 33;
            this.hScrollBarCompensationCorner.ValueChanged += new System.EventHandler(this.hScrollBarCompensationCorner_ValueChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.scalerToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(680, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // scalerToolStripMenuItem
            // 
            this.scalerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.storeCurrentSettingsToolStripMenuItem});
            this.scalerToolStripMenuItem.Name = "scalerToolStripMenuItem";
            this.scalerToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.scalerToolStripMenuItem.Text = "&Edge Blend Unit";
            this.scalerToolStripMenuItem.Click += new System.EventHandler(this.scalerToolStripMenuItem_Click);
            // 
            // storeCurrentSettingsToolStripMenuItem
            // 
            this.storeCurrentSettingsToolStripMenuItem.Name = "storeCurrentSettingsToolStripMenuItem";
            this.storeCurrentSettingsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.storeCurrentSettingsToolStripMenuItem.Text = "Store current settings";
            this.storeCurrentSettingsToolStripMenuItem.Click += new System.EventHandler(this.storeCurrentSettingsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Setting files|*.dmc";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 516);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Edge Blend Tool";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPageConfiguration.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageComms.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelEthernet.ResumeLayout(false);
            this.panelEthernet.PerformLayout();
            this.panelSerial.ResumeLayout(false);
            this.panelSerial.PerformLayout();
            this.tabPageVideo.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.tabPageMapping.ResumeLayout(false);
            this.panelArray1.ResumeLayout(false);
            this.tabPageCrop.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.tabPageBezel.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.panelBezelV.ResumeLayout(false);
            this.panelBezelV.PerformLayout();
            this.panelBezelH.ResumeLayout(false);
            this.panelBezelH.PerformLayout();
            this.tabPageWallAdjustment.ResumeLayout(false);
            this.panelArray2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.panelWallOffsetV.ResumeLayout(false);
            this.panelWallOffsetV.PerformLayout();
            this.panelWallOffsetH.ResumeLayout(false);
            this.panelWallOffsetH.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panelWallSizeV.ResumeLayout(false);
            this.panelWallSizeV.PerformLayout();
            this.panelWallSizeH.ResumeLayout(false);
            this.panelWallSizeH.PerformLayout();
            this.tabPageBlendWidth.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.panelBlendWidthV.ResumeLayout(false);
            this.panelBlendWidthV.PerformLayout();
            this.panelBlendWidthH.ResumeLayout(false);
            this.panelBlendWidthH.PerformLayout();
            this.tabPageBlendAdjustment.ResumeLayout(false);
            this.tabPageBlendAdjustment.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.panelBlendOffsetV.ResumeLayout(false);
            this.panelBlendOffsetV.PerformLayout();
            this.panelBlendOffsetH.ResumeLayout(false);
            this.panelBlendOffsetH.PerformLayout();
            this.panelArrayBlend.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.panelBlendSizeV.ResumeLayout(false);
            this.panelBlendSizeV.PerformLayout();
            this.panelBlendSizeH.ResumeLayout(false);
            this.panelBlendSizeH.PerformLayout();
            this.tabPageGamma.ResumeLayout(false);
            this.tabPageGamma.PerformLayout();
            this.panelArrayGamma.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.panelGammaV.ResumeLayout(false);
            this.panelGammaV.PerformLayout();
            this.panelGammaH.ResumeLayout(false);
            this.panelGammaH.PerformLayout();
            this.tabPageCompensation.ResumeLayout(false);
            this.tabPageCompensation.PerformLayout();
            this.panelArrayCompensation.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panelCompensationSide.ResumeLayout(false);
            this.panelCompensationSide.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageConfiguration;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox checkBoxMediaSource;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButtonBlend;
        private System.Windows.Forms.RadioButton radioButtonWall;
        private System.Windows.Forms.Label labelHelp1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelScalers;
        private System.Windows.Forms.TextBox textBoxDualChannel;
        private System.Windows.Forms.TextBox textBoxSingleChannel;
        private System.Windows.Forms.Label labelDual;
        private System.Windows.Forms.Label labelSingle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxVerticalCount;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxHorizontalCount;
        private System.Windows.Forms.TabPage tabPageComms;
        private System.Windows.Forms.Label labelHelp2;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button buttonBack2;
        private System.Windows.Forms.Button buttonNext2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox listBoxScalers;
        private System.Windows.Forms.Label labelCommsTestResult;
        private System.Windows.Forms.Button buttonTestComms;
        private System.Windows.Forms.RadioButton radioButtonEthernet;
        private System.Windows.Forms.RadioButton radioButtonSerial;
        private System.Windows.Forms.Panel panelEthernet;
        private System.Windows.Forms.TextBox textBoxIP1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxIP4;
        private System.Windows.Forms.TextBox textBoxIP3;
        private System.Windows.Forms.TextBox textBoxIP2;
        private System.Windows.Forms.Panel panelSerial;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxPorts;
        private System.Windows.Forms.TabPage tabPageVideo;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxOutputType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxResolution;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBoxSource;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button buttonApplyVideo;
        private System.Windows.Forms.Label labelHelp3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button buttonBack3;
        private System.Windows.Forms.Button buttonNext3;
        private System.Windows.Forms.TabPage tabPageMapping;
        private System.Windows.Forms.Button buttonApplyMapping;
        private System.Windows.Forms.Button buttonClearMapping;
        private System.Windows.Forms.Label labelHelp4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonBack4;
        private System.Windows.Forms.Button buttonNext4;
        private System.Windows.Forms.Button buttonIdentify;
        private System.Windows.Forms.ListBox listBoxChannels;
        private System.Windows.Forms.Panel panelArray1;
        private System.Windows.Forms.Label labelElement;
        private System.Windows.Forms.TabPage tabPageCrop;
        private System.Windows.Forms.Button CropImageReset;
        private System.Windows.Forms.Button buttonNext12;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.HScrollBar hScrollBarCropLeft;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.HScrollBar hScrollBarCropTop;
        private System.Windows.Forms.TextBox textBoxCropLeft;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxCropTop;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.HScrollBar hScrollBarCropWidth;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.HScrollBar hScrollBarCropHeight;
        private System.Windows.Forms.TextBox textBoxCropWidth;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxCropHeight;
        private System.Windows.Forms.Label labelHelp11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonBack11;
        private System.Windows.Forms.TabPage tabPageBezel;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Panel panelBezelV;
        private System.Windows.Forms.HScrollBar hScrollBarBezelV;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxBezelV;
        private System.Windows.Forms.Panel panelBezelH;
        private System.Windows.Forms.HScrollBar hScrollBarBezelH;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxBezelH;
        private System.Windows.Forms.Label labelHelp5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button buttonBack5;
        private System.Windows.Forms.Button buttonNext5;
        private System.Windows.Forms.TabPage tabPageWallAdjustment;
        private System.Windows.Forms.Button buttonDone1;
        private System.Windows.Forms.Label labelHelp6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panelArray2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonBack6;
        private System.Windows.Forms.Button buttonResetWall;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonApplyWallOffset;
        private System.Windows.Forms.Panel panelWallOffsetV;
        private System.Windows.Forms.HScrollBar hScrollBarWallOffsetV;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxWallOffsetV;
        private System.Windows.Forms.Panel panelWallOffsetH;
        private System.Windows.Forms.HScrollBar hScrollBarWallOffsetH;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxWallOffsetH;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button buttonApplyWallSize;
        private System.Windows.Forms.Panel panelWallSizeV;
        private System.Windows.Forms.HScrollBar hScrollBarWallSizeV;
        private System.Windows.Forms.TextBox textBoxWallSizeV;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panelWallSizeH;
        private System.Windows.Forms.HScrollBar hScrollBarWallSizeH;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBoxWallSizeH;
        private System.Windows.Forms.TabPage tabPageBlendWidth;
        private System.Windows.Forms.Label labelHelp7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonBack7;
        private System.Windows.Forms.Button buttonNext7;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panelBlendWidthV;
        private System.Windows.Forms.HScrollBar hScrollBarBlendV;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxBlendV;
        private System.Windows.Forms.Panel panelBlendWidthH;
        private System.Windows.Forms.HScrollBar hScrollBarBlendH;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxBlendH;
        private System.Windows.Forms.TabPage tabPageBlendAdjustment;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button buttonApplyBlendOffset;
        private System.Windows.Forms.Panel panelBlendOffsetV;
        private System.Windows.Forms.HScrollBar hScrollBarBlendOffsetV;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxBlendOffsetV;
        private System.Windows.Forms.Panel panelBlendOffsetH;
        private System.Windows.Forms.HScrollBar hScrollBarBlendOffsetH;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBoxBlendOffsetH;
        private System.Windows.Forms.Label labelHelp8;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button buttonBlendReset;
        private System.Windows.Forms.Panel panelArrayBlend;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonBack8;
        private System.Windows.Forms.CheckBox checkBoxBlendGuides;
        private System.Windows.Forms.Button buttonNext8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button buttonApplyBlendSize;
        private System.Windows.Forms.Panel panelBlendSizeV;
        private System.Windows.Forms.HScrollBar hScrollBarBlendSizeV;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBoxBlendSizeV;
        private System.Windows.Forms.Panel panelBlendSizeH;
        private System.Windows.Forms.HScrollBar hScrollBarBlendSizeH;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBoxBlendSizeH;
        private System.Windows.Forms.TabPage tabPageGamma;
        private System.Windows.Forms.Button buttonNext9;
        private System.Windows.Forms.Label labelHelp9;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button buttonGammaReset;
        private System.Windows.Forms.Panel panelArrayGamma;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox checkBoxGammaGuidelines;
        private System.Windows.Forms.Button buttonBack9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Panel panelGammaV;
        private System.Windows.Forms.HScrollBar hScrollBarGammaV;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBoxGammaV;
        private System.Windows.Forms.Panel panelGammaH;
        private System.Windows.Forms.HScrollBar hScrollBarGammaH;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBoxGammaH;
        private System.Windows.Forms.Button buttonApplyGamma;
        private System.Windows.Forms.TabPage tabPageCompensation;
        private System.Windows.Forms.Button buttonDone2;
        private System.Windows.Forms.Button buttonBack10;
        private System.Windows.Forms.Label labelHelp10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button buttonCompensationReset;
        private System.Windows.Forms.Panel panelArrayCompensation;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox checkBoxCompensationGuidelines;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Panel panelCompensationSide;
        private System.Windows.Forms.HScrollBar hScrollBarCompensationSide;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBoxCompensationSide;
        private System.Windows.Forms.Button buttonApplyCompensation;
        private System.Windows.Forms.TextBox textBoxCompensationCorner;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.HScrollBar hScrollBarCompensationCorner;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scalerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeCurrentSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Timer timer1;
    }
}
