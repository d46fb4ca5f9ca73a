// Stand-in for the host program's library CL_CCDBasicDataType: the camera base class that the
// host loads plug-ins through, the camera info record, and the ini file of the camera slot flags.
using System;
using System.IO;
using System.Windows.Forms;
using IniParser;
using IniParser.Model;

namespace CL_CCDBasicDataType
{
    public abstract class Class_CameraBasic
    {
        public abstract CameraInfoEx GetCameraName();
        public abstract int InitCameraDevice();
        public abstract void SetCameraExposure(int index, int Exposure);
        public abstract Emgu.CV.Mat GetCameraIntptr(int index);
        public abstract int SetRGBGain(int index, int R, int G, int B);
        public abstract int SetOtherPara01(int index, int p1, int p2, int p3);
        public abstract int SetOtherPara02(int index, double p1, double p2, double p3);
        public abstract void OpenCameraPara(int index);
        public abstract void CloseCameraDevice();
    }

    public class CameraInfoEx
    {
        public string CameraName;
        public int m_IsHaveDevice;
        public string m_SoftVER;
        public string m_WriteName;
        public string m_ChangeTime;
    }

    public enum ExternTrigerType
    {
    }

    /// <summary>
    /// Integer values in CameraPara.ini under the start-up folder.
    /// </summary>
    public class XProfIniFile_CameraPara
    {
        public static XProfIniFile_CameraPara Instance { get; } = new XProfIniFile_CameraPara();

        public static string FileName => Path.Combine(Application.StartupPath, "CameraPara.ini");

        private readonly FileIniDataParser m_Parser = new FileIniDataParser();

        private IniData Read()
        {
            return File.Exists(FileName) ? m_Parser.ReadFile(FileName) : new IniData();
        }

        public int ReadInt(string section, string key, int def = 0)
        {
            int value;
            return int.TryParse(Read()[section][key], out value) ? value : def;
        }

        public void WriteInt(string section, string key, int value)
        {
            IniData data = Read();
            data[section][key] = value.ToString();
            m_Parser.WriteFile(FileName, data);
        }
    }
}
