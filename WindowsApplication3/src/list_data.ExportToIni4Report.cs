/*
 * Writes the design values and check results held by list_data into report.ini as text, one key
 * per value. Plain fields, members of several helper objects and the results of eight getter calls
 * are each converted with System.Convert.ToString. Each value goes through
 * ConfigFileRef.WritePrivateProfileString into one of four sections: REPORT, 外浮顶, 外浮顶-抗风圈 and
 * 螺栓座计算. Two loops add numbered keys. The method ends by comparing three stress pairs and writing
 * a pass or fail sentence for each. Apart from those getters and comparisons, nothing is computed,
 * so the file gets whatever the fields hold at call time.
 */
using System;



using System.Windows.Forms;



namespace WindowsApplication3
{
    public partial class list_data
    {
        /// <summary>
        /// Runs straight through, branching only in the two loops and the three closing conclusion
        /// tests. Any exception stops it partway, for example a null helper object, a short array
        /// or an empty myAL. Write calls already made before that point are not undone, and later
        /// keys are never reached.
        /// </summary>
        public void ExportToIni4Report()
        {
            string file;
            // StartupPath is the folder of the running executable with no trailing separator,
            // which is why the next line prefixes a backslash. The target is always
            // <StartupPath>\report.ini, independent of the current working directory.
            file = System.Windows.Forms.Application.StartupPath;
            file = file + "\\report.ini";
            // str1 holds the composed key names in the first loop and the value in the second
            // loop. str1t is the scratch value reused for every single write. Neither carries
            // anything from one write to the next.
            string str1;
            string str1t;
            // Numeric values go through System.Convert.ToString, which formats with the current
            // culture. Under a culture whose decimal separator is a comma, 0.85 is written as
            // "0,85", so anything reading report.ini back has to parse with the same culture. Keys
            // are the literal strings shown and must be matched exactly.
            str1t = System.Convert.ToString(m_sita_r);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶板焊接系数", str1t, file);
            str1t = System.Convert.ToString(m_Hwidth);
            ConfigFileRef.WritePrivateProfileString("REPORT", "壁板宽度", str1t, file);
            str1t = System.Convert.ToString(m_Hcut);
            ConfigFileRef.WritePrivateProfileString("REPORT", "裁边量", str1t, file);
            str1t = System.Convert.ToString(m_dWidthHuanHanfeng);
            ConfigFileRef.WritePrivateProfileString("REPORT", "环焊缝宽度", str1t, file);
            str1t = System.Convert.ToString(m_disDingToBaobian);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶到包边角钢距离", str1t, file);

            str1t = System.Convert.ToString(m_dC1ofDing);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶板负偏差", str1t, file);

            str1t = System.Convert.ToString(m_BianGangLength);
            ConfigFileRef.WritePrivateProfileString("REPORT", "扁钢长度", str1t, file);

            str1t = System.Convert.ToString(m_BianGangThick);
            ConfigFileRef.WritePrivateProfileString("REPORT", "扁钢厚度", str1t, file);

            // The keys for m_Ac2, m_La and m_ts each name one connection structure (f, d and i).
            // All three are still written unconditionally, whichever structure applies.
            str1t = System.Convert.ToString(m_Ac2);
            ConfigFileRef.WritePrivateProfileString("REPORT", "当连接结构是f时第二角钢的面积", str1t, file);

            str1t = System.Convert.ToString(m_La);
            ConfigFileRef.WritePrivateProfileString("REPORT", "当连接结构是d时加强角钢竖直边长度", str1t, file);

            str1t = System.Convert.ToString(m_ts);
            ConfigFileRef.WritePrivateProfileString("REPORT", "当连接结构是i时罐壁上端加厚壁板有效厚度", str1t, file);






            // The plain and the anchored roof-plate calculation thickness are both exported side
            // by side; nothing here chooses between them.
            str1t = System.Convert.ToString(m_CalThickofDing);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶板计算厚度", str1t, file);

            str1t = System.Convert.ToString(m_CalThickofDingMaogu);
            ConfigFileRef.WritePrivateProfileString("REPORT", "锚固罐顶板计算厚度", str1t, file);



            // Convert.ToString yields the digits for an integer and the member name for an enum.
            // Whichever form the type of m_nEdgeType and m_iTypeofJieBian gives is what lands in
            // the file.
            str1t = System.Convert.ToString(m_nEdgeType);
            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板类型", str1t, file);

            str1t = System.Convert.ToString(m_iTypeofJieBian);
            ConfigFileRef.WritePrivateProfileString("REPORT", "接边类型", str1t, file);

            str1t = System.Convert.ToString(m_bottom_edge_number);
            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板边数", str1t, file);

            str1t = System.Convert.ToString(m_dC1ofBottomOut);
            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板负偏差", str1t, file);

            // The key written next embeds an ASCII "(mm)" suffix as part of its name. A lookup
            // without that suffix, or with full-width parentheses, does not match it.
            str1t = System.Convert.ToString(m_thickofbottomEdge);

            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板厚度(mm)", str1t, file);

            str1t = System.Convert.ToString(m_bottom_edge_dia);
            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板外直径", str1t, file);

            str1t = System.Convert.ToString(m_EdgeBoardWidth);
            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板径向宽度", str1t, file);

            str1t = System.Convert.ToString(m_dJoinBoard);
            ConfigFileRef.WritePrivateProfileString("REPORT", "中幅板与中幅板搭接量", str1t, file);

            str1t = System.Convert.ToString(m_dJoinEdge);
            ConfigFileRef.WritePrivateProfileString("REPORT", "中幅板与边缘板搭接量", str1t, file);

            str1t = System.Convert.ToString(m_dLenOfHanFeng);
            ConfigFileRef.WritePrivateProfileString("REPORT", "中幅板与中幅板搭接长度", str1t, file);

            str1t = System.Convert.ToString(m_dLenOfBianYuanHanFeng);
            ConfigFileRef.WritePrivateProfileString("REPORT", "中幅板与边缘板搭接长度", str1t, file);


            // The area getter's result is divided by 1000*1000 = 1,000,000 before formatting. For
            // example, a returned 3,500,000.0 is written as 3.5. This is the only value in the
            // method that is rescaled; every other value is written as returned or stored.
            str1t = System.Convert.ToString(getBottomCenterArea()/(1000*1000));
            ConfigFileRef.WritePrivateProfileString("REPORT", "中幅板面积", str1t, file);

            // getBottomCenterWeight, getBottomEdgeWeight, GetWc and GetWh are evaluated during
            // export, like the area getter above. Their results reflect the object's state at this
            // moment rather than a stored field.
            str1t = System.Convert.ToString(getBottomCenterWeight());
            ConfigFileRef.WritePrivateProfileString("REPORT", "中幅板重量", str1t, file);

            str1t = System.Convert.ToString(getBottomEdgeWeight());
            ConfigFileRef.WritePrivateProfileString("REPORT", "边缘板重量", str1t, file);

            str1t = System.Convert.ToString(GetWc());

            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁板有效高度Wc", str1t, file);

            str1t = System.Convert.ToString(GetWh());

            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶板有效长度Wh", str1t, file);


            str1t = System.Convert.ToString(m_XuYongRoofMat);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶板材料许用应力", str1t, file);

     
            str1t = System.Convert.ToString(m_Pi);
            ConfigFileRef.WritePrivateProfileString("REPORT", "最大设计压力", str1t, file);

            str1t = System.Convert.ToString(m_Dlr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶板及其上附件重量", str1t, file);

            str1t = System.Convert.ToString(m_KangYaHuaQuFuQiangDu);
            ConfigFileRef.WritePrivateProfileString("REPORT", "设计温度下抗压环材料标准屈服强度下限值", str1t, file);

            str1t = System.Convert.ToString(m_Rel);
            ConfigFileRef.WritePrivateProfileString("REPORT", "抗压环材料许用应力", str1t, file);

            str1t = System.Convert.ToString(m_Pmax);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁底部不被抬起的最大设计压力", str1t, file);

            str1t = System.Convert.ToString(m_Dls);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁重量和罐顶支撑件重量", str1t, file);

            str1t = System.Convert.ToString(m_Mw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "风弯矩", str1t, file);

            // m_Pf is written again further down in the same REPORT section under a second key, so
            // both keys always carry identical text from one call.
            str1t = System.Convert.ToString(m_Pf);
            ConfigFileRef.WritePrivateProfileString("REPORT", "计算破坏压力", str1t, file);

            // m_KangZhenCal is dereferenced here and for the following run of keys without a null
            // check, so it must be set before export. String members such as m_sysPath and m_type
            // are assigned directly and written exactly as held.
            str1t = m_KangZhenCal.m_sysPath;
            ConfigFileRef.WritePrivateProfileString("REPORT", "系统目录", str1t, file);

            str1t = m_KangZhenCal.m_type;
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶类型", str1t, file);

            // From here to the cross-section area key, values come from m_KangZhenCal members but
            // go to the same REPORT section as the list_data fields. Only the key names tell the
            // two sources apart.
            str1t = System.Convert.ToString(m_KangZhenCal.m_D);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储罐内直径", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_H);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁高度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Hw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "设计液位高度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_rou);
            ConfigFileRef.WritePrivateProfileString("REPORT", "物料密度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_T3);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁距离底板1/3高度处的有效厚度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ChuYeVolume);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液体积", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Tbottom);
            // Its key text is reused in the 螺栓座计算 section near the end, where it is filled from
            // the list_data field m_Tbottom instead. The two sections can therefore hold different
            // values under the same key name.
            ConfigFileRef.WritePrivateProfileString("REPORT", "底层壁板有效厚度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_tanmo);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁弹性模量", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_D1);
            // Some keys are short ASCII names rather than descriptive text: D1 here, then Kc, v,
            // and W1 to W3 later. They must still be looked up with exactly this spelling.
            ConfigFileRef.WritePrivateProfileString("REPORT", "D1", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_N1_c);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁和罐顶的总重量", str1t, file);

            // m_sBiaozhun, m_sGroundClass, m_sGroup and m_sJiaSuDu are strings written as held.
            // m_iSheFangLieDu between them is converted like the numeric values.
            str1t = m_KangZhenCal.m_sBiaozhun;
            ConfigFileRef.WritePrivateProfileString("REPORT", "标准", str1t, file);

            str1t = m_KangZhenCal.m_sGroundClass;
            ConfigFileRef.WritePrivateProfileString("REPORT", "场地类别", str1t, file);

            str1t = m_KangZhenCal.m_sGroup;
            ConfigFileRef.WritePrivateProfileString("REPORT", "设计地震分组", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_iSheFangLieDu);
            ConfigFileRef.WritePrivateProfileString("REPORT", "设防烈度", str1t, file);

            str1t = m_KangZhenCal.m_sJiaSuDu;
            ConfigFileRef.WritePrivateProfileString("REPORT", "设计基本地震加速度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_tezhenzhouqi);
            ConfigFileRef.WritePrivateProfileString("REPORT", "特征周期", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_alfaMax);
            ConfigFileRef.WritePrivateProfileString("REPORT", "地震影响系数最大值", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Cv);
            ConfigFileRef.WritePrivateProfileString("REPORT", "竖向地震影响系数", str1t, file);

            // Member names with Greek letters (δ, ξ, γ, η, σ) are ordinary C# identifiers. The
            // keys written for them are independent strings that do not contain those letters.
            str1t = System.Convert.ToString(m_KangZhenCal.m_δb);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底边缘板的有效厚度", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_qufudian);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底环形边缘板的屈服点", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ξ);
            ConfigFileRef.WritePrivateProfileString("REPORT", "油罐的阻尼比", str1t, file);

            // Several quantities come in pairs, one plain and one ending in _tw: ξ, γ, η2, η1 and
            // alfa. Each member of a pair is written under its own distinct key.
            str1t = System.Convert.ToString(m_KangZhenCal.m_ξ_tw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液晃动时阻尼比", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ξ1);
            ConfigFileRef.WritePrivateProfileString("REPORT", "浮顶影响系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ChuYeWeight);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液总质量", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Tc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "耦连振动基本周期", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Tw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液晃动基本周期", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_waveHeight);
            ConfigFileRef.WritePrivateProfileString("REPORT", "液面晃动波高", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_MinJiaXi);
            ConfigFileRef.WritePrivateProfileString("REPORT", "导向用管与导向用套管上的盖板间的允许最小间隙", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_mui);
            ConfigFileRef.WritePrivateProfileString("REPORT", "弯矩调整系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_FL);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液提供的罐底与罐壁接触处单位长度上的提离反抗力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_FW);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁罐顶自重通过罐壁作用在罐底单位长度上的提离反抗力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Lm);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底边缘板距罐内壁的最小径向宽度", str1t, file);

            // m_Lm, m_Lm2 and m_Lm3 are exported as three separate values; no comparison between
            // them is made in this method.
            str1t = System.Convert.ToString(m_KangZhenCal.m_Lm2);
            ConfigFileRef.WritePrivateProfileString("REPORT", "径向宽度应大于公式2", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Lm3);
            ConfigFileRef.WritePrivateProfileString("REPORT", "径向宽度应大于公式3", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ReL);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底边缘板钢板标准屈服强度下限值", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_J);
            ConfigFileRef.WritePrivateProfileString("REPORT", "锚固系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_γ);
            ConfigFileRef.WritePrivateProfileString("REPORT", "曲线下降段的衰减指数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_γ_tw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液晃动时曲线下降段的衰减指数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_η2);
            ConfigFileRef.WritePrivateProfileString("REPORT", "阻尼调整系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_η2_tw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液晃动时阻尼调整系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_η1);
            ConfigFileRef.WritePrivateProfileString("REPORT", "直线下降段的下降斜率调整系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_η1_tw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液晃动时直线下降段的下降斜率调整系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_alfa);
            ConfigFileRef.WritePrivateProfileString("REPORT", "地震影响系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_alfa_tw);
            ConfigFileRef.WritePrivateProfileString("REPORT", "晃动引起的地震影响系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_kc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "耦连振动周期系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ks);
            ConfigFileRef.WritePrivateProfileString("REPORT", "晃动周期系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_η);
            ConfigFileRef.WritePrivateProfileString("REPORT", "设备重要度系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Kc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "Kc", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_σcr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "最底层罐壁的竖向临界应力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_dizhenjianli);
            ConfigFileRef.WritePrivateProfileString("REPORT", "水平地震剪力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_dizhenwanju);
            ConfigFileRef.WritePrivateProfileString("REPORT", "地震弯矩", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Cl);
            ConfigFileRef.WritePrivateProfileString("REPORT", "翘离影响系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Z1);
            ConfigFileRef.WritePrivateProfileString("REPORT", "底圈罐壁的断面系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ZhouXiangYa);

            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁底部的最大轴向压应力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Ft);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底周边单位长度上的提离力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Fl0);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液和罐底的最大提离反抗力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Fl);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底周边单位长度上的提离反抗力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_σc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁底部的竖向压应力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_ξ2);
            ConfigFileRef.WritePrivateProfileString("REPORT", "阻尼修正系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_Fr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "动液系数", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_linjieyingli);

            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁许用临界应力", str1t, file);

            str1t = System.Convert.ToString(m_KangZhenCal.m_A1);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁横截面积", str1t, file);

            // This key carries an ASCII "(kPa)" suffix that belongs to the key name itself.
            str1t = System.Convert.ToString(m_PressComb);
            ConfigFileRef.WritePrivateProfileString("REPORT", "荷载组合(kPa)", str1t, file);

            str1t = System.Convert.ToString(m_Pws);
            ConfigFileRef.WritePrivateProfileString("REPORT", "作用于罐壁的水平风载荷", str1t, file);

            str1t = System.Convert.ToString(m_Pwr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "作用于罐顶的举升风载荷", str1t, file);

            str1t = System.Convert.ToString(m_Mws);
            ConfigFileRef.WritePrivateProfileString("REPORT", "水平风压对罐壁罐底结合点的倾覆力矩", str1t, file);


            str1t = System.Convert.ToString(m_Mwr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶举升风压对罐壁罐底结合点的倾覆力矩", str1t, file);

            str1t = System.Convert.ToString(m_Mpi);
            ConfigFileRef.WritePrivateProfileString("REPORT", "设计内压对罐壁罐底结合点的倾覆力矩", str1t, file);

            str1t = System.Convert.ToString(m_Mdl);
            // The key text uses full-width parentheses （ ）, unlike the ASCII ones in the mm and
            // kPa keys. A lookup typed with ASCII parentheses will not match it, and the same
            // holds for the roof-type keys further down.
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁与罐顶支撑件重量（不含罐顶板）对罐壁罐底结合点的反倾覆力矩", str1t, file);

            str1t = System.Convert.ToString(m_Mdlr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶板重量对罐壁罐底结合点的反倾覆力矩", str1t, file);

            str1t = System.Convert.ToString(m_Mf);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液重量对罐壁罐底结合点的反倾覆力矩", str1t, file);

            str1t = System.Convert.ToString(m_Fwind);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐体受水平风力", str1t, file);

            str1t = System.Convert.ToString(m_Ffriction);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底摩擦力", str1t, file);

            // The three wind checks and the slip check go through Convert.ToString. If these
            // fields are bool, the stored text is True or False.
            str1t = System.Convert.ToString(m_bKangFengCheck1);
            ConfigFileRef.WritePrivateProfileString("REPORT", "抗风检测1", str1t, file);

            str1t = System.Convert.ToString(m_bKangFengCheck2);
            ConfigFileRef.WritePrivateProfileString("REPORT", "抗风检测2", str1t, file);

            str1t = System.Convert.ToString(m_bKangFengCheck3);
            ConfigFileRef.WritePrivateProfileString("REPORT", "抗风检测3", str1t, file);

            str1t = System.Convert.ToString(m_bMove);
            ConfigFileRef.WritePrivateProfileString("REPORT", "滑移检测", str1t, file);

            // The mass breakdown is written one field per key, and no total is formed here.
            str1t = System.Convert.ToString(m_MassShellAdd);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁附件重量", str1t, file);

            str1t = System.Convert.ToString(m_MassTop);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶重量", str1t, file);

            str1t = System.Convert.ToString(m_MassShell);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁重量", str1t, file);

            str1t = System.Convert.ToString(m_MassTopFrame);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶支撑重量", str1t, file);

            str1t = System.Convert.ToString(m_MassFrame_c);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶支撑结构质量不含厚度附加量", str1t, file);

            str1t = System.Convert.ToString(m_MassTopAdd);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶附件重量", str1t, file);

            str1t = System.Convert.ToString(m_MassTopTempMat);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶保温材料重量", str1t, file);

            str1t = System.Convert.ToString(m_MassShellTempMat);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁保温材料重量", str1t, file);

            str1t = System.Convert.ToString(m_AreaRoof);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶表面积", str1t, file);

            str1t = System.Convert.ToString(m_WeightFluid);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储液重量", str1t, file);

            str1t = System.Convert.ToString(m_Etop);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶板弹性模量", str1t, file);

            str1t = System.Convert.ToString(m_S0);
            ConfigFileRef.WritePrivateProfileString("REPORT", "基本雪压", str1t, file);

            str1t = m_sCuCaoDuLevel;
            ConfigFileRef.WritePrivateProfileString("REPORT", "地面粗糙度类别", str1t, file);

            // GetShellEffectWeight, GetRoofEffectWeight and getBottomEffectWeight are computed at
            // export time, while the neighbouring mass keys come from stored fields. A freshly
            // computed value and a stored one can therefore sit next to each other in the file.
            str1t = System.Convert.ToString(GetShellEffectWeight());
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁板质量不含厚度附加量", str1t, file);

            str1t = System.Convert.ToString(GetRoofEffectWeight());
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶板质量不含厚度附加量", str1t, file);

            str1t = System.Convert.ToString(getBottomEffectWeight());
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底板质量不含厚度附加量", str1t, file);

            str1t = System.Convert.ToString(m_effectArea);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶与罐壁连接处抗压环有效截面积", str1t, file);

            str1t = System.Convert.ToString(m_DL);
            ConfigFileRef.WritePrivateProfileString("REPORT", "固定顶固定荷载", str1t, file);

            str1t = System.Convert.ToString(m_Lr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "固定顶活荷载", str1t, file);

            str1t = System.Convert.ToString(m_Pr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐顶设计总外压", str1t, file);


            // The cone-roof and dome-roof thicknesses are both written whatever the roof type is,
            // as are the cone and dome effective lengths and ring areas below. The roof type
            // itself is written separately from m_KangZhenCal.m_type.
            str1t = System.Convert.ToString(m_tc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "锥顶罐顶板的计算厚度", str1t, file);

            str1t = System.Convert.ToString(m_td);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑拱顶罐顶板的计算厚度", str1t, file);

            str1t = System.Convert.ToString(m_Ar);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑锥（拱）顶罐抗拉环所需的截面积", str1t, file);

            str1t = System.Convert.ToString(m_Asr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "抗压环位置需要增加截面积", str1t, file);

            str1t = System.Convert.ToString(m_Xc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑锥顶顶板有效长度", str1t, file);

            str1t = System.Convert.ToString(m_Xd);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑拱顶顶板有效长度", str1t, file);

            str1t = System.Convert.ToString(m_Xst);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑锥（拱）顶罐顶部加强圈罐壁有效高度", str1t, file);

            str1t = System.Convert.ToString(m_Xsb);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑锥（拱）顶罐底部加强圈罐壁有效高度", str1t, file);

            str1t = System.Convert.ToString(m_ψ);
            ConfigFileRef.WritePrivateProfileString("REPORT", "稳定系数", str1t, file);

            str1t = System.Convert.ToString(m_Hsafe);

            ConfigFileRef.WritePrivateProfileString("REPORT", "最大允许的不加强罐壁当量高度", str1t, file);

            str1t = System.Convert.ToString(m_W);
            ConfigFileRef.WritePrivateProfileString("REPORT", "设计风压", str1t, file);

            str1t = System.Convert.ToString(m_Ps);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁设计总外压", str1t, file);

            str1t = System.Convert.ToString(m_Ns);
            ConfigFileRef.WritePrivateProfileString("REPORT", "中间加强圈数量", str1t, file);

            str1t = System.Convert.ToString(m_N);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐壁失稳理论波数", str1t, file);

            str1t = System.Convert.ToString(m_SitaM);
            ConfigFileRef.WritePrivateProfileString("REPORT", "中间加强圈材料的许用应力", str1t, file);

            str1t = System.Convert.ToString(m_tsl);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶圈罐壁板的名义厚度", str1t, file);

            str1t = System.Convert.ToString(m_tsn);
            ConfigFileRef.WritePrivateProfileString("REPORT", "底圈罐壁板的名义厚度", str1t, file);

            str1t = System.Convert.ToString(m_Irr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶部加强圈或底部加强圈所需最小惯性矩", str1t, file);


            str1t = System.Convert.ToString(m_v);
            // The key "v" is also used in the 螺栓座计算 section for m_LuoShuanZuoPara.v. Keys are
            // scoped by section, so the two do not overwrite each other.
            ConfigFileRef.WritePrivateProfileString("REPORT", "v", str1t, file);

            str1t = System.Convert.ToString(m_Arct);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑锥顶储罐顶部加强圈所需最小截面积", str1t, file);

            str1t = System.Convert.ToString(m_Ardt);
            ConfigFileRef.WritePrivateProfileString("REPORT", "自支撑拱顶储罐顶部加强圈所需最小截面积", str1t, file);

            str1t = System.Convert.ToString(m_Arcb);
            ConfigFileRef.WritePrivateProfileString("REPORT", "底部加强圈所需最小截面积", str1t, file);

            str1t = System.Convert.ToString(m_SitaTop);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶部加强圈材料的许用应力", str1t, file);

            str1t = System.Convert.ToString(m_SitaB);
            ConfigFileRef.WritePrivateProfileString("REPORT", "底部加强圈材料的许用应力", str1t, file);

            str1t = System.Convert.ToString(m_m);
            ConfigFileRef.WritePrivateProfileString("REPORT", "罐底边缘板伸出罐外壁的径向宽度", str1t, file);

            str1t = System.Convert.ToString(m_Aactb);
            ConfigFileRef.WritePrivateProfileString("REPORT", "底部加强圈截面积", str1t, file);

            str1t = System.Convert.ToString(m_Iactb);
            ConfigFileRef.WritePrivateProfileString("REPORT", "底部加强圈惯性矩", str1t, file);

            str1t = System.Convert.ToString(m_baobianArea);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶部加强圈截面积", str1t, file);

            str1t = System.Convert.ToString(m_Iactr);
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶部加强圈惯性矩", str1t, file);

            str1t = m_baobianjiaogang;
            ConfigFileRef.WritePrivateProfileString("REPORT", "顶部加强圈角钢类型", str1t, file);

            str1t = System.Convert.ToString(m_bXuYaoMaoGu);
            ConfigFileRef.WritePrivateProfileString("REPORT", "是否需要锚固", str1t, file);

            str1t = System.Convert.ToString(m_WG);
            ConfigFileRef.WritePrivateProfileString("REPORT", "储罐有效重量", str1t, file);

            str1t = m_LuoShuanType;
            ConfigFileRef.WritePrivateProfileString("REPORT", "螺栓规格", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanArea);
            ConfigFileRef.WritePrivateProfileString("REPORT", "螺栓截面积", str1t, file);

            str1t = System.Convert.ToString(m_K);
            ConfigFileRef.WritePrivateProfileString("REPORT", "螺栓腐蚀裕量", str1t, file);

            // m_LuoShuanMat and m_LuoShuanRelb0 are written here and again in the 螺栓座计算 section
            // under different keys, so both sections carry the same text for them.
            str1t = m_LuoShuanMat;
            ConfigFileRef.WritePrivateProfileString("REPORT", "螺栓材料", str1t, file);

            str1t = System.Convert.ToString(m_nLuoShuanNum);
            ConfigFileRef.WritePrivateProfileString("REPORT", "螺栓数量", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanRelb0);
            ConfigFileRef.WritePrivateProfileString("REPORT", "螺栓屈服强度", str1t, file);

            str1t = System.Convert.ToString(m_W1);
            ConfigFileRef.WritePrivateProfileString("REPORT", "W1", str1t, file);

            str1t = System.Convert.ToString(m_W2);
            ConfigFileRef.WritePrivateProfileString("REPORT", "W2", str1t, file);

            str1t = System.Convert.ToString(m_W3);
            ConfigFileRef.WritePrivateProfileString("REPORT", "W3", str1t, file);

            str1t = System.Convert.ToString(m_Pt);
            ConfigFileRef.WritePrivateProfileString("REPORT", "试验压力", str1t, file);

            str1t = System.Convert.ToString(m_Pf);
            ConfigFileRef.WritePrivateProfileString("REPORT", "破坏压力", str1t, file);

            str1t = System.Convert.ToString(m_Ff);
            ConfigFileRef.WritePrivateProfileString("REPORT", "环梁与土壤间的摩擦力", str1t, file);

            // m_DaiLeiQiuQiao is read for this one key only. Like the other helper objects, it is
            // dereferenced without a null check.
            str1t = System.Convert.ToString(m_DaiLeiQiuQiao.m_PL);
            ConfigFileRef.WritePrivateProfileString("REPORT", "带肋球壳罐顶设计外载荷PL", str1t, file);

            str1t = System.Convert.ToString(m_bRuoDingJieGou);
            ConfigFileRef.WritePrivateProfileString("REPORT", "是否为弱顶结构储罐", str1t, file);

            str1t = System.Convert.ToString(m_RuoDingJieGouMaxArea);
            ConfigFileRef.WritePrivateProfileString("REPORT", "弱顶结构截面积上限", str1t, file);






            // The flag and m_Hc are both written whatever the flag holds, so the specified height
            // appears in the file in either case.
            str1t = System.Convert.ToString(m_bUserSpecified);
            ConfigFileRef.WritePrivateProfileString("REPORT", "是否用户指定计算液位高度", str1t, file);

            str1t = System.Convert.ToString(m_Hc);
            ConfigFileRef.WritePrivateProfileString("REPORT", "指定计算液位高度", str1t, file);

            

            // Exactly eight cases are exported, a count fixed by the loop and not tied to
            // m_nLuoShuanNum. m_LuoShuanU, m_LuoShuanXuyongYingli, m_LuoShuanLaYingli and
            // m_LuoShuanPanDing must each have at least eight elements. Otherwise reaching a
            // missing index throws, after the earlier cases were already written.
            for (int i = 0; i < 8; i++)
            {
                // Keys are numbered from 1 while the collections are indexed from 0. For i = 0 the
                // key is 举升力1 with m_LuoShuanU[0]; for i = 7 it is 举升力8 with m_LuoShuanU[7].
                str1 = System.String.Format("举升力{0}", i + 1);
                str1t = System.Convert.ToString(m_LuoShuanU[i]);
                ConfigFileRef.WritePrivateProfileString("REPORT", str1, str1t, file);

                str1 = System.String.Format("螺栓许用应力{0}", i + 1);
                str1t = System.Convert.ToString(m_LuoShuanXuyongYingli[i]);
                ConfigFileRef.WritePrivateProfileString("REPORT", str1, str1t, file);



                str1 = System.String.Format("螺栓拉应力{0}", i + 1);
                str1t = System.Convert.ToString(m_LuoShuanLaYingli[i]);
                ConfigFileRef.WritePrivateProfileString("REPORT", str1, str1t, file);


                str1 = System.String.Format("判定{0}", i + 1);
                // m_LuoShuanPanDing elements are assigned straight to a string without conversion,
                // so each verdict is written exactly as held.
                str1t = m_LuoShuanPanDing[i];
                ConfigFileRef.WritePrivateProfileString("REPORT", str1, str1t, file);
            }

            // The section switches to 外浮顶 and m_FuPanYingLi must be set. Members ending in 1 go
            // under inner-side keys and those ending in 3 under outer-side keys, in the same order
            // for both sides.
            str1t = System.Convert.ToString(m_FuPanYingLi.E);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内外侧边缘板筋板材料弹性模量", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.l1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋板的径向长度", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.s1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋板的厚度", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.d1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋间距", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.F1s);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板单根加强筋截面积", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.σ1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板材料许用应力", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.I1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋对接触边的惯性矩", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.a1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋板的环向弧长", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.EI1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋刚度", str1t, file);

            // The stiffness EI1 and its right-hand comparison value EI1_r are exported side by
            // side. No comparison is made here; the verdict is taken as stored from sResultE1, and
            // EI3, EI3_r and sResultE3 follow the same pattern.
            str1t = System.Convert.ToString(m_FuPanYingLi.EI1_r);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "EI1公式右侧值", str1t, file);


            str1t = m_FuPanYingLi.sResultE1;
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板筋板结论", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.l3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋板的径向长度", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.s3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋板的厚度", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.d3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋间距", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.F3s);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板单根加强筋截面积", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.σ3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板材料许用应力", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.I3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋对接触边的惯性矩", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.a3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋板的环向弧长", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.EI3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋刚度", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.EI3_r);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "EI3公式右侧值", str1t, file);


            str1t = m_FuPanYingLi.sResultE3;
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板筋板结论", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.dσcr1);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "内侧边缘板加强筋应力", str1t, file);

            str1t = System.Convert.ToString(m_FuPanYingLi.dσcr3);
            ConfigFileRef.WritePrivateProfileString("外浮顶", "外侧边缘板加强筋应力", str1t, file);



            // The 外浮顶-抗风圈 section starts here and needs m_KangFengQuanData to be set. The profile
            // designations go through Convert.ToString, which returns a string member unchanged.
            str1t = System.Convert.ToString(m_KangFengQuanData.CaoGang1);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "边缘槽钢型号", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.CaoGang2);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "洞口槽钢型号", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.JiaoGang);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "角钢型号", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.A1);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "边缘槽钢截面积", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.A2);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "洞口槽钢截面积", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.A3);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "角钢截面积", str1t, file);

            // The inertia members are I1, I3 and I4, while the areas are A1, A2 and A3. The digits
            // do not line up between the two sets; the code ties each member to its key.
            str1t = System.Convert.ToString(m_KangFengQuanData.I1);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "边缘槽钢惯性矩", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.I3);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "洞口槽钢惯性矩", str1t, file);

            str1t = System.Convert.ToString(m_KangFengQuanData.I4);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "角钢惯性矩", str1t, file);



            // This count and the number of distance keys the following loop writes both come from
            // m_DingBuKangFengQuanNumber, so they always agree.
            str1t = System.Convert.ToString(m_KangFengQuanData.m_DingBuKangFengQuanNumber);
            ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", "顶部抗风圈个数", str1t, file);

            // With a count of 0 or less, no distance keys are written. m_KangFengQuanToDingLength
            // must hold at least as many entries as the count. This method deletes no keys.
            for (int i = 0; i < m_KangFengQuanData.m_DingBuKangFengQuanNumber; i++)
            {
                // Roles are swapped relative to the first loop: str1 carries the value and str2
                // the key. For i = 2 the key is 第3个抗风圈到罐顶距离 and the value is
                // m_KangFengQuanToDingLength[2].
                str1 = System.Convert.ToString(m_KangFengQuanData.m_KangFengQuanToDingLength[i]);
                string str2 = string.Format("第{0}个抗风圈到罐顶距离", i + 1);
                ConfigFileRef.WritePrivateProfileString("外浮顶-抗风圈", str2, str1, file);

            }

            //螺栓座计算
            str1t = System.Convert.ToString(m_LuoShuanZuoPara.a);
            // The single-letter keys a, b, c, d, e, g, h, j, m and v, plus tr, match the
            // m_LuoShuanZuoPara member names they come from. They live in the 螺栓座计算 section, so
            // they do not clash with the REPORT key v.
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "a", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.b);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "b", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.c);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "c", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.d);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "d", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.e);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "e", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.g);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "g", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.h);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "h", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.j);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "j", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.m);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "m", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.v);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "v", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.tr);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "tr", str1t, file);

            // matJinban and matGaiban are material names written as held, without conversion.
            str1t = m_LuoShuanZuoPara.matJinban;
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "筋板材料名称", str1t, file);

            str1t = m_LuoShuanZuoPara.matGaiban;
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "盖板材料名称", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.JinbanXuYong);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "设计温度下筋板许用应力", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.JinbanTanMo);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "设计温度下筋板弹性模量", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.GaibanXuYong);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "设计温度下盖板许用应力", str1t, file);

            // disReal and its lower limit disMin are exported as two plain values. Unlike the
            // three checks at the end of this method, no comparison between them is made here.
            str1t = System.Convert.ToString(m_LuoShuanZuoPara.disReal);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "螺栓孔边缘到顶板外缘的距离", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.disMin);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "螺栓孔边缘到顶板外缘的距离最小限值", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.P);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "承受的最大拉应力", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.jinbanCompressiveStress);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "筋板压应力", str1t, file);

            // λ, λc and xishu are written as stored values; nothing in this method derives them
            // from each other.
            str1t = System.Convert.ToString(m_LuoShuanZuoPara.λ);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "细长比", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.λc);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "临界细长比", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.xishu);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "系数", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.jinban_xuyongσc);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "筋板许用压应力", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.gaiban_xuyongσz);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "盖板许用压应力", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.Z);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "罐壁应力系数", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanZuoPara.biban_jubuσs);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "罐壁局部应力", str1t, file);


            // Element 0 of myAL supplies the material and m_ditaD written under the bottom-shell
            // keys, so myAL needs at least one element. The same m_ditaD is the threshold of the
            // local-stress check at the end.
            str1t = myAL[0].m_mat;
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "底层壁板材料名称", str1t, file);

            str1t = System.Convert.ToString(myAL[0].m_ditaD);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "设计温度下底层壁板许用应力", str1t, file);

            str1t = m_LuoShuanMat;
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "螺栓材料名称", str1t, file);

            str1t = System.Convert.ToString(m_LuoWenXiaoJing);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "地脚螺栓螺纹小径", str1t, file);

            str1t = System.Convert.ToString(m_LuoShuanRelb0);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "地脚螺栓屈服强度", str1t, file);

            str1t = System.Convert.ToString(m_Tbottom);
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "底层壁板有效厚度", str1t, file);

            // Passes when jinban_xuyongσc is at least jinbanCompressiveStress. With 120 against 95
            // the pass text is written, and equality also passes because the test is >=. Only the
            // sentence is stored here; both numbers were written earlier in this section.
            if (m_LuoShuanZuoPara.jinban_xuyongσc >= m_LuoShuanZuoPara.jinbanCompressiveStress)
                str1t = "因为 [σ]c>=σG, 筋板合格. ";
            else
                str1t = "因为 [σ]c<σG, 筋板厚度不合格.";

            // The three conclusion keys hold full sentences with the compared symbols rather than
            // a flag value.
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "筋板计算结论", str1t, file);



            // The test is GaibanXuYong >= gaiban_xuyongσz; for example, 150 against 160 fails and
            // the failing sentence is chosen. The pass sentence starts with a space and the fail
            // sentence does not, and that spacing is passed on as part of the value.
            if (m_LuoShuanZuoPara.GaibanXuYong >= m_LuoShuanZuoPara.gaiban_xuyongσz)
                str1t = " 因为 [σ]z>=σz, 盖板合格. ";
            else
                str1t = "因为 [σ]z<σz, 盖板厚度不合格. ";
           
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "盖板计算结论", str1t, file);

            // Passes when myAL[0].m_ditaD is at least biban_jubuσs. It reuses the element read
            // above, so the verdict rests on the value exported under 设计温度下底层壁板许用应力.
            if (myAL[0].m_ditaD >= m_LuoShuanZuoPara.biban_jubuσs)
                str1t = " 因为 [σ]S>=σS, 局部应力合格. ";
            else
                str1t = "因为 [σ]S<σS, 局部应力不合格. ";
            // This is the final write. The method is void and tells its caller nothing about the
            // writes; only a thrown exception reaches the caller.
            ConfigFileRef.WritePrivateProfileString("螺栓座计算", "局部应力计算结论", str1t, file);
        }
    }
}
