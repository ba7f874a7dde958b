/*
 * Writes the tank's design parameters as key/value pairs into a file named para.ini in the
 * application's startup folder, using the three sections "罐体", "罐壁" and "罐顶" in that order. Every
 * value comes from fields of this class, from its shell-course list myAL and ring list myJQQ, from
 * the rib object m_DaiLeiQiuQiao, and from the two bottom-weight methods. m_DingType selects the
 * roof label and which roof keys are written. Some fields are multiplied by 1000 before writing
 * and others are written as stored. Apart from the ring-height list, numbers go through
 * string.Format without a culture, so their decimal separator follows the current culture.
 */
namespace WindowsApplication3
{
    public partial class list_data
    {
        public void ExportToIni()
        {

            // The path is rebuilt from the startup folder on every call, so the file always lands
            // next to the executable, whatever the current directory is.
            string FName = System.Windows.Forms.Application.StartupPath;
            FName += "\\para.ini";
            string SFirst, SSecond;
            // Only 0 and 1 have their own labels, and every other value falls to the third label,
            // so an unexpected type still writes a roof type.
            if (m_DingType == 0)
            {
                SSecond = "拱顶";
            }
            else if (1 == m_DingType)
            {
                SSecond = "锥顶";
            }
            else
            {
                SSecond = "带肋球壳拱顶";
            }
            ConfigFileRef.WritePrivateProfileString("罐体", "固定顶类型", SSecond, FName);
            // The rib flag checks for exactly 2. A type of 3 would therefore get the third roof
            // label but the unribbed flag.
            if (m_DingType == 2)
            {
                SSecond = "带肋";
            }
            else
            {
                SSecond = "不带肋";
            }
            ConfigFileRef.WritePrivateProfileString("罐体", "罐顶带肋不带肋", SSecond, FName);
             
            // m_D and m_H are scaled by 1000 to give the millimetre values the keys name, so 10.5
            // is written as 10500.
            SSecond = string.Format("{0}", m_D * 1000);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐体内直径(mm)", SSecond, FName);
            SSecond = string.Format("{0}", m_H * 1000);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐壁高度(mm)", SSecond, FName);

            // The two bottom diameters are written without scaling, so they must already be held
            // in the unit their keys name.
            SSecond = string.Format("{0}", m_bottom_edge_dia);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐底外直径(mm)", SSecond, FName);
            SSecond = string.Format("{0}", m_bottom_center_dia);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐底内直径(mm)", SSecond, FName);

            SSecond = string.Format("{0}", m_Hb * 1000);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐壁包边角钢高度(mm)", SSecond, FName);
            SSecond = string.Format("{0}", m_connectstruct);
            ConfigFileRef.WritePrivateProfileString("罐体", "罐顶板与罐壁的连接形式", SSecond, FName);
            SSecond = string.Format("{0}", m_baobianjiaogang);
            ConfigFileRef.WritePrivateProfileString("罐体", "包边角钢规格", SSecond, FName);

            SSecond = string.Format("{0}", m_thickofbottom);
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板厚度(mm)", SSecond, FName);
            SSecond = string.Format("{0}", m_thickofbottomEdge);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板厚度(mm)", SSecond, FName);
            // The edge width is half the gap between the two bottom diameters, so 20000 and 19000
            // give 500.
            SSecond = string.Format("{0}", (m_bottom_edge_dia - m_bottom_center_dia) / 2);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板宽度(mm)", SSecond, FName);
            SSecond = string.Format("{0}", m_bottom_edge_number);
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板边数(条)", SSecond, FName);

            // Both weights are computed by these calls at export time and are not read from stored
            // fields.
            SSecond = string.Format("{0}", getBottomCenterWeight());
            ConfigFileRef.WritePrivateProfileString("罐体", "中幅板重量(kg)", SSecond, FName);
            SSecond = string.Format("{0}", getBottomEdgeWeight());
            ConfigFileRef.WritePrivateProfileString("罐体", "边缘板重量(kg)", SSecond, FName);

            // The course count is written before the loop. The loop reads myAL[0] to
            // myAL[m_NumPatition-1], so the list needs at least that many entries.
            SSecond = string.Format("{0}", m_NumPatition);
            ConfigFileRef.WritePrivateProfileString("罐壁", "罐壁分带数", SSecond, FName);
            for (int i = 0; i < m_NumPatition;i++ )
            {
                // Keys are numbered from 1 while the list is indexed from 0, so myAL[0] is written
                // under "第1带材料".
                SFirst = string.Format("第{0}带材料", i + 1);
                SSecond = string.Format("{0}", myAL[i].m_mat);
                ConfigFileRef.WritePrivateProfileString("罐壁", SFirst, SSecond, FName);

                SFirst = string.Format("第{0}带带宽(mm)", i + 1);
                // Only the course width is scaled by 1000. The thickness and negative allowance
                // are written as stored.
                SSecond = string.Format("{0}", myAL[i].m_width*1000);
                ConfigFileRef.WritePrivateProfileString("罐壁", SFirst, SSecond, FName);

                SFirst = string.Format("第{0}带厚度(mm)", i + 1);
                SSecond = string.Format("{0}", myAL[i].m_t);
                ConfigFileRef.WritePrivateProfileString("罐壁", SFirst, SSecond, FName);


                SFirst = string.Format("第{0}带负偏差(mm)", i + 1);
                SSecond = string.Format("{0}", myAL[i].m_C1);
                ConfigFileRef.WritePrivateProfileString("罐壁", SFirst, SSecond, FName);

            }
            // The ring count is always written, while the angle size and heights follow only when
            // there is at least one ring.
            SSecond = string.Format("{0}", m_NumJQQ);
            ConfigFileRef.WritePrivateProfileString("罐壁", "加强圈个数", SSecond, FName);
            if (m_NumJQQ > 0)
            {
                SSecond = string.Format("{0}", m_baobianjiaogang);
                ConfigFileRef.WritePrivateProfileString("罐壁", "加强圈角钢规格", SSecond, FName);
                SSecond = "";
                for (int i = 0; i < m_NumJQQ;i++)
                {
                    // Written with a decimal point whatever the culture, so a decimal comma does
                    // not mix with the list's commas.
                    SSecond += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}", myJQQ[i].m_pos*1000);
                    // A comma is added only between items, so heights of 3.5 and 7.25 give
                    // "3500,7250" with no trailing comma.
                    if (i < m_NumJQQ - 1)
                    {
                        SSecond += ",";
                    }
                }
                
                ConfigFileRef.WritePrivateProfileString("罐壁", "加强圈标高(mm)", SSecond, FName);
            }
            // The weld width is scaled by 1000 like the shell heights.
            SSecond = string.Format("{0}", m_dWidthHuanHanfeng*1000);
            ConfigFileRef.WritePrivateProfileString("罐壁", "环焊缝宽度(mm)", SSecond, FName);


            SSecond = string.Format("{0}", m_guandingAngle);
            ConfigFileRef.WritePrivateProfileString("罐顶", "罐顶起始角", SSecond, FName);
            SSecond = string.Format("{0}", m_thickofding);
            ConfigFileRef.WritePrivateProfileString("罐顶", "顶板厚度(mm)", SSecond, FName);
            // Type 0 writes its plate count, arc length and radius here. Type 2 writes the same
            // three keys again in its own block below.
            if (m_DingType == 0)
            {
                SSecond = string.Format("{0}", m_NumDingban);
                ConfigFileRef.WritePrivateProfileString("罐顶", "拱型顶板扇形板块数", SSecond, FName);
                SSecond = string.Format("{0}", m_L_big);
                ConfigFileRef.WritePrivateProfileString("罐顶", "罐顶板弧长(mm)", SSecond, FName);
                SSecond = string.Format("{0}", m_SR);
                ConfigFileRef.WritePrivateProfileString("罐顶", "罐顶半径(mm)", SSecond, FName);
            }
            // The shell curvature radius is written for every roof type, including the cone type.
            SSecond = string.Format("{0}",  m_qulv * 1000);
            ConfigFileRef.WritePrivateProfileString("罐顶", "球壳的曲率半径(mm)", SSecond, FName);
            if (1 == m_DingType)
            {
                // The cone branch reads m_numDingban, spelled with a lower-case n, and not the
                // m_NumDingban that types 0 and 2 use.
                SSecond = string.Format("{0}", m_numDingban);
                ConfigFileRef.WritePrivateProfileString("罐顶", "顶板块数", SSecond, FName);
                SSecond = string.Format("{0}", m_B);
                ConfigFileRef.WritePrivateProfileString("罐顶", "锥顶板尺寸数据B", SSecond, FName);
                SSecond = string.Format("{0}", m_dabian);
                ConfigFileRef.WritePrivateProfileString("罐顶", "板间的搭边量", SSecond, FName);
                SSecond = string.Format("{0}", m_R);
                ConfigFileRef.WritePrivateProfileString("罐顶", "顶圆锥半径(mm)", SSecond, FName);
                SSecond = string.Format("{0}", m_x);
                ConfigFileRef.WritePrivateProfileString("罐顶", "锥顶斜度的倒数", SSecond, FName);
            }
            if (2 == m_DingType)
            {
                SSecond = string.Format("{0}", m_NumDingban);
                ConfigFileRef.WritePrivateProfileString("罐顶", "拱型顶板扇形板块数", SSecond, FName);
                SSecond = string.Format("{0}", m_L_big);
                ConfigFileRef.WritePrivateProfileString("罐顶", "罐顶板弧长(mm)", SSecond, FName);
                SSecond = string.Format("{0}", m_SR);
                ConfigFileRef.WritePrivateProfileString("罐顶", "罐顶半径(mm)", SSecond, FName);
                // The three rib values come from m_DaiLeiQiuQiao and are written unscaled, so that
                // object must exist whenever m_DingType is 2.
                SSecond = string.Format("{0}", m_DaiLeiQiuQiao.m_h1);
                ConfigFileRef.WritePrivateProfileString("罐顶", "肋的宽度(mm)", SSecond, FName);
                SSecond = string.Format("{0}", m_DaiLeiQiuQiao.m_b1);
                ConfigFileRef.WritePrivateProfileString("罐顶", "肋的厚度(mm)", SSecond, FName);
                SSecond = string.Format("{0}", m_DaiLeiQiuQiao.m_L1);
                ConfigFileRef.WritePrivateProfileString("罐顶", "肋间距(mm)", SSecond, FName);
            }
            // This distance is written for every roof type and is scaled by 1000 like the other
            // metre-based fields.
            SSecond = string.Format("{0}", m_disDingToBaobian*1000);
            ConfigFileRef.WritePrivateProfileString("罐顶", "罐顶到包边角钢距离(mm)", SSecond, FName);

        }
    }
}
