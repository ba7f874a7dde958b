/*
 * Holds the numeric inputs h1, t1, tn, b, ntc, l, jhz and jhy of an OPClass entity, plus material
 * values taken from the document's parameter table, and publishes all of them as name=value
 * strings. DocumentChanged fills clxh from rows of calYT.HDataSet.ParamsTable. UpdateHandleData
 * lets the base class run and then appends every field and clxh entry to calYT.参数值.
 */
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdFigures;
using System.Windows;
using VectorDraw.Professional.ActionUtilities;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using VDrawBaseControl;

namespace 自定义实体
{
    [Serializable]
    public class 大储盘梯 : OPClass
    {
        #region 构造函数
        #endregion

        #region 输入参数
        //罐壁总高
        private double h1 = 9000;
        //第一带壁厚
        private double t1 = 10;
        //最顶层壁厚
        private double tn = 5;
        //盘梯宽度
        private double b = 10;
        //盘梯与罐壁的距离
        private double ntc = 10;
        //端部至壁内表面
        private double l = 10;
        //左图件号
        private double jhz = 4;
        //右图件号
        private double jhy = 5;
        //材料型号
        private System.Collections.Hashtable clxh = new System.Collections.Hashtable();
        #endregion

        #region 重写函数
        //更新图框控制点的值
        protected override void UpdateHandleData()
        {
            // The base call runs first and this override only appends. The field ntc is published
            // under the name "tc".
            base.UpdateHandleData();

            calYT.参数值.Add("h1=" + h1.ToString());
            calYT.参数值.Add("t1=" + t1.ToString());
            calYT.参数值.Add("tn=" + tn.ToString());
            calYT.参数值.Add("b=" + b.ToString());
            calYT.参数值.Add("tc=" + ntc.ToString());
            calYT.参数值.Add("l=" + l.ToString());
            calYT.参数值.Add("jhz=" + jhz.ToString());
            calYT.参数值.Add("jhy=" + jhy.ToString());
            // String values are quoted, so key abcxh with value X becomes abcxh="X". Hashtable
            // order is undefined, so these entries can come in any order.
            foreach (System.Collections.DictionaryEntry e in clxh)
            {
                calYT.参数值.Add(e.Key.ToString() + "=\"" + e.Value.ToString() + "\"");
            }
            
        }
       
        protected override void DocumentChanged()
        {
            base.DocumentChanged();
            // LIKE keeps rows whose ParamDesc starts with 材料表 and whose ParamName ends with xh.
            string filter = "ParamDesc like '材料表%' and ParamName like '%xh'";
            System.Data.DataView dv = new System.Data.DataView(
               calYT.HDataSet.ParamsTable,
               filter,
               "",
               System.Data.DataViewRowState.CurrentRows
               );

            foreach (System.Data.DataRowView rv in dv)
            {
                 //关键零件表的行
                 数据结构.可计算哑图数据.ParamsTableRow r = rv.Row as 数据结构.可计算哑图数据.ParamsTableRow;
                 // Only the xh key is checked, so each pair is stored once and later calls keep
                 // existing values. r is then replaced by the row named without the last two
                 // characters, so "abcxh" leads to "abc", and that value is stored too.
                 if (!clxh.Contains(r.ParamName))
                 {
                     clxh[r.ParamName] = r.ParamValue;
                     r=calYT.HDataSet.ParamsTable.FindByParamName(r.ParamName.Substring(0, r.ParamName.Length - 2));
                     clxh[r.ParamName] = r.ParamValue;
                 }
            }
            
        }
        #endregion
        #region 属性值

        /// <summary>
        /// 罐壁总高
        /// </summary>
        public double 罐壁总高
        {
            get { return h1; }
            set { h1 = value; }
        }

        /// <summary>
        /// 第一带壁厚
        /// </summary>
        public double 第一带壁厚
        {
            get { return t1; }
            set { t1 = value; }
        }

        /// <summary>
        /// 最顶层壁厚
        /// </summary>
        public double 最顶层壁厚
        {
            get { return tn; }
            set { tn = value; }
        }

        /// <summary>
        /// 盘梯宽度
        /// </summary>
        public double 盘梯宽度
        {
            get { return b; }
            set { b = value; }
        }

        /// <summary>
        /// 盘梯与罐壁的距离
        /// </summary>
        public double 盘梯与罐壁的距离
        {
            get { return ntc; }
            set { ntc = value; }
        }

        /// <summary>
        /// 端部至壁内表面
        /// </summary>
        public double 端部至壁内表面
        {
            get { return l; }
            set { l = value; }
        }

        /// <summary>
        /// 左图件号
        /// </summary>
        public double 左图件号
        {
            get { return jhz; }
            set { jhz = value; }
        }

        /// <summary>
        /// 右图件号
        /// </summary>
        public double 右图件号
        {
            get { return jhy; }
            set { jhy = value; }
        }

        /// <summary>
        /// 材料型号
        /// </summary>
        public System.Collections.Hashtable 材料型号
        {
            // Get-only, but it returns the Hashtable itself, so entries callers add or change are
            // published by UpdateHandleData.
            get { return clxh; }
        }

        #endregion
    }
}
