/*
 * Edits the settings of the MindVision cameras listed in Class_Par.m_ListPar. It reads each value
 * from the device through MvApi and writes each change back to the device as soon as the user
 * makes it. On load, the stored parameters are read and one selector is shown for each configured
 * camera. The first camera whose m_Open flag is set is then selected, its stored configuration is
 * loaded onto the device, and UpDateCCDDateUI copies the device values into the controls. The
 * setter handlers find their camera through Class_ParIndex, so it must point at a valid entry
 * before they run. Only the save buttons write anything to storage, through
 * Class_Par.SaveCameraConfig and SavePar.
 */
using MVSDK;
using System;
using System.Windows.Forms;
namespace CM_MindVision
{
    public partial class Form_CameraPara : Form
    {
        /// <summary>
        /// Index into Class_Par.m_ListPar of the camera being edited, and the way every setter
        /// handler reaches its m_hCamera. It is set by InitDateUI and raB_CCD_Click and stays 0
        /// until one of them runs.
        /// </summary>
        int Class_ParIndex;
        public Form_CameraPara()
        {
            InitializeComponent();
        }
        
        private void Form_CameraPara_Load(object sender, EventArgs e)
        {
            // Parameters must be loaded first, because InitDateUI reads CCDCount and m_ListPar
            // from them.
            Class_Par.LoadPar();
            InitDateUI();
            
        }
        /// <summary>
        /// 根据相机数量实例化相机
        /// </summary>
        void InitDateUI()
        {
            // Shows one selector for each configured camera by comparing the index in its name
            // with CCDCount. With CCDCount 3, raB_CCD0 to raB_CCD2 become visible and the other
            // three stay hidden.
            for (int i = 0; i < panel_CCDCount.Controls.Count; i++)
            {
                RadioButton RaB = panel_CCDCount.Controls[i] as RadioButton;
                if (RaB != null)
                {
                    // Splitting "raB_CCD4" on "CCD" gives "raB_" and "4", so element 1 is the
                    // zero-based index.
                    int id = int.Parse(RaB.Name.Split(new string[] { "CCD" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                    if (id < Class_Par.CCDCount)
                        RaB.Visible = true;
                }
            }
            // With no camera configured, the settings tabs stay disabled as the designer left
            // them.
            if (Class_Par.CCDCount >= 1)
            {
                this.tabControl_CCDSetting.Enabled = true;
                // Only the first entry with m_Open set is selected. If no entry has it, no
                // selector is checked and the controls keep their designer defaults, although the
                // tabs are already enabled.
                for (int i = 0; i < Class_Par.m_ListPar.Count; i++)
                {
                    if (Class_Par.m_ListPar[i].m_Open)
                    {
                        Class_ParIndex = i;
                        // The panel holds only the six selectors, so every cast here yields a
                        // RadioButton. The one whose name ends in the chosen index is checked and
                        // the rest are cleared.
                        for (int j = 0; j < panel_CCDCount.Controls.Count; j++)
                        {
                            RadioButton RaB = panel_CCDCount.Controls[j] as RadioButton;
                            if (RaB.Name != "raB_CCD" + Class_ParIndex.ToString())
                                RaB.Checked = false;
                            else
                                RaB.Checked = true;
                        }
                        // Loads the stored configuration onto the camera first, so the values
                        // shown reflect it.
                        Class_Par.LoadCameraConfig(Class_ParIndex);
                        UpDateCCDDateUI(Class_ParIndex);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 实例化当前CCD控件
        /// </summary>
        void UpDateCCDDateUI(int Class_ParIndex)
        {
            // A camera not marked m_Using is never queried, and the controls then keep whatever
            // the previously shown camera left in them.
            if (!Class_Par.m_ListPar[Class_ParIndex].m_Using)
                return;
            // This handle is the first argument of every MvApi call in the form.
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            //初始化Tabpage1设置
            //---图像处理
            UInt32 Value = 0;
            //对比度
            int pContrast = 0;
            MVSDK.MvApi.CameraGetContrast(CameraObj, ref pContrast);
            // Each range is set before Value, because a TrackBar throws when Value is assigned
            // outside its range.
            trackBar_Contrast.SetRange(0, 200);
            trackBar_Contrast.Value = pContrast;
            textBox_Contrast.Text = pContrast.ToString();
            //伽马
            int pGamma = 0;
            MVSDK.MvApi.CameraGetGamma(CameraObj, ref pGamma);
            trackBar_Gamma.SetRange(0, 1000);
            trackBar_Gamma.Value = pGamma;
            // The slider holds gamma times 100 and the box shows the quotient, so a camera value
            // of 250 appears as "2.5".
            double dgamma = (double)pGamma/100;
            textBox_Gamma.Text = dgamma.ToString();
            //锐度
            int pSharpness = 0;
            MVSDK.MvApi.CameraGetSharpness(CameraObj, ref pSharpness);
            trackBar_Sharpness.SetRange(0, 200);
            trackBar_Sharpness.Value = pSharpness;
            textBox_Sharpness.Text = pSharpness.ToString();
            //2D降噪
            MVSDK.MvApi.CameraGetNoiseFilterState(CameraObj, ref Value);
            // Setting Checked raises CheckedChanged, and that handler has no ActiveControl test,
            // so the state just read is sent back to the camera.
            checkBox_2DDenoise.Checked =  (Value == 1 ? true : false);
            //3D降噪
            int pbEnable;
            int pNoiseFilterMode;
            int pbUseWeight;
            MVSDK.MvApi.CameraGetDenoise3DParams(CameraObj, out pbEnable, out pNoiseFilterMode, out pbUseWeight, null);
            // The list is rebuilt on each call: index 0 is "禁用" and indexes 1 to 7 hold "2" to
            // "8".
            this.comboBox_3DDenoise.Items.Clear();
            this.comboBox_3DDenoise.Items.Insert(this.comboBox_3DDenoise.Items.Count, "禁用");
            for (int i = 2; i <= 8; i++)
            {
                this.comboBox_3DDenoise.Items.Insert(this.comboBox_3DDenoise.Items.Count, i.ToString());
            }
            if (pbEnable == 0)
            {
                this.comboBox_3DDenoise.SelectedIndex = 0;
            }
            else
            {
                // Filter mode m maps to index m - 1, so mode 2 selects "2" at index 1.
                // comboBox_3DDenoise_SelectedIndexChanged reverses this by adding 1.
                this.comboBox_3DDenoise.SelectedIndex = pNoiseFilterMode - 1;
            }

            //触发模式
            int pTriggerMode = 0;
            MVSDK.MvApi.CameraGetTriggerMode(CameraObj, ref pTriggerMode);
            // Any other trigger mode leaves the previous selection in place.
            if (pTriggerMode == (int)TiggerModeEnum.ExternalTriggering) comboBox_TriggerMode.SelectedIndex = 1;
            if (pTriggerMode == (int)TiggerModeEnum.ConsecutiveCollection) comboBox_TriggerMode.SelectedIndex = 0;
            //外触发电平极性
            int pTriggerSignalType = 0;
            MVSDK.MvApi.CameraGetExtTrigSignalType(CameraObj, ref pTriggerSignalType);
            // The camera value is used directly as the index, so item 0 (rising edge) stands for 0
            // and item 1 (falling edge) for 1.
            this.comboBox_ExtSignalMode.SelectedIndex = pTriggerSignalType;
            //外触发去抖时间
            UInt32 puJitterTime = 0;
            MVSDK.MvApi.CameraGetExtTrigJitterTime(CameraObj, ref puJitterTime);
            textBox_JetterTime.Text = puJitterTime.ToString();
            //相机输出模式
            int pStrobeAuto = 0;
            MVSDK.MvApi.CameraGetStrobeMode(CameraObj, ref pStrobeAuto);
            // Mode 0 checks the automatic button and mode 1 the semi-automatic one; any other
            // value clears both.
            radioButton_StrobeModeAuto.Checked = (pStrobeAuto == 0 ? true : false);
            radioButton_StrobeModeManul.Checked = (pStrobeAuto == 1 ? true : false);
            //闪光灯信号有效极性
            int pStrobePolarity = 0;
            MVSDK.MvApi.CameraGetStrobePolarity(CameraObj, ref pStrobePolarity);
            // The polarity value is the index: 0 selects high level active and 1 selects low level
            // active.
            comboBox_StrobePolarity.SelectedIndex = pStrobePolarity;
            //闪光灯延时
            UInt32 puDelayTimeUs = 0;
            MVSDK.MvApi.CameraGetStrobeDelayTime(CameraObj, ref puDelayTimeUs);
            textBox_StrobeDelayTime.Text = puDelayTimeUs.ToString();
            //闪光灯脉冲宽度
            UInt32 puPulseWidthUs = 0;
            MVSDK.MvApi.CameraGetStrobePulseWidth(CameraObj, ref puPulseWidthUs);
            textBox_StrobePulseWidth.Text = puPulseWidthUs.ToString();

            //初始化Tabpage2设置
            checkBox_Using.Checked = Class_Par.m_ListPar[Class_ParIndex].m_Open;
            // m_CCDMode is shown as text here and parsed back from the box in btn_Save_Click.
            ttB_CCDMode.Text = Class_Par.m_ListPar[Class_ParIndex].m_CCDMode.ToString();
            MVSDK.tSdkCameraCapbility tCapability;
            MVSDK.MvApi.CameraGetCapability(CameraObj, out tCapability);//获取相机的功能描述
            // All three gain sliders span 0 to 399, matching the captions on the colour tab.
            trackBar_RedGain.SetRange(0, 399);
            trackBar_GreenGain.SetRange(0, 399);
            trackBar_BlueGain.SetRange(0,399);
            int pGainR = 0;
            int pGainG = 0;
            int pGainB = 0;
            MVSDK.MvApi.CameraGetGain (CameraObj,ref pGainR, ref pGainG, ref pGainB);	//读取增益
            trackBar_RedGain.Value = pGainR;
            trackBar_GreenGain.Value = pGainG;
            trackBar_BlueGain.Value = pGainB;
            // The gain boxes have no TextChanged handler, so they only display values; only the
            // sliders and the one-shot white balance button change the gains.
            textBox_RedGain.Text = pGainR.ToString();
            textBox_GreenGain.Text = pGainG.ToString();
            textBox_BlueGain.Text = pGainB.ToString();
            trackBar_RedGain.Value = pGainR;
            trackBar_GreenGain.Value = pGainG;
            trackBar_BlueGain.Value = pGainB;
            int pSaturation = 0;
            MVSDK.MvApi.CameraGetSaturation (CameraObj,ref pSaturation); //饱和度
            trackBar_Saturation.SetRange(0, 100);
            trackBar_Saturation.Value = pSaturation;
            textBox_Saturation.Text = pSaturation.ToString();
            Value = 0;
            // Value serves as the buffer for both the monochrome read and the inverse read that
            // follows it.
            MVSDK.MvApi.CameraGetMonochrome (CameraObj,ref Value);	//黑白模式
            checkBox_MonoMode.Checked = (Value == 1 ? true : false);
            MVSDK.MvApi.CameraGetInverse (CameraObj,ref Value);		//底片模式 
            checkBox_InverseImage.Checked = (Value == 1 ? true : false);
            //对比度
            pContrast = 0;
            MVSDK.MvApi.CameraGetContrast(CameraObj, ref pContrast);
            trackBar_Contrast.SetRange(0, 200);
            trackBar_Contrast.Value = pContrast;
            textBox_Contrast.Text = pContrast.ToString();
        }
        /// <summary>
        /// 选择CCD
        /// </summary>
        private void raB_CCD_Click(object sender, EventArgs e)
        {
            // Only clicks on the focused selector are handled, so a Checked value set in code by
            // InitDateUI does not trigger a reload.
            if (this.ActiveControl != (Control)sender)
                return;
            RadioButton RadB = sender as RadioButton;
            if (RadB != null)
            {
                if (!RadB.Checked)
                    return;
                int Id = int.Parse(RadB.Name.Split(new string[] { "CCD" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                // Choosing any visible camera enables the tabs, even when InitDateUI found no open
                // camera.
                tabControl_CCDSetting.Enabled = true;
                Class_ParIndex = Id;
                // Loads the stored configuration onto the camera first, so the values shown
                // reflect it.
                Class_Par.LoadCameraConfig(Id);
                // The index is stored before these calls, so that handlers fired while the
                // controls are filled address the new camera.
                UpDateCCDDateUI(Id);
            }
        }
        /// <summary>
        /// 保存参数
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Both save buttons use this handler, so each one saves the whole state of the
            // selected camera.
            Class_Par.m_ListPar[Class_ParIndex].m_Open = checkBox_Using.Checked;
            // When the text is not an integer, TryParse writes 0 into m_CCDMode.
            int.TryParse(ttB_CCDMode.Text, out Class_Par.m_ListPar[Class_ParIndex].m_CCDMode);
            // The selected camera's configuration is written first, then the parameter list
            // holding the m_Open and m_CCDMode values just copied from the controls.
            Class_Par.SaveCameraConfig(Class_ParIndex);
            Class_Par.SavePar();
        }
        /// <summary>
        /// 恢复默认参数
        /// </summary>
        private void button_DefaultParam_Click(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Asks the camera to load the parameter set named by the fixed argument, then re-reads
            // every control so the form shows the device values.
            MVSDK.MvApi.CameraLoadParameter(CameraObj, 0x000000ff);
            UpDateCCDDateUI(Class_ParIndex);
            this.Refresh();
        }


        void trackBar_Contrast_Scroll(object sender, EventArgs e)
        {
            // Only a scroll on the focused slider is sent on to the camera.
            if (this.ActiveControl != (Control)sender)
                return;
            int pContrast = trackBar_Contrast.Value;
            textBox_Contrast.Text = pContrast.ToString();
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            MVSDK.MvApi.CameraSetContrast(CameraObj,pContrast);
        }

        private void trackBar_Gamma_Scroll(object sender, EventArgs e)
        {
            if (this.ActiveControl != (Control)sender)
                return;
            int Gamma = trackBar_Gamma.Value;
            // A slider at 250 shows "2.5" in the box and sends 250 to the camera.
            double dgamma = (double)Gamma / 100;
            textBox_Gamma.Text = dgamma.ToString();
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            MVSDK.MvApi.CameraSetGamma(CameraObj, Gamma);
        }

        private void trackBar_Sharpness_Scroll(object sender, EventArgs e)
        {
            if (this.ActiveControl != (Control)sender)
                return;
            int pSharpness = trackBar_Sharpness.Value;
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            textBox_Sharpness.Text = pSharpness.ToString();
            MVSDK.MvApi.CameraSetSharpness(CameraObj, pSharpness);
        }


        private void comboBox_3DDenoise_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables 3D denoise. Index i enables it with mode i + 1, so selecting "4" at
            // index 3 sends mode 4.
            int selectIndex = this.comboBox_3DDenoise.SelectedIndex;
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (selectIndex == 0)
            {
                MVSDK.MvApi.CameraSetDenoise3DParams(CameraObj, 0,0,null);
            }
            else
            {
                MVSDK.MvApi.CameraSetDenoise3DParams(CameraObj, 1,selectIndex + 1, null);
            }
        }

        private void checkBox_2DDenoise_CheckedChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // The handler has no ActiveControl test, so it also runs when UpDateCCDDateUI sets
            // Checked in code.
            if (checkBox_2DDenoise.Checked)
            {
                MVSDK.MvApi.CameraSetNoiseFilter(CameraObj, 1);
            }
            else
            {
                MVSDK.MvApi.CameraSetNoiseFilter(CameraObj, 0);
            }
        }

        private void textBox_Contrast_TextChanged(object sender, EventArgs e)
        {
            // The handle is fetched before the focus test, so Class_ParIndex must index a valid
            // entry even when the text is set in code.
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Text assigned by UpDateCCDDateUI or by the slider handler fails this test, so only
            // typing sends a value and the slider and box do not feed each other.
            if (this.ActiveControl != (Control)sender)
                return;
            // Empty text is ignored so the box can be cleared while typing. Non-numeric text and a
            // value outside the slider's 0..200 are ignored the same way, and the camera is not set.
            if (textBox_Contrast.Text == "")
            {
                return;
            }
            int pContrast;
            if (!int.TryParse(textBox_Contrast.Text, out pContrast) || pContrast < trackBar_Contrast.Minimum || pContrast > trackBar_Contrast.Maximum)
                return;
            // Typing "150" moves the slider to 150 and sends 150; typing "250" is past the maximum
            // and is ignored.
            trackBar_Contrast.Value = pContrast;
            MVSDK.MvApi.CameraSetContrast(CameraObj, pContrast);
        }

        private void textBox_Gamma_TextChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (this.ActiveControl != (Control)sender)
                return;
            if (textBox_Gamma.Text == "")
            {
                return;
            }
            // Parsed with the current culture. The cast truncates, so 2.505 becomes 250. Text that
            // is no number, or a result outside the slider's 0..1000, is ignored.
            double dGamma;
            if (!double.TryParse(textBox_Gamma.Text, out dGamma))
                return;
            int Gamma = (int)(dGamma * 100);
            if (Gamma < trackBar_Gamma.Minimum || Gamma > trackBar_Gamma.Maximum)
                return;
            trackBar_Gamma.Value = Gamma;
            MVSDK.MvApi.CameraSetGamma(CameraObj, Gamma);
        }

        private void textBox_Sharpness_TextChanged(object sender, EventArgs e)
        {
            // Follows the same rules as textBox_Contrast_TextChanged, checked against the
            // sharpness slider's 0 to 200.
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (this.ActiveControl != (Control)sender)
                return;
            if (textBox_Sharpness.Text == "")
            {
                return;
            }
            int pSharpness;
            if (!int.TryParse(textBox_Sharpness.Text, out pSharpness) || pSharpness < trackBar_Sharpness.Minimum || pSharpness > trackBar_Sharpness.Maximum)
                return;
            trackBar_Sharpness.Value = pSharpness;
            MVSDK.MvApi.CameraSetSharpness(CameraObj, pSharpness);
        }

        private void comboBox_TriggerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Indexes other than 0 and 1, such as -1 with nothing selected, are passed to the
            // camera unchanged.
            int TriggerMode = comboBox_TriggerMode.SelectedIndex;
            if (comboBox_TriggerMode.SelectedIndex == 0)
            {
                TriggerMode = (int)TiggerModeEnum.ConsecutiveCollection;
            }
            else if (comboBox_TriggerMode.SelectedIndex == 1)
            {
                TriggerMode = (int)TiggerModeEnum.ExternalTriggering;
            }
            MVSDK.MvApi.CameraSetTriggerMode(CameraObj, TriggerMode);
            // After switching to hardware trigger, the camera is started with CameraPlay;
            // continuous mode starts nothing here.
            if (TriggerMode == (int)TiggerModeEnum.ExternalTriggering)
                // 开启相机
                MVSDK.MvApi.CameraPlay(CameraObj);
        }
        /// <summary>
        /// 外触发电平极性
        /// </summary>
        private void comboBox_ExtSignalMode_SelectedIndexChanged(object sender, EventArgs e)
        {
           int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
           // The index is passed straight on as the signal type: 0 for rising edge, 1 for falling
           // edge.
           int pTriggerSignalType =  comboBox_ExtSignalMode.SelectedIndex;
           MVSDK.MvApi.CameraSetExtTrigSignalType(CameraObj, pTriggerSignalType);
        }
        /// <summary>
        /// 外触发去抖时间
        /// </summary>
        private void button_SetJetterTime_Click(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Empty, negative or non-numeric text is ignored, and nothing is sent.
            uint puJitterTime;
            if (!uint.TryParse(textBox_JetterTime.Text, out puJitterTime))
                return;
            // Typing "50" sends 50.
            MVSDK.MvApi.CameraSetExtTrigJitterTime(CameraObj, puJitterTime);
        }
        //相机输出模式
        /// <summary>
        /// 自动
        /// </summary>
        private void radioButton_StrobeModeAuto_CheckedChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Runs whenever Checked changes in either direction, since Checked is not tested.
            // Switching between the two buttons therefore raises both this handler and the
            // semi-automatic one.
            MVSDK.MvApi.CameraSetStrobeMode(CameraObj, 0);
        }
        
        /// <summary>
        /// 手动
        /// </summary>
        private void radioButton_StrobeModeManul_CheckedChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Sends mode 1, the semi-automatic setting, under the same rule of running on any
            // Checked change.
            MVSDK.MvApi.CameraSetStrobeMode(CameraObj, 1);
        }
        /// <summary>
        /// 闪光灯信号有效极性
        /// </summary>
        private void comboBox_StrobePolarity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Index 0 sends high level active and index 1 sends low level active.
            MVSDK.MvApi.CameraSetStrobePolarity(CameraObj, this.comboBox_StrobePolarity.SelectedIndex);
        }
        /// <summary>
        /// 闪光灯延时
        /// </summary>
        private void button_SetStrobeDelay_Click(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Parsed as int and then cast, so -1 becomes 4294967295; text that is no integer is
            // ignored. The pulse width handler below behaves the same.
            int puDelayTimeUs;
            if (!int.TryParse(textBox_StrobeDelayTime.Text, out puDelayTimeUs))
                return;
            MVSDK.MvApi.CameraSetStrobeDelayTime(CameraObj, (uint)puDelayTimeUs);
        }
        /// <summary>
        /// 脉冲宽度
        /// </summary>
        private void button_SetStrobePulseWidth_Click(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            int puPulseWidthUs;
            if (!int.TryParse(textBox_StrobePulseWidth.Text, out puPulseWidthUs))
                return;
            // Follows the same parsing and cast as button_SetStrobeDelay_Click.
            MVSDK.MvApi.CameraSetStrobePulseWidth(CameraObj, (uint)puPulseWidthUs);
        }

        

        private void button_OnceWB_Click(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // After the one-shot white balance, the gains the camera chose are read back so the
            // sliders and boxes show them. A gain above 399 would throw when assigned to a slider.
            MVSDK.MvApi.CameraSetOnceWB(CameraObj);//一键白平衡

            int pGainR = 0, pGainG = 0, pGainB = 0;
            MVSDK.MvApi.CameraGetGain(CameraObj, ref pGainR, ref  pGainG, ref pGainB);	//读取增益
            trackBar_RedGain.Value = pGainR;
            trackBar_GreenGain.Value = pGainG;
            trackBar_BlueGain.Value = pGainB;
            textBox_RedGain.Text = pGainR.ToString();
            textBox_GreenGain.Text = pGainG.ToString();
            textBox_BlueGain.Text = pGainB.ToString();
            trackBar_RedGain.Value = pGainR;
            trackBar_GreenGain.Value = pGainG;
            trackBar_BlueGain.Value = pGainB;
        }

        private void trackBar_RedGain_Scroll(object sender, EventArgs e)
        {
            // CameraSetGain takes red, green and blue in one call, so all three sliders are read.
            // Moving red to 200 while green is 100 and blue is 120 sends (200, 100, 120).
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (this.ActiveControl != (Control)sender)
                return;
            int iRGain = trackBar_RedGain.Value;
            int iGGain = trackBar_GreenGain.Value;
            int iBGain = trackBar_BlueGain.Value;
            textBox_RedGain.Text = iRGain.ToString();
            textBox_GreenGain.Text = iGGain.ToString();
            textBox_BlueGain.Text = iBGain.ToString();
            trackBar_RedGain.Value = iRGain;
            trackBar_GreenGain.Value = iGGain;
            trackBar_BlueGain.Value = iBGain;
            MVSDK.MvApi.CameraSetGain(CameraObj, iRGain, iGGain, iBGain);
        }

        private void trackBar_GreenGain_Scroll(object sender, EventArgs e)
        {
            // Works like trackBar_RedGain_Scroll, sending all three gains with green taken from
            // this slider.
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (this.ActiveControl != (Control)sender)
                return;
            int iRGain = trackBar_RedGain.Value;
            int iGGain = trackBar_GreenGain.Value;
            int iBGain = trackBar_BlueGain.Value;
            textBox_RedGain.Text = iRGain.ToString();
            textBox_GreenGain.Text = iGGain.ToString();
            textBox_BlueGain.Text = iBGain.ToString();
            trackBar_RedGain.Value = iRGain;
            trackBar_GreenGain.Value = iGGain;
            trackBar_BlueGain.Value = iBGain;
            MVSDK.MvApi.CameraSetGain(CameraObj, iRGain, iGGain, iBGain);
        }

        private void trackBar_BlueGain_Scroll(object sender, EventArgs e)
        {
            // Works like trackBar_RedGain_Scroll, sending all three gains with blue taken from
            // this slider.
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (this.ActiveControl != (Control)sender)
                return;
            int iRGain = trackBar_RedGain.Value;
            int iGGain = trackBar_GreenGain.Value;
            int iBGain = trackBar_BlueGain.Value;
            textBox_RedGain.Text = iRGain.ToString();
            textBox_GreenGain.Text = iGGain.ToString();
            textBox_BlueGain.Text = iBGain.ToString();
            trackBar_RedGain.Value = iRGain;
            trackBar_GreenGain.Value = iGGain;
            trackBar_BlueGain.Value = iBGain;
            MVSDK.MvApi.CameraSetGain(CameraObj, iRGain, iGGain, iBGain);
        }

        private void checkBox_MonoMode_CheckedChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // With no focus test, the Checked value that UpDateCCDDateUI sets is also sent back to
            // the camera; checked sends 1 and unchecked sends 0.
            if (checkBox_MonoMode.Checked)
            {
                MVSDK.MvApi.CameraSetMonochrome(CameraObj, 1);
            }
            else
            {
                MVSDK.MvApi.CameraSetMonochrome(CameraObj, 0);
            }
        }

        private void checkBox_InverseImage_CheckedChanged(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            // Checked sends 1 and unchecked sends 0, including when UpDateCCDDateUI sets the box
            // in code.
            if (checkBox_InverseImage.Checked)
            {
                MVSDK.MvApi.CameraSetInverse(CameraObj, 1);
            }
            else
            {
                MVSDK.MvApi.CameraSetInverse(CameraObj, 0);
            }
        }

        private void trackBar_Saturation_Scroll(object sender, EventArgs e)
        {
            int CameraObj = Class_Par.m_ListPar[Class_ParIndex].m_hCamera;
            if (this.ActiveControl != (Control)sender)
                return;
            int Saturation = trackBar_Saturation.Value;
            // The slider spans 0 to 100 and its value is sent unchanged. The box has no
            // TextChanged handler, so typing in it changes nothing on the camera.
            textBox_Saturation.Text = Saturation.ToString();
            MVSDK.MvApi.CameraSetSaturation(CameraObj, Saturation);
        }
    }


}
