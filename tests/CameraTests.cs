using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using CL_CCDBasicDataType;
using CM_MindVision;
using Emgu.CV;
using MVSDK;
using Xunit;

// The plug-in keeps its cameras and slots in static fields, as the host process does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CM_MindVision.Tests
{
    /// <summary>
    /// Starts each test as a new host process would: no ini file, no camera files, no slot in use,
    /// two simulated cameras; the console (the host's log) is captured.
    /// </summary>
    public abstract class PluginTest : IDisposable
    {
        protected readonly Class_Camera_MindVision Camera = new Class_Camera_MindVision();
        protected readonly StringWriter Output = new StringWriter();
        /// <summary>
        /// Kept so that Dispose can put the real console back after the capture.
        /// </summary>
        private readonly TextWriter m_Console = Console.Out;

        protected PluginTest()
        {
            // File.Delete does not throw when the file is absent, so a first run with no ini file
            // needs no check.
            File.Delete(XProfIniFile_CameraPara.FileName);
            // m_FileName is the folder that holds the per-camera config files, such as
            // MindVision\CCD0.config; deleting it stops settings saved by an earlier test from
            // being applied at init.
            if (Directory.Exists(Class_Par.m_FileName))
                Directory.Delete(Class_Par.m_FileName, true);
            // The static slot list outlives each test instance, so open flags and handles from the
            // last test must be cleared here.
            foreach (Class_Par par in Class_Par.m_ListPar)
            {
                par.m_Using = false;
                par.m_hCamera = 0;
            }
            Environment.SetEnvironmentVariable("MVSDK_CAMERAS", null);
            // Captured only after the resets, so Output holds only what this test logs.
            Console.SetOut(Output);
        }

        public void Dispose()
        {
            Camera.CloseCameraDevice();
            Console.SetOut(m_Console);
        }

        /// <summary>
        /// Writes the slot flags to the ini file: the given slots open, each with mode 10 + slot.
        /// </summary>
        protected static void SaveOpenSlots(params int[] open)
        {
            for (int i = 0; i < Class_Par.m_ListPar.Count; i++)
            {
                Class_Par.m_ListPar[i].m_Open = Array.IndexOf(open, i) >= 0;
                // Mode 10 + slot gives each slot a distinct mode, so a log line shows which slot
                // it came from; slot 0 logs mode 10.
                Class_Par.m_ListPar[i].m_CCDMode = 10 + i;
            }
            // Writes the flags to CameraPara.ini, which LoadPar reads back at init.
            Class_Par.SavePar();
        }

        protected static int Handle(int slot) => Class_Par.m_ListPar[slot].m_hCamera;

        protected static int TriggerMode(int slot)
        {
            // Starts at -1 because an invalid handle leaves the ref value unwritten, so -1 shows a
            // camera that is no longer open.
            int mode = -1;
            MvApi.CameraGetTriggerMode(Handle(slot), ref mode);
            return mode;
        }

        /// <summary>
        /// Offsets 0, 1 and 2 are the blue, green and red bytes of a colour frame's first pixel;
        /// offset 0 is the first pixel of a mono frame.
        /// </summary>
        protected static byte Pixel(Mat mat, int offset) => Marshal.ReadByte(mat.DataPointer, offset);
    }

    public class CameraTests : PluginTest
    {
        [Fact]
        public void GetCameraName_GivesNameVersionAuthorAndDate()
        {
            CameraInfoEx info = Camera.GetCameraName();
            Assert.Equal(new[] { "迈德威视相机", "2.1.124_多相机", "dev", "2020-02-08" }, new[] { info.CameraName, info.m_SoftVER, info.m_WriteName, info.m_ChangeTime });
        }

        [Fact]
        public void Init_OpensEveryFoundCamera()
        {
            // Two simulated cameras fill slots 0 and 1 and leave slot 2 unused.
            Assert.Equal(2, Camera.InitCameraDevice());
            Assert.True(Class_Par.m_ListPar[0].m_Using && Class_Par.m_ListPar[1].m_Using);
            Assert.False(Class_Par.m_ListPar[2].m_Using);
            Assert.NotEqual(Handle(0), Handle(1));
        }

        [Fact]
        public void Init_WithNoCamera_GivesZeroAndLogsTheNote()
        {
            Environment.SetEnvironmentVariable("MVSDK_CAMERAS", "0");
            Assert.Equal(0, Camera.InitCameraDevice());
            Assert.Contains("ShowNote: 没有找到相机", Output.ToString());
        }

        [Fact]
        public void Init_LeavesAClosedSlotUnused()
        {
            // Only slot 1 is open; the result is still 2 because it counts the cameras found, not
            // the slots opened.
            SaveOpenSlots(1);
            Assert.Equal(2, Camera.InitCameraDevice());
            Assert.False(Class_Par.m_ListPar[0].m_Using);
            Assert.Null(Camera.GetCameraIntptr(0));
            Assert.NotNull(Camera.GetCameraIntptr(1));
        }

        [Fact]
        public void SetCameraExposure_ShowsInTheFrameAndIsSavedToTheCameraFile()
        {
            Camera.InitCameraDevice();
            Camera.SetCameraExposure(0, 5000);
            Assert.Equal(50, Pixel(Camera.GetCameraIntptr(0), 0));
            Assert.Contains("ShowNote: 设置曝光5000状态CAMERA_STATUS_SUCCESS", Output.ToString());
            Assert.Contains("Exposure=5000", File.ReadAllText(Class_Par.m_FileName + @"\MindVision\CCD0.config"));
        }

        [Fact]
        public void GetCameraIntptr_ColourGivesThreeChannels_MonoOne()
        {
            Camera.InitCameraDevice();
            Mat colour = Camera.GetCameraIntptr(0);
            // Step is 640 * 3 = 1920 bytes per BGR row, and the default exposure of 10000 µs gives
            // pixel 100.
            Assert.Equal(new[] { 640, 480, 3, 640 * 3, 100 }, new[] { colour.Width, colour.Height, colour.Channels, colour.Step, Pixel(colour, 0) });
            Mat mono = Camera.GetCameraIntptr(1);
            Assert.Equal(new[] { 640, 480, 1, 640, 100 }, new[] { mono.Width, mono.Height, mono.Channels, mono.Step, Pixel(mono, 0) });
            // A later frame that no grab asked for leaves the grabbed mono frame as it was.
            MvApi.CameraSetExposureTime(Handle(1), 3000);
            MvApi.CameraPlay(Handle(1));
            Assert.Equal(100, Pixel(mono, 0));
        }

        [Fact]
        public void GetCameraIntptr_WaitsForItsOwnCamera_WhileAnotherCameraDeliversAFrame()
        {
            Camera.InitCameraDevice();
            // In software-trigger mode the stand-in camera 0 sends nothing when the grab starts it.
            MvApi.CameraSetTriggerMode(Handle(0), 1);
            Mat frame = null;
            var grab = new Thread(() => frame = Camera.GetCameraIntptr(0));
            grab.Start();
            // Waits up to 5 seconds for the grab thread to block inside GetCameraIntptr before
            // other cameras send frames.
            SpinWait.SpinUntil(() => grab.ThreadState == ThreadState.WaitSleepJoin, 5000);
            // A frame from camera 1 must not end camera 0's wait; only after camera 0 returns to
            // continuous mode and plays does its own frame release the grab.
            MvApi.CameraPlay(Handle(1));
            MvApi.CameraSetTriggerMode(Handle(0), 0);
            MvApi.CameraPlay(Handle(0));
            grab.Join();
            Assert.NotNull(frame);
        }

        [Fact]
        public void SetTiggerMode_SetsTheMode_AndRefusesABadIndexOrAClosedSlot()
        {
            SaveOpenSlots(0);
            Camera.InitCameraDevice();
            var tool = new Class_ToolMindVision();
            Assert.True(tool.SetTiggerMode(0, TiggerModeEnum.ExternalTriggering));
            // ExternalTriggering reaches the SDK as trigger mode 2.
            Assert.Equal(2, TriggerMode(0));
            Assert.False(tool.SetTiggerMode(6, TiggerModeEnum.ExternalTriggering));
            // Index 6 is outside the six slots, 0 to 5.
            Assert.Equal("相机索引[0,5]", tool.m_ErrMessage);
            Assert.False(tool.SetTiggerMode(1, TiggerModeEnum.ExternalTriggering));
            // Slot 1 was left closed by SaveOpenSlots(0), so it holds no camera.
            Assert.Equal("当前相机未被打开", tool.m_ErrMessage);
        }

        [Fact]
        public void HardwareTrigger_StoresTheFrameAndTellsTheMainFlow()
        {
            SaveOpenSlots(0, 1);
            Camera.InitCameraDevice();
            new Class_ToolMindVision().SetTiggerMode(0, TiggerModeEnum.ExternalTriggering);
            // The continuous frame that init started was not armed, so it was not stored.
            Assert.Null(Camera.GetCameraIntptr(0));
            MvApi.PulseTriggerInput(Handle(0));
            // Slot 0's mode 10 reaches the main flow with the flags False and True.
            Assert.Contains("DealT1Ordor: 10, False, True", Output.ToString());
            Assert.Equal(100, Pixel(Camera.GetCameraIntptr(0), 0));
        }

        [Fact]
        public void SavedSettings_AreAppliedWhenTheCamerasAreOpenedAgain()
        {
            // A separate plug-in instance writes the camera file; the test's own instance must
            // then find that file and apply exposure 5000 when it opens the cameras.
            var first = new Class_Camera_MindVision();
            first.InitCameraDevice();
            first.SetCameraExposure(0, 5000);
            first.CloseCameraDevice();
            Camera.InitCameraDevice();
            Assert.Equal(50, Pixel(Camera.GetCameraIntptr(0), 0));
        }

        [Fact]
        public void SetRGBGain_ShowsInTheColourFrame()
        {
            Camera.InitCameraDevice();
            Assert.Equal(0, Camera.SetRGBGain(0, 200, 100, 50));
            Mat frame = Camera.GetCameraIntptr(0);
            // With equal raw bytes of 100, blue is 100 * 50 / 100 = 50, green 100 and red 100 *
            // 200 / 100 = 200.
            Assert.Equal(new byte[] { 50, 100, 200 }, new[] { Pixel(frame, 0), Pixel(frame, 1), Pixel(frame, 2) });
        }

        [Fact]
        public void Close_ReleasesEveryCamera()
        {
            Camera.InitCameraDevice();
            Mat frame = Camera.GetCameraIntptr(0);
            Camera.CloseCameraDevice();
            // Closing disposes the grabbed Mat, which clears its data pointer.
            Assert.Equal(IntPtr.Zero, frame.DataPointer);
            int mode = 0;
            // The handle stays in the slot after close, but the SDK no longer knows it.
            Assert.Equal(CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE, MvApi.CameraGetTriggerMode(Handle(0), ref mode));
            Assert.Equal(CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE, MvApi.CameraGetTriggerMode(Handle(1), ref mode));
        }

        [Fact]
        public void LoadPar_WithNoOpenSlot_OpensAllSixWithTheirIndexAsMode()
        {
            // No slot is open, so LoadPar falls back to opening all six slots with mode equal to
            // the index, in place of the saved modes 10 to 15.
            SaveOpenSlots();
            Class_Par.LoadPar();
            for (int i = 0; i < 6; i++)
                Assert.True(Class_Par.m_ListPar[i].m_Open && Class_Par.m_ListPar[i].m_CCDMode == i);
        }

        [Fact]
        public void SavePar_StoresOpenInverted_AndLoadParReadsItBack()
        {
            SaveOpenSlots(2);
            // The ini file stores m_Open inverted: closed slot 0 is written as 1 and open slot 2
            // as 0.
            Assert.Equal(new[] { 1, 0 }, new[] { XProfIniFile_CameraPara.Instance.ReadInt("MindVision0", "m_Open"), XProfIniFile_CameraPara.Instance.ReadInt("MindVision2", "m_Open") });
            Class_Par.m_ListPar[2].m_Open = false;
            Class_Par.m_ListPar[2].m_CCDMode = 0;
            Class_Par.LoadPar();
            // LoadPar restores what SaveOpenSlots wrote: slot 2 open with mode 12 (10 + 2) and
            // slot 0 closed.
            Assert.True(Class_Par.m_ListPar[2].m_Open && Class_Par.m_ListPar[2].m_CCDMode == 12 && !Class_Par.m_ListPar[0].m_Open);
        }
    }
}
