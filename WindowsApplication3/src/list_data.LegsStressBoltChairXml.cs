/*
 * Saves three groups of tank calculation data held on list_data to XML, and reads two of them
 * back: the leg data in m_FuPanZhiTui, the strength data in m_FuPanYingLi and the bolt-seat data
 * in m_LuoShuanZuoPara. Each Save method opens one wrapper element, writes each field as a child
 * element whose text is the value's ToString(), and then closes the wrapper, so it must be called
 * where the writer can accept a new element. Each Read method looks only at the node the reader is
 * on and, when that node is a recognised element, parses its text into the matching field. An
 * outer loop must advance the reader, and wrapper elements match no name, so children are read one
 * call at a time. The strength reader also switches on m_nVersion, which must be set before
 * reading, and parses either separate child elements or the attributes of one element.
 */
using System;
using System.Xml;

namespace WindowsApplication3
{
    public partial class list_data
    {
        #region 保存、获取浮盘支腿相关
        /// <summary>
        /// Writes the leg element in four blocks: the six d-suffixed inputs, then the six
        /// p-suffixed inputs, then the d check block (nine numbers and Resultd), then the p check
        /// block. ref is not used to replace the writer; the method only calls members on it.
        /// Numbers go out through ToString() with the current culture, so any code that parses them
        /// back must run under a culture with the same decimal separator.
        /// </summary>
        public void SaveFloatDiskLegsData(ref XmlTextWriter xmlWriter)
        {
            // Every WriteElementString below is nested under this element until WriteEndElement
            // closes it, so new fields must be added between the two calls.
            xmlWriter.WriteStartElement("浮盘支腿计算");
            //浮盘
            xmlWriter.WriteElementString("浮盘支腿参数Wd", m_FuPanZhiTui.Wd.ToString());
            // Element names are the shared prefix plus the field name, so each name stays unique
            // only as long as the field names differ.
            xmlWriter.WriteElementString("浮盘支腿参数Wud", m_FuPanZhiTui.Wud.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Ad", m_FuPanZhiTui.Ad.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Wsd", m_FuPanZhiTui.Wsd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Nd", m_FuPanZhiTui.Nd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Fd", m_FuPanZhiTui.Fd.ToString());
            //浮舱
            xmlWriter.WriteElementString("浮盘支腿参数Wp", m_FuPanZhiTui.Wp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Wup", m_FuPanZhiTui.Wup.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Ap", m_FuPanZhiTui.Ap.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Wsp", m_FuPanZhiTui.Wsp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Np", m_FuPanZhiTui.Np.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Fp", m_FuPanZhiTui.Fp.ToString());
            //强度校核数据

            xmlWriter.WriteElementString("浮盘支腿参数legDd", m_FuPanZhiTui.legDd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legTd", m_FuPanZhiTui.legTd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legLd", m_FuPanZhiTui.legLd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legAd", m_FuPanZhiTui.legAd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legid", m_FuPanZhiTui.legid.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数λd", m_FuPanZhiTui.λd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Fsd", m_FuPanZhiTui.Fsd.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数σad", m_FuPanZhiTui.σad.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Fad", m_FuPanZhiTui.Fad.ToString());
            // Resultd is written with no conversion, so the element holds exactly the text the
            // field contains.
            xmlWriter.WriteElementString("浮盘支腿参数Resultd", m_FuPanZhiTui.Resultd);

            // The p check block repeats the d layout field for field, so a change to one block
            // usually needs the same change in the other.
            xmlWriter.WriteElementString("浮盘支腿参数legDp", m_FuPanZhiTui.legDp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legTp", m_FuPanZhiTui.legTp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legLp", m_FuPanZhiTui.legLp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legAp", m_FuPanZhiTui.legAp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数legip", m_FuPanZhiTui.legip.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数λp", m_FuPanZhiTui.λp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Fsp", m_FuPanZhiTui.Fsp.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数σap", m_FuPanZhiTui.σap.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Fap", m_FuPanZhiTui.Fap.ToString());
            xmlWriter.WriteElementString("浮盘支腿参数Resultp", m_FuPanZhiTui.Resultp);


            // Closes the leg element; without it the sections written after this method would end
            // up nested inside it.
            xmlWriter.WriteEndElement();
        }
        #endregion

        #region 保存、获取浮盘强度校核相关
        /// <summary>
        /// Handles only the node the reader is currently on and then returns. It never calls Read,
        /// so the caller's loop must advance the reader and call this once per node. Nodes that are
        /// not elements, such as text, end tags and whitespace, are ignored. Names are compared
        /// with CompareTo equal to zero, and names that match no branch change nothing.
        /// </summary>
        public void ReadFloatDiskYingLiData(ref XmlTextReader xmlReader)
        {
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                // The name is saved before any ReadString call, because ReadString moves the
                // reader off the start tag and Name would then describe a different node.
                String sElementName = xmlReader.Name;
                // When m_nVersion is 2, all values come from the attributes of one 浮盘计算数据 element,
                // so a single call fills the whole set. Any other value, 1 included, goes to the
                // per-element branch below.
                if (2 == m_nVersion)
                {
                    // In this branch no other element is examined; child elements of any name are
                    // passed over unchanged.
                    if (sElementName.CompareTo("浮盘计算数据") == 0)
                    {
                        m_FuPanYingLi.D1 = Convert.ToDouble(xmlReader.GetAttribute("浮盘外径"));
                        m_FuPanYingLi.D2 = Convert.ToDouble(xmlReader.GetAttribute("浮盘内径"));
                        m_FuPanYingLi.ρ1 = Convert.ToDouble(xmlReader.GetAttribute("储液密度"));
                        m_FuPanYingLi.t = Convert.ToDouble(xmlReader.GetAttribute("浮盘厚度"));
                        m_FuPanYingLi.w1 = Convert.ToDouble(xmlReader.GetAttribute("浮舱重量"));
                        m_FuPanYingLi.w2 = Convert.ToDouble(xmlReader.GetAttribute("单盘重量"));
                        m_FuPanYingLi.wt = Convert.ToDouble(xmlReader.GetAttribute("重量调整系数"));
                        m_FuPanYingLi.height = Convert.ToDouble(xmlReader.GetAttribute("实际浮盘安装高度"));
                        m_FuPanYingLi.Rc = Convert.ToDouble(xmlReader.GetAttribute("船舱截面重心至罐中心轴的距离"));
                        m_FuPanYingLi.b = Convert.ToDouble(xmlReader.GetAttribute("船舱宽度"));
                        m_FuPanYingLi.b1 = Convert.ToDouble(xmlReader.GetAttribute("内边缘板宽度"));
                        m_FuPanYingLi.b3 = Convert.ToDouble(xmlReader.GetAttribute("外边缘板宽度"));
                        m_FuPanYingLi.t1 = Convert.ToDouble(xmlReader.GetAttribute("内边缘板厚度"));
                        m_FuPanYingLi.t3 = Convert.ToDouble(xmlReader.GetAttribute("外边缘板厚度"));
                        m_FuPanYingLi.Fl = Convert.ToDouble(xmlReader.GetAttribute("单盘板与船舱连接构件的截面积"));
                        // Only q is read here. q_Polie, φ and each field from C0 onward have no
                        // attribute in this branch, so a version-2 load leaves them with whatever
                        // values they held before the call.
                        m_FuPanYingLi.q = Convert.ToDouble(xmlReader.GetAttribute("单盘最大当量载荷"));
                        m_FuPanYingLi.r2 = Convert.ToDouble(xmlReader.GetAttribute("单盘半径"));
                        m_FuPanYingLi.m_E = Convert.ToDouble(xmlReader.GetAttribute("弹性模量"));
                        m_FuPanYingLi.σa = Convert.ToDouble(xmlReader.GetAttribute("许用拉应力"));
                        m_FuPanYingLi.posang = Convert.ToDouble(xmlReader.GetAttribute("材料泊桑系数"));
                        m_FuPanYingLi.alfa = Convert.ToDouble(xmlReader.GetAttribute("浮舱底板倾角"));
                        m_FuPanYingLi.n2 = Convert.ToDouble(xmlReader.GetAttribute("整体稳定安全系数"));
                        // m is the one integer field. Convert.ToInt32 throws on text with a
                        // fractional part, and a missing attribute gives 0.
                        m_FuPanYingLi.m = Convert.ToInt32(xmlReader.GetAttribute("浮舱个数"));
                        m_FuPanYingLi.fai = Convert.ToDouble(xmlReader.GetAttribute("单个浮舱对应的中心角"));
                        m_FuPanYingLi.h0 = Convert.ToDouble(xmlReader.GetAttribute("积雨水高度"));
                        m_FuPanYingLi.ρ2 = Convert.ToDouble(xmlReader.GetAttribute("雨水密度"));
                        m_FuPanYingLi.b2 = Convert.ToDouble(xmlReader.GetAttribute("上船舱板宽度"));
                        m_FuPanYingLi.b4 = Convert.ToDouble(xmlReader.GetAttribute("下船舱板宽度"));
                        m_FuPanYingLi.t2 = Convert.ToDouble(xmlReader.GetAttribute("上船舱板厚度"));
                        m_FuPanYingLi.t4 = Convert.ToDouble(xmlReader.GetAttribute("下船舱板厚度"));
                        m_FuPanYingLi.hung1 = Convert.ToDouble(xmlReader.GetAttribute("折减系数1"));
                        m_FuPanYingLi.hung2 = Convert.ToDouble(xmlReader.GetAttribute("折减系数2"));
                        m_FuPanYingLi.hung3 = Convert.ToDouble(xmlReader.GetAttribute("折减系数3"));
                        m_FuPanYingLi.hung4 = Convert.ToDouble(xmlReader.GetAttribute("折减系数4"));
                    }

                }
                //以下读取版本1的数据
                else
                {
                    // Element layout: each value is its own element, named the same way
                    // SaveFloatDiskYingLiData names it, so one call sets at most one field. Each
                    // name appears in one branch only, so the order of the elements in the file
                    // does not affect the result. Example: the element 浮盘外径 with text 12.5 sets D1
                    // to 12.5 when the current culture uses a period as the decimal separator.
                    if (sElementName.CompareTo("浮盘外径") == 0)
                    {
                        m_FuPanYingLi.D1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("浮盘内径") == 0)
                    {
                        m_FuPanYingLi.D2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("储液密度") == 0)
                    {
                        m_FuPanYingLi.ρ1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("浮盘厚度") == 0)
                    {
                        m_FuPanYingLi.t = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("浮舱重量") == 0)
                    {
                        m_FuPanYingLi.w1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("单盘重量") == 0)
                    {
                        m_FuPanYingLi.w2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("重量调整系数") == 0)
                    {
                        m_FuPanYingLi.wt = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("实际浮盘安装高度") == 0)
                    {
                        m_FuPanYingLi.height = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("船舱截面重心至罐中心轴的距离") == 0)
                    {
                        m_FuPanYingLi.Rc = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("船舱宽度") == 0)
                    {
                        m_FuPanYingLi.b = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内边缘板宽度") == 0)
                    {
                        m_FuPanYingLi.b1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外边缘板宽度") == 0)
                    {
                        m_FuPanYingLi.b3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内边缘板厚度") == 0)
                    {
                        m_FuPanYingLi.t1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外边缘板厚度") == 0)
                    {
                        m_FuPanYingLi.t3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("单盘板与船舱连接构件的截面积") == 0)
                    {
                        m_FuPanYingLi.Fl = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("单盘破裂时的当量载荷") == 0)
                    {
                        // q_Polie is restored only through this element layout; the attribute
                        // branch above has no counterpart for it.
                        m_FuPanYingLi.q_Polie = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("单盘最大当量载荷") == 0)
                    {
                        // q and q_Polie are separate elements with separate fields, even though
                        // their names start the same way.
                        m_FuPanYingLi.q = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("单盘半径") == 0)
                    {
                        m_FuPanYingLi.r2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("弹性模量") == 0)
                    {
                        m_FuPanYingLi.m_E = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("许用拉应力") == 0)
                    {
                        m_FuPanYingLi.σa = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("焊缝强度系数") == 0)
                    {
                        // φ, like q_Polie, is filled only in this branch.
                        m_FuPanYingLi.φ = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("材料泊桑系数") == 0)
                    {
                        m_FuPanYingLi.posang = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("浮舱底板倾角") == 0)
                    {
                        m_FuPanYingLi.alfa = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("整体稳定安全系数") == 0)
                    {
                        m_FuPanYingLi.n2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("浮舱个数") == 0)
                    {
                        // The file text for m must be a plain integer: Convert.ToInt32 rejects a
                        // value such as 6.0, while the Save method's int ToString() produces 6.
                        m_FuPanYingLi.m = Convert.ToInt32(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("单个浮舱对应的中心角") == 0)
                    {
                        m_FuPanYingLi.fai = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("积雨水高度") == 0)
                    {
                        m_FuPanYingLi.h0 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("雨水密度") == 0)
                    {
                        m_FuPanYingLi.ρ2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("上船舱板宽度") == 0)
                    {
                        m_FuPanYingLi.b2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("下船舱板宽度") == 0)
                    {
                        m_FuPanYingLi.b4 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("上船舱板厚度") == 0)
                    {
                        m_FuPanYingLi.t2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("下船舱板厚度") == 0)
                    {
                        m_FuPanYingLi.t4 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("折减系数1") == 0)
                    {
                        m_FuPanYingLi.hung1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("折减系数2") == 0)
                    {
                        m_FuPanYingLi.hung2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("折减系数3") == 0)
                    {
                        m_FuPanYingLi.hung3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("折减系数4") == 0)
                    {
                        m_FuPanYingLi.hung4 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("设计最小安装高度") == 0)
                    {
                        // From 设计最小安装高度 onward, each element fills a field that the attribute
                        // branch does not read, so these values come back only through this
                        // element layout.
                        m_FuPanYingLi.C0 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("设计最大安装高度") == 0)
                    {
                        m_FuPanYingLi.Cm = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("浮舱自身在液面的浸没深度") == 0)
                    {
                        m_FuPanYingLi.T0 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("安装单盘增加的浸液深度") == 0)
                    {
                        m_FuPanYingLi.dT1m = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("弹性边环有效截面积") == 0)
                    {
                        m_FuPanYingLi.F = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("deta") == 0)
                    {
                        // deta, K1, K2, K3, σs and Nz use the field names themselves as element
                        // names. The Save method writes the same strings, so renaming one side
                        // means renaming the other.
                        m_FuPanYingLi.deta = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("K1") == 0)
                    {
                        m_FuPanYingLi.K1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("K2") == 0)
                    {
                        m_FuPanYingLi.K2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("K3") == 0)
                    {
                        m_FuPanYingLi.K3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("舱顶板承受的横向载荷") == 0)
                    {
                        m_FuPanYingLi.q2 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("许用应力") == 0)
                    {

                        // 许用应力 fills σ, not σa; σa comes from the separate element 许用拉应力 earlier
                        // in this chain.
                        m_FuPanYingLi.σ = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("系数") == 0)
                    {
                        m_FuPanYingLi.n = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("σs") == 0)
                    {
                        m_FuPanYingLi.σs = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("Nz") == 0)
                    {

                        m_FuPanYingLi.Nz = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内外侧边缘板筋板材料弹性模量") == 0)
                    {

                        // This E is separate from m_E, which is filled from the 弹性模量 element
                        // above.
                        m_FuPanYingLi.E = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内侧边缘板加强筋板的径向长度") == 0)
                    {

                        // The inner-side stiffener group fills the fields ending in 1 (l1, s1, d1,
                        // F1s, σ1), and the outer-side group below fills the fields ending in 3,
                        // in the same order.
                        m_FuPanYingLi.l1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内侧边缘板加强筋板的厚度") == 0)
                    {

                        m_FuPanYingLi.s1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内侧边缘板加强筋间距") == 0)
                    {

                        m_FuPanYingLi.d1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内侧边缘板单根加强筋截面积") == 0)
                    {

                        m_FuPanYingLi.F1s = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内侧边缘板材料许用应力") == 0)
                    {

                        m_FuPanYingLi.σ1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外侧边缘板加强筋板的径向长度") == 0)
                    {

                        // The outer-side group starts here and mirrors the inner-side group, name
                        // pattern for name pattern.
                        m_FuPanYingLi.l3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外侧边缘板加强筋板的厚度") == 0)
                    {

                        m_FuPanYingLi.s3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外侧边缘板加强筋间距") == 0)
                    {

                        m_FuPanYingLi.d3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外侧边缘板单根加强筋截面积") == 0)
                    {

                        m_FuPanYingLi.F3s = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外侧边缘板材料许用应力") == 0)
                    {

                        m_FuPanYingLi.σ3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("内侧边缘板加强筋应力") == 0)
                    {
                        // dσcr1 and dσcr3 are parsed and stored like the input values, so the last
                        // saved results are restored with the inputs rather than recomputed here.
                        m_FuPanYingLi.dσcr1 = Convert.ToDouble(xmlReader.ReadString());
                    }
                    else if (sElementName.CompareTo("外侧边缘板加强筋应力") == 0)
                    {
                        m_FuPanYingLi.dσcr3 = Convert.ToDouble(xmlReader.ReadString());
                    }
                }
            }

        }

        /// <summary>
        /// Writes the strength data as one 浮盘计算数据 element with a child for each field. This is the
        /// layout that the non-version-2 branch of ReadFloatDiskYingLiData parses; the wrapper
        /// itself matches no name there and is passed over. The reader does not depend on the order
        /// of the children, but each child name must match its branch character for character.
        /// </summary>
        public void SaveFloatDiskYingLiData(ref XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("浮盘计算数据");
            xmlWriter.WriteElementString("浮盘外径", m_FuPanYingLi.D1.ToString());
            xmlWriter.WriteElementString("浮盘内径", m_FuPanYingLi.D2.ToString());
            xmlWriter.WriteElementString("储液密度", m_FuPanYingLi.ρ1.ToString());
            xmlWriter.WriteElementString("浮盘厚度", m_FuPanYingLi.t.ToString());
            xmlWriter.WriteElementString("浮舱重量", m_FuPanYingLi.w1.ToString());
            xmlWriter.WriteElementString("单盘重量", m_FuPanYingLi.w2.ToString());
            xmlWriter.WriteElementString("重量调整系数", m_FuPanYingLi.wt.ToString());
            xmlWriter.WriteElementString("实际浮盘安装高度", m_FuPanYingLi.height.ToString());
            xmlWriter.WriteElementString("船舱截面重心至罐中心轴的距离", m_FuPanYingLi.Rc.ToString());
            xmlWriter.WriteElementString("船舱宽度", m_FuPanYingLi.b.ToString());
            xmlWriter.WriteElementString("内边缘板宽度", m_FuPanYingLi.b1.ToString());
            xmlWriter.WriteElementString("外边缘板宽度", m_FuPanYingLi.b3.ToString());
            xmlWriter.WriteElementString("内边缘板厚度", m_FuPanYingLi.t1.ToString());
            xmlWriter.WriteElementString("外边缘板厚度", m_FuPanYingLi.t3.ToString());
            xmlWriter.WriteElementString("单盘板与船舱连接构件的截面积", m_FuPanYingLi.Fl.ToString());
            // q_Polie sits between Fl and q, and φ between m_E and σa. This order only affects the
            // file's layout, not how it reads back.
            xmlWriter.WriteElementString("单盘破裂时的当量载荷", m_FuPanYingLi.q_Polie.ToString());
            xmlWriter.WriteElementString("单盘最大当量载荷", m_FuPanYingLi.q.ToString());
            xmlWriter.WriteElementString("单盘半径", m_FuPanYingLi.r2.ToString());
            xmlWriter.WriteElementString("弹性模量", m_FuPanYingLi.m_E.ToString());
            xmlWriter.WriteElementString("焊缝强度系数", m_FuPanYingLi.φ.ToString());
            xmlWriter.WriteElementString("许用拉应力", m_FuPanYingLi.σa.ToString());
            xmlWriter.WriteElementString("材料泊桑系数", m_FuPanYingLi.posang.ToString());
            xmlWriter.WriteElementString("浮舱底板倾角", m_FuPanYingLi.alfa.ToString());
            xmlWriter.WriteElementString("整体稳定安全系数", m_FuPanYingLi.n2.ToString());
            // m is an int, so its ToString() has no decimal part and Convert.ToInt32 accepts it on
            // reading.
            xmlWriter.WriteElementString("浮舱个数", m_FuPanYingLi.m.ToString());
            xmlWriter.WriteElementString("单个浮舱对应的中心角", m_FuPanYingLi.fai.ToString());
            xmlWriter.WriteElementString("积雨水高度", m_FuPanYingLi.h0.ToString());
            xmlWriter.WriteElementString("雨水密度", m_FuPanYingLi.ρ2.ToString());
            xmlWriter.WriteElementString("上船舱板宽度", m_FuPanYingLi.b2.ToString());
            xmlWriter.WriteElementString("下船舱板宽度", m_FuPanYingLi.b4.ToString());
            xmlWriter.WriteElementString("上船舱板厚度", m_FuPanYingLi.t2.ToString());
            xmlWriter.WriteElementString("下船舱板厚度", m_FuPanYingLi.t4.ToString());
            xmlWriter.WriteElementString("折减系数1", m_FuPanYingLi.hung1.ToString());
            xmlWriter.WriteElementString("折减系数2", m_FuPanYingLi.hung2.ToString());
            xmlWriter.WriteElementString("折减系数3", m_FuPanYingLi.hung3.ToString());
            xmlWriter.WriteElementString("折减系数4", m_FuPanYingLi.hung4.ToString());
            // The fields from C0 onward are written in the same sequence in which the element
            // reader tests them.
            xmlWriter.WriteElementString("设计最小安装高度", m_FuPanYingLi.C0.ToString());
            xmlWriter.WriteElementString("设计最大安装高度", m_FuPanYingLi.Cm.ToString());
            xmlWriter.WriteElementString("浮舱自身在液面的浸没深度", m_FuPanYingLi.T0.ToString());
            xmlWriter.WriteElementString("安装单盘增加的浸液深度", m_FuPanYingLi.dT1m.ToString());
            xmlWriter.WriteElementString("弹性边环有效截面积", m_FuPanYingLi.F.ToString());
            // These six children are named after the fields they hold, which differs from the
            // descriptive names used for the other children.
            xmlWriter.WriteElementString("deta", m_FuPanYingLi.deta.ToString());
            xmlWriter.WriteElementString("K1", m_FuPanYingLi.K1.ToString());
            xmlWriter.WriteElementString("K2", m_FuPanYingLi.K2.ToString());
            xmlWriter.WriteElementString("K3", m_FuPanYingLi.K3.ToString());
            xmlWriter.WriteElementString("舱顶板承受的横向载荷", m_FuPanYingLi.q2.ToString());
            xmlWriter.WriteElementString("许用应力", m_FuPanYingLi.σ.ToString());
            xmlWriter.WriteElementString("系数", m_FuPanYingLi.n.ToString());
            xmlWriter.WriteElementString("σs", m_FuPanYingLi.σs.ToString());
            xmlWriter.WriteElementString("Nz", m_FuPanYingLi.Nz.ToString());
            // E and m_E are written under different names, 内外侧边缘板筋板材料弹性模量 and 弹性模量, so both
            // survive the save.
            xmlWriter.WriteElementString("内外侧边缘板筋板材料弹性模量", m_FuPanYingLi.E.ToString());
            xmlWriter.WriteElementString("内侧边缘板加强筋板的径向长度", m_FuPanYingLi.l1.ToString());
            xmlWriter.WriteElementString("内侧边缘板加强筋板的厚度", m_FuPanYingLi.s1.ToString());
            xmlWriter.WriteElementString("内侧边缘板加强筋间距", m_FuPanYingLi.d1.ToString());
            xmlWriter.WriteElementString("内侧边缘板单根加强筋截面积", m_FuPanYingLi.F1s.ToString());
            xmlWriter.WriteElementString("内侧边缘板材料许用应力", m_FuPanYingLi.σ1.ToString());
            xmlWriter.WriteElementString("外侧边缘板加强筋板的径向长度", m_FuPanYingLi.l3.ToString());
            xmlWriter.WriteElementString("外侧边缘板加强筋板的厚度", m_FuPanYingLi.s3.ToString());
            xmlWriter.WriteElementString("外侧边缘板加强筋间距", m_FuPanYingLi.d3.ToString());
            xmlWriter.WriteElementString("外侧边缘板单根加强筋截面积", m_FuPanYingLi.F3s.ToString());
            xmlWriter.WriteElementString("外侧边缘板材料许用应力", m_FuPanYingLi.σ3.ToString());
            // The two stiffener stress results close the element, after the inner-side and
            // outer-side input groups.
            xmlWriter.WriteElementString("内侧边缘板加强筋应力", m_FuPanYingLi.dσcr1.ToString());
            xmlWriter.WriteElementString("外侧边缘板加强筋应力", m_FuPanYingLi.dσcr3.ToString());
            // Closes the wrapper; each child write above must stay before this call.
            xmlWriter.WriteEndElement();
        }
        #endregion
        #region 保存、读取错罐螺栓座相关
        /// <summary>
        /// Uses the same one-node-per-call pattern as the strength reader, without a version
        /// switch. If the current element's name matches one of the 螺栓座参数 names, one field of
        /// m_LuoShuanZuoPara is set; anything else is ignored. The 储罐螺栓座计算 wrapper matches nothing
        /// and is passed over, so its children are read as the caller's loop reaches them.
        /// </summary>
        public void ReadLuoShuanZuoData(ref XmlTextReader xmlReader)
        {
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                // The name is taken before ReadString runs, since ReadString moves the reader away
                // from the start tag.
                String sElementName = xmlReader.Name;
                if (sElementName.CompareTo("螺栓座参数a") == 0)
                {
                    // Numeric fields are parsed with the current culture, and text that is not a
                    // number throws FormatException.
                    m_LuoShuanZuoPara.a = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数b") == 0)
                {
                    m_LuoShuanZuoPara.b = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数c") == 0)
                {
                    m_LuoShuanZuoPara.c = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数d") == 0)
                {
                    m_LuoShuanZuoPara.d = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数e") == 0)
                {
                    m_LuoShuanZuoPara.e = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数g") == 0)
                {
                    m_LuoShuanZuoPara.g = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数h") == 0)
                {
                    m_LuoShuanZuoPara.h = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数j") == 0)
                {
                    m_LuoShuanZuoPara.j = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数m") == 0)
                {
                    m_LuoShuanZuoPara.m = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数v") == 0)
                {
                    m_LuoShuanZuoPara.v = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数tr") == 0)
                {
                    m_LuoShuanZuoPara.tr = Convert.ToDouble(xmlReader.ReadString());
                }
                else if (sElementName.CompareTo("螺栓座参数筋板材料") == 0)
                {
                    // The two material fields are strings and are stored exactly as read, so any
                    // text is accepted here.
                    m_LuoShuanZuoPara.matJinban = xmlReader.ReadString();
                }
                else if (sElementName.CompareTo("螺栓座参数盖板材料") == 0)
                {
                    m_LuoShuanZuoPara.matGaiban = xmlReader.ReadString();
                }
                else if (sElementName.CompareTo("螺栓座参数螺栓孔边缘到顶板外缘的距离") == 0)
                {
                    // disReal is written last by the Save method, but as elsewhere the order of
                    // elements has no effect on reading.
                    m_LuoShuanZuoPara.disReal = Convert.ToDouble(xmlReader.ReadString());
                }

            }
        }
        /// <summary>
        /// Writes 储罐螺栓座计算 with eleven numeric children (a to tr), the two material strings and
        /// disReal. Each child is named the way ReadLuoShuanZuoData expects.
        /// </summary>
        public void SaveLuoShuanZuoData(ref XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("储罐螺栓座计算");
            // Single-letter fields are stored under the prefix 螺栓座参数 plus the field name, so each
            // element name is tied to one field.
            xmlWriter.WriteElementString("螺栓座参数a", m_LuoShuanZuoPara.a.ToString());
            xmlWriter.WriteElementString("螺栓座参数b", m_LuoShuanZuoPara.b.ToString());
            xmlWriter.WriteElementString("螺栓座参数c", m_LuoShuanZuoPara.c.ToString());
            xmlWriter.WriteElementString("螺栓座参数d", m_LuoShuanZuoPara.d.ToString());
            xmlWriter.WriteElementString("螺栓座参数e", m_LuoShuanZuoPara.e.ToString());
            xmlWriter.WriteElementString("螺栓座参数g", m_LuoShuanZuoPara.g.ToString());
            xmlWriter.WriteElementString("螺栓座参数h", m_LuoShuanZuoPara.h.ToString());
            xmlWriter.WriteElementString("螺栓座参数j", m_LuoShuanZuoPara.j.ToString());
            xmlWriter.WriteElementString("螺栓座参数m", m_LuoShuanZuoPara.m.ToString());
            xmlWriter.WriteElementString("螺栓座参数v", m_LuoShuanZuoPara.v.ToString());
            xmlWriter.WriteElementString("螺栓座参数tr", m_LuoShuanZuoPara.tr.ToString());
            // The material strings go out without conversion, matching the reader that takes them
            // back as raw text.
            xmlWriter.WriteElementString("螺栓座参数筋板材料", m_LuoShuanZuoPara.matJinban);
            xmlWriter.WriteElementString("螺栓座参数盖板材料", m_LuoShuanZuoPara.matGaiban);
            xmlWriter.WriteElementString("螺栓座参数螺栓孔边缘到顶板外缘的距离", m_LuoShuanZuoPara.disReal.ToString());
            // Closes the bolt-seat wrapper; it must balance the WriteStartElement at the top of
            // this method.
            xmlWriter.WriteEndElement();
        }
        #endregion
    }
}
