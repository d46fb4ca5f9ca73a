namespace CM_MindVision
{
    partial class Form_CameraPara
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. On the finalizer path
            // only the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// InitDateUI and the selectors treat every RadioButton in this panel as a camera selector.
        /// </summary>
        private System.Windows.Forms.Panel panel_CCDCount;
        /// <summary>
        /// Selector names end in a zero-based index that is parsed at runtime, while the captions
        /// are one-based (raB_CCD0 reads "CCD1"). Renaming a selector breaks the int.Parse. All six
        /// start hidden and share raB_CCD_Click.
        /// </summary>
        private System.Windows.Forms.RadioButton raB_CCD5;
        private System.Windows.Forms.RadioButton raB_CCD4;
        private System.Windows.Forms.RadioButton raB_CCD3;
        private System.Windows.Forms.RadioButton raB_CCD2;
        private System.Windows.Forms.RadioButton raB_CCD1;
        private System.Windows.Forms.RadioButton raB_CCD0;
        /// <summary>
        /// Starts disabled until InitDateUI or a selector click enables it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl_CCDSetting;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_SetStrobePulseWidth;
        private System.Windows.Forms.TextBox textBox_StrobePulseWidth;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button button_SetStrobeDelay;
        private System.Windows.Forms.TextBox textBox_StrobeDelayTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button_SetJetterTime;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RadioButton radioButton_StrobeModeManul;
        private System.Windows.Forms.RadioButton radioButton_StrobeModeAuto;
        private System.Windows.Forms.TextBox textBox_JetterTime;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Item order is the SDK polarity value, because the index is sent as is.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_StrobePolarity;
        /// <summary>
        /// Item order is the SDK trigger signal type.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_ExtSignalMode;
        /// <summary>
        /// Item order is translated to SDK trigger modes 0 and 2 in code.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_TriggerMode;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Items are filled at runtime by UpDateCCDDateUI.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_3DDenoise;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckBox checkBox_2DDenoise;
        private System.Windows.Forms.TrackBar trackBar_Sharpness;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_Sharpness;
        private System.Windows.Forms.TextBox textBox_Gamma;
        private System.Windows.Forms.TextBox textBox_Contrast;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TrackBar trackBar_Gamma;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TrackBar trackBar_Contrast;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBox_InverseImage;
        private System.Windows.Forms.CheckBox checkBox_MonoMode;
        private System.Windows.Forms.TrackBar trackBar_Saturation;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TrackBar trackBar_BlueGain;
        private System.Windows.Forms.TextBox textBox_Saturation;
        private System.Windows.Forms.TextBox textBox_BlueGain;
        private System.Windows.Forms.TextBox textBox_GreenGain;
        private System.Windows.Forms.TextBox textBox_RedGain;
        private System.Windows.Forms.TrackBar trackBar_GreenGain;
        private System.Windows.Forms.TrackBar trackBar_RedGain;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_OnceWB;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Saved into m_Open of the current camera.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_Using;
        private System.Windows.Forms.Button btn_SaveColor;
        private System.Windows.Forms.Button button_DefaultParam;
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_CCDCount = new System.Windows.Forms.Panel();
            this.raB_CCD5 = new System.Windows.Forms.RadioButton();
            this.raB_CCD4 = new System.Windows.Forms.RadioButton();
            this.raB_CCD3 = new System.Windows.Forms.RadioButton();
            this.raB_CCD2 = new System.Windows.Forms.RadioButton();
            this.raB_CCD1 = new System.Windows.Forms.RadioButton();
            this.raB_CCD0 = new System.Windows.Forms.RadioButton();
            this.tabControl_CCDSetting = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.button_DefaultParam = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ttB_CCDMode = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBox_Using = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBox_3DDenoise = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.checkBox_2DDenoise = new System.Windows.Forms.CheckBox();
            this.trackBar_Sharpness = new System.Windows.Forms.TrackBar();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_Sharpness = new System.Windows.Forms.TextBox();
            this.textBox_Gamma = new System.Windows.Forms.TextBox();
            this.textBox_Contrast = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.trackBar_Gamma = new System.Windows.Forms.TrackBar();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.trackBar_Contrast = new System.Windows.Forms.TrackBar();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_SetStrobePulseWidth = new System.Windows.Forms.Button();
            this.textBox_StrobePulseWidth = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.button_SetStrobeDelay = new System.Windows.Forms.Button();
            this.textBox_StrobeDelayTime = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.button_SetJetterTime = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.radioButton_StrobeModeManul = new System.Windows.Forms.RadioButton();
            this.radioButton_StrobeModeAuto = new System.Windows.Forms.RadioButton();
            this.textBox_JetterTime = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_StrobePolarity = new System.Windows.Forms.ComboBox();
            this.comboBox_ExtSignalMode = new System.Windows.Forms.ComboBox();
            this.comboBox_TriggerMode = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btn_SaveColor = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox_InverseImage = new System.Windows.Forms.CheckBox();
            this.checkBox_MonoMode = new System.Windows.Forms.CheckBox();
            this.trackBar_Saturation = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.trackBar_BlueGain = new System.Windows.Forms.TrackBar();
            this.textBox_Saturation = new System.Windows.Forms.TextBox();
            this.textBox_BlueGain = new System.Windows.Forms.TextBox();
            this.textBox_GreenGain = new System.Windows.Forms.TextBox();
            this.textBox_RedGain = new System.Windows.Forms.TextBox();
            this.trackBar_GreenGain = new System.Windows.Forms.TrackBar();
            this.trackBar_RedGain = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button_OnceWB = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel_CCDCount.SuspendLayout();
            this.tabControl_CCDSetting.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sharpness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Gamma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_BlueGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_GreenGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RedGain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_CCDCount
            // 
            this.panel_CCDCount.Controls.Add(this.raB_CCD5);
            this.panel_CCDCount.Controls.Add(this.raB_CCD4);
            this.panel_CCDCount.Controls.Add(this.raB_CCD3);
            this.panel_CCDCount.Controls.Add(this.raB_CCD2);
            this.panel_CCDCount.Controls.Add(this.raB_CCD1);
            this.panel_CCDCount.Controls.Add(this.raB_CCD0);
            this.panel_CCDCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_CCDCount.Location = new System.Drawing.Point(0, 0);
            this.panel_CCDCount.Name = "panel_CCDCount";
            this.panel_CCDCount.Size = new System.Drawing.Size(817, 34);
            this.panel_CCDCount.TabIndex = 0;
            // 
            // raB_CCD5
            // 
            this.raB_CCD5.AutoSize = true;
            this.raB_CCD5.Location = new System.Drawing.Point(357, 9);
            this.raB_CCD5.Name = "raB_CCD5";
            this.raB_CCD5.Size = new System.Drawing.Size(47, 16);
            this.raB_CCD5.TabIndex = 5;
            this.raB_CCD5.TabStop = true;
            this.raB_CCD5.Text = "CCD6";
            this.raB_CCD5.UseVisualStyleBackColor = true;
            this.raB_CCD5.Visible = false;
            this.raB_CCD5.Click += new System.EventHandler(this.raB_CCD_Click);
            // 
            // raB_CCD4
            // 
            this.raB_CCD4.AutoSize = true;
            this.raB_CCD4.Location = new System.Drawing.Point(288, 9);
            this.raB_CCD4.Name = "raB_CCD4";
            this.raB_CCD4.Size = new System.Drawing.Size(47, 16);
            this.raB_CCD4.TabIndex = 4;
            this.raB_CCD4.TabStop = true;
            this.raB_CCD4.Text = "CCD5";
            this.raB_CCD4.UseVisualStyleBackColor = true;
            this.raB_CCD4.Visible = false;
            this.raB_CCD4.Click += new System.EventHandler(this.raB_CCD_Click);
            // 
            // raB_CCD3
            // 
            this.raB_CCD3.AutoSize = true;
            this.raB_CCD3.Location = new System.Drawing.Point(219, 9);
            this.raB_CCD3.Name = "raB_CCD3";
            this.raB_CCD3.Size = new System.Drawing.Size(47, 16);
            this.raB_CCD3.TabIndex = 3;
            this.raB_CCD3.TabStop = true;
            this.raB_CCD3.Text = "CCD4";
            this.raB_CCD3.UseVisualStyleBackColor = true;
            this.raB_CCD3.Visible = false;
            this.raB_CCD3.Click += new System.EventHandler(this.raB_CCD_Click);
            // 
            // raB_CCD2
            // 
            this.raB_CCD2.AutoSize = true;
            this.raB_CCD2.Location = new System.Drawing.Point(150, 9);
            this.raB_CCD2.Name = "raB_CCD2";
            this.raB_CCD2.Size = new System.Drawing.Size(47, 16);
            this.raB_CCD2.TabIndex = 2;
            this.raB_CCD2.TabStop = true;
            this.raB_CCD2.Text = "CCD3";
            this.raB_CCD2.UseVisualStyleBackColor = true;
            this.raB_CCD2.Visible = false;
            this.raB_CCD2.Click += new System.EventHandler(this.raB_CCD_Click);
            // 
            // raB_CCD1
            // 
            this.raB_CCD1.AutoSize = true;
            this.raB_CCD1.Location = new System.Drawing.Point(81, 9);
            this.raB_CCD1.Name = "raB_CCD1";
            this.raB_CCD1.Size = new System.Drawing.Size(47, 16);
            this.raB_CCD1.TabIndex = 1;
            this.raB_CCD1.TabStop = true;
            this.raB_CCD1.Text = "CCD2";
            this.raB_CCD1.UseVisualStyleBackColor = true;
            this.raB_CCD1.Visible = false;
            this.raB_CCD1.Click += new System.EventHandler(this.raB_CCD_Click);
            // 
            // raB_CCD0
            // 
            this.raB_CCD0.AutoSize = true;
            this.raB_CCD0.Location = new System.Drawing.Point(12, 9);
            this.raB_CCD0.Name = "raB_CCD0";
            this.raB_CCD0.Size = new System.Drawing.Size(47, 16);
            this.raB_CCD0.TabIndex = 0;
            this.raB_CCD0.TabStop = true;
            this.raB_CCD0.Text = "CCD1";
            this.raB_CCD0.UseVisualStyleBackColor = true;
            this.raB_CCD0.Visible = false;
            this.raB_CCD0.Click += new System.EventHandler(this.raB_CCD_Click);
            // 
            // tabControl_CCDSetting
            // 
            this.tabControl_CCDSetting.Controls.Add(this.tabPage1);
            this.tabControl_CCDSetting.Controls.Add(this.tabPage2);
            this.tabControl_CCDSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_CCDSetting.Enabled = false;
            this.tabControl_CCDSetting.Location = new System.Drawing.Point(0, 34);
            this.tabControl_CCDSetting.Name = "tabControl_CCDSetting";
            this.tabControl_CCDSetting.SelectedIndex = 0;
            this.tabControl_CCDSetting.Size = new System.Drawing.Size(817, 439);
            this.tabControl_CCDSetting.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Silver;
            this.tabPage1.Controls.Add(this.button_DefaultParam);
            this.tabPage1.Controls.Add(this.btn_Save);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(809, 413);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基础设置";
            // 
            // button_DefaultParam
            // 
            this.button_DefaultParam.Location = new System.Drawing.Point(632, 367);
            this.button_DefaultParam.Name = "button_DefaultParam";
            this.button_DefaultParam.Size = new System.Drawing.Size(90, 40);
            this.button_DefaultParam.TabIndex = 24;
            this.button_DefaultParam.Text = "恢复默认参数";
            this.button_DefaultParam.UseVisualStyleBackColor = true;
            this.button_DefaultParam.Click += new System.EventHandler(this.button_DefaultParam_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(728, 365);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 40);
            this.btn_Save.TabIndex = 23;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ttB_CCDMode);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.checkBox_Using);
            this.groupBox3.Location = new System.Drawing.Point(8, 184);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(391, 53);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "用户";
            // 
            // ttB_CCDMode
            // 
            this.ttB_CCDMode.Location = new System.Drawing.Point(193, 23);
            this.ttB_CCDMode.Name = "ttB_CCDMode";
            this.ttB_CCDMode.Size = new System.Drawing.Size(53, 21);
            this.ttB_CCDMode.TabIndex = 25;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(118, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 24;
            this.label23.Text = "相机模板号：";
            // 
            // checkBox_Using
            // 
            this.checkBox_Using.AutoSize = true;
            this.checkBox_Using.Location = new System.Drawing.Point(11, 25);
            this.checkBox_Using.Name = "checkBox_Using";
            this.checkBox_Using.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Using.TabIndex = 24;
            this.checkBox_Using.Text = "是否使用相机";
            this.checkBox_Using.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.comboBox_3DDenoise);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.checkBox_2DDenoise);
            this.groupBox5.Controls.Add(this.trackBar_Sharpness);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.textBox_Sharpness);
            this.groupBox5.Controls.Add(this.textBox_Gamma);
            this.groupBox5.Controls.Add(this.textBox_Contrast);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.trackBar_Gamma);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.trackBar_Contrast);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Location = new System.Drawing.Point(9, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(391, 162);
            this.groupBox5.TabIndex = 20;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "图像处理";
            // 
            // comboBox_3DDenoise
            // 
            this.comboBox_3DDenoise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_3DDenoise.FormattingEnabled = true;
            this.comboBox_3DDenoise.Location = new System.Drawing.Point(142, 127);
            this.comboBox_3DDenoise.Name = "comboBox_3DDenoise";
            this.comboBox_3DDenoise.Size = new System.Drawing.Size(240, 20);
            this.comboBox_3DDenoise.TabIndex = 3;
            this.comboBox_3DDenoise.SelectedIndexChanged += new System.EventHandler(this.comboBox_3DDenoise_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(85, 131);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 23;
            this.label38.Text = "3D降噪：";
            // 
            // checkBox_2DDenoise
            // 
            this.checkBox_2DDenoise.AutoSize = true;
            this.checkBox_2DDenoise.Location = new System.Drawing.Point(11, 129);
            this.checkBox_2DDenoise.Name = "checkBox_2DDenoise";
            this.checkBox_2DDenoise.Size = new System.Drawing.Size(60, 16);
            this.checkBox_2DDenoise.TabIndex = 13;
            this.checkBox_2DDenoise.Text = "2D降噪";
            this.checkBox_2DDenoise.UseVisualStyleBackColor = true;
            this.checkBox_2DDenoise.CheckedChanged += new System.EventHandler(this.checkBox_2DDenoise_CheckedChanged);
            // 
            // trackBar_Sharpness
            // 
            this.trackBar_Sharpness.Location = new System.Drawing.Point(164, 86);
            this.trackBar_Sharpness.Name = "trackBar_Sharpness";
            this.trackBar_Sharpness.Size = new System.Drawing.Size(190, 45);
            this.trackBar_Sharpness.TabIndex = 9;
            this.trackBar_Sharpness.Scroll += new System.EventHandler(this.trackBar_Sharpness_Scroll);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(355, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "100";
            // 
            // textBox_Sharpness
            // 
            this.textBox_Sharpness.Location = new System.Drawing.Point(76, 95);
            this.textBox_Sharpness.Name = "textBox_Sharpness";
            this.textBox_Sharpness.Size = new System.Drawing.Size(53, 21);
            this.textBox_Sharpness.TabIndex = 22;
            this.textBox_Sharpness.TextChanged += new System.EventHandler(this.textBox_Sharpness_TextChanged);
            // 
            // textBox_Gamma
            // 
            this.textBox_Gamma.Location = new System.Drawing.Point(76, 57);
            this.textBox_Gamma.Name = "textBox_Gamma";
            this.textBox_Gamma.Size = new System.Drawing.Size(53, 21);
            this.textBox_Gamma.TabIndex = 22;
            this.textBox_Gamma.TextChanged += new System.EventHandler(this.textBox_Gamma_TextChanged);
            // 
            // textBox_Contrast
            // 
            this.textBox_Contrast.Location = new System.Drawing.Point(76, 20);
            this.textBox_Contrast.Name = "textBox_Contrast";
            this.textBox_Contrast.Size = new System.Drawing.Size(53, 21);
            this.textBox_Contrast.TabIndex = 22;
            this.textBox_Contrast.TextChanged += new System.EventHandler(this.textBox_Contrast_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(147, 95);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 7;
            this.label29.Text = "0";
            // 
            // trackBar_Gamma
            // 
            this.trackBar_Gamma.Location = new System.Drawing.Point(164, 46);
            this.trackBar_Gamma.Name = "trackBar_Gamma";
            this.trackBar_Gamma.Size = new System.Drawing.Size(190, 45);
            this.trackBar_Gamma.TabIndex = 6;
            this.trackBar_Gamma.Scroll += new System.EventHandler(this.trackBar_Gamma_Scroll);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(355, 57);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 5;
            this.label30.Text = "10.0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(147, 62);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 12);
            this.label31.TabIndex = 4;
            this.label31.Text = "0";
            // 
            // trackBar_Contrast
            // 
            this.trackBar_Contrast.Location = new System.Drawing.Point(164, 10);
            this.trackBar_Contrast.Name = "trackBar_Contrast";
            this.trackBar_Contrast.Size = new System.Drawing.Size(190, 45);
            this.trackBar_Contrast.TabIndex = 3;
            this.trackBar_Contrast.Scroll += new System.EventHandler(this.trackBar_Contrast_Scroll);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(355, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(23, 12);
            this.label32.TabIndex = 2;
            this.label32.Text = "200";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(147, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 2;
            this.label33.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(24, 101);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 0;
            this.label35.Text = "锐度：";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(24, 61);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(41, 12);
            this.label36.TabIndex = 0;
            this.label36.Text = "伽马：";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 26);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 0;
            this.label37.Text = "对比度：";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_SetStrobePulseWidth);
            this.groupBox4.Controls.Add(this.textBox_StrobePulseWidth);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.button_SetStrobeDelay);
            this.groupBox4.Controls.Add(this.textBox_StrobeDelayTime);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.button_SetJetterTime);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.radioButton_StrobeModeManul);
            this.groupBox4.Controls.Add(this.radioButton_StrobeModeAuto);
            this.groupBox4.Controls.Add(this.textBox_JetterTime);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.comboBox_StrobePolarity);
            this.groupBox4.Controls.Add(this.comboBox_ExtSignalMode);
            this.groupBox4.Controls.Add(this.comboBox_TriggerMode);
            this.groupBox4.Location = new System.Drawing.Point(411, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(391, 219);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "相机输出模式";
            // 
            // button_SetStrobePulseWidth
            // 
            this.button_SetStrobePulseWidth.Location = new System.Drawing.Point(271, 178);
            this.button_SetStrobePulseWidth.Name = "button_SetStrobePulseWidth";
            this.button_SetStrobePulseWidth.Size = new System.Drawing.Size(75, 23);
            this.button_SetStrobePulseWidth.TabIndex = 26;
            this.button_SetStrobePulseWidth.Text = "设置";
            this.button_SetStrobePulseWidth.UseVisualStyleBackColor = true;
            this.button_SetStrobePulseWidth.Click += new System.EventHandler(this.button_SetStrobePulseWidth_Click);
            // 
            // textBox_StrobePulseWidth
            // 
            this.textBox_StrobePulseWidth.Location = new System.Drawing.Point(164, 180);
            this.textBox_StrobePulseWidth.Name = "textBox_StrobePulseWidth";
            this.textBox_StrobePulseWidth.Size = new System.Drawing.Size(100, 21);
            this.textBox_StrobePulseWidth.TabIndex = 25;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 184);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 12);
            this.label21.TabIndex = 24;
            this.label21.Text = "闪光灯脉冲宽度（微秒）：";
            // 
            // button_SetStrobeDelay
            // 
            this.button_SetStrobeDelay.Location = new System.Drawing.Point(271, 151);
            this.button_SetStrobeDelay.Name = "button_SetStrobeDelay";
            this.button_SetStrobeDelay.Size = new System.Drawing.Size(75, 23);
            this.button_SetStrobeDelay.TabIndex = 23;
            this.button_SetStrobeDelay.Text = "设置";
            this.button_SetStrobeDelay.UseVisualStyleBackColor = true;
            this.button_SetStrobeDelay.Click += new System.EventHandler(this.button_SetStrobeDelay_Click);
            // 
            // textBox_StrobeDelayTime
            // 
            this.textBox_StrobeDelayTime.Location = new System.Drawing.Point(164, 153);
            this.textBox_StrobeDelayTime.Name = "textBox_StrobeDelayTime";
            this.textBox_StrobeDelayTime.Size = new System.Drawing.Size(100, 21);
            this.textBox_StrobeDelayTime.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 157);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 21;
            this.label20.Text = "闪光灯延时：";
            // 
            // button_SetJetterTime
            // 
            this.button_SetJetterTime.Location = new System.Drawing.Point(241, 76);
            this.button_SetJetterTime.Name = "button_SetJetterTime";
            this.button_SetJetterTime.Size = new System.Drawing.Size(75, 23);
            this.button_SetJetterTime.TabIndex = 20;
            this.button_SetJetterTime.Text = "设置";
            this.button_SetJetterTime.UseVisualStyleBackColor = true;
            this.button_SetJetterTime.Click += new System.EventHandler(this.button_SetJetterTime_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 127);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 12);
            this.label19.TabIndex = 17;
            this.label19.Text = "闪光灯信号有效极性：";
            // 
            // radioButton_StrobeModeManul
            // 
            this.radioButton_StrobeModeManul.AutoSize = true;
            this.radioButton_StrobeModeManul.Location = new System.Drawing.Point(175, 104);
            this.radioButton_StrobeModeManul.Name = "radioButton_StrobeModeManul";
            this.radioButton_StrobeModeManul.Size = new System.Drawing.Size(59, 16);
            this.radioButton_StrobeModeManul.TabIndex = 16;
            this.radioButton_StrobeModeManul.TabStop = true;
            this.radioButton_StrobeModeManul.Text = "半自动";
            this.radioButton_StrobeModeManul.UseVisualStyleBackColor = true;
            this.radioButton_StrobeModeManul.CheckedChanged += new System.EventHandler(this.radioButton_StrobeModeManul_CheckedChanged);
            // 
            // radioButton_StrobeModeAuto
            // 
            this.radioButton_StrobeModeAuto.AutoSize = true;
            this.radioButton_StrobeModeAuto.Location = new System.Drawing.Point(120, 104);
            this.radioButton_StrobeModeAuto.Name = "radioButton_StrobeModeAuto";
            this.radioButton_StrobeModeAuto.Size = new System.Drawing.Size(47, 16);
            this.radioButton_StrobeModeAuto.TabIndex = 16;
            this.radioButton_StrobeModeAuto.TabStop = true;
            this.radioButton_StrobeModeAuto.Text = "自动";
            this.radioButton_StrobeModeAuto.UseVisualStyleBackColor = true;
            this.radioButton_StrobeModeAuto.CheckedChanged += new System.EventHandler(this.radioButton_StrobeModeAuto_CheckedChanged);
            // 
            // textBox_JetterTime
            // 
            this.textBox_JetterTime.Location = new System.Drawing.Point(134, 78);
            this.textBox_JetterTime.Name = "textBox_JetterTime";
            this.textBox_JetterTime.Size = new System.Drawing.Size(100, 21);
            this.textBox_JetterTime.TabIndex = 15;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 14;
            this.label18.Text = "闪光灯信号模式：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 82);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 12);
            this.label17.TabIndex = 14;
            this.label17.Text = "外触发信号去抖时间：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 14;
            this.label16.Text = "外触发信号：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "采集模式：";
            // 
            // comboBox_StrobePolarity
            // 
            this.comboBox_StrobePolarity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StrobePolarity.FormattingEnabled = true;
            this.comboBox_StrobePolarity.Items.AddRange(new object[] {
            "高电平有效",
            "低电平有效"});
            this.comboBox_StrobePolarity.Location = new System.Drawing.Point(153, 124);
            this.comboBox_StrobePolarity.Name = "comboBox_StrobePolarity";
            this.comboBox_StrobePolarity.Size = new System.Drawing.Size(193, 20);
            this.comboBox_StrobePolarity.TabIndex = 0;
            this.comboBox_StrobePolarity.SelectedIndexChanged += new System.EventHandler(this.comboBox_StrobePolarity_SelectedIndexChanged);
            // 
            // comboBox_ExtSignalMode
            // 
            this.comboBox_ExtSignalMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ExtSignalMode.FormattingEnabled = true;
            this.comboBox_ExtSignalMode.Items.AddRange(new object[] {
            "上升沿触发",
            "下降沿触发"});
            this.comboBox_ExtSignalMode.Location = new System.Drawing.Point(98, 51);
            this.comboBox_ExtSignalMode.Name = "comboBox_ExtSignalMode";
            this.comboBox_ExtSignalMode.Size = new System.Drawing.Size(248, 20);
            this.comboBox_ExtSignalMode.TabIndex = 0;
            this.comboBox_ExtSignalMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ExtSignalMode_SelectedIndexChanged);
            // 
            // comboBox_TriggerMode
            // 
            this.comboBox_TriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TriggerMode.FormattingEnabled = true;
            this.comboBox_TriggerMode.Items.AddRange(new object[] {
            "连续采集模式",
            "硬触发模式"});
            this.comboBox_TriggerMode.Location = new System.Drawing.Point(97, 23);
            this.comboBox_TriggerMode.Name = "comboBox_TriggerMode";
            this.comboBox_TriggerMode.Size = new System.Drawing.Size(249, 20);
            this.comboBox_TriggerMode.TabIndex = 0;
            this.comboBox_TriggerMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_TriggerMode_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Silver;
            this.tabPage2.Controls.Add(this.btn_SaveColor);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(809, 413);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "彩色相机设置";
            // 
            // btn_SaveColor
            // 
            this.btn_SaveColor.Location = new System.Drawing.Point(728, 367);
            this.btn_SaveColor.Name = "btn_SaveColor";
            this.btn_SaveColor.Size = new System.Drawing.Size(75, 40);
            this.btn_SaveColor.TabIndex = 24;
            this.btn_SaveColor.Text = "保存";
            this.btn_SaveColor.UseVisualStyleBackColor = true;
            this.btn_SaveColor.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_InverseImage);
            this.groupBox2.Controls.Add(this.checkBox_MonoMode);
            this.groupBox2.Controls.Add(this.trackBar_Saturation);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.trackBar_BlueGain);
            this.groupBox2.Controls.Add(this.textBox_Saturation);
            this.groupBox2.Controls.Add(this.textBox_BlueGain);
            this.groupBox2.Controls.Add(this.textBox_GreenGain);
            this.groupBox2.Controls.Add(this.textBox_RedGain);
            this.groupBox2.Controls.Add(this.trackBar_GreenGain);
            this.groupBox2.Controls.Add(this.trackBar_RedGain);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.button_OnceWB);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(4, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(391, 255);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "颜色设置";
            // 
            // checkBox_InverseImage
            // 
            this.checkBox_InverseImage.AutoSize = true;
            this.checkBox_InverseImage.Location = new System.Drawing.Point(103, 221);
            this.checkBox_InverseImage.Name = "checkBox_InverseImage";
            this.checkBox_InverseImage.Size = new System.Drawing.Size(72, 16);
            this.checkBox_InverseImage.TabIndex = 13;
            this.checkBox_InverseImage.Text = "底片模式";
            this.checkBox_InverseImage.UseVisualStyleBackColor = true;
            this.checkBox_InverseImage.CheckedChanged += new System.EventHandler(this.checkBox_InverseImage_CheckedChanged);
            // 
            // checkBox_MonoMode
            // 
            this.checkBox_MonoMode.AutoSize = true;
            this.checkBox_MonoMode.Location = new System.Drawing.Point(14, 221);
            this.checkBox_MonoMode.Name = "checkBox_MonoMode";
            this.checkBox_MonoMode.Size = new System.Drawing.Size(72, 16);
            this.checkBox_MonoMode.TabIndex = 13;
            this.checkBox_MonoMode.Text = "黑白模式";
            this.checkBox_MonoMode.UseVisualStyleBackColor = true;
            this.checkBox_MonoMode.CheckedChanged += new System.EventHandler(this.checkBox_MonoMode_CheckedChanged);
            // 
            // trackBar_Saturation
            // 
            this.trackBar_Saturation.Location = new System.Drawing.Point(163, 171);
            this.trackBar_Saturation.Name = "trackBar_Saturation";
            this.trackBar_Saturation.Size = new System.Drawing.Size(190, 45);
            this.trackBar_Saturation.TabIndex = 12;
            this.trackBar_Saturation.Scroll += new System.EventHandler(this.trackBar_Saturation_Scroll);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(359, 187);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "100";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(140, 187);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 10;
            this.label14.Text = "0";
            // 
            // trackBar_BlueGain
            // 
            this.trackBar_BlueGain.Location = new System.Drawing.Point(164, 86);
            this.trackBar_BlueGain.Name = "trackBar_BlueGain";
            this.trackBar_BlueGain.Size = new System.Drawing.Size(190, 45);
            this.trackBar_BlueGain.TabIndex = 9;
            this.trackBar_BlueGain.Scroll += new System.EventHandler(this.trackBar_BlueGain_Scroll);
            // 
            // textBox_Saturation
            // 
            this.textBox_Saturation.Location = new System.Drawing.Point(74, 180);
            this.textBox_Saturation.Name = "textBox_Saturation";
            this.textBox_Saturation.Size = new System.Drawing.Size(53, 21);
            this.textBox_Saturation.TabIndex = 22;
            // 
            // textBox_BlueGain
            // 
            this.textBox_BlueGain.Location = new System.Drawing.Point(76, 95);
            this.textBox_BlueGain.Name = "textBox_BlueGain";
            this.textBox_BlueGain.Size = new System.Drawing.Size(53, 21);
            this.textBox_BlueGain.TabIndex = 22;
            // 
            // textBox_GreenGain
            // 
            this.textBox_GreenGain.Location = new System.Drawing.Point(76, 57);
            this.textBox_GreenGain.Name = "textBox_GreenGain";
            this.textBox_GreenGain.Size = new System.Drawing.Size(53, 21);
            this.textBox_GreenGain.TabIndex = 22;
            // 
            // textBox_RedGain
            // 
            this.textBox_RedGain.Location = new System.Drawing.Point(76, 20);
            this.textBox_RedGain.Name = "textBox_RedGain";
            this.textBox_RedGain.Size = new System.Drawing.Size(53, 21);
            this.textBox_RedGain.TabIndex = 22;
            // 
            // trackBar_GreenGain
            // 
            this.trackBar_GreenGain.Location = new System.Drawing.Point(164, 46);
            this.trackBar_GreenGain.Name = "trackBar_GreenGain";
            this.trackBar_GreenGain.Size = new System.Drawing.Size(190, 45);
            this.trackBar_GreenGain.TabIndex = 6;
            this.trackBar_GreenGain.Scroll += new System.EventHandler(this.trackBar_GreenGain_Scroll);
            // 
            // trackBar_RedGain
            // 
            this.trackBar_RedGain.Location = new System.Drawing.Point(164, 10);
            this.trackBar_RedGain.Name = "trackBar_RedGain";
            this.trackBar_RedGain.Size = new System.Drawing.Size(190, 45);
            this.trackBar_RedGain.TabIndex = 3;
            this.trackBar_RedGain.Scroll += new System.EventHandler(this.trackBar_RedGain_Scroll);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(355, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "399";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(356, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "399";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(356, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "399";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(147, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(147, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(147, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "0";
            // 
            // button_OnceWB
            // 
            this.button_OnceWB.Location = new System.Drawing.Point(14, 139);
            this.button_OnceWB.Name = "button_OnceWB";
            this.button_OnceWB.Size = new System.Drawing.Size(369, 23);
            this.button_OnceWB.TabIndex = 1;
            this.button_OnceWB.Text = "一键白平衡";
            this.button_OnceWB.UseVisualStyleBackColor = true;
            this.button_OnceWB.Click += new System.EventHandler(this.button_OnceWB_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 189);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "饱和度：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "蓝色增益：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "绿色增益：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "红色增益：";
            // 
            // Form_CameraPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(817, 473);
            this.Controls.Add(this.tabControl_CCDSetting);
            this.Controls.Add(this.panel_CCDCount);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CameraPara";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MindVision相机参数设置";
            this.Load += new System.EventHandler(this.Form_CameraPara_Load);
            this.panel_CCDCount.ResumeLayout(false);
            this.panel_CCDCount.PerformLayout();
            this.tabControl_CCDSetting.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Sharpness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Gamma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Contrast)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Saturation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_BlueGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_GreenGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_RedGain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Template number, parsed into m_CCDMode on save.
        /// </summary>
        private System.Windows.Forms.TextBox ttB_CCDMode;
        private System.Windows.Forms.Label label23;
    }
}
