/*
 * Reads and writes the section-modulus inputs held in m_Wz and m_KangFengQuanData as flat XML
 * elements, and reads the m_FuPanZhiTui values the same way. SaveFloatDiskData writes one wrapper
 * element holding the scalar fields, then up to three optional custom-section blocks, then the
 * count and one distance element per entry. ReadFloatDiskData works one node per call: it checks
 * the reader's current node and, if it is an element whose name matches a saved name, stores its
 * text in the same field the writer took it from. ReadFloatDiskLegsData applies that per-node
 * pattern to m_FuPanZhiTui. Reader and writer share the fields of the partial class, so the
 * element-name literals must stay identical on both sides.
 */
using System;
using System.Xml;
namespace WindowsApplication3
{
    public partial class list_data
    {
        /// <summary>
        /// 顶部抗风圈最小截面模数计算类型数据读写
        /// </summary>
        /// <param name="xmlReader"></param>
        public void ReadFloatDiskData(ref XmlTextReader xmlReader)
        {
            // Only element nodes are handled. For text, end-element, whitespace or any other node
            // type, the method falls through without reading, so the reader's position does not
            // change.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                // The element name drives a chain of if-blocks. Each match reads the element's
                // text with ReadString, converts it, stores it and returns at once, so at most one
                // field is set per call. A name that matches no branch leaves every field
                // untouched and does not advance the reader. This includes the wrapper elements
                // SaveFloatDiskData writes around the data.
                string fieldname = xmlReader.Name;
                //最小截面模数计算
                if (fieldname.CompareTo("顶部抗风圈的最小截面模数") == 0)
                {
                    m_Wz = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // String.CompareTo is a culture-sensitive comparison, and a result of 0 counts as
                // a match. It still tells upper case from lower case, so the literal must match
                // the name written in SaveFloatDiskData exactly. Otherwise the saved value is
                // skipped silently on load.
                if (fieldname.CompareTo("截面模数参数L1") == 0)
                {
                    // The numeric field is assigned only after the conversion succeeds, so a
                    // failed parse leaves L1 at its previous value.
                    m_KangFengQuanData.L1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数L2") == 0)
                {
                    m_KangFengQuanData.L2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数L3") == 0)
                {
                    m_KangFengQuanData.L3 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数L4") == 0)
                {
                    m_KangFengQuanData.L4 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数L5") == 0)
                {
                    m_KangFengQuanData.L5 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数L6") == 0)
                {
                    m_KangFengQuanData.L6 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // T1 and T2 are matched here and T3 further down. Branch order does not matter,
                // because every name is distinct and every branch returns, so the elements may
                // arrive in any order.
                if (fieldname.CompareTo("截面模数参数T1") == 0)
                {
                    m_KangFengQuanData.T1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数T2") == 0)
                {
                    m_KangFengQuanData.T2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数E1") == 0)
                {
                    m_KangFengQuanData.E1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数E2") == 0)
                {
                    m_KangFengQuanData.E2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数E3") == 0)
                {
                    m_KangFengQuanData.E3 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // Each G field is stored on its own. A file that lacks one of these elements
                // leaves that field at whatever value it held before the read.
                if (fieldname.CompareTo("截面模数参数G1a") == 0)
                {
                    m_KangFengQuanData.G1a = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数G2a") == 0)
                {
                    m_KangFengQuanData.G2a = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数G1b") == 0)
                {
                    m_KangFengQuanData.G1b = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数G2b") == 0)
                {
                    m_KangFengQuanData.G2b = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数G1c") == 0)
                {
                    m_KangFengQuanData.G1c = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数G2c") == 0)
                {
                    m_KangFengQuanData.G2c = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // The next three branches read the section-choice strings. SaveFloatDiskData
                // compares CaoGang1, CaoGang2 and JiaoGang against fixed literals to decide
                // whether to write the custom blocks, so their text is read back verbatim.
                if (fieldname.CompareTo("截面模数参数CaoGang1") == 0)
                {
                    // Convert.ToString on a string returns that same string, so the element text
                    // is stored as is. An empty element yields an empty string, not null.
                    m_KangFengQuanData.CaoGang1 = Convert.ToString(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数CaoGang2") == 0)
                {
                    m_KangFengQuanData.CaoGang2 = Convert.ToString(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数JiaoGang") == 0)
                {
                    m_KangFengQuanData.JiaoGang = Convert.ToString(xmlReader.ReadString());
                    return;
                }
                // C1 and the I, A, T3 and Z fields below are plain doubles. They follow the same
                // parse and failure rules as the L fields above.
                if (fieldname.CompareTo("截面模数参数C1") == 0)
                {
                    m_KangFengQuanData.C1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数I1") == 0)
                {
                    m_KangFengQuanData.I1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数A1") == 0)
                {
                    m_KangFengQuanData.A1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数I4") == 0)
                {
                    m_KangFengQuanData.I4 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数A3") == 0)
                {
                    m_KangFengQuanData.A3 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数T3") == 0)
                {
                    m_KangFengQuanData.T3 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数A2") == 0)
                {
                    m_KangFengQuanData.A2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数I3") == 0)
                {
                    m_KangFengQuanData.I3 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数Za") == 0)
                {
                    m_KangFengQuanData.Za = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数Zb") == 0)
                {
                    m_KangFengQuanData.Zb = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数Zc") == 0)
                {
                    m_KangFengQuanData.Zc = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数Ia") == 0)
                {
                    m_KangFengQuanData.Ia = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数Ib") == 0)
                {
                    m_KangFengQuanData.Ib = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("截面模数参数Ic") == 0)
                {
                    m_KangFengQuanData.Ic = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // The edge-channel elements appear in a file only if CaoGang1 equalled the
                // custom-channel literal at save time. When they are absent, m_BianYuanCaoGang
                // keeps its previous values.
                if (fieldname.CompareTo("边缘槽钢自定义参数type") == 0)
                {
                    // The type field is stored as raw text without conversion, unlike the numeric
                    // fields in the same block.
                    m_KangFengQuanData.m_BianYuanCaoGang.type = xmlReader.ReadString();
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数H") == 0)
                {
                    // Upper-case H and B and lower-case h and b are distinct elements mapped to
                    // distinct fields. The comparison tells case apart, so renaming either one
                    // breaks the round trip.
                    m_KangFengQuanData.m_BianYuanCaoGang.H = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数B") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.B = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数a") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.a = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数d") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.d = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数b") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.b = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数h") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.h = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数e1") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.e1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数e2") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.e2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数Ix") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.Ix = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("边缘槽钢自定义参数A") == 0)
                {
                    m_KangFengQuanData.m_BianYuanCaoGang.A = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                //洞口槽钢

                if (fieldname.CompareTo("洞口槽钢自定义参数type") == 0)
                {
                    // This block mirrors the edge-channel block field for field but fills
                    // m_DongKouCaoGang. Its elements appear in a file only if CaoGang2 matched the
                    // custom-channel literal on save.
                    m_KangFengQuanData.m_DongKouCaoGang.type = xmlReader.ReadString();
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数H") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.H = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数B") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.B = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数a") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.a = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数d") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.d = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数b") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.b = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数h") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.h = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数e1") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.e1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数e2") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.e2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数Ix") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.Ix = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("洞口槽钢自定义参数A") == 0)
                {
                    m_KangFengQuanData.m_DongKouCaoGang.A = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                //角钢

                if (fieldname.CompareTo("角钢自定义参数type") == 0)
                {
                    // The angle block repeats the same eleven suffixes (type, H, B, a, d, b, h,
                    // e1, e2, Ix, A) under its own prefix and fills m_JiaoGang. It is written only
                    // if JiaoGang matched the custom-angle literal.
                    m_KangFengQuanData.m_JiaoGang.type = xmlReader.ReadString();
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数H") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.H = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数B") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.B = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数a") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.a = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数d") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.d = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数b") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.b = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数h") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.h = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数e1") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.e1 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数e2") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.e2 = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数Ix") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.Ix = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("角钢自定义参数A") == 0)
                {
                    m_KangFengQuanData.m_JiaoGang.A = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                //顶部抗风圈
                if (fieldname.CompareTo("顶部抗风圈个数") == 0)
                {
                    // Convert.ToInt32 accepts only integer text. A count saved from the int field
                    // therefore round-trips, while text such as 2.5 throws FormatException. The
                    // count and the distance elements are read independently of each other.
                    m_KangFengQuanData.m_DingBuKangFengQuanNumber = Convert.ToInt32(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("第1顶部抗风圈距罐顶长度") == 0)
                {
                    // Only positions 1 to 4 are recognized, and they map to indices 0 to 3. For
                    // example, the position-3 element is stored at index 2.
                    // m_KangFengQuanToDingLength must already exist with at least four slots,
                    // because these assignments index it directly.
                    m_KangFengQuanData.m_KangFengQuanToDingLength[0] = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("第2顶部抗风圈距罐顶长度") == 0)
                {
                    m_KangFengQuanData.m_KangFengQuanToDingLength[1] = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("第3顶部抗风圈距罐顶长度") == 0)
                {
                    m_KangFengQuanData.m_KangFengQuanToDingLength[2] = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("第4顶部抗风圈距罐顶长度") == 0)
                {
                    // A distance element for position 5 or higher matches no branch and is
                    // ignored.
                    m_KangFengQuanData.m_KangFengQuanToDingLength[3] = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
            }
        }
        /// <summary>
        /// 顶部抗风圈最小截面模数计算类型数据读写
        /// </summary>
        /// <param name="xmlWriter"></param>
        public void SaveFloatDiskData(ref XmlTextWriter xmlWriter)
        {
            // Everything is written inside one wrapper element, so the data nests as a single
            // child of whatever element the caller has open. The matching WriteEndElement at the
            // end of the method must stay last to keep the document balanced.
            xmlWriter.WriteStartElement("实际截面模数计算");
            //抗风圈实际截面模数
            xmlWriter.WriteElementString("顶部抗风圈的最小截面模数", m_Wz.ToString());

            // Each double is written with ToString, which formats with the current culture.
            // ReadFloatDiskData parses with the current culture too, so a file round-trips when it
            // is saved and loaded under the same culture settings.
            xmlWriter.WriteElementString("截面模数参数L1", m_KangFengQuanData.L1.ToString());
            xmlWriter.WriteElementString("截面模数参数L2", m_KangFengQuanData.L2.ToString());
            xmlWriter.WriteElementString("截面模数参数L3", m_KangFengQuanData.L3.ToString());
            xmlWriter.WriteElementString("截面模数参数L4", m_KangFengQuanData.L4.ToString());
            xmlWriter.WriteElementString("截面模数参数L5", m_KangFengQuanData.L5.ToString());
            xmlWriter.WriteElementString("截面模数参数L6", m_KangFengQuanData.L6.ToString());
            xmlWriter.WriteElementString("截面模数参数T1", m_KangFengQuanData.T1.ToString());
            xmlWriter.WriteElementString("截面模数参数T2", m_KangFengQuanData.T2.ToString());
            xmlWriter.WriteElementString("截面模数参数E1", m_KangFengQuanData.E1.ToString());
            xmlWriter.WriteElementString("截面模数参数E2", m_KangFengQuanData.E2.ToString());
            xmlWriter.WriteElementString("截面模数参数E3", m_KangFengQuanData.E3.ToString());
            xmlWriter.WriteElementString("截面模数参数G1a", m_KangFengQuanData.G1a.ToString());
            xmlWriter.WriteElementString("截面模数参数G2a", m_KangFengQuanData.G2a.ToString());
            xmlWriter.WriteElementString("截面模数参数G1b", m_KangFengQuanData.G1b.ToString());
            xmlWriter.WriteElementString("截面模数参数G2b", m_KangFengQuanData.G2b.ToString());
            xmlWriter.WriteElementString("截面模数参数G1c", m_KangFengQuanData.G1c.ToString());
            xmlWriter.WriteElementString("截面模数参数G2c", m_KangFengQuanData.G2c.ToString());
            // The three section strings are written directly. CompareTo is called on each of them
            // below, so CaoGang1, CaoGang2 and JiaoGang must be non-null when this method runs.
            xmlWriter.WriteElementString("截面模数参数CaoGang1", m_KangFengQuanData.CaoGang1);
            xmlWriter.WriteElementString("截面模数参数CaoGang2", m_KangFengQuanData.CaoGang2);
            xmlWriter.WriteElementString("截面模数参数JiaoGang", m_KangFengQuanData.JiaoGang);
            xmlWriter.WriteElementString("截面模数参数C1", m_KangFengQuanData.C1.ToString());
            xmlWriter.WriteElementString("截面模数参数I1", m_KangFengQuanData.I1.ToString());
            xmlWriter.WriteElementString("截面模数参数A1", m_KangFengQuanData.A1.ToString());
            xmlWriter.WriteElementString("截面模数参数I4", m_KangFengQuanData.I4.ToString());
            xmlWriter.WriteElementString("截面模数参数A3", m_KangFengQuanData.A3.ToString());
            xmlWriter.WriteElementString("截面模数参数T3", m_KangFengQuanData.T3.ToString());
            xmlWriter.WriteElementString("截面模数参数A2", m_KangFengQuanData.A2.ToString());
            xmlWriter.WriteElementString("截面模数参数I3", m_KangFengQuanData.I3.ToString());
            xmlWriter.WriteElementString("截面模数参数Za", m_KangFengQuanData.Za.ToString());
            xmlWriter.WriteElementString("截面模数参数Zb", m_KangFengQuanData.Zb.ToString());
            xmlWriter.WriteElementString("截面模数参数Zc", m_KangFengQuanData.Zc.ToString());
            xmlWriter.WriteElementString("截面模数参数Ia", m_KangFengQuanData.Ia.ToString());
            xmlWriter.WriteElementString("截面模数参数Ib", m_KangFengQuanData.Ib.ToString());
            // The scalar list above is written unconditionally, so every file written here carries
            // all of these elements, even when a value is zero.
            xmlWriter.WriteElementString("截面模数参数Ic", m_KangFengQuanData.Ic.ToString());
            //自定义槽钢数据
            if (m_KangFengQuanData.CaoGang1.CompareTo("自定义槽钢") == 0)
            {
                // The custom edge-channel values sit in their own nested element and are written
                // only if CaoGang1 equals the custom-channel literal. Otherwise the block is
                // omitted, and a later read leaves m_BianYuanCaoGang unchanged.
                xmlWriter.WriteStartElement("自定义边缘槽钢");
                // type is a string, so ToString returns it unchanged. m_BianYuanCaoGang.type must
                // be non-null here or the call throws.
                xmlWriter.WriteElementString("边缘槽钢自定义参数type", m_KangFengQuanData.m_BianYuanCaoGang.type.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数H", m_KangFengQuanData.m_BianYuanCaoGang.H.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数B", m_KangFengQuanData.m_BianYuanCaoGang.B.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数a", m_KangFengQuanData.m_BianYuanCaoGang.a.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数d", m_KangFengQuanData.m_BianYuanCaoGang.d.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数b", m_KangFengQuanData.m_BianYuanCaoGang.b.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数h", m_KangFengQuanData.m_BianYuanCaoGang.h.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数e1", m_KangFengQuanData.m_BianYuanCaoGang.e1.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数e2", m_KangFengQuanData.m_BianYuanCaoGang.e2.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数Ix", m_KangFengQuanData.m_BianYuanCaoGang.Ix.ToString());
                xmlWriter.WriteElementString("边缘槽钢自定义参数A", m_KangFengQuanData.m_BianYuanCaoGang.A.ToString());
                // Closes the edge-channel element. Each optional block opens and closes its own
                // element, so the outer wrapper is again the current element afterwards.
                xmlWriter.WriteEndElement();
            }
            // CaoGang2 controls the opening-channel block using the same literal as the edge
            // block. Both blocks, either one, or neither may appear in a file.
            if (m_KangFengQuanData.CaoGang2.CompareTo("自定义槽钢") == 0)
            {
                xmlWriter.WriteStartElement("自定义洞口槽钢");
                xmlWriter.WriteElementString("洞口槽钢自定义参数type", m_KangFengQuanData.m_DongKouCaoGang.type.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数H", m_KangFengQuanData.m_DongKouCaoGang.H.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数B", m_KangFengQuanData.m_DongKouCaoGang.B.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数a", m_KangFengQuanData.m_DongKouCaoGang.a.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数d", m_KangFengQuanData.m_DongKouCaoGang.d.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数b", m_KangFengQuanData.m_DongKouCaoGang.b.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数h", m_KangFengQuanData.m_DongKouCaoGang.h.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数e1", m_KangFengQuanData.m_DongKouCaoGang.e1.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数e2", m_KangFengQuanData.m_DongKouCaoGang.e2.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数Ix", m_KangFengQuanData.m_DongKouCaoGang.Ix.ToString());
                xmlWriter.WriteElementString("洞口槽钢自定义参数A", m_KangFengQuanData.m_DongKouCaoGang.A.ToString());
                xmlWriter.WriteEndElement();
            }
            // JiaoGang controls the angle block, and it is compared with a different literal from
            // the two channel checks.
            if (m_KangFengQuanData.JiaoGang.CompareTo("自定义角钢") == 0)
            {
                xmlWriter.WriteStartElement("自定义角钢");
                xmlWriter.WriteElementString("角钢自定义参数type", m_KangFengQuanData.m_JiaoGang.type.ToString());
                xmlWriter.WriteElementString("角钢自定义参数H", m_KangFengQuanData.m_JiaoGang.H.ToString());
                xmlWriter.WriteElementString("角钢自定义参数B", m_KangFengQuanData.m_JiaoGang.B.ToString());
                xmlWriter.WriteElementString("角钢自定义参数a", m_KangFengQuanData.m_JiaoGang.a.ToString());
                xmlWriter.WriteElementString("角钢自定义参数d", m_KangFengQuanData.m_JiaoGang.d.ToString());
                xmlWriter.WriteElementString("角钢自定义参数b", m_KangFengQuanData.m_JiaoGang.b.ToString());
                xmlWriter.WriteElementString("角钢自定义参数h", m_KangFengQuanData.m_JiaoGang.h.ToString());
                xmlWriter.WriteElementString("角钢自定义参数e1", m_KangFengQuanData.m_JiaoGang.e1.ToString());
                xmlWriter.WriteElementString("角钢自定义参数e2", m_KangFengQuanData.m_JiaoGang.e2.ToString());
                xmlWriter.WriteElementString("角钢自定义参数Ix", m_KangFengQuanData.m_JiaoGang.Ix.ToString());
                xmlWriter.WriteElementString("角钢自定义参数A", m_KangFengQuanData.m_JiaoGang.A.ToString());
                // After this, the writer is back inside the outer wrapper, ready for the count and
                // distance elements.
                xmlWriter.WriteEndElement();
            }
            //顶部抗风圈
            xmlWriter.WriteElementString("顶部抗风圈个数", m_KangFengQuanData.m_DingBuKangFengQuanNumber.ToString());
            // The loop writes exactly m_DingBuKangFengQuanNumber distance elements, numbered from
            // 1. Example: a count of 2 writes positions 1 and 2 from indices 0 and 1, and a count
            // of 0 or less writes none. The array must hold at least that many entries, and the
            // reader recognizes only positions 1 to 4.
            for (int i = 0; i < m_KangFengQuanData.m_DingBuKangFengQuanNumber; i++)
            {
                // i + 1 turns the zero-based index into the one-based position used in the names.
                // The formatted name must match the literals in ReadFloatDiskData character for
                // character.
                string fieldname = string.Format("第{0}顶部抗风圈距罐顶长度",i+1);
                xmlWriter.WriteElementString(fieldname, m_KangFengQuanData.m_KangFengQuanToDingLength[i].ToString());
            }
            // Closes the wrapper opened at the start of the method.
            xmlWriter.WriteEndElement();
        }
        /// <summary>
        /// 浮盘支腿强度校核读取
        /// </summary>
        /// <param name="xmlReader"></param>
        public void ReadFloatDiskLegsData(ref XmlTextReader xmlReader)
        {
            // Same per-node pattern as ReadFloatDiskData. Non-element nodes are ignored, and at
            // most one field of m_FuPanZhiTui is set per call.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                // The names form two parallel groups told apart by the d and p suffixes. Each
                // group has the same sequence of values, so a new value needs a branch in both
                // groups.
                string fieldname = xmlReader.Name;
                //与罐壁连接
                if (fieldname.CompareTo("浮盘支腿参数Wd") == 0)
                {
                    m_FuPanZhiTui.Wd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Wud") == 0)
                {
                    m_FuPanZhiTui.Wud = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Ad") == 0)
                {
                    m_FuPanZhiTui.Ad = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Wsd") == 0)
                {
                    m_FuPanZhiTui.Wsd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Nd") == 0)
                {
                    m_FuPanZhiTui.Nd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Fd") == 0)
                {
                    m_FuPanZhiTui.Fd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Wp") == 0)
                {
                    m_FuPanZhiTui.Wp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Wup") == 0)
                {
                    m_FuPanZhiTui.Wup = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Ap") == 0)
                {
                    m_FuPanZhiTui.Ap = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Wsp") == 0)
                {
                    m_FuPanZhiTui.Wsp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Np") == 0)
                {
                    m_FuPanZhiTui.Np = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Fp") == 0)
                {
                    m_FuPanZhiTui.Fp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                //支腿强度校核
                //与罐壁连接
                if (fieldname.CompareTo("浮盘支腿参数legDd") == 0)
                {
                    // legDd through Resultd are the d-side values of the second group. Each is
                    // stored exactly as given, and no calculation is done with them here.
                    m_FuPanZhiTui.legDd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legTd") == 0)
                {
                    m_FuPanZhiTui.legTd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legLd") == 0)
                {
                    m_FuPanZhiTui.legLd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legAd") == 0)
                {
                    m_FuPanZhiTui.legAd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legid") == 0)
                {
                    m_FuPanZhiTui.legid = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // λ and σ are ordinary Unicode letters that are valid in both C# identifiers and
                // XML names. The element name and the field carry the same Greek character, which
                // must be matched exactly.
                if (fieldname.CompareTo("浮盘支腿参数λd") == 0)
                {
                    m_FuPanZhiTui.λd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Fsd") == 0)
                {
                    m_FuPanZhiTui.Fsd = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数σad") == 0)
                {
                    m_FuPanZhiTui.σad = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Fad") == 0)
                {
                    m_FuPanZhiTui.Fad = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Resultd") == 0)
                {
                    // Resultd is kept as the raw element text without parsing, so any string is
                    // accepted, including an empty one.
                    m_FuPanZhiTui.Resultd = xmlReader.ReadString();
                    return;
                }
                //罐底连接
                if (fieldname.CompareTo("浮盘支腿参数legDp") == 0)
                {
                    // The p-suffixed group repeats the d-suffixed one field for field and fills
                    // the matching p fields of m_FuPanZhiTui.
                    m_FuPanZhiTui.legDp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legTp") == 0)
                {
                    m_FuPanZhiTui.legTp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legLp") == 0)
                {
                    m_FuPanZhiTui.legLp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legAp") == 0)
                {
                    m_FuPanZhiTui.legAp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数legip") == 0)
                {
                    m_FuPanZhiTui.legip = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                // The branch for λp must keep the same Greek letter as the d-side branch.
                if (fieldname.CompareTo("浮盘支腿参数λp") == 0)
                {
                    m_FuPanZhiTui.λp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Fsp") == 0)
                {
                    m_FuPanZhiTui.Fsp = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数σap") == 0)
                {
                    m_FuPanZhiTui.σap = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Fap") == 0)
                {
                    m_FuPanZhiTui.Fap = Convert.ToDouble(xmlReader.ReadString());
                    return;
                }
                if (fieldname.CompareTo("浮盘支腿参数Resultp") == 0)
                {
                    // As with Resultd, the text is stored unparsed. This is the last branch, and a
                    // name that matches none of them passes through with no effect.
                    m_FuPanZhiTui.Resultp = xmlReader.ReadString();
                    return;
                }
            }
        }
    }
}
