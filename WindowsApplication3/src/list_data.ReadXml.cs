/*
 * Loads a saved design from an XML file into this list_data instance. It walks the file once with
 * an XmlTextReader and writes each recognised value into the instance's fields, into nested
 * members, and into the indexed collections myAL and myJQQ. Scalar settings come from element
 * text, and grouped records come from the attributes of a single element. After every node, the
 * same reader is passed by reference to four further readers, so they share its position with this
 * loop. Before readxml is called, myAL and myJQQ must already be sized for the highest band and
 * ring numbers in the file.
 */
using System;
using System.Xml;

namespace WindowsApplication3
{
    public partial class list_data
    {
        /// <summary>
        /// Streams the file once and copies each recognised element into the shared fields.
        /// Elements are matched on their name alone, wherever they sit in the tree. Values come
        /// either from attributes or from the element's text, depending on the element. A field
        /// whose element is absent keeps the value it had before the call, and when an element
        /// appears twice the later one wins. Numbers go through Convert with the current thread
        /// culture, so the decimal separator in the file must match it.
        /// </summary>
        public void readxml(string FileName)
        {
            // The @ in front of FileName is only the verbatim-identifier marker and changes
            // nothing about the path. The reader is created before the try, so a failure here
            // leaves nothing to close.
            XmlTextReader myXmlReader = new XmlTextReader(@FileName);
            // With no resolver, DTDs and external entities named in the file are not fetched, so
            // only the given file is read.
            myXmlReader.XmlResolver = null;

            // Read returns false at the end of the document. A malformed document throws
            // XmlException part-way through, and the fields set before that point stay changed;
            // the file is closed either way.
            try
            {
            // ReadString and the four readers below move the reader themselves, so each Read
            // resumes after the node where they stopped. If one of them stops on a start tag, this
            // Read steps past it and that element is never dispatched.
            while (myXmlReader.Read())
            {
                // Only element start tags are dispatched, and attributes are read while the reader
                // still sits on the start tag.
                if (myXmlReader.NodeType == XmlNodeType.Element)
                {
                    // Name is the qualified name, so an element written with a namespace prefix
                    // matches none of the names below.
                    string name = myXmlReader.Name;

                    // CompareTo compares with the current culture's rules rather than ordinally,
                    // and 0 means equal. The branches are tried in order and the first equal name
                    // handles the element, so each element feeds at most one branch.
                    if (name.CompareTo("罐类型") == 0)
                    {
                        // The tank type is the value of the element's default namespace
                        // declaration, not an ordinary attribute. Without a declaration it is
                        // null.
                        m_type = myXmlReader.GetAttribute("xmlns");
                        string m_xiaoleixing = myXmlReader.GetAttribute("小类");
                        // A missing 版本 attribute gives version 0.
                        m_nVersion = Convert.ToInt32(myXmlReader.GetAttribute("版本"));
                    }
                    else if (name.CompareTo("采用标准") == 0)
                    {
                        // ReadString joins the text inside the element and stops at the end tag or
                        // at a child element, so any text after a child is lost. String fields
                        // keep that text exactly, leading and trailing whitespace included, and an
                        // empty element stores an empty string.
                        m_sUsedStandard = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("罐壁计算") == 0)
                    {
                        // A missing 计算方法 attribute gives 0, and a value with a decimal point
                        // throws FormatException.
                        m_method = Convert.ToInt32(myXmlReader.GetAttribute("计算方法"));
                    }
                    else if (name.CompareTo("分带数据") == 0)
                    {
                        // The record is stored only at the end of this branch, so a parse failure
                        // below leaves myAL unchanged for this band.
                        patition_data tmp_data = default(patition_data);
                        tmp_data.m_patition = myXmlReader.GetAttribute("带号");
                        tmp_data.m_mat = myXmlReader.GetAttribute("材料");
                        tmp_data.m_width = Convert.ToDouble(myXmlReader.GetAttribute("带宽"));
                        // Thickness is parsed as Int32, so a value such as "6.5" throws
                        // FormatException. The negative tolerance next to it accepts decimals.
                        tmp_data.m_t = Convert.ToInt32(myXmlReader.GetAttribute("厚度"));
                        tmp_data.m_C1 = Convert.ToDouble(myXmlReader.GetAttribute("负偏差"));
                        // This continue also skips the four helper calls at the end of the loop
                        // body for this node. A band label of two characters or fewer is dropped
                        // only after all its attributes have been parsed, so a bad number in a
                        // dropped band still throws. A missing 带号 attribute comes back as null,
                        // and Length then throws.
                        if (tmp_data.m_patition.Length <= 2)
                            continue;
                        // The band number is the text between the first and last characters of the
                        // label. For a four-character label such as "A12B" that is "12", which
                        // goes to slot 11. The middle must be an integer; a value of 0 gives index
                        // -1.
                        int index = Convert.ToInt32(tmp_data.m_patition.Substring(1, tmp_data.m_patition.Length - 2));
                        // Slots are filled by band number, not file order, and a repeated number
                        // overwrites the earlier record. myAL must already have a slot at this
                        // index.
                        myAL[index-1] = tmp_data;
                    }
                    else if (name.CompareTo("加强圈数据") == 0)
                    {
                        JQQ_data tmp_data = default(JQQ_data);
                        // If 编号 is missing, m_name is null and the index parse below throws
                        // NullReferenceException. Unlike bands, rings have no length guard: a name
                        // of four characters or fewer makes Substring throw
                        // ArgumentOutOfRangeException, and exactly five leaves an empty middle
                        // that fails to parse.
                        tmp_data.m_name = myXmlReader.GetAttribute("编号");
                        // A missing 加强圈所在的带 gives band 0, and nothing here checks the value
                        // against the bands read so far.
                        tmp_data.m_curDai = Convert.ToInt32(myXmlReader.GetAttribute("加强圈所在的带"));
                        tmp_data.m_offDai = Convert.ToDouble(myXmlReader.GetAttribute("加强圈相对所在带的距离"));
                        tmp_data.m_pos = Convert.ToDouble(myXmlReader.GetAttribute("距罐底板上表面的距离"));
                        tmp_data.m_thickS = Convert.ToDouble(myXmlReader.GetAttribute("中间加强圈安装位置罐壁板名义厚度"));
                        tmp_data.m_L1 = Convert.ToDouble(myXmlReader.GetAttribute("中间加强圈上侧未加强罐壁高度"));
                        tmp_data.m_L2 = Convert.ToDouble(myXmlReader.GetAttribute("中间加强圈下侧未加强罐壁高度"));
                        // The ring number is the text between "第" and "个加强圈", as SetJiaQiangQuan
                        // names the rings: "第12个加强圈" goes to slot 11.
                        int index = Convert.ToInt32(tmp_data.m_name.Substring(1, tmp_data.m_name.Length - 5));
                        // As with bands, rings are placed by number, and a repeated number
                        // overwrites the earlier ring.
                        myJQQ[index-1] = tmp_data;
                    }
                    else if (name.CompareTo("罐壁内直径") == 0)
                    {
                        m_D = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐壁高度") == 0)
                    {
                        // Like every number taken from element text, 罐壁高度 is stored as parsed with
                        // no range check, so 0 or a negative height is kept.
                        m_H = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("壁板宽度") == 0)
                    {
                        m_Hwidth = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("裁边量") == 0)
                    {
                        m_Hcut = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("环焊缝宽度") == 0)
                    {
                        m_dWidthHuanHanfeng = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐壁包边角钢高度") == 0)
                    {
                        m_Hb = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("设计压力") == 0)
                    {
                        m_P = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("设计温度") == 0)
                    {
                        m_T = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("基本风压") == 0)
                    {
                        m_Wo = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("风压高度系数") == 0)
                    {
                        m_miu = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("设计真空负压") == 0)
                    {
                        m_Pe = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐顶设计外荷载") == 0)
                    {
                        m_TopAdd = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("粗糙度类别") == 0)
                    {
                        // 粗糙度类别 is kept as raw text, so a value written as " B " keeps its spaces
                        // and is not equal to "B".
                        m_sCuCaoDuLevel = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("设计外压") == 0)
                    {
                        m_waiya = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐壁筒体的许用临界压力") == 0)
                    {
                        m_linjieya = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("设计液位高度") == 0)
                    {
                        // 设计液位高度 and 水压试验高度 are stored as read, and no relation between them or
                        // with 罐壁高度 is checked here.
                        m_Hw = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("水压试验高度") == 0)
                    {
                        m_Ht = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("物料密度") == 0)
                    {
                        m_rou = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("底圈罐壁焊接系数") == 0)
                    {
                        // The three welding factors are stored without a range check, so a factor
                        // above 1 or below 0 is kept as written.
                        m_sita_b = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("焊接系数") == 0)
                    {
                        m_sita_s = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐顶焊接系数") == 0)
                    {
                        m_sita_r = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("基本雪压") == 0)
                    {
                        m_S0 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐壁腐蚀裕量") == 0)
                    {
                        m_C2 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("分带数") == 0)
                    {
                        // This count neither sizes myAL nor limits which slots the 分带数据 elements
                        // fill. Those go by the number in each label, whichever element comes
                        // first in the file. Convert.ToInt32 takes an optional sign and
                        // surrounding whitespace but no decimal point, so "4.0" throws
                        // FormatException.
                        m_NumPatition = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("底板腐蚀裕量") == 0)
                    {
                        m_C3 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("顶板腐蚀裕量") == 0)
                    {
                        m_C4 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("顶板类型") == 0)
                    {
                        // 顶板类型 is stored as a bare integer, and apart from text that does not
                        // parse, no value is rejected here.
                        m_DingType = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("球壳的曲率半径") == 0)
                    {
                        m_qulv = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐顶起始角") == 0)
                    {
                        m_guandingAngle = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("顶板厚度") == 0)
                    {
                        m_thickofding = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("顶板负偏差") == 0)
                    {
                        m_dC1ofDing = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐顶板与罐壁的连接形式") == 0)
                    {
                        m_connectstruct = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐顶到包边角钢距离") == 0)
                    {
                        m_disDingToBaobian = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("包边角钢规格") == 0)
                    {
                        // 包边角钢规格 is kept as text. Its section area and moment of inertia come from
                        // their own elements and are not looked up from it here.
                        m_baobianjiaogang = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("包边角钢截面积") == 0)
                    {
                        m_baobianArea = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("包边角钢惯性矩") == 0)
                    {
                        m_Iactr = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("扁钢厚度") == 0)
                    {
                        m_BianGangThick = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("扁钢长度") == 0)
                    {
                        m_BianGangLength = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("当连接结构是f时第二角钢规格") == 0)
                    {
                        // The elements for the alternative connection forms are stored whenever
                        // they are present, and nothing here compares them with m_connectstruct.
                        // Values left from an earlier load therefore survive a file that omits
                        // them.
                        m_baobianjiaogang2 = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("当连接结构是f时第二角钢的面积") == 0)
                    {
                        m_Ac2 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("当连接结构是f时第二角钢惯性矩") == 0)
                    {
                        m_Iact2 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("当连接结构是d时加强角钢竖直边长度") == 0)
                    {
                        m_La = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("当连接结构是i时罐壁上端加厚壁板有效厚度") == 0)
                    {
                        m_ts = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("是否为弱顶结构储罐") == 0)
                    {
                        // Convert.ToBoolean accepts only "True" or "False", in any letter case and
                        // with surrounding whitespace. "1" or "0" throws FormatException.
                        m_bRuoDingJieGou = Convert.ToBoolean(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("是否用户指定计算液位高度") == 0)
                    {
                        m_bUserSpecified = Convert.ToBoolean(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("指定计算液位高度") == 0)
                    {
                        // m_bUserSpecified and m_Hc are read independently. A file may set
                        // 指定计算液位高度 while the flag is False, and the height is stored anyway.
                        m_Hc = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("加强圈个数") == 0)
                    {
                        // As with 分带数, this count does not bound the ring slots that 加强圈数据 fills.
                        m_NumJQQ = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("边缘板类型") == 0)
                    {
                        m_nEdgeType = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("接边类型") == 0)
                    {
                        m_iTypeofJieBian = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板厚度") == 0)
                    {
                        m_thickofbottom = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("边缘板厚度") == 0)
                    {
                        m_thickofbottomEdge = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板负偏差") == 0)
                    {
                        m_dC1ofBottomIn = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("边缘板负偏差") == 0)
                    {
                        m_dC1ofBottomOut = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("底板内直径") == 0)
                    {
                        m_bottom_center_dia = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("底板外直径") == 0)
                    {
                        // The inner and outer bottom diameters are stored separately, with no
                        // check that the outer exceeds the inner.
                        m_bottom_edge_dia = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("边缘板边数") == 0)
                    {
                        // 边缘板边数 is parsed as Int32, so it must be a whole number.
                        m_bottom_edge_number = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板长度") == 0)
                    {
                        m_lengthofZhongFuBan = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板宽度") == 0)
                    {
                        m_widthofZhongFuBan = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板与中幅板间搭接量") == 0)
                    {
                        m_dJoinBoard = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板与边缘板间搭接量") == 0)
                    {
                        m_dJoinEdge = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板与中幅板的焊缝长度") == 0)
                    {
                        m_dLenOfHanFeng = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中幅板与边缘板的焊缝长度") == 0)
                    {
                        m_dLenOfBianYuanHanFeng = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("边缘板材料名称") == 0)
                    {
                        m_sMatofbottomEdge = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("中幅板材料名称") == 0)
                    {
                        m_sMatofbottomCenter = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("抗震计算标准") == 0)
                    {
                        // Each of these elements sets one member of m_KangZhenCal. A file carrying
                        // only some of them leaves the other members at their earlier values.
                        m_KangZhenCal.m_sBiaozhun = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("设计地震分组") == 0)
                    {
                        m_KangZhenCal.m_sGroup = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("场地类别") == 0)
                    {
                        m_KangZhenCal.m_sGroundClass = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("设防烈度") == 0)
                    {
                        // 设防烈度 is read as Int32, so the text must be a whole number. 设计基本地震加速度
                        // beside it is kept as a string.
                        m_KangZhenCal.m_iSheFangLieDu = Convert.ToInt32(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("设计基本地震加速度") == 0)
                    {
                        m_KangZhenCal.m_sJiaSuDu = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("特征周期") == 0)
                    {
                        m_KangZhenCal.m_tezhenzhouqi = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("地震影响系数最大值") == 0)
                    {
                        m_KangZhenCal.m_alfaMax = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("油罐的阻尼比") == 0)
                    {
                        m_KangZhenCal.m_ξ = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("储液晃动时阻尼比") == 0)
                    {
                        m_KangZhenCal.m_ξ_tw = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("竖向地震影响系数") == 0)
                    {
                        m_KangZhenCal.m_Cv = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐壁底部垂直荷载") == 0)
                    {
                        m_KangZhenCal.m_N1_n = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐底环形边缘板的厚度") == 0)
                    {
                        m_KangZhenCal.m_δb = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("罐底环形边缘板的屈服点") == 0)
                    {
                        m_KangZhenCal.m_qufudian = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("浮顶影响系数") == 0)
                    {
                        m_KangZhenCal.m_ξ1 = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("顶板钢材名称") == 0)
                    {
                        // 顶板钢材名称 is stored as plain text, with no lookup against the matlib table.
                        m_MatTop = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("盘梯型式") == 0)
                    {
                        m_FuShouType = myXmlReader.ReadString();
                    }
                    else if (name.CompareTo("抗压环屈服强度下限") == 0)
                    {
                        m_Rel = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("中间加强圈材料的许用应力") == 0)
                    {
                        m_SitaM = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("顶部加强圈或底部加强圈所需最小惯性矩") == 0)
                    {
                        m_Irr = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("水平风载荷系数") == 0)
                    {
                        m_shuipingfengzaihexishu = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("举升风载荷系数") == 0)
                    {
                        m_jushengfengzaihexishu = Convert.ToDouble(myXmlReader.ReadString());
                    }
                    else if (name.CompareTo("锥顶板尺寸数据") == 0)
                    {
                        // A missing attribute comes back as null. Convert turns null into 0, or
                        // false for Boolean, and string fields simply take null. So an absent
                        // attribute in any attribute-based block resets its field instead of
                        // leaving the old value.
                        m_B = Convert.ToDouble(myXmlReader.GetAttribute("B"));
                        // 顶板块数 is parsed as Int32, so a missing attribute gives 0 blocks and a
                        // decimal value throws FormatException.
                        m_numDingban = Convert.ToInt32(myXmlReader.GetAttribute("顶板块数"));
                        m_dabian = Convert.ToDouble(myXmlReader.GetAttribute("板间的搭边量"));
                        m_R = Convert.ToDouble(myXmlReader.GetAttribute("顶圆锥半径"));
                        m_x = Convert.ToDouble(myXmlReader.GetAttribute("锥顶斜度的倒数"));
                    }
                    else if (name.CompareTo("拱型顶板尺寸数据") == 0)
                    {
                        // This block writes m_NumDingban, a different field from m_numDingban in
                        // the conical block; the two names differ only in case.
                        m_NumDingban = Convert.ToInt32(myXmlReader.GetAttribute("扇形板块数"));
                        // GetAttribute matches names case-sensitively, so 拱顶半径SR must be written
                        // with the same capital Latin letters.
                        m_SR = Convert.ToDouble(myXmlReader.GetAttribute("拱顶半径SR"));
                        m_L_big = Convert.ToDouble(myXmlReader.GetAttribute("顶板大端所计算弧边距罐中心的弧线长度"));
                        m_L_small = Convert.ToDouble(myXmlReader.GetAttribute("顶板小端所计算弧边距罐中心的弧线长度"));
                        m_dajie_big = Convert.ToDouble(myXmlReader.GetAttribute("顶板大端周向搭接量"));
                        m_dajie_small = Convert.ToDouble(myXmlReader.GetAttribute("顶板小端周向搭接量"));
                    }
                    else if (name.CompareTo("带肋球壳数据") == 0)
                    {
                        // These attributes write only members of m_DaiLeiQiuQiao, and none of them
                        // changes m_R, which the conical block sets.
                        m_DaiLeiQiuQiao.m_FuPianCha = Convert.ToDouble(myXmlReader.GetAttribute("钢板负偏差"));
                        m_DaiLeiQiuQiao.m_h1 = Convert.ToDouble(myXmlReader.GetAttribute("纬向肋宽度"));
                        m_DaiLeiQiuQiao.m_b1 = Convert.ToDouble(myXmlReader.GetAttribute("纬向肋厚度"));
                        m_DaiLeiQiuQiao.m_L1 = Convert.ToDouble(myXmlReader.GetAttribute("纬向肋在经向的间距"));
                        m_DaiLeiQiuQiao.m_h2 = Convert.ToDouble(myXmlReader.GetAttribute("经向肋宽度"));
                        m_DaiLeiQiuQiao.m_b2 = Convert.ToDouble(myXmlReader.GetAttribute("经向肋厚度"));
                        m_DaiLeiQiuQiao.m_L2 = Convert.ToDouble(myXmlReader.GetAttribute("经向肋在纬向的间距"));
                        // This attribute name also appears as its own element and in the stairway
                        // block. Each one feeds a separate field: m_qulv, m_DaiLeiQiuQiao.m_R and
                        // m_PanTi.m_R.
                        m_DaiLeiQiuQiao.m_R = Convert.ToDouble(myXmlReader.GetAttribute("球壳的曲率半径"));
                        m_DaiLeiQiuQiao.m_PL = Convert.ToDouble(myXmlReader.GetAttribute("设计外荷载"));
                    }
                    else if (name.CompareTo("通气孔数据") == 0)
                    {
                        // 类型 is read as a string, so a missing attribute stores null, not an empty
                        // string.
                        m_TongQiKongType = myXmlReader.GetAttribute("类型");
                        m_TongQiKongNum = Convert.ToInt32(myXmlReader.GetAttribute("通气孔个数"));
                        m_TongQiKongH = Convert.ToDouble(myXmlReader.GetAttribute("通气孔高度"));
                        m_TongQiKongW = Convert.ToDouble(myXmlReader.GetAttribute("通气孔宽度"));
                        m_TongQiKongArea = Convert.ToDouble(myXmlReader.GetAttribute("通气孔总通气面积"));
                        m_TongQiKongDistance = Convert.ToDouble(myXmlReader.GetAttribute("通气孔间距"));
                    }
                    else if (name.CompareTo("地脚螺栓数据") == 0)
                    {
                        m_K = Convert.ToDouble(myXmlReader.GetAttribute("安全系数"));
                        m_LuoShuanXuyong = Convert.ToDouble(myXmlReader.GetAttribute("螺栓许用应力"));
                        // 螺栓尺寸 stays as text, while 截面积 is read as its own number, and nothing
                        // here derives one from the other.
                        m_LuoShuanType = myXmlReader.GetAttribute("螺栓尺寸");
                        m_LuoShuanArea = Convert.ToDouble(myXmlReader.GetAttribute("截面积"));
                        m_nLuoShuanNum = Convert.ToInt32(myXmlReader.GetAttribute("实际选用螺栓个数"));
                    }
                    else if (name.CompareTo("浮盘重心计算数据") == 0)
                    {
                        // The attribute names here are plain ASCII and case-sensitive, so an
                        // attribute written B1 does not match b1, and the member becomes 0.
                        m_FuCangZhongXin.b = Convert.ToDouble(myXmlReader.GetAttribute("b"));
                        m_FuCangZhongXin.b1 = Convert.ToDouble(myXmlReader.GetAttribute("b1"));
                        m_FuCangZhongXin.b2 = Convert.ToDouble(myXmlReader.GetAttribute("b2"));
                        m_FuCangZhongXin.b3 = Convert.ToDouble(myXmlReader.GetAttribute("b3"));
                        m_FuCangZhongXin.b4 = Convert.ToDouble(myXmlReader.GetAttribute("b4"));
                        m_FuCangZhongXin.t1 = Convert.ToDouble(myXmlReader.GetAttribute("t1"));
                        m_FuCangZhongXin.t2 = Convert.ToDouble(myXmlReader.GetAttribute("t2"));
                        m_FuCangZhongXin.t3 = Convert.ToDouble(myXmlReader.GetAttribute("t3"));
                        m_FuCangZhongXin.t4 = Convert.ToDouble(myXmlReader.GetAttribute("t4"));
                        m_FuCangZhongXin.alfa = Convert.ToDouble(myXmlReader.GetAttribute("alfa"));
                        // The attribute is spelled beta while the member it fills is bita.
                        m_FuCangZhongXin.bita = Convert.ToDouble(myXmlReader.GetAttribute("beta"));
                    }
                    else if (name.CompareTo("盘梯计算数据") == 0)
                    {
                        m_PanTi.m_PantiWidth = Convert.ToDouble(myXmlReader.GetAttribute("盘梯宽度"));
                        m_PanTi.m_R = Convert.ToDouble(myXmlReader.GetAttribute("球壳的曲率半径"));
                        m_PanTi.m_PantiSengAngle = Convert.ToDouble(myXmlReader.GetAttribute("内侧板升角"));
                        m_PanTi.m_PantiToBi_Dis = Convert.ToDouble(myXmlReader.GetAttribute("盘梯到罐壁的距离"));
                        m_PanTi.m_PantiInsideDia = Convert.ToDouble(myXmlReader.GetAttribute("内侧板半径"));
                        m_PanTi.m_h = Convert.ToDouble(myXmlReader.GetAttribute("拱顶高度"));
                        m_PanTi.m_l = Convert.ToDouble(myXmlReader.GetAttribute("平台端部至罐壁内表面的距离"));
                        m_PanTi.m_h1 = Convert.ToDouble(myXmlReader.GetAttribute("平台上表面至罐壁包边角钢顶面的高度"));
                        m_PanTi.m_H = Convert.ToDouble(myXmlReader.GetAttribute("平台总高度"));
                        m_PanTi.m_H_top = Convert.ToDouble(myXmlReader.GetAttribute("上平台高度"));
                        m_PanTi.m_H_down = Convert.ToDouble(myXmlReader.GetAttribute("下平台高度"));
                        m_PanTi.m_PantiStart = Convert.ToDouble(myXmlReader.GetAttribute("盘梯下端到罐底上表面的距离"));
                        m_PanTi.m_I1 = Convert.ToDouble(myXmlReader.GetAttribute("无中间平台时内侧板展开长度"));
                        m_PanTi.m_I2 = Convert.ToDouble(myXmlReader.GetAttribute("下平台内侧板展开长度"));
                        m_PanTi.m_I3 = Convert.ToDouble(myXmlReader.GetAttribute("上平台内侧板展开长度"));
                        m_PanTi.m_O1 = Convert.ToDouble(myXmlReader.GetAttribute("无中间平台时外侧板展开长度"));
                        m_PanTi.m_O2 = Convert.ToDouble(myXmlReader.GetAttribute("下平台外侧板展开长度"));
                        m_PanTi.m_O3 = Convert.ToDouble(myXmlReader.GetAttribute("上平台外侧板展开长度"));
                        m_PanTi.m_B1 = Convert.ToDouble(myXmlReader.GetAttribute("中间平台宽度"));
                        m_PanTi.m_L3_No = Convert.ToDouble(myXmlReader.GetAttribute("无中间平台时的三角架距离"));
                        // The 三角架个数 counts in this block are read as doubles, so a fractional
                        // count such as 3.5 is accepted.
                        m_PanTi.m_n_No = Convert.ToDouble(myXmlReader.GetAttribute("无中间平台时的三角架个数"));
                        m_PanTi.m_L3_down = Convert.ToDouble(Convert.ToDouble(myXmlReader.GetAttribute("下平台的三角架距离")));
                        m_PanTi.m_n_down = Convert.ToDouble(myXmlReader.GetAttribute("下平台的三角架个数"));
                        m_PanTi.m_L3_up = Convert.ToDouble(myXmlReader.GetAttribute("上平台的三角架距离"));
                        m_PanTi.m_n_up = Convert.ToDouble(myXmlReader.GetAttribute("上平台的三角架个数"));
                        m_PanTi.m_Alfa1 = Convert.ToDouble(myXmlReader.GetAttribute("中间平台包角"));
                        m_PanTi.m_b1 = Convert.ToDouble(myXmlReader.GetAttribute("内侧板及外侧板的宽度"));
                        m_PanTi.m_L6 = Convert.ToDouble(myXmlReader.GetAttribute("中间平台处内侧板弧长"));
                        m_PanTi.m_R2 = Convert.ToDouble(myXmlReader.GetAttribute("底层罐壁外半径"));
                        m_PanTi.m_Alfa3 = Convert.ToDouble(myXmlReader.GetAttribute("下盘梯包角"));
                        m_PanTi.m_Alfa2 = Convert.ToDouble(myXmlReader.GetAttribute("盘梯包角"));
                        // 盘梯包角之和 is read as given, and nothing here checks it against 下盘梯包角 and
                        // 盘梯包角.
                        m_PanTi.m_Alfa = Convert.ToDouble(myXmlReader.GetAttribute("盘梯包角之和"));
                        m_PanTi.m_L5 = Convert.ToDouble(myXmlReader.GetAttribute("内侧板延长线"));
                        m_PanTi.m_L1 = Convert.ToDouble(myXmlReader.GetAttribute("内侧板水平投影长"));
                        m_PanTi.m_L2 = Convert.ToDouble(myXmlReader.GetAttribute("外侧板水平投影长"));
                        // The index is appended to the attribute names. For example, i = 3 reads
                        // 三脚架位置L33, 三脚架位置Hn3 and 三脚架位置An3. m_L3, m_Hn and m_An need at least ten
                        // elements. Suffixes above 9 are never read, and missing ones give 0.
                        for (int i = 0; i < 10; i++)
                        {
                            // Entries 0 to 9 of all three arrays are rewritten every time this
                            // element is read. Entries above 9 in longer arrays keep their earlier
                            // values.
                            m_PanTi.m_L3[i] = Convert.ToDouble(myXmlReader.GetAttribute("三脚架位置L3"+i.ToString()));
                            m_PanTi.m_Hn[i] = Convert.ToDouble(myXmlReader.GetAttribute("三脚架位置Hn"+i.ToString()));
                            m_PanTi.m_An[i] = Convert.ToDouble(myXmlReader.GetAttribute("三脚架位置An"+i.ToString()));
                        }
                    }
                    else if (name.CompareTo("重量数据") == 0)
                    {
                        // Each attribute here feeds its own field. None of the masses is summed or
                        // scaled by 重量估计系数 while reading.
                        m_MassShellAdd = Convert.ToDouble(myXmlReader.GetAttribute("罐壁附件重量"));
                        m_MassTopFrame = Convert.ToDouble(myXmlReader.GetAttribute("罐顶支撑重量"));
                        m_MassFrame_c = Convert.ToDouble(myXmlReader.GetAttribute("罐顶支撑结构质量不含厚度附加量"));
                        m_MassTopAdd = Convert.ToDouble(myXmlReader.GetAttribute("罐顶附件重量"));
                        m_MassShellTempMat = Convert.ToDouble(myXmlReader.GetAttribute("罐壁保温材料重量"));
                        m_MassTopTempMat = Convert.ToDouble(myXmlReader.GetAttribute("罐顶保温材料重量"));
                        m_WeightCoefficient = Convert.ToDouble(myXmlReader.GetAttribute("重量估计系数"));
                        
                    }
                    else if (name.CompareTo("各部件使用材料") == 0)
                    {
                        // This element mixes numbers and material names. The names are stored as
                        // strings, or null when missing, and the numbers as doubles, or 0 when
                        // missing.
                        m_Ff = Convert.ToDouble(myXmlReader.GetAttribute("环梁与土壤间的摩擦力"));
                        m_Pf = Convert.ToDouble(myXmlReader.GetAttribute("破坏压力"));
                        // The 抗压环材料 and 加强圈材料 names are stored as given. m_Rel and m_SitaM, read
                        // from their own elements, are not derived from them here.
                        m_MatKangYaHuan = myXmlReader.GetAttribute("抗压环材料");
                        m_MatJiaQiangQuan = myXmlReader.GetAttribute("加强圈材料");
                        m_LuoShuanMat = myXmlReader.GetAttribute("螺栓材料");
                        m_DL = Convert.ToDouble(myXmlReader.GetAttribute("固定顶固定荷载"));
                        m_Lr = Convert.ToDouble(myXmlReader.GetAttribute("固定顶活荷载"));
                        m_Mw = Convert.ToDouble(myXmlReader.GetAttribute("风弯矩"));
                    }
                }
                #region readxml2
                // These four readers run after every node the loop visits, not only after the
                // elements handled above. That includes end tags, text and whitespace. They are
                // handed the reader itself, so any node they move past is never seen by the
                // dispatch above. After a ReadString they start from where it stopped, normally
                // the element's end tag.
                ReadFloatDiskYingLiData(ref myXmlReader);
                // Each reader gets the reader in the state the previous one left it, so changing
                // the order of these calls can change which of them sees a given element.
                ReadFloatDiskData(ref myXmlReader);
                ReadFloatDiskLegsData(ref myXmlReader);
                ReadLuoShuanZuoData(ref myXmlReader);
 #endregion

            }
            }
            finally
            {
                // Close acts on whatever myXmlReader holds at this point. Because the helpers take
                // it by ref, that may be a reader they assigned in its place.
                myXmlReader.Close();
            }
        }
    }
}
