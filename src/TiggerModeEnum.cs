using System.Windows.Forms;

using Emgu.CV;
using Emgu.CV.Structure;

using MVSDK;
using System.Windows.Forms.VisualStyles;

namespace CM_MindVision
{
    /// <summary>
    /// 图片采集方式
    /// </summary>
    public enum TiggerModeEnum
    {
        /// <summary>
        /// 连续采集
        /// </summary>
        ConsecutiveCollection = 0,
        /// <summary>
        /// 外部触发
        /// </summary>
        ExternalTriggering = 2
    }
}
