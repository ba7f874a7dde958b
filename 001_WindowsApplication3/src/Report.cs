using System.Runtime.InteropServices;

namespace WindowsApplication3
{
    class Report
    {
        #region dll report
        /// <summary>
        /// Arguments are passed in this order to the native stdcall entry with ANSI strings. Each
        /// struct layout must match the native side.
        /// </summary>
        [DllImport("GenReport.dll", EntryPoint = "GenReport", CharSet = CharSet.Ansi,
      CallingConvention = CallingConvention.StdCall)]

        public static extern void GenReport(
        listdata dl, patition_data[] pd,
        JQQ_data[] jqq,
        DingSize ding,
        DaiLeiQiuQiao dlqq,
        DiJiaoLuoShuan djls,
        kangzhen_data kz,
        FuPanYingLi fpyl,
        FuCangZhongXin fczx,
        FuPanZhiTui fpzt,
        XingGang xg,
        RealAreaMoLiang raml,
        kangfengquan_data kfq,
        TongQiKong tqk,
        PanTi pt
        );
        #endregion

    }
}
