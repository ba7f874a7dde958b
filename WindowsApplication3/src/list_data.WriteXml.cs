/*
 * Saves the tank design held in this class's fields to an XML file, and swaps a subset of the
 * bottom-plate values with a para.ini file in the program's startup folder. writexml writes one
 * root element tagged with the roof kind and a format version. Under it come a large block of
 * scalar design inputs and results, one element per shell course and per stiffening ring, then
 * fixed sections for the roof types, vents, anchor bolts, floating roof, stair, weights and
 * materials. Four helper methods write further sections into the same open writer. ExportToAutoGDB
 * and ImportFromIni write and read INI keys by exact text, so a key renamed on one side is no
 * longer found by the other.
 */
using System;


using System.Text;

using System.Xml;


namespace WindowsApplication3
{
    public partial class list_data
    {
        /// <summary>
        /// Returns true once the whole document has been written, flushed and closed, and false if
        /// any step inside the try throws. The exception itself is swallowed, and whatever had
        /// already been written can remain in the file. The element and attribute names, and their
        /// order, are the file format, so the code that reads these files must use the same text.
        /// </summary>
        public bool writexml(string strNewFile)
        {
            // Creating the writer opens the file at strNewFile for writing. This happens before
            // the try, so a bad path or a locked file throws out of the method instead of
            // returning false.
            XmlTextWriter writer = new XmlTextWriter(strNewFile, System.Text.Encoding.UTF8);
            try
            {
                // Passing true writes the XML declaration with standalone="yes".
                writer.WriteStartDocument(true);
                // The two-argument overload takes a local name and a namespace URI, so m_type
                // becomes the root element's namespace, not its text or an attribute.
                writer.WriteStartElement("罐类型", m_type);
                // Only 0, 1 and 2 map to a roof sub-type label. Any other value writes no 小类
                // attribute, although the numeric value is still saved later as 顶板类型.
                switch (m_DingType)
                {
                    case 0:
                        writer.WriteAttributeString("小类", @"自支撑式拱顶");
                        break;
                    case 1:
                        writer.WriteAttributeString("小类", @"自支撑式锥顶");
                        break;
                    case 2:
                        writer.WriteAttributeString("小类", @"带肋球壳拱顶");
                        break;
                }
                // The version attribute is written as the fixed text "3". A reader can use it to
                // tell this layout apart from other layouts.
                writer.WriteAttributeString("版本", "3");
                writer.WriteElementString("采用标准", m_sUsedStandard);
                //罐壁部分
                writer.WriteStartElement("罐壁计算");
                // Every value in this element uses the default ToString, so numbers are formatted
                // with the current culture. A file saved under one decimal separator may not parse
                // under another.
                writer.WriteAttributeString("计算方法", m_method.ToString());
                writer.WriteElementString("罐壁内直径", m_D.ToString());
                writer.WriteElementString("罐壁高度", m_H.ToString());
                writer.WriteElementString("壁板宽度", m_Hwidth.ToString());
                writer.WriteElementString("裁边量", m_Hcut.ToString());
                writer.WriteElementString("环焊缝宽度", m_dWidthHuanHanfeng.ToString());
                writer.WriteElementString("罐壁包边角钢高度", m_Hb.ToString());
                writer.WriteElementString("设计压力", m_P.ToString());
                writer.WriteElementString("设计温度", m_T.ToString());
                writer.WriteElementString("设计液位高度", m_Hw.ToString());
                writer.WriteElementString("水压试验高度", m_Ht.ToString());
                writer.WriteElementString("物料密度", m_rou.ToString());
                writer.WriteElementString("底圈罐壁焊接系数", m_sita_b.ToString());
                writer.WriteElementString("焊接系数", m_sita_s.ToString());
                writer.WriteElementString("罐顶焊接系数", m_sita_r.ToString());
                writer.WriteElementString("基本雪压", m_S0.ToString());
                writer.WriteElementString("罐壁腐蚀裕量", m_C2.ToString());
                writer.WriteElementString("底板腐蚀裕量", m_C3.ToString());
                writer.WriteElementString("顶板腐蚀裕量", m_C4.ToString());
                // The roof type is saved here as a plain number as well as the text label on the
                // root, so a reader can restore it without mapping the label back.
                writer.WriteElementString("顶板类型", m_DingType.ToString());
                // This count also bounds the 分带数据 loop after this element, so the saved count and
                // the number of course elements always agree.
                writer.WriteElementString("分带数", m_NumPatition.ToString());
                writer.WriteElementString("基本风压", m_Wo.ToString());
                writer.WriteElementString("风压高度系数", m_miu.ToString());
                writer.WriteElementString("设计真空负压", m_Pe.ToString());
                writer.WriteElementString("罐顶设计外荷载", m_TopAdd.ToString());
                writer.WriteElementString("顶板钢材名称", m_MatTop);
                writer.WriteElementString("粗糙度类别", m_sCuCaoDuLevel);
                writer.WriteElementString("设计外压", m_waiya.ToString());
                writer.WriteElementString("罐壁筒体的许用临界压力", m_linjieya.ToString());
                writer.WriteElementString("罐顶起始角", m_guandingAngle.ToString());
                writer.WriteElementString("球壳的曲率半径", m_qulv.ToString());
                writer.WriteElementString("罐顶板与罐壁的连接形式", m_connectstruct.ToString());
                writer.WriteElementString("罐顶到包边角钢距离", m_disDingToBaobian.ToString());
                writer.WriteElementString("包边角钢规格", m_baobianjiaogang);
                writer.WriteElementString("包边角钢截面积", m_baobianArea.ToString());
                writer.WriteElementString("包边角钢惯性矩", m_Iactr.ToString());

                writer.WriteElementString("扁钢厚度", m_BianGangThick.ToString());
                writer.WriteElementString("扁钢长度", m_BianGangLength.ToString());
                writer.WriteElementString("当连接结构是f时第二角钢规格", m_baobianjiaogang2);
                writer.WriteElementString("当连接结构是f时第二角钢的面积", m_Ac2.ToString());
                writer.WriteElementString("当连接结构是f时第二角钢惯性矩", m_Iact2.ToString());
                writer.WriteElementString("当连接结构是d时加强角钢竖直边长度", m_La.ToString());
                writer.WriteElementString("当连接结构是i时罐壁上端加厚壁板有效厚度", m_ts.ToString());
                writer.WriteElementString("是否为弱顶结构储罐", m_bRuoDingJieGou.ToString());
                writer.WriteElementString("是否用户指定计算液位高度", m_bUserSpecified.ToString());
                writer.WriteElementString("指定计算液位高度", m_Hc.ToString());
                writer.WriteElementString("顶板厚度", m_thickofding.ToString());
                writer.WriteElementString("顶板负偏差", m_dC1ofDing.ToString());
                // This count likewise bounds the 加强圈数据 loop, so it must not exceed the number of
                // entries in myJQQ.
                writer.WriteElementString("加强圈个数", m_NumJQQ.ToString());
                writer.WriteElementString("边缘板类型", m_nEdgeType.ToString());
                writer.WriteElementString("接边类型", m_iTypeofJieBian.ToString());
                writer.WriteElementString("中幅板厚度", m_thickofbottom.ToString());
                writer.WriteElementString("边缘板厚度", m_thickofbottomEdge.ToString());
                writer.WriteElementString("中幅板负偏差", m_dC1ofBottomIn.ToString());
                writer.WriteElementString("边缘板负偏差", m_dC1ofBottomOut.ToString());
                writer.WriteElementString("底板内直径", m_bottom_center_dia.ToString());
                writer.WriteElementString("底板外直径", m_bottom_edge_dia.ToString());
                writer.WriteElementString("边缘板边数", m_bottom_edge_number.ToString());
                //添加中幅板的几何尺寸
                writer.WriteElementString("中幅板长度", m_lengthofZhongFuBan.ToString());
                writer.WriteElementString("中幅板宽度", m_widthofZhongFuBan.ToString());
                writer.WriteElementString("中幅板与中幅板间搭接量", m_dJoinBoard.ToString());
                writer.WriteElementString("中幅板与边缘板间搭接量", m_dJoinEdge.ToString());
                writer.WriteElementString("中幅板与中幅板的焊缝长度", m_dLenOfHanFeng.ToString());
                writer.WriteElementString("中幅板与边缘板的焊缝长度", m_dLenOfBianYuanHanFeng.ToString());
                //添加材料名称
                writer.WriteElementString("边缘板材料名称", m_sMatofbottomEdge);
                writer.WriteElementString("中幅板材料名称", m_sMatofbottomCenter);
                //抗震部分
                writer.WriteElementString("抗震计算标准", m_KangZhenCal.m_sBiaozhun);
                writer.WriteElementString("设计地震分组", m_KangZhenCal.m_sGroup);
                writer.WriteElementString("场地类别", m_KangZhenCal.m_sGroundClass);
                writer.WriteElementString("设防烈度", m_KangZhenCal.m_iSheFangLieDu.ToString());
                writer.WriteElementString("设计基本地震加速度", m_KangZhenCal.m_sJiaSuDu);
                writer.WriteElementString("特征周期", m_KangZhenCal.m_tezhenzhouqi.ToString());
                writer.WriteElementString("地震影响系数最大值", m_KangZhenCal.m_alfaMax.ToString());
                writer.WriteElementString("油罐的阻尼比", m_KangZhenCal.m_ξ.ToString());
                writer.WriteElementString("储液晃动时阻尼比", m_KangZhenCal.m_ξ_tw.ToString());
                writer.WriteElementString("竖向地震影响系数", m_KangZhenCal.m_Cv.ToString());
                writer.WriteElementString("罐壁底部垂直荷载", m_KangZhenCal.m_N1_n.ToString());
                writer.WriteElementString("罐底环形边缘板的厚度", m_KangZhenCal.m_δb.ToString());
                writer.WriteElementString("罐底环形边缘板的屈服点", m_KangZhenCal.m_qufudian.ToString());
                writer.WriteElementString("浮顶影响系数", m_KangZhenCal.m_ξ1.ToString());

                writer.WriteElementString("盘梯型式", m_FuShouType);

                //固定顶
                writer.WriteElementString("抗压环屈服强度下限", m_Rel.ToString());
                writer.WriteElementString("中间加强圈材料的许用应力", m_SitaM.ToString());
                writer.WriteElementString("顶部加强圈或底部加强圈所需最小惯性矩", m_Irr.ToString());
                writer.WriteElementString("水平风载荷系数", m_shuipingfengzaihexishu.ToString());
                writer.WriteElementString("举升风载荷系数", m_jushengfengzaihexishu.ToString());
                // This closes 罐壁计算, so everything after it is written as a sibling element under
                // the root.
                writer.WriteEndElement();//结束"罐壁计算"

                // Each shell course becomes its own element, with all values as attributes. myAL
                // must hold at least m_NumPatition entries. A count of zero or less writes no
                // course elements.
                for (int i = 0; i < m_NumPatition; i++)
                {

                    writer.WriteStartElement("分带数据");
                    // The course name and material are written as strings, while width, thickness
                    // and negative tolerance go through ToString.
                    writer.WriteAttributeString("带号", myAL[i].m_patition);
                    writer.WriteAttributeString("材料", myAL[i].m_mat);
                    writer.WriteAttributeString("带宽", myAL[i].m_width.ToString());
                    writer.WriteAttributeString("厚度", myAL[i].m_t.ToString());
                    writer.WriteAttributeString("负偏差", myAL[i].m_C1.ToString());
                    writer.WriteEndElement();
                }


                // The rings are written in myJQQ order, from index 0 up to m_NumJQQ minus one. A
                // count of 0 writes no ring element.
                for (int i = 0; i < m_NumJQQ; ++i)
                {
                    writer.WriteStartElement("加强圈数据");
                    writer.WriteAttributeString("编号", myJQQ[i].m_name);
                    writer.WriteAttributeString("加强圈所在的带", myJQQ[i].m_curDai.ToString());
                    writer.WriteAttributeString("加强圈相对所在带的距离", myJQQ[i].m_offDai.ToString());
                    writer.WriteAttributeString("距罐底板上表面的距离", myJQQ[i].m_pos.ToString());
                    writer.WriteAttributeString("中间加强圈上侧未加强罐壁高度", myJQQ[i].m_L1.ToString());
                    writer.WriteAttributeString("中间加强圈下侧未加强罐壁高度", myJQQ[i].m_L2.ToString());
                    writer.WriteAttributeString("中间加强圈安装位置罐壁板名义厚度", myJQQ[i].m_thickS.ToString());
                    writer.WriteEndElement();
                }

                //自支撑式锥顶
                writer.WriteStartElement("锥顶板尺寸数据");
                // The cone-roof, dome-roof and ribbed-shell sections are each written whatever the
                // value of m_DingType, so every file carries all three roof layouts.
                writer.WriteAttributeString("B", m_B.ToString());
                writer.WriteAttributeString("顶板块数", m_numDingban.ToString());
                writer.WriteAttributeString("板间的搭边量", m_dabian.ToString());
                writer.WriteAttributeString("顶圆锥半径", m_R.ToString());
                writer.WriteAttributeString("锥顶斜度的倒数", m_x.ToString());
                writer.WriteEndElement();//结束"锥顶板尺寸数据"

                //自支撑式拱顶
                writer.WriteStartElement("拱型顶板尺寸数据");
                writer.WriteAttributeString("扇形板块数", m_NumDingban.ToString());
                writer.WriteAttributeString("拱顶半径SR", m_SR.ToString());
                writer.WriteAttributeString("顶板大端所计算弧边距罐中心的弧线长度", m_L_big.ToString());
                writer.WriteAttributeString("顶板小端所计算弧边距罐中心的弧线长度", m_L_small.ToString());
                writer.WriteAttributeString("顶板大端周向搭接量", m_dajie_big.ToString());
                writer.WriteAttributeString("顶板小端周向搭接量", m_dajie_small.ToString());
                writer.WriteEndElement();//结束"拱型顶板尺寸数据"

                //带肋球壳拱顶
                writer.WriteStartElement("带肋球壳数据");
                writer.WriteAttributeString("钢板负偏差", m_DaiLeiQiuQiao.m_FuPianCha.ToString());
                writer.WriteAttributeString("纬向肋宽度", m_DaiLeiQiuQiao.m_h1.ToString());
                writer.WriteAttributeString("纬向肋厚度", m_DaiLeiQiuQiao.m_b1.ToString());
                writer.WriteAttributeString("纬向肋在经向的间距", m_DaiLeiQiuQiao.m_L1.ToString());
                writer.WriteAttributeString("经向肋宽度", m_DaiLeiQiuQiao.m_h2.ToString());
                writer.WriteAttributeString("经向肋厚度", m_DaiLeiQiuQiao.m_b2.ToString());
                writer.WriteAttributeString("经向肋在纬向的间距", m_DaiLeiQiuQiao.m_L2.ToString());
                writer.WriteAttributeString("球壳的曲率半径", m_DaiLeiQiuQiao.m_R.ToString());
                writer.WriteAttributeString("设计外荷载", m_DaiLeiQiuQiao.m_PL.ToString());
                writer.WriteEndElement();//结束"带肋球壳数据"


                //通气孔开孔
                writer.WriteStartElement("通气孔数据");
                writer.WriteAttributeString("类型", m_TongQiKongType);
                writer.WriteAttributeString("通气孔个数", m_TongQiKongNum.ToString());
                writer.WriteAttributeString("通气孔高度", m_TongQiKongH.ToString());
                writer.WriteAttributeString("通气孔宽度", m_TongQiKongW.ToString());
                writer.WriteAttributeString("通气孔总通气面积", m_TongQiKongArea.ToString());
                writer.WriteAttributeString("通气孔间距", m_TongQiKongDistance.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("地脚螺栓数据");
                writer.WriteAttributeString("安全系数", m_K.ToString());
                writer.WriteAttributeString("螺栓许用应力", m_LuoShuanXuyong.ToString());
                writer.WriteAttributeString("螺栓尺寸", m_LuoShuanType);
                writer.WriteAttributeString("截面积", m_LuoShuanArea.ToString());
                writer.WriteAttributeString("实际选用螺栓个数", m_nLuoShuanNum.ToString());
                writer.WriteEndElement();

                // Helpers that take the writer by ref append their own elements at this point of
                // the open root. The order of these calls therefore fixes the order of the
                // sections in the file.
                SaveFloatDiskYingLiData(ref writer);//保存浮载附加数据

                //浮盘重心计算数据
                writer.WriteStartElement("浮盘重心计算数据");
                writer.WriteAttributeString("b", m_FuCangZhongXin.b.ToString());
                writer.WriteAttributeString("b1", m_FuCangZhongXin.b1.ToString());
                writer.WriteAttributeString("b2", m_FuCangZhongXin.b2.ToString());
                writer.WriteAttributeString("b3", m_FuCangZhongXin.b3.ToString());
                writer.WriteAttributeString("b4", m_FuCangZhongXin.b4.ToString());
                writer.WriteAttributeString("t1", m_FuCangZhongXin.t1.ToString());
                writer.WriteAttributeString("t2", m_FuCangZhongXin.t2.ToString());
                writer.WriteAttributeString("t3", m_FuCangZhongXin.t3.ToString());
                writer.WriteAttributeString("t4", m_FuCangZhongXin.t4.ToString());
                writer.WriteAttributeString("alfa", m_FuCangZhongXin.alfa.ToString());
                writer.WriteAttributeString("beta", m_FuCangZhongXin.bita.ToString());
                writer.WriteEndElement();


                //盘梯计算数据
                writer.WriteStartElement("盘梯计算数据");
                writer.WriteAttributeString("盘梯宽度", m_PanTi.m_PantiWidth.ToString());
                writer.WriteAttributeString("球壳的曲率半径", m_PanTi.m_R.ToString());
                writer.WriteAttributeString("内侧板升角", m_PanTi.m_PantiSengAngle.ToString());
                writer.WriteAttributeString("盘梯到罐壁的距离", m_PanTi.m_PantiToBi_Dis.ToString());
                writer.WriteAttributeString("内侧板半径", m_PanTi.m_PantiInsideDia.ToString());
                writer.WriteAttributeString("拱顶高度", m_PanTi.m_h.ToString());
                writer.WriteAttributeString("平台端部至罐壁内表面的距离", m_PanTi.m_l.ToString());
                writer.WriteAttributeString("平台上表面至罐壁包边角钢顶面的高度", m_PanTi.m_h1.ToString());
                writer.WriteAttributeString("平台总高度", m_PanTi.m_H.ToString());
                writer.WriteAttributeString("上平台高度", m_PanTi.m_H_top.ToString());
                writer.WriteAttributeString("下平台高度", m_PanTi.m_H_down.ToString());
                writer.WriteAttributeString("盘梯下端到罐底上表面的距离", m_PanTi.m_PantiStart.ToString());

                writer.WriteAttributeString("无中间平台时内侧板展开长度", m_PanTi.m_I1.ToString());
                writer.WriteAttributeString("下平台内侧板展开长度", m_PanTi.m_I2.ToString());
                writer.WriteAttributeString("上平台内侧板展开长度", m_PanTi.m_I3.ToString());

                writer.WriteAttributeString("无中间平台时外侧板展开长度", m_PanTi.m_O1.ToString());
                writer.WriteAttributeString("下平台外侧板展开长度", m_PanTi.m_O2.ToString());
                writer.WriteAttributeString("上平台外侧板展开长度", m_PanTi.m_O3.ToString());
                writer.WriteAttributeString("中间平台宽度", m_PanTi.m_B1.ToString());

                writer.WriteAttributeString("无中间平台时的三角架距离", m_PanTi.m_L3_No.ToString());
                writer.WriteAttributeString("无中间平台时的三角架个数", m_PanTi.m_n_No.ToString());

                writer.WriteAttributeString("下平台的三角架距离", m_PanTi.m_L3_down.ToString());
                writer.WriteAttributeString("下平台的三角架个数", m_PanTi.m_n_down.ToString());
                writer.WriteAttributeString("上平台的三角架距离", m_PanTi.m_L3_up.ToString());
                writer.WriteAttributeString("上平台的三角架个数", m_PanTi.m_n_up.ToString());

                writer.WriteAttributeString("中间平台包角", m_PanTi.m_Alfa1.ToString());
                writer.WriteAttributeString("内侧板及外侧板的宽度", m_PanTi.m_b1.ToString());
                writer.WriteAttributeString("中间平台处内侧板弧长", m_PanTi.m_L6.ToString());

                writer.WriteAttributeString("底层罐壁外半径", m_PanTi.m_R2.ToString());
                writer.WriteAttributeString("下盘梯包角", m_PanTi.m_Alfa3.ToString());
                writer.WriteAttributeString("盘梯包角", m_PanTi.m_Alfa2.ToString());
                writer.WriteAttributeString("盘梯包角之和", m_PanTi.m_Alfa.ToString());

                writer.WriteAttributeString("内侧板延长线", m_PanTi.m_L5.ToString());
                writer.WriteAttributeString("内侧板水平投影长", m_PanTi.m_L1.ToString());
                writer.WriteAttributeString("外侧板水平投影长", m_PanTi.m_L2.ToString());

                // Always writes ten tripod positions, so m_L3, m_Hn and m_An each need at least
                // ten entries. The index is appended to the name, for example "三脚架位置L30" to
                // "三脚架位置L39". Attribute names are matched by exact text, so each of the three
                // prefixes must match the ones readxml reads.
                for (int i = 0; i < 10; i++)
                {
                    writer.WriteAttributeString("三脚架位置L3" + i.ToString(), m_PanTi.m_L3[i].ToString());
                    writer.WriteAttributeString("三脚架位置Hn" + i.ToString(), m_PanTi.m_Hn[i].ToString());
                    writer.WriteAttributeString("三脚架位置An" + i.ToString(), m_PanTi.m_An[i].ToString());
                }
                writer.WriteEndElement();//结束"盘梯计算数据"

                //重量估计
                writer.WriteStartElement("重量数据");
                writer.WriteAttributeString("罐壁附件重量", m_MassShellAdd.ToString());
                writer.WriteAttributeString("罐顶支撑重量", m_MassTopFrame.ToString());
                writer.WriteAttributeString("罐顶支撑结构质量不含厚度附加量", m_MassFrame_c.ToString());
                writer.WriteAttributeString("罐顶附件重量", m_MassTopAdd.ToString());
                writer.WriteAttributeString("罐壁保温材料重量", m_MassShellTempMat.ToString());
                writer.WriteAttributeString("罐顶保温材料重量", m_MassTopTempMat.ToString());
                writer.WriteAttributeString("重量估计系数", m_WeightCoefficient.ToString());
                writer.WriteEndElement();

                //锥顶包边角钢及其加强角钢，抗风圈等计算使用材料
                writer.WriteStartElement("各部件使用材料");
                writer.WriteAttributeString("环梁与土壤间的摩擦力", m_Ff.ToString());
                writer.WriteAttributeString("破坏压力", m_Pf.ToString());
                writer.WriteAttributeString("抗压环材料", m_MatKangYaHuan);
                writer.WriteAttributeString("加强圈材料", m_MatJiaQiangQuan);
                writer.WriteAttributeString("螺栓材料", m_LuoShuanMat);
                writer.WriteAttributeString("固定顶固定荷载", m_DL.ToString());
                writer.WriteAttributeString("固定顶活荷载", m_Lr.ToString());
                writer.WriteAttributeString("风弯矩", m_Mw.ToString());
                writer.WriteEndElement();
                // These three helpers run after 各部件使用材料 has been closed, so their output lands
                // directly under the root, before the final end tag.
                SaveFloatDiskData(ref writer);
                //IFR
                SaveFloatDiskLegsData(ref writer);
                SaveLuoShuanZuoData(ref writer);

                // This closes the root element opened with 罐类型.
                writer.WriteEndElement();
                writer.WriteEndDocument();//结束"罐类型"
                // Flush pushes any buffered text to the file, and Close releases the file handle.
                // Only after both succeed is true returned.
                writer.Flush();
                writer.Close();
                return true;
            }
            catch
            {
                // The writer is never null here, because it was assigned before the try. Closing
                // it releases the file handle before false is returned, even when the flush fails
                // again.
                if (writer != null)
                {
                    try { writer.Flush(); } catch { }
                    try { writer.Close(); } catch { }
                }
            }

            // Reached only through the catch block, after the writer has been flushed and closed
            // as far as possible.
            return false;
        }
        /// <summary>
        /// Writes bottom-plate geometry to para.ini under section 罐体, one key per value. Each value
        /// is first turned into text with string.Format, so numbers follow the current culture's
        /// formatting. Nothing is returned, and no failure from the write calls is checked.
        /// </summary>
        public void ExportToAutoGDB()
        {
            // The INI file always sits in the executable's startup folder, not beside the XML
            // file, so both INI methods use the same fixed location.
            string strsetupFile = System.Windows.Forms.Application.StartupPath;
            strsetupFile += "\\para.ini";
            string t = string.Format("{0}", this.m_bottom_edge_dia);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐底外直径(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_bottom_center_dia);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐底内直径(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_thickofbottom);
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板厚度(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_thickofbottomEdge);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板厚度(mm)", t, strsetupFile);
            // The edge-plate width is derived as half the difference between the outer and inner
            // bottom diameters. For example, 20000 and 19000 give (20000 - 19000) / 2 = 500.
            // ImportFromIni does not read this key back, because it follows from the two
            // diameters.
            t = string.Format("{0}", (this.m_bottom_edge_dia - m_bottom_center_dia) / 2);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板宽度(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_bottom_edge_number);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板边数(条)", t, strsetupFile);
            t = string.Format("{0}", this.m_nEdgeType);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘版类型", t, strsetupFile);
            // Weld type 0 is saved as 对接, and every other value as 搭接. After a round trip through
            // ImportFromIni, any non-zero value therefore comes back as 1.
            if (this.m_iTypeofJieBian == 0)
                t = "对接";
            else t = "搭接";
            ConfigFileRef.WritePrivateProfileString("罐体", "焊接形式", t, strsetupFile);
            t = string.Format("{0}", this.m_lengthofZhongFuBan);
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板板长(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_widthofZhongFuBan);
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板板宽(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_dJoinBoard);
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板自身搭接量(mm)", t, strsetupFile);
            t = string.Format("{0}", this.m_dJoinEdge);
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板与边缘板搭接量(mm)", t, strsetupFile);
        }
        /// <summary>
        /// Reads bottom-plate values back from para.ini in the startup folder and overwrites the
        /// matching fields one key at a time. A missing key returns the default "0", which converts
        /// to 0. A value that is not a valid number makes Convert throw, and because nothing here
        /// catches it, the fields read before that key keep their new values while the later ones
        /// stay unchanged.
        /// </summary>
        public void ImportFromIni()
        {
            string strsetupFile = System.Windows.Forms.Application.StartupPath;
            strsetupFile += "\\para.ini";
            // One builder with capacity 255 is reused for every key, and the same 255 is passed as
            // the buffer size. Each read fills the builder again before it is converted.
            System.Text.StringBuilder sb = new StringBuilder(255);
            ConfigFileRef.GetPrivateProfileString("罐体", "边缘版类型", "0", sb, (uint)255, strsetupFile);
            // Convert.ToInt32 accepts only integer text, so a value such as "1.5" in the file
            // throws FormatException here.
            m_nEdgeType = Convert.ToInt32(sb.ToString());
            //罐底内直径
            ConfigFileRef.GetPrivateProfileString("罐体", "罐底内直径(mm)", "0", sb, (uint)255, strsetupFile);
            m_bottom_center_dia = Convert.ToDouble(sb.ToString());
            //罐底外直径
            ConfigFileRef.GetPrivateProfileString("罐体", "罐底外直径(mm)", "0", sb, (uint)255, strsetupFile);
            m_bottom_edge_dia = Convert.ToDouble(sb.ToString());
            //焊接形式
            ConfigFileRef.GetPrivateProfileString("罐体", "焊接形式", "0", sb, (uint)255, strsetupFile);
            // Only the exact text 对接 gives 0. Any other text, including the default "0" returned
            // when the key is absent, gives 1.
            if (sb.ToString().Equals("对接"))
                m_iTypeofJieBian = 0;
            else m_iTypeofJieBian = 1;
            //中幅板板长
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板板长(mm)", "0", sb, (uint)255, strsetupFile);
            m_lengthofZhongFuBan = Convert.ToDouble(sb.ToString());
            //中幅板板宽
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板板宽(mm)", "0", sb, (uint)255, strsetupFile);
            m_widthofZhongFuBan = Convert.ToDouble(sb.ToString());
            //中幅板自身搭接量
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板自身搭接量(mm)", "0", sb, (uint)255, strsetupFile);
            m_dJoinBoard = Convert.ToDouble(sb.ToString());
            //中幅板与边缘板搭接量(mm)
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板与边缘板搭接量(mm)", "0", sb, (uint)255, strsetupFile);
            m_dJoinEdge = Convert.ToDouble(sb.ToString());
            //中幅板间搭接长度(mm)
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板间搭接长度(mm)", "0", sb, (uint)255, strsetupFile);
            // The two weld-length keys read here are not written by ExportToAutoGDB. When the file
            // lacks them, both fields are set to 0.
            m_dLenOfHanFeng = Convert.ToDouble(sb.ToString());
            //中幅板与边缘板搭接长度(mm)
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板与边缘板搭接长度(mm)", "0", sb, (uint)255, strsetupFile);
            m_dLenOfBianYuanHanFeng = Convert.ToDouble(sb.ToString());
            //中幅板厚度
            ConfigFileRef.GetPrivateProfileString("罐体", "中幅板厚度(mm)", "0", sb, (uint)255, strsetupFile);
            m_thickofbottom = Convert.ToDouble(sb.ToString());
            //边缘板厚度
            ConfigFileRef.GetPrivateProfileString("罐体", "边缘板厚度(mm)", "0", sb, (uint)255, strsetupFile);
            m_thickofbottomEdge = Convert.ToDouble(sb.ToString());
            //边缘板边数(条)
            ConfigFileRef.GetPrivateProfileString("罐体", "边缘板边数(条)", "0", sb, (uint)255, strsetupFile);
            // The edge count is read as an integer, so the text written from m_bottom_edge_number
            // must parse as a whole number.
            m_bottom_edge_number = Convert.ToInt32(sb.ToString());            
        }
    }
}
