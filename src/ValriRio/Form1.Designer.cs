namespace ValriRio 
{
    /// <summary>
    /// Hlavný formulár programu.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Riadenie zobrazenia hlavného odkresľovacieho okna
        /// </summary>
        private int AppState;

        /// <summary>
        /// Posun dĺžky v natívnom reťazci.
        /// </summary>
        private const int NativeStringSizeOffset = 16;

        /// <summary>
        /// Posun kapacity v natívnom reťazci.
        /// </summary>
        private const int NativeStringCapacityOffset = 20;

        /// <summary>
        /// Kapacita vnútornej vyrovnávacej pamäte natívneho reťazca.
        /// </summary>
        private const int NativeStringInlineCapacity = 15;

        /// <summary>
        /// Trieda Dispose zahrňuje komponenty v režime Form1 a zadefinuje vymazanie.
        /// </summary>
        /// <param name="disposing">true ak riadené objekty majú byť zahrnuté v metóde
        /// Dispose(); false pokiaľ nie</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            
            else
            {
                base.Dispose(false);
            }
        }
        
        #region Zahrnuté komponenty Windows Form Designer
        /// <summary>
        /// Potrebné vzdelané premenné pre proces dizajnu - neupravoviť.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Inicializácia dizajnérskej podpory.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.scenarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Main_Panel = new System.Windows.Forms.Panel();
            this.ComboBox_module = new System.Windows.Forms.ComboBox();
            this.Label_module = new System.Windows.Forms.Label();
            this.Label_calcName = new System.Windows.Forms.Label();
            this.TextEdit_calcName = new System.Windows.Forms.TextBox();
            this.Panel_Results = new System.Windows.Forms.Panel();
            this.groupBoxWallIllumination = new System.Windows.Forms.GroupBox();
            this.Button_ExpotWallIrradiance = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Button_AppendIrradiance = new System.Windows.Forms.Button();
            this.labelArbitraryWallIllumination = new System.Windows.Forms.Label();
            this.numericUpDownArbitraryWallZenith = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownArbitraryWallAzimuth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelWallIllumination2 = new System.Windows.Forms.Label();
            this.labelWallIllumination1 = new System.Windows.Forms.Label();
            this.labelWallIlluminationRight = new System.Windows.Forms.Label();
            this.numericUpDownWallIllumination = new System.Windows.Forms.NumericUpDown();
            this.labelWallIlluminationLeft = new System.Windows.Forms.Label();
            this.labelWallIlluminationUp = new System.Windows.Forms.Label();
            this.labelWallIlluminationDown = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TrackBar_exportQuality = new System.Windows.Forms.TrackBar();
            this.Label_exportQuality = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Button_savePng = new System.Windows.Forms.Button();
            this.Button_saveSvg = new System.Windows.Forms.Button();
            this.Button_saveEps = new System.Windows.Forms.Button();
            this.panelIsoLines = new System.Windows.Forms.Panel();
            this.numericUpDownIsoLines = new System.Windows.Forms.NumericUpDown();
            this.checkBoxIsoLines = new System.Windows.Forms.CheckBox();
            this.Button_deleteResult = new System.Windows.Forms.Button();
            this.ComboBox_dataFile = new System.Windows.Forms.ComboBox();
            this.TextBox_resultParameters = new System.Windows.Forms.TextBox();
            this.PictureBox_resultPreview = new System.Windows.Forms.PictureBox();
            this.ComboBox_results = new System.Windows.Forms.ComboBox();
            this.Label_results = new System.Windows.Forms.Label();
            this.Panel_topControls = new System.Windows.Forms.Panel();
            this.saveFileDialog_png = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_eps = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_scenario = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_scenario = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_svg = new System.Windows.Forms.SaveFileDialog();
            this.UpdateVisibilityTimer = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog_wallIrradiance = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.Panel_Results.SuspendLayout();
            this.groupBoxWallIllumination.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArbitraryWallZenith)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArbitraryWallAzimuth)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWallIllumination)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_exportQuality)).BeginInit();
            this.panelIsoLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIsoLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_resultPreview)).BeginInit();
            this.Panel_topControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scenarioToolStripMenuItem,
            this.calculateToolStripMenuItem,
            this.resultsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1033, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // scenarioToolStripMenuItem
            // 
            this.scenarioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
            this.scenarioToolStripMenuItem.Name = "scenarioToolStripMenuItem";
            this.scenarioToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.scenarioToolStripMenuItem.Text = "Scenario";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.newToolStripMenuItem.Text = "Defaults";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // calculateToolStripMenuItem
            // 
            this.calculateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowToolStripMenuItem});
            this.calculateToolStripMenuItem.Name = "calculateToolStripMenuItem";
            this.calculateToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.calculateToolStripMenuItem.Text = "Calculate";
            // 
            // nowToolStripMenuItem
            // 
            this.nowToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.nowToolStripMenuItem.Name = "nowToolStripMenuItem";
            this.nowToolStripMenuItem.Size = new System.Drawing.Size(116, 24);
            this.nowToolStripMenuItem.Text = "Now !";
            this.nowToolStripMenuItem.Click += new System.EventHandler(this.CalculateButtonClick);
            // 
            // resultsToolStripMenuItem
            // 
            this.resultsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.resultsToolStripMenuItem.Name = "resultsToolStripMenuItem";
            this.resultsToolStripMenuItem.Size = new System.Drawing.Size(93, 20);
            this.resultsToolStripMenuItem.Text = "Show Results";
            this.resultsToolStripMenuItem.Click += new System.EventHandler(this.resultsToolStripMenuItem_Click);
            // 
            // Main_Panel
            // 
            this.Main_Panel.AutoScroll = true;
            this.Main_Panel.AutoScrollMinSize = new System.Drawing.Size(0, 350);
            this.Main_Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Main_Panel.Location = new System.Drawing.Point(7, 103);
            this.Main_Panel.Name = "Main_Panel";
            this.Main_Panel.Size = new System.Drawing.Size(500, 539);
            this.Main_Panel.TabIndex = 3;
            // 
            // ComboBox_module
            // 
            this.ComboBox_module.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_module.FormattingEnabled = true;
            this.ComboBox_module.Items.AddRange(new object[] {
            "Option 1",
            "Option 2"});
            this.ComboBox_module.Location = new System.Drawing.Point(109, 8);
            this.ComboBox_module.MaxDropDownItems = 12;
            this.ComboBox_module.Name = "ComboBox_module";
            this.ComboBox_module.Size = new System.Drawing.Size(378, 21);
            this.ComboBox_module.Sorted = true;
            this.ComboBox_module.TabIndex = 4;
            this.ComboBox_module.SelectedIndexChanged += new System.EventHandler(this.ComboBox_module_SelectedIndexChanged);
            // 
            // Label_module
            // 
            this.Label_module.AutoSize = true;
            this.Label_module.Location = new System.Drawing.Point(3, 11);
            this.Label_module.Name = "Label_module";
            this.Label_module.Size = new System.Drawing.Size(78, 13);
            this.Label_module.TabIndex = 5;
            this.Label_module.Text = "Select Module:";
            // 
            // Label_calcName
            // 
            this.Label_calcName.AutoSize = true;
            this.Label_calcName.Location = new System.Drawing.Point(3, 44);
            this.Label_calcName.Name = "Label_calcName";
            this.Label_calcName.Size = new System.Drawing.Size(91, 13);
            this.Label_calcName.TabIndex = 6;
            this.Label_calcName.Text = "Calculation name:";
            // 
            // TextEdit_calcName
            // 
            this.TextEdit_calcName.Location = new System.Drawing.Point(105, 41);
            this.TextEdit_calcName.Name = "TextEdit_calcName";
            this.TextEdit_calcName.Size = new System.Drawing.Size(382, 20);
            this.TextEdit_calcName.TabIndex = 7;
            this.TextEdit_calcName.Text = "Untitled calculation";
            // 
            // Panel_Results
            // 
            this.Panel_Results.Controls.Add(this.groupBoxWallIllumination);
            this.Panel_Results.Controls.Add(this.panel3);
            this.Panel_Results.Controls.Add(this.panelIsoLines);
            this.Panel_Results.Controls.Add(this.Button_deleteResult);
            this.Panel_Results.Controls.Add(this.ComboBox_dataFile);
            this.Panel_Results.Controls.Add(this.TextBox_resultParameters);
            this.Panel_Results.Controls.Add(this.PictureBox_resultPreview);
            this.Panel_Results.Controls.Add(this.ComboBox_results);
            this.Panel_Results.Controls.Add(this.Label_results);
            this.Panel_Results.Location = new System.Drawing.Point(525, 27);
            this.Panel_Results.Name = "Panel_Results";
            this.Panel_Results.Size = new System.Drawing.Size(500, 615);
            this.Panel_Results.TabIndex = 8;
            // 
            // groupBoxWallIllumination
            // 
            this.groupBoxWallIllumination.Controls.Add(this.Button_ExpotWallIrradiance);
            this.groupBoxWallIllumination.Controls.Add(this.groupBox2);
            this.groupBoxWallIllumination.Controls.Add(this.groupBox1);
            this.groupBoxWallIllumination.Location = new System.Drawing.Point(288, 301);
            this.groupBoxWallIllumination.Name = "groupBoxWallIllumination";
            this.groupBoxWallIllumination.Size = new System.Drawing.Size(200, 206);
            this.groupBoxWallIllumination.TabIndex = 17;
            this.groupBoxWallIllumination.TabStop = false;
            this.groupBoxWallIllumination.Text = "Wall Spectral Irradiance";
            // 
            // Button_ExpotWallIrradiance
            // 
            this.Button_ExpotWallIrradiance.Location = new System.Drawing.Point(7, 177);
            this.Button_ExpotWallIrradiance.Name = "Button_ExpotWallIrradiance";
            this.Button_ExpotWallIrradiance.Size = new System.Drawing.Size(185, 23);
            this.Button_ExpotWallIrradiance.TabIndex = 23;
            this.Button_ExpotWallIrradiance.Text = "Export irradiances";
            this.Button_ExpotWallIrradiance.UseVisualStyleBackColor = true;
            this.Button_ExpotWallIrradiance.Click += new System.EventHandler(this.ExportWallIrradiance_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Button_AppendIrradiance);
            this.groupBox2.Controls.Add(this.labelArbitraryWallIllumination);
            this.groupBox2.Controls.Add(this.numericUpDownArbitraryWallZenith);
            this.groupBox2.Controls.Add(this.numericUpDownArbitraryWallAzimuth);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(8, 99);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 72);
            this.groupBox2.TabIndex = 22;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Arbitrary wall irradiance";
            // 
            // Button_AppendIrradiance
            // 
            this.Button_AppendIrradiance.Location = new System.Drawing.Point(125, 15);
            this.Button_AppendIrradiance.Name = "Button_AppendIrradiance";
            this.Button_AppendIrradiance.Size = new System.Drawing.Size(54, 23);
            this.Button_AppendIrradiance.TabIndex = 6;
            this.Button_AppendIrradiance.Text = "Append";
            this.Button_AppendIrradiance.UseVisualStyleBackColor = true;
            this.Button_AppendIrradiance.Click += new System.EventHandler(this.Button_AppendIrradiance_Click);
            // 
            // labelArbitraryWallIllumination
            // 
            this.labelArbitraryWallIllumination.Location = new System.Drawing.Point(119, 46);
            this.labelArbitraryWallIllumination.Name = "labelArbitraryWallIllumination";
            this.labelArbitraryWallIllumination.Size = new System.Drawing.Size(60, 15);
            this.labelArbitraryWallIllumination.TabIndex = 5;
            this.labelArbitraryWallIllumination.Text = "0.0";
            this.labelArbitraryWallIllumination.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDownArbitraryWallZenith
            // 
            this.numericUpDownArbitraryWallZenith.DecimalPlaces = 1;
            this.numericUpDownArbitraryWallZenith.Location = new System.Drawing.Point(67, 41);
            this.numericUpDownArbitraryWallZenith.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            65536});
            this.numericUpDownArbitraryWallZenith.Name = "numericUpDownArbitraryWallZenith";
            this.numericUpDownArbitraryWallZenith.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownArbitraryWallZenith.TabIndex = 4;
            this.numericUpDownArbitraryWallZenith.ValueChanged += new System.EventHandler(this.ArbitraryWallIrradiance_ValueChanged);
            // 
            // numericUpDownArbitraryWallAzimuth
            // 
            this.numericUpDownArbitraryWallAzimuth.DecimalPlaces = 1;
            this.numericUpDownArbitraryWallAzimuth.Location = new System.Drawing.Point(6, 41);
            this.numericUpDownArbitraryWallAzimuth.Maximum = new decimal(new int[] {
            3599,
            0,
            0,
            65536});
            this.numericUpDownArbitraryWallAzimuth.Name = "numericUpDownArbitraryWallAzimuth";
            this.numericUpDownArbitraryWallAzimuth.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownArbitraryWallAzimuth.TabIndex = 2;
            this.numericUpDownArbitraryWallAzimuth.ValueChanged += new System.EventHandler(this.ArbitraryWallIrradiance_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Zenith";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Azimuth";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelWallIllumination2);
            this.groupBox1.Controls.Add(this.labelWallIllumination1);
            this.groupBox1.Controls.Add(this.labelWallIlluminationRight);
            this.groupBox1.Controls.Add(this.numericUpDownWallIllumination);
            this.groupBox1.Controls.Add(this.labelWallIlluminationLeft);
            this.groupBox1.Controls.Add(this.labelWallIlluminationUp);
            this.groupBox1.Controls.Add(this.labelWallIlluminationDown);
            this.groupBox1.Location = new System.Drawing.Point(7, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(187, 75);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vertical wall irradiance";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(101, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Right";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(101, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Left";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 22;
            this.label5.Text = "Back";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Front";
            // 
            // labelWallIllumination2
            // 
            this.labelWallIllumination2.AutoSize = true;
            this.labelWallIllumination2.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.labelWallIllumination2.Location = new System.Drawing.Point(134, 21);
            this.labelWallIllumination2.Name = "labelWallIllumination2";
            this.labelWallIllumination2.Size = new System.Drawing.Size(31, 13);
            this.labelWallIllumination2.TabIndex = 20;
            this.labelWallIllumination2.Text = "[deg]";
            // 
            // labelWallIllumination1
            // 
            this.labelWallIllumination1.AutoSize = true;
            this.labelWallIllumination1.Location = new System.Drawing.Point(9, 21);
            this.labelWallIllumination1.Name = "labelWallIllumination1";
            this.labelWallIllumination1.Size = new System.Drawing.Size(82, 13);
            this.labelWallIllumination1.TabIndex = 19;
            this.labelWallIllumination1.Text = "Normal azimuth:";
            this.labelWallIllumination1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelWallIlluminationRight
            // 
            this.labelWallIlluminationRight.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelWallIlluminationRight.AutoSize = true;
            this.labelWallIlluminationRight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelWallIlluminationRight.Location = new System.Drawing.Point(137, 56);
            this.labelWallIlluminationRight.Name = "labelWallIlluminationRight";
            this.labelWallIlluminationRight.Size = new System.Drawing.Size(22, 13);
            this.labelWallIlluminationRight.TabIndex = 18;
            this.labelWallIlluminationRight.Text = "0.0";
            this.labelWallIlluminationRight.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numericUpDownWallIllumination
            // 
            this.numericUpDownWallIllumination.Location = new System.Drawing.Point(92, 19);
            this.numericUpDownWallIllumination.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.numericUpDownWallIllumination.Name = "numericUpDownWallIllumination";
            this.numericUpDownWallIllumination.Size = new System.Drawing.Size(42, 20);
            this.numericUpDownWallIllumination.TabIndex = 14;
            this.numericUpDownWallIllumination.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownWallIllumination.ValueChanged += new System.EventHandler(this.numericUpDownWallIllumination_ValueChanged);
            // 
            // labelWallIlluminationLeft
            // 
            this.labelWallIlluminationLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelWallIlluminationLeft.AutoSize = true;
            this.labelWallIlluminationLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelWallIlluminationLeft.Location = new System.Drawing.Point(137, 42);
            this.labelWallIlluminationLeft.Name = "labelWallIlluminationLeft";
            this.labelWallIlluminationLeft.Size = new System.Drawing.Size(22, 13);
            this.labelWallIlluminationLeft.TabIndex = 17;
            this.labelWallIlluminationLeft.Text = "0.0";
            this.labelWallIlluminationLeft.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelWallIlluminationUp
            // 
            this.labelWallIlluminationUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelWallIlluminationUp.AutoSize = true;
            this.labelWallIlluminationUp.Location = new System.Drawing.Point(45, 42);
            this.labelWallIlluminationUp.Name = "labelWallIlluminationUp";
            this.labelWallIlluminationUp.Size = new System.Drawing.Size(22, 13);
            this.labelWallIlluminationUp.TabIndex = 15;
            this.labelWallIlluminationUp.Text = "0.0";
            this.labelWallIlluminationUp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelWallIlluminationDown
            // 
            this.labelWallIlluminationDown.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelWallIlluminationDown.AutoSize = true;
            this.labelWallIlluminationDown.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelWallIlluminationDown.Location = new System.Drawing.Point(45, 56);
            this.labelWallIlluminationDown.Name = "labelWallIlluminationDown";
            this.labelWallIlluminationDown.Size = new System.Drawing.Size(22, 13);
            this.labelWallIlluminationDown.TabIndex = 16;
            this.labelWallIlluminationDown.Text = "0.0";
            this.labelWallIlluminationDown.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.Button_savePng);
            this.panel3.Controls.Add(this.Button_saveSvg);
            this.panel3.Controls.Add(this.Button_saveEps);
            this.panel3.Location = new System.Drawing.Point(16, 515);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(472, 75);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TrackBar_exportQuality);
            this.panel1.Controls.Add(this.Label_exportQuality);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(462, 42);
            this.panel1.TabIndex = 8;
            // 
            // TrackBar_exportQuality
            // 
            this.TrackBar_exportQuality.Location = new System.Drawing.Point(82, 2);
            this.TrackBar_exportQuality.Maximum = 100;
            this.TrackBar_exportQuality.Name = "TrackBar_exportQuality";
            this.TrackBar_exportQuality.Size = new System.Drawing.Size(291, 45);
            this.TrackBar_exportQuality.TabIndex = 5;
            this.TrackBar_exportQuality.TickFrequency = 10;
            this.TrackBar_exportQuality.Value = 50;
            this.TrackBar_exportQuality.Scroll += new System.EventHandler(this.TrackBar_exportQuality_Scroll);
            // 
            // Label_exportQuality
            // 
            this.Label_exportQuality.AutoSize = true;
            this.Label_exportQuality.Location = new System.Drawing.Point(377, 3);
            this.Label_exportQuality.Name = "Label_exportQuality";
            this.Label_exportQuality.Size = new System.Drawing.Size(78, 13);
            this.Label_exportQuality.TabIndex = 7;
            this.Label_exportQuality.Text = "Normal (100 %)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Export quality:";
            // 
            // Button_savePng
            // 
            this.Button_savePng.Location = new System.Drawing.Point(3, 3);
            this.Button_savePng.Name = "Button_savePng";
            this.Button_savePng.Size = new System.Drawing.Size(140, 20);
            this.Button_savePng.TabIndex = 3;
            this.Button_savePng.Text = "Save as PNG";
            this.Button_savePng.UseVisualStyleBackColor = true;
            this.Button_savePng.Click += new System.EventHandler(this.Button_savePng_Click);
            // 
            // Button_saveSvg
            // 
            this.Button_saveSvg.Location = new System.Drawing.Point(324, 3);
            this.Button_saveSvg.Name = "Button_saveSvg";
            this.Button_saveSvg.Size = new System.Drawing.Size(140, 20);
            this.Button_saveSvg.TabIndex = 12;
            this.Button_saveSvg.Text = "Save as SVG";
            this.Button_saveSvg.UseVisualStyleBackColor = true;
            this.Button_saveSvg.Click += new System.EventHandler(this.Button_saveSvg_Click);
            // 
            // Button_saveEps
            // 
            this.Button_saveEps.Location = new System.Drawing.Point(164, 3);
            this.Button_saveEps.Name = "Button_saveEps";
            this.Button_saveEps.Size = new System.Drawing.Size(140, 20);
            this.Button_saveEps.TabIndex = 4;
            this.Button_saveEps.Text = "Save as EPS";
            this.Button_saveEps.UseVisualStyleBackColor = true;
            this.Button_saveEps.Click += new System.EventHandler(this.Button_saveEps_Click);
            // 
            // panelIsoLines
            // 
            this.panelIsoLines.Controls.Add(this.numericUpDownIsoLines);
            this.panelIsoLines.Controls.Add(this.checkBoxIsoLines);
            this.panelIsoLines.Location = new System.Drawing.Point(288, 265);
            this.panelIsoLines.Name = "panelIsoLines";
            this.panelIsoLines.Size = new System.Drawing.Size(200, 30);
            this.panelIsoLines.TabIndex = 10;
            // 
            // numericUpDownIsoLines
            // 
            this.numericUpDownIsoLines.Location = new System.Drawing.Point(130, 4);
            this.numericUpDownIsoLines.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownIsoLines.Name = "numericUpDownIsoLines";
            this.numericUpDownIsoLines.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownIsoLines.TabIndex = 14;
            this.numericUpDownIsoLines.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownIsoLines.Visible = false;
            // 
            // checkBoxIsoLines
            // 
            this.checkBoxIsoLines.AutoSize = true;
            this.checkBoxIsoLines.Location = new System.Drawing.Point(7, 7);
            this.checkBoxIsoLines.Name = "checkBoxIsoLines";
            this.checkBoxIsoLines.Size = new System.Drawing.Size(97, 17);
            this.checkBoxIsoLines.TabIndex = 15;
            this.checkBoxIsoLines.Text = "Display isolines";
            this.checkBoxIsoLines.UseVisualStyleBackColor = true;
            this.checkBoxIsoLines.CheckedChanged += new System.EventHandler(this.checkBoxIsoLines_CheckedChanged);
            // 
            // Button_deleteResult
            // 
            this.Button_deleteResult.ForeColor = System.Drawing.Color.Maroon;
            this.Button_deleteResult.Location = new System.Drawing.Point(370, 593);
            this.Button_deleteResult.Name = "Button_deleteResult";
            this.Button_deleteResult.Size = new System.Drawing.Size(88, 20);
            this.Button_deleteResult.TabIndex = 11;
            this.Button_deleteResult.Text = "Delete result";
            this.Button_deleteResult.UseVisualStyleBackColor = true;
            this.Button_deleteResult.Click += new System.EventHandler(this.Button_deleteResult_Click);
            // 
            // ComboBox_dataFile
            // 
            this.ComboBox_dataFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_dataFile.FormattingEnabled = true;
            this.ComboBox_dataFile.Location = new System.Drawing.Point(288, 238);
            this.ComboBox_dataFile.MaxDropDownItems = 12;
            this.ComboBox_dataFile.Name = "ComboBox_dataFile";
            this.ComboBox_dataFile.Size = new System.Drawing.Size(200, 21);
            this.ComboBox_dataFile.TabIndex = 13;
            this.ComboBox_dataFile.SelectedIndexChanged += new System.EventHandler(this.ComboBox_dataFile_SelectedIndexChanged);
            // 
            // TextBox_resultParameters
            // 
            this.TextBox_resultParameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_resultParameters.Cursor = System.Windows.Forms.Cursors.Default;
            this.TextBox_resultParameters.Font = new System.Drawing.Font("Consolas", 8F);
            this.TextBox_resultParameters.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TextBox_resultParameters.Location = new System.Drawing.Point(16, 47);
            this.TextBox_resultParameters.Multiline = true;
            this.TextBox_resultParameters.Name = "TextBox_resultParameters";
            this.TextBox_resultParameters.ReadOnly = true;
            this.TextBox_resultParameters.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox_resultParameters.Size = new System.Drawing.Size(266, 460);
            this.TextBox_resultParameters.TabIndex = 10;
            // 
            // PictureBox_resultPreview
            // 
            this.PictureBox_resultPreview.BackColor = System.Drawing.SystemColors.ControlDark;
            this.PictureBox_resultPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox_resultPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictureBox_resultPreview.Location = new System.Drawing.Point(288, 47);
            this.PictureBox_resultPreview.Name = "PictureBox_resultPreview";
            this.PictureBox_resultPreview.Size = new System.Drawing.Size(200, 185);
            this.PictureBox_resultPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox_resultPreview.TabIndex = 9;
            this.PictureBox_resultPreview.TabStop = false;
            this.PictureBox_resultPreview.Click += new System.EventHandler(this.Button_show_Click);
            // 
            // ComboBox_results
            // 
            this.ComboBox_results.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_results.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ComboBox_results.FormattingEnabled = true;
            this.ComboBox_results.Location = new System.Drawing.Point(114, 14);
            this.ComboBox_results.Name = "ComboBox_results";
            this.ComboBox_results.Size = new System.Drawing.Size(374, 23);
            this.ComboBox_results.Sorted = true;
            this.ComboBox_results.TabIndex = 1;
            this.ComboBox_results.SelectedIndexChanged += new System.EventHandler(this.ComboBox_results_SelectedIndexChanged);
            // 
            // Label_results
            // 
            this.Label_results.AutoSize = true;
            this.Label_results.Location = new System.Drawing.Point(13, 18);
            this.Label_results.Name = "Label_results";
            this.Label_results.Size = new System.Drawing.Size(95, 13);
            this.Label_results.TabIndex = 0;
            this.Label_results.Text = "Select Calculation:";
            // 
            // Panel_topControls
            // 
            this.Panel_topControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_topControls.Controls.Add(this.ComboBox_module);
            this.Panel_topControls.Controls.Add(this.TextEdit_calcName);
            this.Panel_topControls.Controls.Add(this.Label_calcName);
            this.Panel_topControls.Controls.Add(this.Label_module);
            this.Panel_topControls.Location = new System.Drawing.Point(7, 27);
            this.Panel_topControls.Name = "Panel_topControls";
            this.Panel_topControls.Size = new System.Drawing.Size(500, 70);
            this.Panel_topControls.TabIndex = 9;
            // 
            // saveFileDialog_png
            // 
            this.saveFileDialog_png.Filter = "Portable Networg Graphics (*.png)|*.png";
            this.saveFileDialog_png.RestoreDirectory = true;
            // 
            // saveFileDialog_eps
            // 
            this.saveFileDialog_eps.Filter = "Encapsulated Post Script (*.eps)|*.eps";
            this.saveFileDialog_eps.RestoreDirectory = true;
            // 
            // saveFileDialog_scenario
            // 
            this.saveFileDialog_scenario.Filter = "Scenario (*.dat)|*.dat";
            this.saveFileDialog_scenario.InitialDirectory = "./Scenarios";
            this.saveFileDialog_scenario.RestoreDirectory = true;
            // 
            // openFileDialog_scenario
            // 
            this.openFileDialog_scenario.Filter = "Scenario (*.dat)|*.dat";
            this.openFileDialog_scenario.InitialDirectory = "./Scenarios";
            this.openFileDialog_scenario.RestoreDirectory = true;
            // 
            // saveFileDialog_svg
            // 
            this.saveFileDialog_svg.Filter = "Scalable Vector Graphics (*.svg)|*.svg";
            // 
            // UpdateVisibilityTimer
            // 
            this.UpdateVisibilityTimer.Tick += new System.EventHandler(this.UpdateVisibilityTimer_Tick);
            // 
            // saveFileDialog_wallIrradiance
            // 
            this.saveFileDialog_wallIrradiance.Filter = "Plain Data (*.dat)|*.dat";
            this.saveFileDialog_wallIrradiance.RestoreDirectory = true;
            // 
            // Form1
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1033, 647);
            this.Controls.Add(this.Panel_Results);
            this.Controls.Add(this.Panel_topControls);
            this.Controls.Add(this.Main_Panel);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(540, 480);
            this.Name = "Form1";
            this.Text = "UniSky Simulator  1.6";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_Resize);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Panel_Results.ResumeLayout(false);
            this.Panel_Results.PerformLayout();
            this.groupBoxWallIllumination.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArbitraryWallZenith)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownArbitraryWallAzimuth)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWallIllumination)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_exportQuality)).EndInit();
            this.panelIsoLines.ResumeLayout(false);
            this.panelIsoLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIsoLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_resultPreview)).EndInit();
            this.Panel_topControls.ResumeLayout(false);
            this.Panel_topControls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        #endregion
        
        /// <summary>
        /// Pri zmene vybraného modulu obnoví prvky používateľského rozhrania.
        /// </summary>
        private void ComboBox_module_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            resetUIElements();
        }
        
        #region Záverečné menu - nastavenia zobrazenia  (RESULTS LIST)
        /// <summary>
        /// Prepína medzi zobrazením výsledkov a zadávaním výpočtu.
        /// </summary>
        private void resultsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            switch(AppState)
            {
                case 1: 
                    AppState = 2;
                    resultsToolStripMenuItem.Text = "Showing Results";
                    resultsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);                
                    break;
                    
                case 2:
                    AppState = 1;
                    resultsToolStripMenuItem.Text = "Show Results";
                    resultsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular);
                    break;
            }
            
            resetUIElements();
        }
        /// <summary>
        /// Východzí stav voľby najnii načítaného zobrazenia modulu platí
        /// iba v prípade že nie je skôr načítaný
        /// </summary>
        private unsafe TModuleDefinition* GetCurrentResultModuleDefinition()
        {
            if(m_resultModuleDefinition == null)
            {
                LoadCurrentResultModuleDefinition();
            }
            
            return m_resultModuleDefinition;
        }
        
        /// <summary>
        /// Vráti svetelnú mapu aktuálneho výsledku; ak ešte nie je načítaná, načíta ju.
        /// </summary>
        private unsafe TLightMap2* GetCurrentResultLightMap()
        {
            if(m_resultLightMap == null)
            {
                LoadCurrentResultLightMap();
            }
            
            return m_resultLightMap;
        }
        
        /// <summary>
        /// Vráti priečinok aktuálneho výsledku; ak je prázdny,
        /// načíta základné informácie o výsledku.
        /// </summary>
        private unsafe std.NarrowString* GetCurrentResultFolder()
        {
            if(IsNativeStringEmpty(m_currentResultFolder))
            {
                LoadResultBaseInfo();
            }
            
            return m_currentResultFolder;
        }
        
        /// <summary>
        /// Vráti meno aktuálneho výpočtu; ak je prázdne,
        /// načíta základné informácie o výsledku.
        /// </summary>
        private unsafe std.NarrowString* GetCurrentResultCalcName()
        {
            if(IsNativeStringEmpty(m_currentResultCalcName))
            {
                LoadResultBaseInfo();
            }
            
            return m_currentResultCalcName;
        }
        
        /// <summary>
        /// Orientačná metóda pre výber výpočtu v okne modulu +
        /// defaultné zobrazenie jeho vlastností v okne Parameters.
        /// </summary>
        private void ComboBox_results_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCurrentResultModuleDefinition();
            updateResultParameters();
            LoadResultBaseInfo();
        }
        
        /// <summary>
        /// Po výbere súboru dát načíta svetelnú mapu a obnoví náhľad a ožiarenie steny.
        /// </summary>
        private void ComboBox_dataFile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ShowResultMessage(LoadCurrentResultLightMap());
            
            updateResultPreview();
            
            ArbitraryWallIrradiance_ValueChanged(sender, e);
        }
        #endregion
        
        /// <summary>
        /// Prispôsobí výšku panelu Main_Panel veľkosti okna.
        /// </summary>
        private void Form1_Resize(object sender, System.EventArgs e)
        {
            Main_Panel.Height = (int)(System.Math.Max(0d, (float)(Size.Height - Main_Panel.Location.Y) - 45));
        }
        
        /// <summary>
        /// Metóda s potvrdzovacim zaškrtávacím okienkom ktorá mení vlastnosť izolínií na rozloženie svetla.
        /// </summary>
        private void checkBoxIsoLines_CheckedChanged(object sender, System.EventArgs e)
        {
            numericUpDownIsoLines.Visible = checkBoxIsoLines.Checked;
        }
        
        /// <summary>
        /// Pri každom tiku časovača aktualizuje viditeľnosť parametrov.
        /// </summary>
        void UpdateVisibilityTimer_Tick(object sender, System.EventArgs e)
        {
            UpdateParamsVisibility();
        }

        /// <summary>
        /// Definícia modulu aktuálneho výsledku.
        /// </summary>
        private unsafe TModuleDefinition* m_resultModuleDefinition;

        /// <summary>
        /// Dáta k danej simulácii vo formáte svetelnej mapy.
        /// </summary>
        private unsafe TLightMap2* m_resultLightMap;

        /// <summary>
        /// Meno aktuálneho výpočtu.
        /// </summary>
        private unsafe std.NarrowString* m_currentResultCalcName;

        /// <summary>
        /// Priečinok aktuálneho výsledku.
        /// </summary>
        private unsafe std.NarrowString* m_currentResultFolder;

        /// <summary>
        /// Správca zdrojov formulára.
        /// </summary>
        private static System.Resources.ResourceManager UniSkyResources = new System.Resources.ResourceManager("ValriRio.Form1", System.Reflection.Assembly.GetExecutingAssembly());
        
        /// <summary>
        /// Uvoľní natívne reťazce výsledku a komponenty formulára.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            ReleaseNativeString(m_currentResultFolder);
            m_currentResultFolder = null;
            
            ReleaseNativeString(m_currentResultCalcName);
            m_currentResultCalcName = null;
            
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Uvoľní natívny reťazec aj s jeho vyrovnávacou pamäťou.
        /// </summary>
        private static unsafe void ReleaseNativeString(std.NarrowString* text)
        {
            if (text == null)
            {
                return;
            }

            byte* raw = (byte*)text;
            int* capacity = (int*)(raw + NativeStringCapacityOffset);
            if ((uint)*capacity > NativeStringInlineCapacity)
            {
                Module1.@delete((void*)*(int*)raw);
            }
            *capacity = NativeStringInlineCapacity;
            *(int*)(raw + NativeStringSizeOffset) = 0;
            *raw = 0;
            Module1.@delete(text);
        }

        /// <summary>
        /// Zistí, či má natívny reťazec nulovú dĺžku.
        /// </summary>
        private static unsafe bool IsNativeStringEmpty(std.NarrowString* text)
        {
            return *(int*)((byte*)text + NativeStringSizeOffset) == 0;
        }

        private System.Windows.Forms.ToolStripMenuItem loadScenarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveScenarioToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem scenarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resultsToolStripMenuItem;
        private System.Windows.Forms.Panel Main_Panel;
        private System.Windows.Forms.Label Label_module;
        private System.Windows.Forms.ComboBox ComboBox_module;
        private System.Windows.Forms.Label Label_calcName;
        private System.Windows.Forms.TextBox TextEdit_calcName;
        private System.Windows.Forms.Panel Panel_Results;
        private System.Windows.Forms.Button Button_savePng;
        private System.Windows.Forms.ComboBox ComboBox_results;
        private System.Windows.Forms.Label Label_results;
        private System.Windows.Forms.Panel Panel_topControls;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_png;
        private System.Windows.Forms.Button Button_saveEps;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_eps;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TrackBar TrackBar_exportQuality;
        private System.Windows.Forms.Label Label_exportQuality;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox PictureBox_resultPreview;
        private System.Windows.Forms.TextBox TextBox_resultParameters;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_scenario;
        private System.Windows.Forms.OpenFileDialog openFileDialog_scenario;
        private System.Windows.Forms.Button Button_deleteResult;
        private System.Windows.Forms.Button Button_saveSvg;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_svg;
        private System.Windows.Forms.ComboBox ComboBox_dataFile;
        private System.Windows.Forms.CheckBox checkBoxIsoLines;
        private System.Windows.Forms.NumericUpDown numericUpDownIsoLines;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelIsoLines;
        private System.Windows.Forms.NumericUpDown numericUpDownWallIllumination;
        private System.Windows.Forms.Label labelWallIlluminationRight;
        private System.Windows.Forms.Label labelWallIlluminationLeft;
        private System.Windows.Forms.Label labelWallIlluminationDown;
        private System.Windows.Forms.Label labelWallIlluminationUp;
        private System.Windows.Forms.GroupBox groupBoxWallIllumination;
        private System.Windows.Forms.Label labelWallIllumination2;
        private System.Windows.Forms.Label labelWallIllumination1;
        private System.Windows.Forms.Timer UpdateVisibilityTimer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDownArbitraryWallZenith;
        private System.Windows.Forms.NumericUpDown numericUpDownArbitraryWallAzimuth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Button_ExpotWallIrradiance;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelArbitraryWallIllumination;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_wallIrradiance;
        private System.Windows.Forms.Button Button_AppendIrradiance;
    }
}
