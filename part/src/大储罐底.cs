/*
 * Describes 大储罐底 as three plate groups of type 罐底材料 (中幅板, 垫板, 边缘板) plus two lap widths, and
 * derives 连接方式 and 有无边缘板 from them. When a document is attached, it loads a DXF block as an insert
 * placed at a fixed point and scaled by 4. UpdateHandleData appends name=value strings for each
 * group's sizes, counts, materials and weights to calYT.参数值 after the base version runs. It also
 * recomputes zongzhongliang as the summed weight of all three groups.
 */
using System;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdFigures;
using System.IO;
using System.Windows.Forms;
using VectorDraw.Geometry;
using 数据结构;

namespace 自定义实体
{
    [Serializable()]
    public class 大储罐底 : OPClass
    {

        #region 成员变量

        //图块
        [NonSerialized]
        private vdInsert ditublock;

        //中幅板
        public 罐底材料 中幅板
        {
            get { return zhongfuban; }
        }
        private 罐底材料 zhongfuban = new 罐底材料();
        //垫板
        public 罐底材料 垫板
        {
            get { return dianban; }
        }
        private 罐底材料 dianban = new 罐底材料();
        //边缘板
        public 罐底材料 边缘板
        {
            get { return bianyuanban; }
        }
        private 罐底材料 bianyuanban = new 罐底材料();
        //中幅板搭接宽度1
        public double 中幅板自身搭接宽度
        {
            get { return dajieW1; }
            set { dajieW1 = value; }
        }
        /// <summary>
        /// Drives 连接方式: any positive value means lapped plates, so the default 40 gives "搭接".
        /// </summary>
        private double dajieW1 = 40;
        //中幅板搭接宽度2
        public double 中幅板与边缘板搭接宽度
        {
            get { return dajieW2; }
            set { dajieW2 = value; }
        }
        private double dajieW2 = 80;

        //连接方式
        public string 连接方式
        {
            get
            {
                // Zero or a negative width falls to "对接"; for example, setting 中幅板自身搭接宽度 to 0
                // switches the result.
                if (this.中幅板自身搭接宽度 > 0)
                    return "搭接";
                else
                    return "对接";
            }
        }

        //有无边缘板
        public bool 有无边缘板
        {
            // Presence of edge plates is inferred from thickness alone; with the default thickness
            // of 1 this is true until the thickness is set to 0 or below.
            get { return bianyuanban.厚度 > 0; }
        }

        #endregion

        #region 自定义函数

        protected override void DocumentChanged()
        {
            base.DocumentChanged();
            if (document != null)
            {
                ditublock = null;
                // Prefers temp\tmp.dxf under the startup folder and falls back to Data\底板\tmp.dxf
                // only when the first file does not exist.
                string path = System.Windows.Forms.Application.StartupPath + "\\temp\\tmp.dxf";
                if (!File.Exists(path))
                    path = System.Windows.Forms.Application.StartupPath + "\\Data\\底板\\tmp.dxf";
                ditublock = Common.DrawInsert(path, document);
                // The scales are multiplied rather than assigned, so a block loaded at scale 1
                // ends at 4, and one loaded at 2 ends at 8.
                ditublock.InsertionPoint = new gPoint(192, 448);
                ditublock.Xscale *= 4;
                ditublock.Yscale *= 4;
            }
            else
            {
                ditublock = null;
            }
        }

        protected override void UpdateHandleData()
        {
            // Base entries come first, and the entries below are appended after them in a fixed
            // order.
            base.UpdateHandleData();
            calYT.参数值.Add("d0=" + D.ToString());
            calYT.参数值.Add("z_b=" + zhongfuban.宽度.ToString());
            calYT.参数值.Add("z_h=" + zhongfuban.长度.ToString());
            calYT.参数值.Add("z_t=" + zhongfuban.厚度.ToString());
            calYT.参数值.Add("z_n=" + zhongfuban.数量.ToString());
            calYT.参数值.Add("b_b=" + bianyuanban.宽度.ToString());
            calYT.参数值.Add("b_h=" + bianyuanban.长度.ToString());
            calYT.参数值.Add("b_t=" + bianyuanban.厚度.ToString());
            calYT.参数值.Add("b_n=" + bianyuanban.数量.ToString());
            calYT.参数值.Add("d_b=" + dianban.宽度.ToString());
            calYT.参数值.Add("d_h=" + dianban.长度.ToString());
            calYT.参数值.Add("d_t=" + dianban.厚度.ToString());
            calYT.参数值.Add("d_n=" + dianban.数量.ToString());
            //材料
            calYT.参数值.Add("cl_w_d=\"" + dianban.材料 + "\"");
            // Weight is length × width × thickness × 7.85e-6, rounded to a whole number by "#0".
            // For example, 2000 × 1000 × 10 gives 2e7 × 7.85e-6 = 157. Names ending _dm use a
            // single plate, and those ending _mm also multiply by 数量.
            calYT.参数值.Add("cl_w_d_dm=" + (dianban.长度 * dianban.宽度 * dianban.厚度 * 7.85e-6).ToString("#0"));
            calYT.参数值.Add("cl_w_d_mm=" + (dianban.长度 * dianban.宽度 * dianban.厚度 * dianban.数量 * 7.85e-6).ToString("#0"));
            calYT.参数值.Add("cl_w_z=\"" + zhongfuban.材料 + "\"");
            calYT.参数值.Add("cl_w_z_dm=" + (zhongfuban.长度 * zhongfuban.宽度 * zhongfuban.厚度 * 7.85e-6).ToString("#0"));
            calYT.参数值.Add("cl_w_z_mm=" + (zhongfuban.长度 * zhongfuban.宽度 * zhongfuban.厚度 * zhongfuban.数量 * 7.85e-6).ToString("#0"));
            // The cl_y_ entries repeat the same 垫板 and 中幅板 values as the cl_w_ entries above.
            calYT.参数值.Add("cl_y_d=\"" + dianban.材料 + "\"");
            calYT.参数值.Add("cl_y_d_dm=" + (dianban.长度 * dianban.宽度 * dianban.厚度 * 7.85e-6).ToString("#0"));
            calYT.参数值.Add("cl_y_d_mm=" + (dianban.长度 * dianban.宽度 * dianban.厚度 * dianban.数量 * 7.85e-6).ToString("#0"));
            calYT.参数值.Add("cl_y_z=\"" + zhongfuban.材料 + "\"");
            calYT.参数值.Add("cl_y_z_dm=" + (zhongfuban.长度 * zhongfuban.宽度 * zhongfuban.厚度 * 7.85e-6).ToString("#0"));
            calYT.参数值.Add("cl_y_z_mm=" + (zhongfuban.长度 * zhongfuban.宽度 * zhongfuban.厚度 * zhongfuban.数量 * 7.85e-6).ToString("#0"));
            //总重量
            zongzhongliang = 0;
            zongzhongliang += dianban.长度 * dianban.宽度 * dianban.厚度 * dianban.数量 * 7.85e-6;
            zongzhongliang += zhongfuban.长度 * zhongfuban.宽度 * zhongfuban.厚度 * zhongfuban.数量 * 7.85e-6;
            zongzhongliang += bianyuanban.长度 * bianyuanban.宽度 * bianyuanban.厚度 * bianyuanban.数量 * 7.85e-6;
        }

        #endregion 

        #region 内部类

        /// <summary>
        /// Plain holder for one plate group; each property wraps a public field. Dimensions and
        /// count default to 1 and the material to an empty string, and the count is a double, so
        /// fractional counts pass straight into the weight formulas.
        /// </summary>
        [Serializable()]
        public class 罐底材料
        {
            public double 长度
            {
                get { return length; }
                set { length = value; }
            }
            public double 宽度
            {
                get { return width; }
                set { width = value; }
            }
            public double 厚度
            {
                get { return thickness; }
                set { thickness = value; }
            }
            public double 数量
            {
                get { return count; }
                set { count = value; }
            }
            public string 材料
            {
                get { return cailiao; }
                set { cailiao = value; }
            }

            public double length = 1;
            public double width = 1;
            public double thickness = 1;
            public double count = 1;
            public string cailiao = "";
        }

        #endregion 
    }
}
