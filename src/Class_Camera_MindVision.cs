/*
 * Drives cameras found through the MvApi SDK on behalf of the shared camera base class, using up
 * to six slots whose settings live in Class_Par. InitCameraDevice loads the slot settings and
 * enumerates devices. For each slot marked open it initialises the camera, sizes output buffers
 * from the sensor's maximum resolution, registers ImageCaptureCallback and starts acquisition. The
 * callback converts frames into the slot's buffer and wraps them as an Emgu CV Mat in m_imgOut.
 * GetCameraIntptr arms the slot's GetMat flag and waits on its event for the next frame, while
 * hardware-triggered frames also call into the main flow. Class_Par keeps each slot's open flag
 * and mode in an INI store and its camera settings in per-slot config files, and
 * Class_ToolMindVision switches a slot's trigger mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices; 
using Emgu.CV;
using Emgu.CV.Structure;
using System.IO;
using FormTextShow;
using System.Threading;
using Emgu;
using MVSDK;
using static MVSDK.MvApi;

namespace CM_MindVision
{
    #region 相机参数
    public class Class_Camera_MindVision : CL_CCDBasicDataType.Class_CameraBasic
    {
        #region 参数
        /// <summary>
        /// CAMERA is a struct, so code must write through m_CameraList[i].field as it does here;
        /// changes made to a copied local would not reach the array element that the callback
        /// reads.
        /// </summary>
        public struct CAMERA
        {
            /// <summary>
            /// Reset by GetCameraIntptr before it asks for a frame and Set by ImageCaptureCallback
            /// once m_imgOut holds the new image; one event per slot keeps the cameras independent.
            /// </summary>
            public ManualResetEvent GetMatManualResetEvent;
            public byte[] m_bytes;
            public tSdkCameraDevInfo m_hDev;
            public int m_hCamera;
            public IntPtr m_iCaptureCallbackCtx;
            /// <summary>
            /// Holding the delegate in the slot keeps it referenced for as long as the SDK may call
            /// it, because a delegate handed to native code must not be garbage-collected while
            /// still registered.
            /// </summary>
            public CAMERA_SNAP_PROC m_CaptureCallback;
            public CAMERA_SNAP_PROC pCaptureCallOld;
            public string m_camera_name;
            public Bitmap m_bitmap_temp;
            public tSdkCameraCapbility tCameraCapability;//Camera的特点
            public Mat m_imgOut;//输出图像
            /// <summary>
            /// Unmanaged block from Marshal.AllocHGlobal that the ISP writes into and that m_imgOut
            /// points at; it is released with FreeHGlobal in CloseCameraDevice.
            /// </summary>
            public IntPtr m_ImageBuffer;
            /// <summary>
            /// Allocated with the same size as m_ImageBuffer during init and freed alongside it on
            /// close.
            /// </summary>
            public IntPtr m_ImageBufferSnapshot;
            public bool GetMat;//a software grab waits for the next frame
        }
        /// <summary>
        /// Holds the SDK's device-info records for each connected camera, one entry per physical
        /// device in the connection list.
        /// </summary>
        private List<tSdkCameraDevInfo> m_list_hDev = new List<tSdkCameraDevInfo>();//相机连接列表
        
        public const string m_CameraNanme ="Camera_MindVision";
        /// <summary>
        /// Static, so every instance of this class shares one slot array; its index matches the
        /// index into Class_Par.m_ListPar and the index argument of the public methods.
        /// </summary>
        public static CAMERA[] m_CameraList;//可用的多相机

        private int[] m_camaraExposure;

        /// <summary>
        /// Set to the enumerated device count, or 0 on any failure; CloseCameraDevice loops up to
        /// this value.
        /// </summary>
        private int m_numDevices = 0;
        //是否使用外部触发：
        private List<bool> m_ExternTriger = new List<bool>();
        //外部触发加载的流程序号
        private List<int> m_ExternFlowIndex = new List<int>();
        /// <summary>
        /// Holds one external-trigger type per entry, kept parallel to m_ExternTriger and
        /// m_ExternFlowIndex.
        /// </summary>
        private List<CL_CCDBasicDataType.ExternTrigerType> m_exType = new List<CL_CCDBasicDataType.ExternTrigerType>();
        /// <summary>
        /// 相机全0；开启0
        /// </summary>
        int Open0 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "Open0", 1);
        /// <summary>
        /// The RX/RY and Open values are read from the "MindVision_System" section once, when the
        /// instance is constructed; Open0 falls back to 1 when the key is absent, the others to the
        /// reader's default.
        /// </summary>
        int RX0 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RX0");
        int RY0 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RY0");

        
        /// <summary>
        /// 相机计数开关
        /// </summary>
        int Open1 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "Open1");
        /// <summary>
        /// 相机计数x数量
        /// </summary>
        int RX1 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RX1");
        /// <summary>
        /// 相机计数y数量
        /// </summary>
        int RY1 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RY1");
        /// <summary>
        /// 相机计数开关
        /// </summary>
        int Open2 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "Open2");
        /// <summary>
        /// 相机计数x数量
        /// </summary>
        int RX2 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RX2");
        /// <summary>
        /// 相机计数y数量
        /// </summary>
        int RY2 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RY2");
        /// <summary>
        /// 相机计数开关
        /// </summary>
        int Open3 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "Open3");
        /// <summary>
        /// 相机计数x数量
        /// </summary>
        int RX3 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RX3");
        /// <summary>
        /// 相机计数y数量
        /// </summary>
        int RY3 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RY3");
        /// <summary>
        /// 相机计数开关
        /// </summary>
        int Open4 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "Open4");
        /// <summary>
        /// 相机计数x数量
        /// </summary>
        int RX4 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RX4");
        /// <summary>
        /// 相机计数y数量
        /// </summary>
        int RY4 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RY4");
        /// <summary>
        /// 相机计数开关
        /// </summary>
        int Open5 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "Open5");
        /// <summary>
        /// 相机计数x数量
        /// </summary>
        int RX5 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RX5");
        /// <summary>
        /// 相机计数y数量
        /// </summary>
        int RY5 = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt("MindVision_System", "RY5");

        //是否使用外部触发：
        private List<bool> m_enableExternTriger = new List<bool>();
        //外部触发加载的流程序号
        private List<int> m_nExternFlowIndex = new List<int>();
        //外部触发加载的流程类型
        private List<CL_CCDBasicDataType.ExternTrigerType> m_externType = new List<CL_CCDBasicDataType.ExternTrigerType>();

        //m_numDevices 实际相机数量
        #endregion

        #region 初始化相机获取相机名称
        public override CL_CCDBasicDataType.CameraInfoEx GetCameraName()
        {
            // Returns fixed descriptive values; it does not query hardware, so m_IsHaveDevice
            // stays 0 whatever is connected.
            CL_CCDBasicDataType.CameraInfoEx cameraInfoEx = new CL_CCDBasicDataType.CameraInfoEx();
            cameraInfoEx.CameraName = "迈德威视相机";
            cameraInfoEx.m_IsHaveDevice = 0;
            cameraInfoEx.m_SoftVER = "2.1.124_多相机";
            cameraInfoEx.m_WriteName = "dev";
            cameraInfoEx.m_ChangeTime = "2020-02-08";
            return cameraInfoEx;

        }

        #endregion

        /// <summary>
        /// Returns the number of enumerated devices on success and 0 on any enumeration error, init
        /// error or exception.
        /// </summary>
        public override int InitCameraDevice()
        {
            CameraSdkStatus status;
            //相机列表，如果有两个相机，则认为里面有两个连接信息
            tSdkCameraDevInfo[] tCameraDevInfoList;
            // Any exception in the SDK calls or parameter loading lands in the catch below and
            // reports zero cameras.
            try
            {
                MvApi.CameraSdkInit(1);
                // Slot settings are loaded before enumeration because the m_Open flags decide
                // which enumerated devices get opened.
                Class_Par.LoadPar();

                //枚举相机设备
                status = MvApi.CameraEnumerateDevice(out tCameraDevInfoList);
                // If enumeration fails, the method returns before m_CameraList is allocated, so a
                // stale or null array from earlier remains.
                if (CameraSdkStatus.CAMERA_STATUS_SUCCESS != status)
                {
                    m_numDevices = 0;
                    //初始化失败
                    CL_LogNote.Class_Note.Instance.ShowNote("没有找到相机，如果已经接上相机，可能是权限不够，请尝试使用管理员权限运行程序。");
                    return 0;
                }
                // With a null list the method falls through and returns m_numDevices as it already
                // stood.
                if (tCameraDevInfoList != null)
                {
                    m_numDevices = tCameraDevInfoList.Length;
                    // The array is sized to the device count, not to the six parameter slots;
                    // skipped slots keep default values, such as m_hCamera 0 and a null event.
                    m_CameraList = new CAMERA[tCameraDevInfoList.Length];
                    // CCDCount counts every enumerated device, including ones skipped below as
                    // closed.
                    Class_Par.CCDCount = m_numDevices;
                    for (int i = 0; i < tCameraDevInfoList.Length; i++)
                    {
                        // Devices beyond the six Class_Par slots are never opened. For example,
                        // with eight cameras only indices 0 to 5 are considered.
                        if (i >= Class_Par.m_ListPar.Count)
                        {
                            break;
                        }

                        // A closed slot keeps m_Using false, which the exposure, gain, grab and
                        // config methods all check before touching the camera.
                        if (Class_Par.m_ListPar[i].m_Open == false)
                        {
                            continue;
                        }
                        else
                        {
                            // m_Using must be true before LoadCameraConfig runs at step 205, since
                            // that method returns early otherwise.
                            Class_Par.m_ListPar[i].m_Using = true;
                        }
                        m_CameraList[i].m_hDev = tCameraDevInfoList[i];
                        m_CameraList[i].GetMatManualResetEvent = new ManualResetEvent(false);
                        m_CameraList[i].m_hCamera = 1;
                        //相机初始化
                        status = MvApi.CameraInit(ref m_CameraList[i].m_hDev, -1, -1, ref m_CameraList[i].m_hCamera);
                        if (CameraSdkStatus.CAMERA_STATUS_SUCCESS != status)
                        {
                            // One camera failing init makes the whole call report zero devices;
                            // the cameras opened before it are closed and released again.
                            CloseCameraDevice();
                            m_numDevices = 0;
                            string Message = string.Format("相机初始化错误，错误码{0},错误原因是", status);
                            string ErrorMessage = MvApi.CameraGetErrorString(status);
                            CL_LogNote.Class_Note.Instance.ShowNote(Message + ErrorMessage);
                            return 0;
                        }
                        else
                        {
                            // Copying the handle into Class_Par lets LoadCameraConfig,
                            // SaveCameraConfig, GetCameraIntptr and Class_ToolMindVision reach
                            // this camera by slot index.
                            Class_Par.m_ListPar[i].m_hCamera = m_CameraList[i].m_hCamera;
                            Class_Par.LoadCameraConfig(i);

                            //获得相机的处理能力
                            MvApi.CameraGetCapability(m_CameraList[i].m_hCamera, out m_CameraList[i].tCameraCapability);
                            //根据能力设置输出BUffer
                            m_CameraList[i].m_ImageBuffer = Marshal.AllocHGlobal((int)(m_CameraList[i].tCameraCapability.sResolutionRange.iWidthMax * m_CameraList[i].tCameraCapability.sResolutionRange.iHeightMax * 3 + 1024));
                            // Size is maximum width times maximum height times 3 bytes, plus 1024.
                            // For example, a 1280 x 1024 sensor gives 1280*1024*3 + 1024 =
                            // 3,933,184 bytes, enough for a full-resolution BGR frame at any
                            // smaller resolution too.
                            m_CameraList[i].m_ImageBufferSnapshot = Marshal.AllocHGlobal((int)(m_CameraList[i].tCameraCapability.sResolutionRange.iWidthMax * m_CameraList[i].tCameraCapability.sResolutionRange.iHeightMax * 3 + 1024));
                            // For mono sensors the ISP is told to emit one byte per pixel, which
                            // matches the Gray Mat with stride = width built in the callback.
                            if (m_CameraList[i].tCameraCapability.sIspCapacity.bMonoSensor != 0)
                            {
                                MvApi.CameraSetIspOutFormat(m_CameraList[i].m_hCamera, (uint)emImageFormat.CAMERA_MEDIA_TYPE_MONO8);
                            }

                            //快照像素模式
                            tSdkImageResolution PicSelect = new tSdkImageResolution();
                            //采用抽象模式
                            PicSelect.uSkipMode = 0;
                            // The snapshot resolution is set to the full sensor area with no
                            // offset and no zoom, so frames match the buffer sizing above.
                            PicSelect.uBinAverageMode = 0;
                            //二次采集模式下设置
                            PicSelect.uBinSumMode = 0;
                            PicSelect.uResampleMask = 0;
                            //ROI 区域
                            PicSelect.iVOffsetFOV = 0;
                            PicSelect.iHOffsetFOV = 0;
                            PicSelect.iWidthFOV = m_CameraList[i].tCameraCapability.sResolutionRange.iWidthMax;
                            PicSelect.iHeightFOV = m_CameraList[i].tCameraCapability.sResolutionRange.iHeightMax;
                            PicSelect.iWidth = PicSelect.iWidthFOV;
                            PicSelect.iHeight = PicSelect.iHeightFOV;
                            PicSelect.iIndex = 0xff;
                            PicSelect.acDescription = new byte[32];
                            PicSelect.iWidthZoomHd = 0;
                            PicSelect.iHeightZoomHd = 0;
                            PicSelect.iWidthZoomSw = 0;
                            PicSelect.iHeightZoomSw = 0;

                            //设置快照像素大小模式
                            MvApi.CameraSetResolutionForSnap(m_CameraList[i].m_hCamera, ref PicSelect);
                            //关闭自动曝光
                            MvApi.CameraSetAeState(m_CameraList[i].m_hCamera, 0);
                            //创建一个图像回调函数
                            m_CameraList[i].m_CaptureCallback = new CAMERA_SNAP_PROC(ImageCaptureCallback);

                            //设置回调
                            MvApi.CameraSetCallbackFunction(m_CameraList[i].m_hCamera, m_CameraList[i].m_CaptureCallback, m_CameraList[i].m_iCaptureCallbackCtx, ref m_CameraList[i].pCaptureCallOld);
                            // Starting acquisition here means callbacks begin immediately. Frames
                            // in continuous mode are ignored until the camera's GetMat is armed.
                            CameraPlay(m_CameraList[i].m_hCamera);
                        }

                    }
                }
                // Reached only when every open slot initialised; the count includes devices that
                // were skipped as closed.
                return m_numDevices;
            }
            catch (Exception ex)
            {
                CL_LogNote.Class_Note.Instance.ShowNote("CM_MindVision打开相机异常：" + ex);
                return 0;
            }
        }

        #region 获取相机图像
        //获取图形的回调调用
        private void ImageCaptureCallback(int hCamera, IntPtr pFrameBuffer, ref tSdkFrameHead pFrameHead, IntPtr pContext)
        {
           
            int trigger = 0;//0连续采集，1软触发 2硬触发
            // The trigger mode is read on every frame, so switching modes through
            // Class_ToolMindVision takes effect on the next frame without re-registering the
            // callback.
            MvApi.CameraGetTriggerMode(hCamera, ref trigger);
            
            //生产指定相机的Mat类型
            int hindex = 0;
            // The slot is found by matching the SDK handle; if nothing matches, hindex stays 0 and
            // the frame is treated as slot 0's.
            for (int i = 0; i < m_CameraList.Length; i++)
            {
                if (m_CameraList[i].m_hCamera == hCamera)
                {
                    hindex = i;
                    break;
                }
            }
            // Each camera has its own GetMat flag. Frames of a camera not in hardware-trigger mode
            // that arrive while its flag is false are dropped before any conversion or event
            // signalling; hardware-triggered frames always go through.
            if (!m_CameraList[hindex].GetMat && trigger != (int)TiggerModeEnum.ExternalTriggering) return;
            // Frames are run through the ISP into the slot's own m_ImageBuffer, and the Mat wraps
            // that buffer with a stride of width * 3 bytes (colour) or width bytes (mono, MONO8
            // output). The SDK's frame buffer is only valid during this callback. The Mat wraps the
            // buffer rather than owning pixels, so the next stored frame overwrites the image a
            // caller already holds.
            //将m_ImageBuffer转换成pFrameBuffer
            MvApi.CameraImageProcess(m_CameraList[hindex].m_hCamera, pFrameBuffer, m_CameraList[hindex].m_ImageBuffer, ref pFrameHead);
            // Colour frames are also overlaid and drawn through the SDK's own display before the
            // Mat is built; the mono branch skips the display.
            if (m_CameraList[hindex].tCameraCapability.sIspCapacity.bMonoSensor == 0)
            {
                //不是黑白相机
                //实时显示
                MvApi.CameraImageOverlay(m_CameraList[hindex].m_hCamera, m_CameraList[hindex].m_ImageBuffer, ref pFrameHead);
                MvApi.CameraDisplayRGB24(m_CameraList[hindex].m_hCamera, m_CameraList[hindex].m_ImageBuffer, ref pFrameHead);

                //生成Mat图像
                m_CameraList[hindex].m_imgOut = new Image<Bgr, Byte>(pFrameHead.iWidth, pFrameHead.iHeight, pFrameHead.iWidth * 3, m_CameraList[hindex].m_ImageBuffer).Mat;

            }
            else
            {
                //生成Mat图像
                m_CameraList[hindex].m_imgOut = new Image<Gray, Byte>(pFrameHead.iWidth, pFrameHead.iHeight, pFrameHead.iWidth, m_CameraList[hindex].m_ImageBuffer).Mat;
            }
            #region 硬触发时响应采集图像指令
            // The try covers only the main-flow call, so a failure there still lets the event be
            // Set below.
            try
            {
            //此处不检查，主要是因为软触发切硬触发的转移，导致在拿完图的时候转移会报错，由于理解不深，因此通过try捕获异常处理
            if (trigger == (int)TiggerModeEnum.ExternalTriggering)
            {
                // For hardware-triggered frames, the camera's configured m_CCDMode is passed on to
                // the main flow. Exceptions from the main flow are swallowed here.
                WCLCCDMotion.UC_Main.Instance.DealT1Ordor(Class_Par.m_ListPar[hindex].m_CCDMode, false, true);
            }
            }
            catch (Exception)
            {
            }
            #endregion
            // The event is set first and the camera's GetMat is cleared afterwards, so the waiting
            // caller wakes as soon as m_imgOut is assigned.
            m_CameraList[hindex].GetMatManualResetEvent.Set();
            // Clearing GetMat means later continuous-mode frames are dropped again until the next
            // GetCameraIntptr call re-arms the slot.
            m_CameraList[hindex].GetMat = false;
        }
        #endregion

        #region 设置相机曝光
        /// <summary>
        /// Changes the exposure of an opened slot, logs the SDK status to both outputs, and then
        /// saves the camera's settings to its config file whether or not the SDK call succeeded.
        /// </summary>
        public override void SetCameraExposure(int index, int Exposure)
        {
            //重写函数自动保存相应参数
            try
            {
                // Slots that are closed or failed to open return silently, and nothing is saved.
                if (Class_Par.m_ListPar[index].m_Using == false)
                {
                    return;
                }
                //设置曝光时间
                CameraSdkStatus baoguangstate = MvApi.CameraSetExposureTime(m_CameraList[index].m_hCamera, Exposure);
                if (baoguangstate != CameraSdkStatus.CAMERA_STATUS_SUCCESS)
                {
                    CL_LogNote.Class_Note.Instance.ShowNote("设置曝光异常" + baoguangstate.ToString());
                    FormTextShow.Form_Output.Instance.ShowTexts("设置曝光异常" + baoguangstate.ToString());
                }
                else
                {
                    CL_LogNote.Class_Note.Instance.ShowNote("设置曝光" + Exposure.ToString() + "状态" + baoguangstate.ToString());
                    FormTextShow.Form_Output.Instance.ShowTexts("设置曝光" + Exposure.ToString() + "状态" + baoguangstate.ToString());
                }
                Class_Par.SaveCameraConfig(index);
            }
            catch (Exception ex)
            {
                CL_LogNote.Class_Note.Instance.ShowNote("设置曝光异常" + ex.ToString());
                FormTextShow.Form_Output.Instance.ShowTexts("设置曝光异常" + ex.ToString());
            }
        }
        #endregion

        #region  获取相机图像：使用软件触发
        /// <summary>
        /// In hardware-trigger mode this returns the most recent frame without waiting; it is null
        /// until the first triggered frame arrives.
        /// </summary>
        public override Mat GetCameraIntptr(int index)
        {
            try
            {
                int trigger = 0;
                // The mode is read through the handle copied into Class_Par, which is the same
                // handle stored in m_CameraList at init.
                MvApi.CameraGetTriggerMode(Class_Par.m_ListPar[index].m_hCamera, ref trigger);
                if (trigger == (int)TiggerModeEnum.ExternalTriggering)
                {
                    return m_CameraList[index].m_imgOut;
                }
                if (Class_Par.m_ListPar[index].m_Using == false)
                {
                    return null;
                }
                // GetMat is armed and the event reset before CameraPlay, so a Set left over from
                // an earlier frame cannot satisfy the wait and the next frame is not dropped by
                // the callback.
                m_CameraList[index].GetMat = true;
                m_CameraList[index].GetMatManualResetEvent.Reset();
                CameraPlay(Class_Par.m_ListPar[index].m_hCamera);

                // The wait is 5000 ms. On timeout the method returns null, and the camera's GetMat
                // stays true until a later frame of that camera clears it.
                if (m_CameraList[index].GetMatManualResetEvent.WaitOne(5000))
                {
                    // The returned Mat shares the slot's unmanaged buffer, so its pixels change
                    // when the next accepted frame is processed.
                    return m_CameraList[index].m_imgOut;
                }
                else
                {
                    CL_LogNote.Class_Note.Instance.ShowNote("CM_MindVision 采集异常请装最新的相机驱动");
                    FormTextShow.Form_Output.Instance.ShowTexts("CM_MindVision 采集异常请装最新的相机驱动");
                    return null;
                }

            }
            catch (Exception ex)
            {
                CL_LogNote.Class_Note.Instance.ShowNote("CM_MindVision 采集异常：" + ex);
                FormTextShow.Form_Output.Instance.ShowTexts("CM_MindVision 采集异常：" + ex.ToString());
                return null;
            }
        }
        #endregion

        #region 调整白平衡
        /// <summary>
        /// Applies per-channel gains only to an opened slot and always returns 0, so callers cannot
        /// detect an SDK failure from the result.
        /// </summary>
        public override int SetRGBGain(int index, int R, int G, int B)
        {
            if (Class_Par.m_ListPar[index].m_Using)
            {
                MvApi.CameraSetGain(m_CameraList[index].m_hCamera, R, G, B);
            }
            return 0;
        }
        #endregion

        #region 设置外部信号触发
        private void SetExternTriger(bool bExt, int nNum, int nType)
        {
        }
        #endregion

        #region 设置额外参数
        public override int SetOtherPara01(int index, int p1, int p2, int p3)
        {
            return 0;
        }
        #endregion

        #region 设置额外参数
        public override int SetOtherPara02(int index, double p1, double p2, double p3)
        {
            return 0;
        }
        #endregion

        #region 调整相机参数
        /// <summary>
        /// Shows the parameter form as a modal dialog, blocking the caller until it closes, then
        /// disposes it.
        /// </summary>
        public override void OpenCameraPara(int index)
        {
            Form_CameraPara form_CameraPara = new Form_CameraPara();
            form_CameraPara.ShowDialog();
            form_CameraPara.Dispose();
        }
        #endregion

        #region 关闭相机设备
        /// <summary>
        /// Each opened slot has its Mat disposed before its buffer is freed, because the Mat points
        /// into that buffer.
        /// </summary>
        public override void CloseCameraDevice()
        {
            // This loop runs over m_numDevices, which is 0 after any failed init, so in that case
            // nothing is paused or uninitialised here; the failed init has closed its cameras.
            for (int i = 0; i < m_numDevices; i++)
            {
                // The null check covers slots that never received a frame.
                if(m_CameraList[i].m_imgOut != null)
                {
                    m_CameraList[i].m_imgOut.Dispose();
                }
                CameraPause(m_CameraList[i].m_hCamera);
                CameraUnInit(m_CameraList[i].m_hCamera);
                m_CameraList[i].m_hCamera = 0;
                Marshal.FreeHGlobal(m_CameraList[i].m_ImageBuffer);
                Marshal.FreeHGlobal(m_CameraList[i].m_ImageBufferSnapshot);
                // Zeroing the pointers after freeing them keeps a second close pass from freeing
                // the same block again.
                m_CameraList[i].m_ImageBuffer = m_CameraList[i].m_ImageBufferSnapshot = IntPtr.Zero;
            }

        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Per-slot settings shared by static state: m_ListPar holds exactly six entries, indexed the
    /// same way as the camera slots.
    /// </summary>
    public class Class_Par
    {
        /// <summary>
        /// The config directory sits under the application's startup folder; per-camera files go in
        /// its MindVision subfolder.
        /// </summary>
        public static readonly string m_FileName = Application.StartupPath + @"\CCDConfig";
        public static List<Class_Par> m_ListPar = new List<Class_Par>() { new Class_Par(), new Class_Par(), new Class_Par(), new Class_Par(), new Class_Par(), new Class_Par() };
        public const string CCDName = "MindVision";
        public static int CCDCount = 0;

        /// <summary>
        /// m_Open is stored inverted: 0 means open and 1 means closed, matching what LoadPar reads
        /// back.
        /// </summary>
        public static void SavePar()
        {
            for (int i = 0; i < m_ListPar.Count; i++)
            {
                CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.WriteInt(CCDName + i.ToString(), "m_CCDMode", m_ListPar[i].m_CCDMode);
                CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.WriteInt(CCDName + i.ToString(), "m_Open", m_ListPar[i].m_Open ? 0 : 1);
            }
        }

        public static void LoadPar()
        {
            // This local shadows the static CCDCount, so loading always covers all six slots
            // whatever the device count is.
            int CCDCount = 6;

            bool m_NoOpenCCD = true;
            for (int i = 0; i < CCDCount; i++)
            {
                m_ListPar[i].m_CCDMode = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt(CCDName + i.ToString(), "m_CCDMode", 0);
                // A missing key defaults to 1, which reads as closed.
                m_ListPar[i].m_Open = CL_CCDBasicDataType.XProfIniFile_CameraPara.Instance.ReadInt(CCDName + i.ToString(), "m_Open", 1) == 0 ? true : false;
                if (m_ListPar[i].m_Open == true)
                {
                    m_NoOpenCCD = false;
                }
            }

            // If no slot is marked open, every slot is opened and given m_CCDMode equal to its
            // index, e.g. slot 3 gets mode 3.
            if (m_NoOpenCCD == true)
            {
                for (int i = 0; i < CCDCount; i++)
                {
                    m_ListPar[i].m_Open = true;
                    m_ListPar[i].m_CCDMode = i;
                }
            }
        }

        /// <summary>
        /// 设置相机的参数
        /// </summary>
        /// <param name="Class_ParIndex"></param>
        public static void LoadCameraConfig(int Class_ParIndex)
        {
            // Only slots that are both configured open and successfully in use load a file, so a
            // closed slot's handle is never passed to the SDK.
            if (m_ListPar[Class_ParIndex].m_Open == false || m_ListPar[Class_ParIndex].m_Using == false)
            {
                return;
            }
            // For slot 2 the path is StartupPath\CCDConfig\MindVision\CCD2.config.
            string m_ReadFileName = m_FileName + @"\" + "MindVision" + @"\" + @"CCD" + Class_ParIndex.ToString() + ".config";
            MvApi.CameraReadParameterFromFile(m_ListPar[Class_ParIndex].m_hCamera, m_ReadFileName);
        }

        /// <summary>
        /// 保存相机参数
        /// </summary>
        /// <param name="Class_ParIndex"></param>
        public static void SaveCameraConfig(int Class_ParIndex)
        {
            if (m_ListPar[Class_ParIndex].m_Open == false || m_ListPar[Class_ParIndex].m_Using == false)
            {
                return;
            }
            // The folder is created on demand because the SDK save writes only the file, not its
            // directory.
            if (!Directory.Exists(m_FileName + @"\" + "MindVision"))
                Directory.CreateDirectory(m_FileName + @"\" + "MindVision");
            string m_ReadFileName = m_FileName + @"\" + "MindVision" + @"\" + @"CCD" + Class_ParIndex.ToString() + ".config";
            MvApi.CameraSaveParameterToFile(m_ListPar[Class_ParIndex].m_hCamera, m_ReadFileName);
        }

        //是否打开相机
        public bool m_Open = false;
        /// <summary>
        /// Passed on to the main flow by ImageCaptureCallback for hardware-triggered frames.
        /// </summary>
        public int m_CCDMode = 0;
        /// <summary>
        /// Set only by InitCameraDevice when a slot is opened; it gates exposure, gain, grabs and
        /// config file access.
        /// </summary>
        public bool m_Using = false;
        public int m_hCamera = 0;
    }

    //通用工具
    public class Class_ToolMindVision
    {
        /// <summary>
        /// Set only on failure and never cleared on success, so it keeps the message from the last
        /// failed call.
        /// </summary>
        public string m_ErrMessage { get; private set; }

        /// <summary>
        /// 设置相机拍照模式
        /// </summary>
        /// <param name="CCDIndex"></param>
        /// <param name="tiggerModeEnum"></param>
        /// <returns></returns>
        public bool SetTiggerMode(int CCDIndex, TiggerModeEnum tiggerModeEnum)
        {
            try
            {
                // The accepted range 0 to 5 matches the six entries of Class_Par.m_ListPar.
                if (CCDIndex < 0 || CCDIndex > 5)
                {
                    m_ErrMessage = "相机索引[0,5]";
                    return false;
                }

                // This checks m_Open, not m_Using, so a slot configured open that failed to
                // initialise passes and its stored handle is used.
                if (Class_Par.m_ListPar[CCDIndex].m_Open == false)
                {
                    m_ErrMessage = "当前相机未被打开";
                    return false;
                }

                int TiggerMode = (int)tiggerModeEnum;
                if (MvApi.CameraSetTriggerMode(Class_Par.m_ListPar[CCDIndex].m_hCamera, TiggerMode) == CameraSdkStatus.CAMERA_STATUS_SUCCESS)
                {
                    //如果转为硬触发需要开启
                    if (tiggerModeEnum == TiggerModeEnum.ExternalTriggering)
                    {
                        // Acquisition is started again when switching to hardware triggering so
                        // that triggered frames reach ImageCaptureCallback.
                        MvApi.CameraPlay(Class_Par.m_ListPar[CCDIndex].m_hCamera);
                    }
                    return true;
                }
                else
                {
                    m_ErrMessage = "设置相机 返回操作结果失败";
                    return false;
                }
            }
            catch (Exception ex)
            {
                m_ErrMessage = "SetTiggerMode发生异常" + ex.ToString();
                return false;
            }
        }

    }
}
