/*
 * Declares the native GenReport export from GenReport.dll, called with stdcall and ANSI strings,
 * which receives the program's calculation objects and arrays for report output and returns
 * nothing.
 */
using System.Runtime.InteropServices;

namespace WindowsApplication3
{
    class Report
    {
        #region dll report
        [DllImport("GenReport.dll", EntryPoint = "GenReport", CharSet = CharSet.Ansi,
      CallingConvention = CallingConvention.StdCall)]

        public static extern void GenReport(
        listdata dl, patition_data[] pd,
        JQQ_data[] jqq,
        DingSize ding,
        CDaiLeiQiuQiao dlqq,
        DiJiaoLuoShuan djls,
        kangzhen_data kz,
        CFuPanYingLi fpyl,
        CFuCangZhongXin fczx,
        CFuPanZhiTui fpzt,
        CXingGang xg,
        CRealAreaMoLiang raml,
        kangfengquan_data kfq,
        TongQiKong tqk,
        CPanTi pt
        );
        #endregion

    }

    // 报表接口的参数类型: 本程序不传出其中的数据
    struct DingSize { }
    struct DiJiaoLuoShuan { }
    struct TongQiKong { }
}
