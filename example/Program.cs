// Example host: does the host program's part and no more. It creates the camera plug-in and runs
// each command that it reads from standard input (see README.md).
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CM_MindVision;
using Emgu.CV;

static class Program
{
    [STAThread]
    static void Main()
    {
        // The plug-in keeps its cameras in the static slots of Class_Par.m_ListPar, so the tool
        // and the pulse command reach the cameras that this instance's init opened.
        var camera = new Class_Camera_MindVision();
        var tool = new Class_ToolMindVision();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // RemoveEmptyEntries drops the empty words that repeated spaces would give, so a blank
            // line gives no words and is skipped below.
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            // Every word after the command is parsed as an integer, and each case reads only as
            // many of them from n as its help entry lists.
            int[] n = words.Skip(1).Select(int.Parse).ToArray();
            switch (words[0])
            {
                case "info":
                    var info = camera.GetCameraName();
                    Console.WriteLine("{0} {1} {2} {3}", info.CameraName, info.m_SoftVER, info.m_WriteName, info.m_ChangeTime);
                    break;
                case "init":
                    Console.WriteLine("devices: " + camera.InitCameraDevice());
                    break;
                case "exposure":
                    camera.SetCameraExposure(n[0], n[1]);
                    break;
                case "grab":
                    Mat mat = camera.GetCameraIntptr(n[0]);
                    // A null Mat means the slot is closed or holds no frame yet; with default
                    // settings a colour camera prints "640x480, channels 3, first pixel 100 100
                    // 100".
                    Console.WriteLine(mat == null ? "null" : string.Format("{0}x{1}, channels {2}, first pixel {3}", mat.Width, mat.Height, mat.Channels,
                        string.Join(" ", Enumerable.Range(0, mat.Channels).Select(c => Marshal.ReadByte(mat.DataPointer, c)))));
                    break;
                case "gain":
                    camera.SetRGBGain(n[0], n[1], n[2], n[3]);
                    break;
                case "trigger":
                    // The second number is cast straight to TiggerModeEnum, where 2 is external
                    // triggering; on false, m_ErrMessage gives the reason, such as an index
                    // outside 0 to 5 or a slot that is not open.
                    bool done = tool.SetTiggerMode(n[0], (TiggerModeEnum)n[1]);
                    Console.WriteLine(done ? "trigger mode set" : "trigger mode refused: " + tool.m_ErrMessage);
                    break;
                case "pulse":
                    // Goes to the SDK with the slot's handle; a frame comes only when that camera
                    // is playing in trigger mode 2, so run "trigger i 2" first.
                    MVSDK.MvApi.PulseTriggerInput(Class_Par.m_ListPar[n[0]].m_hCamera);
                    break;
                case "dialog":
                    camera.OpenCameraPara(n[0]);
                    break;
                case "close":
                    camera.CloseCameraDevice();
                    break;
                default:
                    Console.WriteLine("commands: info | init | exposure i us | grab i | gain i r g b | trigger i 0|2 | pulse i | dialog i | close");
                    break;
            }
        }
    }
}
