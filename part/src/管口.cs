/*
 * Serializable record of one nozzle: eight text fields, a position, a distance and an azimuth, all
 * exposed as read-write properties. It can be built from, and written back to, a single
 * '~'-separated string in a fixed field order. The other drawing classes read these properties to
 * place and label nozzles.
 */
using System;

namespace 自定义实体
{
    /// <summary>
    /// 管口类型
    /// </summary>
    [Serializable]
    public class 管口
    {
        public 管口() { }
        /// <summary>
        /// Field order is: symbol, nominal size, nominal pressure, connection standard, flange
        /// type, use, centre-line distance, facing type, position, distance, azimuth.
        /// </summary>
        public 管口(string content)
        {
            string[] conts = content.Split('~');
            // With fewer than 11 parts, nothing is assigned and every field keeps its default.
            // Extra parts are ignored, which also covers the empty part after the trailing '~'
            // that ToString writes.
            if (conts.Length < 11) return;
            this.fuhao = conts[0];
            this.gongchengchicun = conts[1];
            this.gongchengyali = conts[2];
            this.lianjiebiaozhun = conts[3];
            this.falanxingshi = conts[4];
            this.yongtu = conts[5];
            this.zhongxinxian = conts[6];
            this.lianjiemianxingshi = conts[7];
            this.position = conts[8];
            // Distance and azimuth must parse as numbers, or double.Parse throws after the text
            // fields have already been assigned.
            this.pL = double.Parse(conts[9]);
            this.angle = double.Parse(conts[10]);
        }
        /// <summary>
        /// 重载的tostring
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes the same order the string constructor reads, ending with a '~'. A field that
            // itself contains '~' would shift every later field when read back.
            string content = "";
            content += fuhao + "~";
            content += gongchengchicun + "~";
            content += gongchengyali + "~";
            content += lianjiebiaozhun + "~";
            content += falanxingshi + "~";
            content += yongtu + "~";
            content += zhongxinxian + "~";
            content += lianjiemianxingshi + "~";
            content += position + "~";
            content += pL.ToString() + "~";
            content += angle.ToString() + "~";
            return content;
        }
        /// <summary>
        /// 符号
        /// </summary>
        private string fuhao="";
        public string 符号
        {
            get { return fuhao; }
            set { fuhao = value; }
        }
        /// <summary>
        /// 公称尺寸
        /// </summary>
        private string gongchengchicun = "";
        public string 公称尺寸
        {
            get { return gongchengchicun; }
            set { gongchengchicun = value; }
        }
        /// <summary>
        /// 公称压力
        /// </summary>
        private string gongchengyali = "";
        public string 公称压力
        {
            get { return gongchengyali; }
            set { gongchengyali = value; }
        }
        /// <summary>
        /// 连接标准
        /// </summary>
        private string lianjiebiaozhun = "";
        public string 连接标准
        {
            get { return lianjiebiaozhun; }
            set { lianjiebiaozhun = value; }
        }
        /// <summary>
        /// 法兰形式
        /// </summary>
        private string falanxingshi = "";
        public string 法兰型式
        {
            get { return falanxingshi; }
            set { falanxingshi = value; }
        }
        /// <summary>
        /// 用途或名称
        /// </summary>
        private string yongtu = "";
        public string 用途
        {
            get { return yongtu; }
            set { yongtu = value; }
        }
        /// <summary>
        /// 中心线
        /// </summary>
        private string zhongxinxian = "";
        public string 中心线
        {
            get { return zhongxinxian; }
            set { zhongxinxian = value; }
        }
        /// <summary>
        /// 连接面型式
        /// </summary>
        private string lianjiemianxingshi = "全平面";
        public string 连接面型式
        {
            get { return lianjiemianxingshi; }
            set { lianjiemianxingshi = value; }
        }
        /// <summary>
        /// 球罐位置
        /// </summary>
        private string position = "罐壁";
        /// <summary>
        /// Defaults to "罐壁"; the side view sends only nozzles whose value is exactly "罐顶" to the
        /// roof drawing.
        /// </summary>
        public string 位置
        {
            get { return position; }
            set { position = value; }
        }
        /// <summary>
        /// 距离
        /// </summary>
        private double pL;
        /// <summary>
        /// For wall nozzles the side view scales this into a drawing height; for roof nozzles it is
        /// a horizontal offset from the centre line.
        /// </summary>
        public double 距离
        {
            get { return pL; }
            set { pL = value; }
        }
        /// <summary>
        /// 角度
        /// </summary>
        private double angle;
        /// <summary>
        /// Degrees; the side view converts with / 180 * π and splits roof nozzles at 180.
        /// </summary>
        public double 方位角
        {
            get { return angle; }
            set { angle = value; }
        }
    }
}
