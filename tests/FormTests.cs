/*
 * Exercises the camera-parameter form without an operator. Private control fields and handler
 * methods are reached by name through reflection. Each test then reads the camera back through
 * MvApi to check what the form wrote, or left alone. Control<T> fetches a control, and Operate
 * sets focus before calling a handler. Most tests build the form directly. The first one reaches
 * it only through Camera.OpenCameraPara, using a timer that inspects and closes the open form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CL_CCDBasicDataType;
using MVSDK;
using Xunit;

namespace CM_MindVision.Tests
{
    public class FormTests : PluginTest
    {
        /// <summary>
        /// Reads a private instance field by its exact name. A misspelt name makes GetField return
        /// null and the call throw, and a field of another type fails the cast.
        /// </summary>
        private static T Control<T>(Form_CameraPara form, string name)
        {
            return (T)typeof(Form_CameraPara).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Does what the operator's own input does: focuses the control, then runs its handler.
        /// </summary>
        private static void Operate(Form_CameraPara form, Control control, string handler)
        {
            form.ActiveControl = control;
            // The control is passed as sender, as a real event would pass it. An unknown handler
            // name makes GetMethod return null and Invoke throw.
            typeof(Form_CameraPara).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { control, EventArgs.Empty });
        }

        private static int Contrast(int slot)
        {
            // A read that fails leaves this at 0, which none of the callers' expected contrasts
            // equal.
            int contrast = 0;
            MvApi.CameraGetContrast(Handle(slot), ref contrast);
            return contrast;
        }

        [Fact]
        public void OpenCameraPara_ShowsASelectorPerCameraAndTheFirstOpenCamera()
        {
            SaveOpenSlots(1, 2);
            Camera.InitCameraDevice();
            MvApi.CameraSetContrast(Handle(1), 150);
            bool[] visible = null, checkedSelectors = null;
            int shownContrast = 0;
            // The WinForms timer fires on the form's message loop. Its tick captures the state and
            // closes the form, and the assertions after OpenCameraPara depend on that having
            // happened first.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form_CameraPara form = Application.OpenForms.OfType<Form_CameraPara>().Single();
                // Six selectors, raB_CCD0 to raB_CCD5. With slots 1 and 2 open, the first two must
                // be visible. raB_CCD1 must be checked because slot 1 is the first open camera,
                // even though OpenCameraPara was given 0.
                RadioButton[] selectors = Enumerable.Range(0, 6).Select(i => Control<RadioButton>(form, "raB_CCD" + i)).ToArray();
                visible = selectors.Select(selector => selector.Visible).ToArray();
                checkedSelectors = selectors.Select(selector => selector.Checked).ToArray();
                // Slot 1's contrast of 150 must reach the trackbar, showing that the form loaded
                // the selected camera's values.
                shownContrast = Control<TrackBar>(form, "trackBar_Contrast").Value;
                form.Close();
            };
            timer.Start();
            Camera.OpenCameraPara(0);
            Assert.Equal(new[] { true, true, false, false, false, false }, visible);
            Assert.Equal(new[] { false, true, false, false, false, false }, checkedSelectors);
            Assert.Equal(150, shownContrast);
        }

        [Fact]
        public void Controls_WriteToTheShownCamera_AndSwitchingCameraLeavesThePreviousOneUnchanged()
        {
            Camera.InitCameraDevice();
            // Slot 1 starts on external triggering, so that switching to it can be seen in the
            // trigger combo box.
            new Class_ToolMindVision().SetTiggerMode(1, TiggerModeEnum.ExternalTriggering);
            using (var form = new Form_CameraPara())
            {
                form.Show();
                TrackBar contrast = Control<TrackBar>(form, "trackBar_Contrast");
                contrast.Value = 120;
                Operate(form, contrast, "trackBar_Contrast_Scroll");
                Assert.Equal(120, Contrast(0));

                RadioButton selector = Control<RadioButton>(form, "raB_CCD1");
                form.ActiveControl = selector;
                selector.PerformClick();
                // Switching away from slot 0 must not push slot 1's trigger mode onto it, so it
                // stays 0. Slot 1's mode shows as combo index 1.
                Assert.Equal(0, TriggerMode(0));
                Assert.Equal(1, Control<ComboBox>(form, "comboBox_TriggerMode").SelectedIndex);
                contrast.Value = 80;
                Operate(form, contrast, "trackBar_Contrast_Scroll");
                // The 120 written earlier stays on slot 0 while 80 goes only to slot 1.
                Assert.Equal(new[] { 120, 80 }, new[] { Contrast(0), Contrast(1) });
            }
        }

        [Fact]
        public void Controls_TranslateTheirValuesForTheCamera()
        {
            Camera.InitCameraDevice();
            Camera.SetRGBGain(0, 200, 100, 50);
            using (var form = new Form_CameraPara())
            {
                form.Show();
                Control<ComboBox>(form, "comboBox_3DDenoise").SelectedIndex = 2;
                Control<ComboBox>(form, "comboBox_TriggerMode").SelectedIndex = 1;
                TrackBar gamma = Control<TrackBar>(form, "trackBar_Gamma");
                gamma.Value = 250;
                Operate(form, gamma, "trackBar_Gamma_Scroll");
                // PerformClick does nothing unless the button can be selected, so the tab holding
                // it is shown first.
                Control<TabControl>(form, "tabControl_CCDSetting").SelectedIndex = 1;
                Control<Button>(form, "button_OnceWB").PerformClick();
                int enable, mode, useWeight, cameraGamma = 0, red = 0, green = 0, blue = 0;
                MvApi.CameraGetDenoise3DParams(Handle(0), out enable, out mode, out useWeight, null);
                MvApi.CameraGetGamma(Handle(0), ref cameraGamma);
                MvApi.CameraGetGain(Handle(0), ref red, ref green, ref blue);
                // Combo indexes are translated, not copied. Denoise index 2 arrives as enabled
                // with mode 3, and trigger index 1 as mode 2. Gamma 250 passes through, and red
                // gain ends at 100.
                Assert.Equal(new[] { 1, 3, 2, 250, 100 }, new[] { enable, mode, TriggerMode(0), cameraGamma, red });
                // After the one-time white balance, the red trackbar must show the gain the camera
                // now reports.
                Assert.Equal(red, Control<TrackBar>(form, "trackBar_RedGain").Value);
            }
        }

        [Theory]
        [InlineData("textBox_Contrast", "-", null)]
        [InlineData("textBox_Contrast", "201", null)]
        [InlineData("textBox_Gamma", "10.5", null)]
        [InlineData("textBox_JetterTime", "-", "button_SetJetterTime")]
        public void TypedText_ThatIsNoValueTheControlTakes_LeavesTheCameraAsItWas(string box, string text, string button)
        {
            Camera.InitCameraDevice();
            using (var form = new Form_CameraPara())
            {
                form.Show();
                TextBox textBox = Control<TextBox>(form, box);
                form.ActiveControl = textBox;
                textBox.Text = text;
                if (button != null)
                    Control<Button>(form, button).PerformClick();
                int gamma = 0;
                // Starting at 1 means a failed read cannot pass as the expected 0.
                uint jitter = 1;
                MvApi.CameraGetGamma(Handle(0), ref gamma);
                MvApi.CameraGetExtTrigJitterTime(Handle(0), ref jitter);
                // A lone "-", 201 for contrast, and the fraction 10.5 for gamma must all leave
                // contrast and gamma at 100 and jitter at 0.
                Assert.Equal(new[] { 100, 100, 0 }, new[] { Contrast(0), gamma, (int)jitter });
            }
        }

        [Theory]
        [InlineData("btn_Save")]
        [InlineData("btn_SaveColor")]
        public void Save_OnEitherTab_WritesTheSlotFlagsAndTheCameraFile(string button)
        {
            Camera.InitCameraDevice();
            using (var form = new Form_CameraPara())
            {
                form.Show();
                Control<TextBox>(form, "ttB_CCDMode").Text = "7";
                // Each save button sits on its own tab page, and that page is selected so
                // PerformClick takes effect.
                Control<TabControl>(form, "tabControl_CCDSetting").SelectedTab = Control<Button>(form, button).Parent as TabPage;
                Control<Button>(form, button).PerformClick();
            }
            // Read after the form is disposed. Slot 0 is saved as closed, and the mode typed into
            // ttB_CCDMode is stored as 7.
            Assert.Equal(new[] { 0, 7 }, new[] { XProfIniFile_CameraPara.Instance.ReadInt("MindVision0", "m_Open"), XProfIniFile_CameraPara.Instance.ReadInt("MindVision0", "m_CCDMode") });
            Assert.True(File.Exists(Class_Par.m_FileName + @"\MindVision\CCD0.config"));
        }

        [Fact]
        public void Default_PutsTheCameraBackToItsDefaults_EvenWithASavedFile()
        {
            Camera.InitCameraDevice();
            MvApi.CameraSetContrast(Handle(0), 150);
            using (var form = new Form_CameraPara())
            {
                form.Show();
                // Saving first creates a camera file, so restoring defaults must still yield 100
                // rather than the saved 150.
                Control<Button>(form, "btn_Save").PerformClick();
                Control<Button>(form, "button_DefaultParam").PerformClick();
                Assert.Equal(100, Contrast(0));
                Assert.Equal(100, Control<TrackBar>(form, "trackBar_Contrast").Value);
            }
        }
    }
}
