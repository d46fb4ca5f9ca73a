// Stand-in for the camera maker's SDK (MVSDK) and its cameras, a device that is not rebuilt: a
// simulated camera set with the calls that the plug-in makes. The environment variable
// MVSDK_CAMERAS gives the number of cameras (default 2; 0 makes enumeration fail); cameras with an
// odd index have mono sensors. Every pixel of a raw 8-bit frame is min(255, exposure_us / 100).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace MVSDK
{
    public enum CameraSdkStatus
    {
        CAMERA_STATUS_SUCCESS = 0,
        CAMERA_STATUS_FAILED = 1,
        CAMERA_STATUS_NO_DEVICE_FOUND = 2,
        CAMERA_STATUS_INVALID_HANDLE = 3,
    }

    public enum emImageFormat : uint
    {
        CAMERA_MEDIA_TYPE_MONO8 = 1,
    }

    public delegate void CAMERA_SNAP_PROC(int hCamera, IntPtr pFrameBuffer, ref tSdkFrameHead pFrameHead, IntPtr pContext);

    public struct tSdkCameraDevInfo
    {
        internal int Index;
    }

    public struct tSdkResolutionRange
    {
        public int iWidthMax;
        public int iHeightMax;
    }

    public struct tSdkIspCapacity
    {
        public int bMonoSensor;
    }

    public struct tSdkCameraCapbility
    {
        public tSdkResolutionRange sResolutionRange;
        public tSdkIspCapacity sIspCapacity;
    }

    public struct tSdkFrameHead
    {
        public int iWidth;
        public int iHeight;
    }

    public struct tSdkImageResolution
    {
        public int iIndex;
        public byte[] acDescription;
        public uint uBinSumMode;
        public uint uBinAverageMode;
        public uint uSkipMode;
        public uint uResampleMask;
        public int iHOffsetFOV;
        public int iVOffsetFOV;
        public int iWidthFOV;
        public int iHeightFOV;
        public int iWidth;
        public int iHeight;
        public int iWidthZoomHd;
        public int iHeightZoomHd;
        public int iWidthZoomSw;
        public int iHeightZoomSw;
    }

    public static class MvApi
    {
        private const int WidthMax = 640;
        private const int HeightMax = 480;

        private class Camera
        {
            public int Index;
            public Dictionary<string, double> Values = new Dictionary<string, double>(Defaults);
            public CAMERA_SNAP_PROC Callback;
            public IntPtr Context;
            public IntPtr RawBuffer = Marshal.AllocHGlobal(WidthMax * HeightMax);
            public bool Playing;
        }

        private static readonly Dictionary<string, double> Defaults = new Dictionary<string, double>
        {
            { "Exposure", 10000 }, { "AeState", 1 }, { "IspOutFormat", 0 }, { "Width", WidthMax }, { "Height", HeightMax },
            { "TriggerMode", 0 }, { "ExtTrigSignalType", 0 }, { "ExtTrigJitterTime", 0 },
            { "StrobeMode", 0 }, { "StrobePolarity", 0 }, { "StrobeDelayTime", 0 }, { "StrobePulseWidth", 0 },
            { "Contrast", 100 }, { "Gamma", 100 }, { "Sharpness", 0 }, { "Saturation", 100 },
            { "NoiseFilter", 0 }, { "Denoise3DEnable", 0 }, { "Denoise3DCount", 0 }, { "Denoise3DUseWeight", 0 },
            { "GainR", 100 }, { "GainG", 100 }, { "GainB", 100 }, { "Monochrome", 0 }, { "Inverse", 0 },
        };

        private static readonly Dictionary<int, Camera> Cameras = new Dictionary<int, Camera>();
        private static int m_NextHandle = 1;

        private static CameraSdkStatus Set(int hCamera, string key, double value)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            camera.Values[key] = value;
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        private static CameraSdkStatus Get(int hCamera, string key, ref int value)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            value = (int)camera.Values[key];
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        private static CameraSdkStatus Get(int hCamera, string key, ref uint value)
        {
            int stored = 0;
            CameraSdkStatus status = Get(hCamera, key, ref stored);
            value = (uint)stored;
            return status;
        }

        /// <summary>
        /// Fills the camera's raw buffer with one frame and hands it to the registered callback.
        /// </summary>
        private static void DeliverFrame(int hCamera, Camera camera)
        {
            var head = new tSdkFrameHead { iWidth = (int)camera.Values["Width"], iHeight = (int)camera.Values["Height"] };
            byte value = (byte)Math.Min(255, camera.Values["Exposure"] / 100);
            Marshal.Copy(Enumerable.Repeat(value, head.iWidth * head.iHeight).ToArray(), 0, camera.RawBuffer, head.iWidth * head.iHeight);
            camera.Callback?.Invoke(hCamera, camera.RawBuffer, ref head, camera.Context);
        }

        /// <summary>
        /// The simulated trigger input: a pulse makes a playing camera in hardware-trigger mode (2)
        /// deliver one frame.
        /// </summary>
        public static CameraSdkStatus PulseTriggerInput(int hCamera)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            if (camera.Playing && camera.Values["TriggerMode"] == 2)
                DeliverFrame(hCamera, camera);
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// Ignores the language argument and always succeeds; the real SDK initialises its library
        /// here and can return an error status.
        /// </summary>
        public static CameraSdkStatus CameraSdkInit(int iLanguageSel) => CameraSdkStatus.CAMERA_STATUS_SUCCESS;

        public static CameraSdkStatus CameraEnumerateDevice(out tSdkCameraDevInfo[] pCameraList)
        {
            int count;
            if (!int.TryParse(Environment.GetEnvironmentVariable("MVSDK_CAMERAS"), out count))
                count = 2;
            pCameraList = count > 0 ? Enumerable.Range(0, count).Select(i => new tSdkCameraDevInfo { Index = i }).ToArray() : null;
            return count > 0 ? CameraSdkStatus.CAMERA_STATUS_SUCCESS : CameraSdkStatus.CAMERA_STATUS_NO_DEVICE_FOUND;
        }

        /// <summary>
        /// Ignores the load mode and team, never fails and takes handles from a counter; the real
        /// call opens the device, can fail and loads parameters as the load mode asks.
        /// </summary>
        public static CameraSdkStatus CameraInit(ref tSdkCameraDevInfo pCameraInfo, int emParamLoadMode, int emTeam, ref int pCameraHandle)
        {
            pCameraHandle = m_NextHandle++;
            Cameras[pCameraHandle] = new Camera { Index = pCameraInfo.Index };
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        public static CameraSdkStatus CameraUnInit(int hCamera)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            Cameras.Remove(hCamera);
            Marshal.FreeHGlobal(camera.RawBuffer);
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// Gives the name of the enum member, whereas the real SDK gives a descriptive message
        /// text.
        /// </summary>
        public static string CameraGetErrorString(CameraSdkStatus iStatusCode) => iStatusCode.ToString();

        public static CameraSdkStatus CameraGetCapability(int hCamera, out tSdkCameraCapbility pCameraInfo)
        {
            pCameraInfo = new tSdkCameraCapbility();
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            pCameraInfo.sResolutionRange.iWidthMax = WidthMax;
            pCameraInfo.sResolutionRange.iHeightMax = HeightMax;
            pCameraInfo.sIspCapacity.bMonoSensor = camera.Index % 2;
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        public static CameraSdkStatus CameraSetResolutionForSnap(int hCamera, ref tSdkImageResolution pImageResolution)
        {
            Set(hCamera, "Width", Math.Min(WidthMax, pImageResolution.iWidth));
            return Set(hCamera, "Height", Math.Min(HeightMax, pImageResolution.iHeight));
        }

        public static CameraSdkStatus CameraSetCallbackFunction(int hCamera, CAMERA_SNAP_PROC pCallBack, IntPtr pContext, ref CAMERA_SNAP_PROC pCallbackOld)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            pCallbackOld = camera.Callback;
            camera.Callback = pCallBack;
            camera.Context = pContext;
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// Starts the camera; in continuous mode (0) it delivers one frame.
        /// </summary>
        public static CameraSdkStatus CameraPlay(int hCamera)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            camera.Playing = true;
            // Sends exactly one frame, on the calling thread, before CameraPlay returns; the real
            // SDK keeps calling back from its own thread for as long as the camera plays.
            if (camera.Values["TriggerMode"] == 0)
                DeliverFrame(hCamera, camera);
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        public static CameraSdkStatus CameraPause(int hCamera)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            camera.Playing = false;
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// Turns a raw frame into BGR24, each channel value * gain / 100, clamped to 255; with the
        /// output format MONO8 it copies the 8-bit frame as it is.
        /// </summary>
        public static CameraSdkStatus CameraImageProcess(int hCamera, IntPtr pbyIn, IntPtr pbyOut, ref tSdkFrameHead pFrInfo)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            var raw = new byte[pFrInfo.iWidth * pFrInfo.iHeight];
            Marshal.Copy(pbyIn, raw, 0, raw.Length);
            if (camera.Values["IspOutFormat"] == (uint)emImageFormat.CAMERA_MEDIA_TYPE_MONO8)
            {
                Marshal.Copy(raw, 0, pbyOut, raw.Length);
                return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
            }
            // Only the three gains shape the output. Contrast, gamma, saturation, sharpness,
            // monochrome and inverse are stored but never applied here, while the real SDK's image
            // processing applies them.
            double[] gains = { camera.Values["GainB"], camera.Values["GainG"], camera.Values["GainR"] };
            var bgr = new byte[raw.Length * 3];
            for (int i = 0; i < bgr.Length; i++)
                bgr[i] = (byte)Math.Min(255, raw[i / 3] * gains[i % 3] / 100);
            Marshal.Copy(bgr, 0, pbyOut, bgr.Length);
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// Draws nothing; the real SDK paints overlays such as cross lines onto the RGB buffer.
        /// </summary>
        public static CameraSdkStatus CameraImageOverlay(int hCamera, IntPtr pRgbBuffer, ref tSdkFrameHead pFrInfo) => CameraSdkStatus.CAMERA_STATUS_SUCCESS;

        /// <summary>
        /// Shows nothing; the real SDK draws the frame in its display window.
        /// </summary>
        public static CameraSdkStatus CameraDisplayRGB24(int hCamera, IntPtr pFrameBuffer, ref tSdkFrameHead pFrInfo) => CameraSdkStatus.CAMERA_STATUS_SUCCESS;

        public static CameraSdkStatus CameraSaveParameterToFile(int hCamera, string sFileName)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            File.WriteAllLines(sFileName, camera.Values.Select(v => v.Key + "=" + v.Value.ToString(CultureInfo.InvariantCulture)));
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        public static CameraSdkStatus CameraReadParameterFromFile(int hCamera, string sFileName)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            if (!File.Exists(sFileName))
                return CameraSdkStatus.CAMERA_STATUS_FAILED;
            foreach (string[] pair in File.ReadAllLines(sFileName).Select(line => line.Split('=')))
            {
                if (pair.Length == 2 && camera.Values.ContainsKey(pair[0]))
                    camera.Values[pair[0]] = double.Parse(pair[1], CultureInfo.InvariantCulture);
            }
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// Parameter team 0xff is the factory defaults; the ISP output format that the program set
        /// stays.
        /// </summary>
        public static CameraSdkStatus CameraLoadParameter(int hCamera, int iTeam)
        {
            Camera camera;
            if (!Cameras.TryGetValue(hCamera, out camera))
                return CameraSdkStatus.CAMERA_STATUS_INVALID_HANDLE;
            // Any team other than 0xff fails here, while the real SDK also loads the saved
            // parameter groups.
            if (iTeam != 0xff)
                return CameraSdkStatus.CAMERA_STATUS_FAILED;
            camera.Values = new Dictionary<string, double>(Defaults) { ["IspOutFormat"] = camera.Values["IspOutFormat"] };
            return CameraSdkStatus.CAMERA_STATUS_SUCCESS;
        }

        /// <summary>
        /// The raw frame is grey, so equal gains make it neutral: red and blue take the green gain.
        /// </summary>
        public static CameraSdkStatus CameraSetOnceWB(int hCamera)
        {
            int green = 0;
            CameraSdkStatus status = Get(hCamera, "GainG", ref green);
            if (status == CameraSdkStatus.CAMERA_STATUS_SUCCESS)
                status = CameraSetGain(hCamera, green, green, green);
            return status;
        }

        public static CameraSdkStatus CameraSetGain(int hCamera, int iRGain, int iGGain, int iBGain)
        {
            Set(hCamera, "GainR", iRGain);
            Set(hCamera, "GainG", iGGain);
            return Set(hCamera, "GainB", iBGain);
        }

        public static CameraSdkStatus CameraGetGain(int hCamera, ref int piRGain, ref int piGGain, ref int piBGain)
        {
            Get(hCamera, "GainR", ref piRGain);
            Get(hCamera, "GainG", ref piGGain);
            return Get(hCamera, "GainB", ref piBGain);
        }

        public static CameraSdkStatus CameraSetDenoise3DParams(int hCamera, int bEnable, int nCount, float[] Weights)
        {
            Set(hCamera, "Denoise3DEnable", bEnable);
            // Keeps only whether weights were passed, not their values; the real SDK uses the
            // weights in its 3D noise reduction.
            Set(hCamera, "Denoise3DUseWeight", Weights != null ? 1 : 0);
            return Set(hCamera, "Denoise3DCount", nCount);
        }

        public static CameraSdkStatus CameraGetDenoise3DParams(int hCamera, out int bEnable, out int nCount, out int bUseWeight, float[] Weights)
        {
            bEnable = nCount = bUseWeight = 0;
            Get(hCamera, "Denoise3DEnable", ref bEnable);
            Get(hCamera, "Denoise3DUseWeight", ref bUseWeight);
            return Get(hCamera, "Denoise3DCount", ref nCount);
        }

        public static CameraSdkStatus CameraSetExposureTime(int hCamera, double fExposureTime) => Set(hCamera, "Exposure", fExposureTime);
        public static CameraSdkStatus CameraSetAeState(int hCamera, int bAeState) => Set(hCamera, "AeState", bAeState);
        public static CameraSdkStatus CameraSetIspOutFormat(int hCamera, uint uFormat) => Set(hCamera, "IspOutFormat", uFormat);
        public static CameraSdkStatus CameraSetTriggerMode(int hCamera, int iModeSel) => Set(hCamera, "TriggerMode", iModeSel);
        public static CameraSdkStatus CameraGetTriggerMode(int hCamera, ref int piModeSel) => Get(hCamera, "TriggerMode", ref piModeSel);
        public static CameraSdkStatus CameraSetExtTrigSignalType(int hCamera, int iType) => Set(hCamera, "ExtTrigSignalType", iType);
        public static CameraSdkStatus CameraGetExtTrigSignalType(int hCamera, ref int piType) => Get(hCamera, "ExtTrigSignalType", ref piType);
        public static CameraSdkStatus CameraSetExtTrigJitterTime(int hCamera, uint uTimeUs) => Set(hCamera, "ExtTrigJitterTime", uTimeUs);
        public static CameraSdkStatus CameraGetExtTrigJitterTime(int hCamera, ref uint puTimeUs) => Get(hCamera, "ExtTrigJitterTime", ref puTimeUs);
        public static CameraSdkStatus CameraSetStrobeMode(int hCamera, int iMode) => Set(hCamera, "StrobeMode", iMode);
        public static CameraSdkStatus CameraGetStrobeMode(int hCamera, ref int piMode) => Get(hCamera, "StrobeMode", ref piMode);
        public static CameraSdkStatus CameraSetStrobePolarity(int hCamera, int uPolarity) => Set(hCamera, "StrobePolarity", uPolarity);
        public static CameraSdkStatus CameraGetStrobePolarity(int hCamera, ref int upPolarity) => Get(hCamera, "StrobePolarity", ref upPolarity);
        public static CameraSdkStatus CameraSetStrobeDelayTime(int hCamera, uint uDelayTimeUs) => Set(hCamera, "StrobeDelayTime", uDelayTimeUs);
        public static CameraSdkStatus CameraGetStrobeDelayTime(int hCamera, ref uint upDelayTimeUs) => Get(hCamera, "StrobeDelayTime", ref upDelayTimeUs);
        public static CameraSdkStatus CameraSetStrobePulseWidth(int hCamera, uint uTimeUs) => Set(hCamera, "StrobePulseWidth", uTimeUs);
        public static CameraSdkStatus CameraGetStrobePulseWidth(int hCamera, ref uint upTimeUs) => Get(hCamera, "StrobePulseWidth", ref upTimeUs);
        public static CameraSdkStatus CameraSetContrast(int hCamera, int iContrast) => Set(hCamera, "Contrast", iContrast);
        public static CameraSdkStatus CameraGetContrast(int hCamera, ref int piContrast) => Get(hCamera, "Contrast", ref piContrast);
        public static CameraSdkStatus CameraSetGamma(int hCamera, int iGamma) => Set(hCamera, "Gamma", iGamma);
        public static CameraSdkStatus CameraGetGamma(int hCamera, ref int piGamma) => Get(hCamera, "Gamma", ref piGamma);
        public static CameraSdkStatus CameraSetSharpness(int hCamera, int iSharpness) => Set(hCamera, "Sharpness", iSharpness);
        public static CameraSdkStatus CameraGetSharpness(int hCamera, ref int piSharpness) => Get(hCamera, "Sharpness", ref piSharpness);
        public static CameraSdkStatus CameraSetSaturation(int hCamera, int iSaturation) => Set(hCamera, "Saturation", iSaturation);
        public static CameraSdkStatus CameraGetSaturation(int hCamera, ref int piSaturation) => Get(hCamera, "Saturation", ref piSaturation);
        public static CameraSdkStatus CameraSetNoiseFilter(int hCamera, uint bEnable) => Set(hCamera, "NoiseFilter", bEnable);
        public static CameraSdkStatus CameraGetNoiseFilterState(int hCamera, ref uint pEnable) => Get(hCamera, "NoiseFilter", ref pEnable);
        public static CameraSdkStatus CameraSetMonochrome(int hCamera, uint bEnable) => Set(hCamera, "Monochrome", bEnable);
        public static CameraSdkStatus CameraGetMonochrome(int hCamera, ref uint pbEnable) => Get(hCamera, "Monochrome", ref pbEnable);
        public static CameraSdkStatus CameraSetInverse(int hCamera, uint bEnable) => Set(hCamera, "Inverse", bEnable);
        public static CameraSdkStatus CameraGetInverse(int hCamera, ref uint pbEnable) => Get(hCamera, "Inverse", ref pbEnable);
    }
}
