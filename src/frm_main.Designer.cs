namespace rtp1 {
    public partial class frm_main : System.Windows.Forms.Form {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.Panel pnl_StartOptions;
        private System.Windows.Forms.Panel pnl_StatInfo;
        public System.Windows.Forms.Panel pnl_GameCanvas;
        private System.Windows.Forms.ComboBox cbx_Quality;
        private System.Windows.Forms.NumericUpDown nud_HiddenLayers;
        private System.Windows.Forms.Label lbl_Create4;
        private System.Windows.Forms.Label lbl_Create3;
        private System.Windows.Forms.Label lbl_Create2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_Load;
        public System.Windows.Forms.TextBox tbx_ExistName;
        private System.Windows.Forms.Label lbl_Create1;
        private System.Windows.Forms.TextBox tbx_NewName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbx_ProjectType;
        private System.Windows.Forms.Label lbl_Operations2;
        private System.Windows.Forms.ComboBox cbx_TrainingValue;
        private System.Windows.Forms.Label lbl_Operations1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_Create;
        private System.Windows.Forms.NumericUpDown nud_MomentumFactor;
        private System.Windows.Forms.NumericUpDown nud_LearningRate;
        private System.Windows.Forms.CheckBox cbx_UseMomentum;
        private System.Windows.Forms.CheckBox cbx_LinearOutput;
        private System.Windows.Forms.Label lbl_Create5;
        private System.Windows.Forms.Label lbl_Result;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ClearPanel;
        private System.Windows.Forms.ComboBox cbx_Output;
        private System.Windows.Forms.Label lbl_Status;

        private void InitializeComponent() {
            this.pnl_StartOptions = new System.Windows.Forms.Panel();
            this.cbx_LinearOutput = new System.Windows.Forms.CheckBox();
            this.lbl_Create5 = new System.Windows.Forms.Label();
            this.nud_MomentumFactor = new System.Windows.Forms.NumericUpDown();
            this.nud_LearningRate = new System.Windows.Forms.NumericUpDown();
            this.cbx_UseMomentum = new System.Windows.Forms.CheckBox();
            this.btn_Create = new System.Windows.Forms.Button();
            this.lbl_Create1 = new System.Windows.Forms.Label();
            this.tbx_NewName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_Create4 = new System.Windows.Forms.Label();
            this.lbl_Create3 = new System.Windows.Forms.Label();
            this.lbl_Create2 = new System.Windows.Forms.Label();
            this.nud_HiddenLayers = new System.Windows.Forms.NumericUpDown();
            this.cbx_Output = new System.Windows.Forms.ComboBox();
            this.cbx_Quality = new System.Windows.Forms.ComboBox();
            this.btn_ClearPanel = new System.Windows.Forms.Button();
            this.cbx_ProjectType = new System.Windows.Forms.ComboBox();
            this.pnl_StatInfo = new System.Windows.Forms.Panel();
            this.lbl_Result = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnl_GameCanvas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_Load = new System.Windows.Forms.Button();
            this.tbx_ExistName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_Operations2 = new System.Windows.Forms.Label();
            this.cbx_TrainingValue = new System.Windows.Forms.ComboBox();
            this.lbl_Operations1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.pnl_StartOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MomentumFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LearningRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HiddenLayers)).BeginInit();
            this.pnl_StatInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.pnl_StartOptions.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.pnl_StartOptions.Controls.Add(this.cbx_LinearOutput);
            this.pnl_StartOptions.Controls.Add(this.lbl_Create5);
            this.pnl_StartOptions.Controls.Add(this.nud_MomentumFactor);
            this.pnl_StartOptions.Controls.Add(this.nud_LearningRate);
            this.pnl_StartOptions.Controls.Add(this.cbx_UseMomentum);
            this.pnl_StartOptions.Controls.Add(this.btn_Create);
            this.pnl_StartOptions.Controls.Add(this.lbl_Create1);
            this.pnl_StartOptions.Controls.Add(this.tbx_NewName);
            this.pnl_StartOptions.Controls.Add(this.label6);
            this.pnl_StartOptions.Controls.Add(this.lbl_Create4);
            this.pnl_StartOptions.Controls.Add(this.lbl_Create3);
            this.pnl_StartOptions.Controls.Add(this.lbl_Create2);
            this.pnl_StartOptions.Controls.Add(this.nud_HiddenLayers);
            this.pnl_StartOptions.Controls.Add(this.cbx_Output);
            this.pnl_StartOptions.Controls.Add(this.cbx_Quality);
            this.pnl_StartOptions.Location = new System.Drawing.Point(12, 137);
            this.pnl_StartOptions.Name = "pnl_StartOptions";
            this.pnl_StartOptions.Size = new System.Drawing.Size(300, 345);
            this.pnl_StartOptions.TabIndex = 0;
            this.cbx_LinearOutput.AutoSize = true;
            this.cbx_LinearOutput.Location = new System.Drawing.Point(52, 273);
            this.cbx_LinearOutput.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_LinearOutput.Name = "cbx_LinearOutput";
            this.cbx_LinearOutput.Size = new System.Drawing.Size(112, 17);
            this.cbx_LinearOutput.TabIndex = 15;
            this.cbx_LinearOutput.Text = "Use Linear Output";
            this.cbx_LinearOutput.UseVisualStyleBackColor = true;
            this.cbx_LinearOutput.Visible = false;
            this.lbl_Create5.AutoSize = true;
            this.lbl_Create5.Location = new System.Drawing.Point(52, 220);
            this.lbl_Create5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Create5.Name = "lbl_Create5";
            this.lbl_Create5.Size = new System.Drawing.Size(77, 13);
            this.lbl_Create5.TabIndex = 14;
            this.lbl_Create5.Text = "Learning Rate:";
            this.lbl_Create5.Visible = false;
            this.nud_MomentumFactor.DecimalPlaces = 1;
            this.nud_MomentumFactor.Increment = new decimal(new int[] {
    1,
    0,
    0,
    65536 });
            this.nud_MomentumFactor.Location = new System.Drawing.Point(172, 244);
            this.nud_MomentumFactor.Margin = new System.Windows.Forms.Padding(2);
            this.nud_MomentumFactor.Maximum = new decimal(new int[] {
    1,
    0,
    0,
    0 });
            this.nud_MomentumFactor.Minimum = new decimal(new int[] {
    1,
    0,
    0,
    65536 });
            this.nud_MomentumFactor.Name = "nud_MomentumFactor";
            this.nud_MomentumFactor.Size = new System.Drawing.Size(80, 20);
            this.nud_MomentumFactor.TabIndex = 13;
            this.nud_MomentumFactor.Value = new decimal(new int[] {
    9,
    0,
    0,
    65536 });
            this.nud_MomentumFactor.Visible = false;
            this.nud_LearningRate.DecimalPlaces = 1;
            this.nud_LearningRate.Increment = new decimal(new int[] {
    1,
    0,
    0,
    65536 });
            this.nud_LearningRate.Location = new System.Drawing.Point(172, 218);
            this.nud_LearningRate.Margin = new System.Windows.Forms.Padding(2);
            this.nud_LearningRate.Maximum = new decimal(new int[] {
    1,
    0,
    0,
    0 });
            this.nud_LearningRate.Minimum = new decimal(new int[] {
    1,
    0,
    0,
    65536 });
            this.nud_LearningRate.Name = "nud_LearningRate";
            this.nud_LearningRate.Size = new System.Drawing.Size(80, 20);
            this.nud_LearningRate.TabIndex = 12;
            this.nud_LearningRate.Value = new decimal(new int[] {
    9,
    0,
    0,
    65536 });
            this.nud_LearningRate.Visible = false;
            this.cbx_UseMomentum.AutoSize = true;
            this.cbx_UseMomentum.Location = new System.Drawing.Point(52, 245);
            this.cbx_UseMomentum.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_UseMomentum.Name = "cbx_UseMomentum";
            this.cbx_UseMomentum.Size = new System.Drawing.Size(100, 17);
            this.cbx_UseMomentum.TabIndex = 11;
            this.cbx_UseMomentum.Text = "Use Momentum";
            this.cbx_UseMomentum.UseVisualStyleBackColor = true;
            this.cbx_UseMomentum.Visible = false;
            this.btn_Create.Location = new System.Drawing.Point(121, 311);
            this.btn_Create.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(50, 21);
            this.btn_Create.TabIndex = 1;
            this.btn_Create.Text = "Create";
            this.btn_Create.UseVisualStyleBackColor = true;
            this.btn_Create.Visible = false;
            this.btn_Create.Click += new System.EventHandler(this.btn_Create_Click);
            this.lbl_Create1.AutoSize = true;
            this.lbl_Create1.Location = new System.Drawing.Point(52, 39);
            this.lbl_Create1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Create1.Name = "lbl_Create1";
            this.lbl_Create1.Size = new System.Drawing.Size(78, 13);
            this.lbl_Create1.TabIndex = 10;
            this.lbl_Create1.Text = "Give it a name:";
            this.tbx_NewName.Location = new System.Drawing.Point(52, 54);
            this.tbx_NewName.Margin = new System.Windows.Forms.Padding(2);
            this.tbx_NewName.Name = "tbx_NewName";
            this.tbx_NewName.Size = new System.Drawing.Size(201, 20);
            this.tbx_NewName.TabIndex = 1;
            this.tbx_NewName.TextChanged += new System.EventHandler(this.tbx_NewName_TextChanged);
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(244, 24);
            this.label6.TabIndex = 8;
            this.label6.Text = "Create New Neural Network";
            this.lbl_Create4.AutoSize = true;
            this.lbl_Create4.Location = new System.Drawing.Point(52, 163);
            this.lbl_Create4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Create4.Name = "lbl_Create4";
            this.lbl_Create4.Size = new System.Drawing.Size(102, 13);
            this.lbl_Create4.TabIndex = 7;
            this.lbl_Create4.Text = "Select Output Case:";
            this.lbl_Create4.Visible = false;
            this.lbl_Create3.AutoSize = true;
            this.lbl_Create3.Location = new System.Drawing.Point(52, 123);
            this.lbl_Create3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Create3.Name = "lbl_Create3";
            this.lbl_Create3.Size = new System.Drawing.Size(130, 13);
            this.lbl_Create3.TabIndex = 6;
            this.lbl_Create3.Text = "Number of Hidden Layers:";
            this.lbl_Create3.Visible = false;
            this.lbl_Create2.AutoSize = true;
            this.lbl_Create2.Location = new System.Drawing.Point(52, 79);
            this.lbl_Create2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Create2.Name = "lbl_Create2";
            this.lbl_Create2.Size = new System.Drawing.Size(97, 13);
            this.lbl_Create2.TabIndex = 5;
            this.lbl_Create2.Text = "Select Input Value:";
            this.lbl_Create2.Visible = false;
            this.nud_HiddenLayers.Location = new System.Drawing.Point(52, 138);
            this.nud_HiddenLayers.Margin = new System.Windows.Forms.Padding(2);
            this.nud_HiddenLayers.Maximum = new decimal(new int[] {
    10,
    0,
    0,
    0 });
            this.nud_HiddenLayers.Minimum = new decimal(new int[] {
    1,
    0,
    0,
    0 });
            this.nud_HiddenLayers.Name = "nud_HiddenLayers";
            this.nud_HiddenLayers.Size = new System.Drawing.Size(200, 20);
            this.nud_HiddenLayers.TabIndex = 3;
            this.nud_HiddenLayers.Value = new decimal(new int[] {
    1,
    0,
    0,
    0 });
            this.nud_HiddenLayers.Visible = false;
            this.nud_HiddenLayers.ValueChanged += new System.EventHandler(this.nud_HiddenLayers_ValueChanged);
            this.cbx_Output.AutoCompleteCustomSource.AddRange(new string[] { "Lowercase \t(abc)", "Uppercase \t(ABC)", "Mixedcase\t(aBc)" });
            this.cbx_Output.FormattingEnabled = true;
            this.cbx_Output.Items.AddRange(new object[] { "Lowercase (abc)", "Uppercase (ABC)", "Mixedcase (aBc)" });
            this.cbx_Output.Location = new System.Drawing.Point(52, 178);
            this.cbx_Output.Margin = new System.Windows.Forms.Padding(2);
            this.cbx_Output.Name = "cbx_Output";
            this.cbx_Output.Size = new System.Drawing.Size(201, 21);
            this.cbx_Output.TabIndex = 4;
            this.cbx_Output.Text = "Select Output";
            this.cbx_Output.Visible = false;
            this.cbx_Output.SelectedIndexChanged += new System.EventHandler(this.cbx_Output_SelectedIndexChanged);
            this.cbx_Quality.FormattingEnabled = true;
            this.cbx_Quality.Items.AddRange(new object[] { "15x15 = 225\t(Low Quality / High Performance)", "30x30 = 900\t(In the middle)", "60x60 = 3600\t(High Quality / Low Performance)" });
            this.cbx_Quality.Location = new System.Drawing.Point(52, 96);
            this.cbx_Quality.Name = "cbx_Quality";
            this.cbx_Quality.Size = new System.Drawing.Size(201, 21);
            this.cbx_Quality.TabIndex = 2;
            this.cbx_Quality.Text = "Select Quality";
            this.cbx_Quality.Visible = false;
            this.cbx_Quality.SelectedIndexChanged += new System.EventHandler(this.cbx_Quality_SelectedIndexChanged);
            this.btn_ClearPanel.Location = new System.Drawing.Point(595, 649);
            this.btn_ClearPanel.Name = "btn_ClearPanel";
            this.btn_ClearPanel.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearPanel.TabIndex = 1;
            this.btn_ClearPanel.Text = "Clear";
            this.btn_ClearPanel.UseVisualStyleBackColor = true;
            this.btn_ClearPanel.Click += new System.EventHandler(this.btn_ClearPanel_Click);
            this.cbx_ProjectType.FormattingEnabled = true;
            this.cbx_ProjectType.Items.AddRange(new object[] { "Training", "Analysis" });
            this.cbx_ProjectType.Location = new System.Drawing.Point(52, 65);
            this.cbx_ProjectType.Name = "cbx_ProjectType";
            this.cbx_ProjectType.Size = new System.Drawing.Size(201, 21);
            this.cbx_ProjectType.TabIndex = 5;
            this.cbx_ProjectType.Text = "Select Method";
            this.cbx_ProjectType.Visible = false;
            this.cbx_ProjectType.SelectedIndexChanged += new System.EventHandler(this.cbx_ProjectType_SelectedIndexChanged);
            this.pnl_StatInfo.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.pnl_StatInfo.Controls.Add(this.lbl_Result);
            this.pnl_StatInfo.Controls.Add(this.label1);
            this.pnl_StatInfo.Location = new System.Drawing.Point(952, 12);
            this.pnl_StatInfo.Name = "pnl_StatInfo";
            this.pnl_StatInfo.Size = new System.Drawing.Size(300, 657);
            this.pnl_StatInfo.TabIndex = 1;
            this.lbl_Result.AutoSize = true;
            this.lbl_Result.Font = new System.Drawing.Font("Microsoft Sans Serif", 128F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Result.Location = new System.Drawing.Point(63, 214);
            this.lbl_Result.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Result.Name = "lbl_Result";
            this.lbl_Result.Size = new System.Drawing.Size(177, 193);
            this.lbl_Result.TabIndex = 1;
            this.lbl_Result.Text = "?";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Results";
            this.pnl_GameCanvas.BackColor = System.Drawing.Color.Black;
            this.pnl_GameCanvas.Location = new System.Drawing.Point(333, 39);
            this.pnl_GameCanvas.Name = "pnl_GameCanvas";
            this.pnl_GameCanvas.Size = new System.Drawing.Size(600, 600);
            this.pnl_GameCanvas.TabIndex = 2;
            this.pnl_GameCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_GameCanvas_Paint);
            this.pnl_GameCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl_GameCanvas_MouseDown);
            this.pnl_GameCanvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl_GameCanvas_MouseMove);
            this.pnl_GameCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl_GameCanvas_MouseUp);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btn_Load);
            this.panel1.Controls.Add(this.tbx_ExistName);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 120);
            this.panel1.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(258, 24);
            this.label5.TabIndex = 3;
            this.label5.Text = "Load Existing Neural Network";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(52, 38);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Existing NN Name:";
            this.btn_Load.Location = new System.Drawing.Point(121, 87);
            this.btn_Load.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.Size = new System.Drawing.Size(50, 19);
            this.btn_Load.TabIndex = 1;
            this.btn_Load.Text = "Load";
            this.btn_Load.UseVisualStyleBackColor = true;
            this.btn_Load.Visible = false;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            this.tbx_ExistName.Location = new System.Drawing.Point(52, 53);
            this.tbx_ExistName.Margin = new System.Windows.Forms.Padding(2);
            this.tbx_ExistName.Name = "tbx_ExistName";
            this.tbx_ExistName.Size = new System.Drawing.Size(201, 20);
            this.tbx_ExistName.TabIndex = 0;
            this.tbx_ExistName.TextChanged += new System.EventHandler(this.tbx_ExistName_TextChanged);
            this.panel2.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.panel2.Controls.Add(this.lbl_Operations2);
            this.panel2.Controls.Add(this.cbx_TrainingValue);
            this.panel2.Controls.Add(this.lbl_Operations1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cbx_ProjectType);
            this.panel2.Location = new System.Drawing.Point(12, 488);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(300, 181);
            this.panel2.TabIndex = 4;
            this.lbl_Operations2.AutoSize = true;
            this.lbl_Operations2.Location = new System.Drawing.Point(52, 101);
            this.lbl_Operations2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Operations2.Name = "lbl_Operations2";
            this.lbl_Operations2.Size = new System.Drawing.Size(109, 13);
            this.lbl_Operations2.TabIndex = 4;
            this.lbl_Operations2.Text = "Select Value to Train:";
            this.lbl_Operations2.Visible = false;
            this.cbx_TrainingValue.FormattingEnabled = true;
            this.cbx_TrainingValue.Location = new System.Drawing.Point(52, 117);
            this.cbx_TrainingValue.Name = "cbx_TrainingValue";
            this.cbx_TrainingValue.Size = new System.Drawing.Size(201, 21);
            this.cbx_TrainingValue.TabIndex = 6;
            this.cbx_TrainingValue.Text = "Select Character";
            this.cbx_TrainingValue.Visible = false;
            this.cbx_TrainingValue.Click += new System.EventHandler(this.cbx_TrainingValue_Click);
            this.lbl_Operations1.AutoSize = true;
            this.lbl_Operations1.Location = new System.Drawing.Point(52, 49);
            this.lbl_Operations1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Operations1.Name = "lbl_Operations1";
            this.lbl_Operations1.Size = new System.Drawing.Size(83, 13);
            this.lbl_Operations1.TabIndex = 2;
            this.lbl_Operations1.Text = "Operating Type:";
            this.lbl_Operations1.Visible = false;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 24);
            this.label8.TabIndex = 1;
            this.label8.Text = "Operations";
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Status.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Status.ForeColor = System.Drawing.Color.Red;
            this.lbl_Status.Location = new System.Drawing.Point(331, 12);
            this.lbl_Status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(216, 24);
            this.lbl_Status.TabIndex = 5;
            this.lbl_Status.Text = "Awaiting Neural Network";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 681);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl_GameCanvas);
            this.Controls.Add(this.pnl_StatInfo);
            this.Controls.Add(this.pnl_StartOptions);
            this.Controls.Add(this.btn_ClearPanel);
            this.DoubleBuffered = true;
            this.Name = "frm_main";
            this.Text = "RTP Learning";
            this.pnl_StartOptions.ResumeLayout(false);
            this.pnl_StartOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MomentumFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_LearningRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_HiddenLayers)).EndInit();
            this.pnl_StatInfo.ResumeLayout(false);
            this.pnl_StatInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
