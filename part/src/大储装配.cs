/*
 * Turns design data for a large storage tank into one drawing by keeping four child views in the
 * current document: a banded side view, a nozzle table, a nozzle top view and a nozzle side view.
 * DocumentChanged must run first: it relinks the child entities and ladder labels already in the
 * layout, creates any missing view, and loads the "sheji" design parameters. UpdateFigures then
 * pushes the inner diameter D, the band list and the nozzle list into each view and turns the
 * ladder block and its labels. UpdateHandleData writes the ladder, weight, height and design
 * values back to calYT as "name=value" strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Render;
using VectorDraw.Professional.Utilities;
using VectorDraw.Professional.szMenuCustom;
using VectorDraw.Professional.ActionUtilities;
using VectorDraw.Professional.vdCollections;

namespace 自定义实体
{
    /// <summary>
    /// The child references below are not serialized, so after loading they stay null until
    /// DocumentChanged finds them again in the layout.
    /// </summary>
    [Serializable]
    public class 大储装配 : OPClass
    {
        #region 变量定义

        //装配组件
        [NonSerialized]
        大储装配侧视 ceshi;
        [NonSerialized]
        管口表 guankoubiao;
        [NonSerialized]
        大储装配管口顶视图 dingguan;
        [NonSerialized]
        大储装配管口侧视图 ceguan;
        /// <summary>
        /// Found only by its Label "kuai_tu" and never created here, so the ladder rotation in
        /// UpdateFigures happens only if the document already holds such a block.
        /// </summary>
        [NonSerialized]
        vdInsert insert;
        /// <summary>
        /// mt1 to mt4 are found by the labels "pt_jl", "pt_shu", "pt_ding_jl" and "pt_a" in that
        /// order, and are turned along with the ladder block.
        /// </summary>
        [NonSerialized]
        vdMText mt1;
        [NonSerialized]
        vdMText mt2;
        [NonSerialized]
        vdMText mt3;
        [NonSerialized]
        vdMText mt4;

        //计算哑图中的参数
        List<string> fendai = new List<string>();//分带info,如A+B：38+115
        Hashtable sjcs = new Hashtable();//设计参数集合,如：sheji_bnjsj	大储罐壁内部设计计算内容	常规设计
        List<管口> guankou = new List<管口>();//管口数据
        double pt_n = 6;
        double pt_jl = 250;//mm
        double pt_d_jl = 1250;//mm
        /// <summary>
        /// Ladder angle in degrees; UpdateFigures turns it into radians.
        /// </summary>
        double pt_a;
        double orgAng;

        //BaseForm的参数
        double cl_1_2;

        double cl_1_4;

        double cl_1_3;

        double l = 800;//mm

        #endregion

        #region 对外属性

        public List<管口> 管口组
        {
            get
            {
                return guankou;
            }
        }

        public List<string> 分带
        {
            get
            {
                return fendai;
            }
        }

        public double 爬梯踏步个数
        {
            get
            {
                return pt_n;
            }
            set
            {
                pt_n = value;
            }
        }

        public double 爬梯踏步距离
        {
            get
            {
                return pt_jl;
            }
            set
            {
                pt_jl = value;
            }
        }

        public double 爬梯踏步到顶距离
        {
            get
            {
                return pt_d_jl;
            }
            set
            {
                pt_d_jl = value;
            }
        }

        public double 盘梯端部至壁内表面
        {
            get
            {
                return l;
            }
            set
            {
                l = value;
            }
        }

        /// <summary>
        /// The three weight properties can only be set. Their values leave the class only through
        /// UpdateHandleData, as cl_1_2, cl_1_4 and cl_1_3.
        /// </summary>
        public double 底板总重
        {
            set
            {
                cl_1_2 = value;
            }
        }

        public double 顶板总重
        {
            set
            {
                cl_1_4 = value;
            }
        }

        public double 壁板总重
        {
            set
            {
                cl_1_3 = value;
            }
        }

        public double 爬梯踏步与水平方向夹角
        {
            get
            {
                return pt_a;
            }
            set
            {
                pt_a = value;
            }
        }

        public double 储罐初始角
        {
            get
            {
                return orgAng;
            }
            set
            {
                orgAng = value;
            }
        }

        public Hashtable 设计参数
        {
            get
            {
                return sjcs;
            }
        }

        #endregion

        /// <summary>
        /// Runs whenever the owning document changes. It rebinds every child reference so none
        /// points into the previous document, and on a null document it only clears them.
        /// </summary>
        protected override void DocumentChanged()
        {
            base.DocumentChanged();

            if (document != null)
            {
                ceshi = null;
                guankoubiao = null;
                dingguan = null;
                ceguan = null;
                insert = null;
                mt1 = null;
                mt2 = null;
                mt3 = null;
                mt4 = null;

                //检查原有实体放入document
                foreach (vdFigure ent in document.ActionLayout.Entities)
                {
                    // The checks are not exclusive and later matches overwrite earlier ones, so if
                    // the layout holds several entities of one kind, the last one in the
                    // collection is used.
                    if (ent is 大储装配侧视)
                    {
                        ceshi = ent as 大储装配侧视;
                    }
                    if (ent is 管口表)
                    {
                        guankoubiao = ent as 管口表;
                    }
                    if (ent is 大储装配管口顶视图)
                    {
                        dingguan = ent as 大储装配管口顶视图;
                    }
                    if (ent is 大储装配管口侧视图)
                    {
                        ceguan = ent as 大储装配管口侧视图;
                    }
                    if (ent is vdInsert && (ent as vdInsert).Label == "kuai_tu")
                    {
                        insert = ent as vdInsert;
                    }
                    if (ent is vdMText && (ent as vdMText).Label == "pt_jl")
                    {
                        mt1 = ent as vdMText;
                    }
                    if (ent is vdMText && (ent as vdMText).Label == "pt_shu")
                    {
                        mt2 = ent as vdMText;
                    }
                    if (ent is vdMText && (ent as vdMText).Label == "pt_ding_jl")
                    {
                        mt3 = ent as vdMText;
                    }
                    if (ent is vdMText && (ent as vdMText).Label == "pt_a")
                    {
                        mt4 = ent as vdMText;
                    }
                }

                // Only the four custom views are created when missing, each at a fixed origin; the
                // side view and the nozzle side view share the point (148.16667175, 310).
                if(ceshi == null)
                {
                    ceshi = new 大储装配侧视();
                    ceshi.SetUnRegisterDocument(document);
                    ceshi.setDocumentDefaults();
                    ceshi.Origin = new gPoint(148.16667175, 310);
                    document.ActionLayout.Entities.AddItem(ceshi);
                }
                if(guankoubiao == null)
                {
                    guankoubiao = new 管口表();
                    guankoubiao.SetUnRegisterDocument(document);
                    guankoubiao.setDocumentDefaults();
                    guankoubiao.Origin = new gPoint(650, 366);
                    document.ActionLayout.Entities.AddItem(guankoubiao);
                }
                if (dingguan == null)
                {
                    dingguan = new 大储装配管口顶视图();
                    dingguan.SetUnRegisterDocument(document);
                    dingguan.setDocumentDefaults();
                    dingguan.Origin = new gPoint(240, 153);
                    document.ActionLayout.Entities.AddItem(dingguan);
                }
                if (ceguan == null)
                {
                    ceguan = new 大储装配管口侧视图();
                    ceguan.SetUnRegisterDocument(document);
                    ceguan.setDocumentDefaults();
                    ceguan.Origin = new gPoint(148.16667175, 310);
                    document.ActionLayout.Entities.AddItem(ceguan);
                }

                //获取程序数据中的参数
                string filterString = "ParamName like 'sheji%'";
                if (sjcs == null)
                {
                    sjcs = new Hashtable();
                }
                DataView view = new DataView(calYT.HDataSet.ParamsTable, filterString, "", DataViewRowState.CurrentRows);
                foreach (DataRowView dataRowView in view)
                {
                    数据结构.可计算哑图数据.ParamsTableRow EntityRow = dataRowView.Row as 数据结构.可计算哑图数据.ParamsTableRow;
                    // Keys already present are left alone, so values set earlier survive a later
                    // document change and are not replaced by the table.
                    if (!sjcs.Contains(EntityRow.ParamName))
                    {
                        sjcs[EntityRow.ParamName] = EntityRow.ParamValue;
                    }
                }
            }
            else
            {
                ceshi = null;
                guankoubiao = null;
                dingguan = null;
                ceguan = null;
                insert = null;
                mt1 = null;
                mt2 = null;
                mt3 = null;
                mt4 = null;
            }

        }

        /// <summary>
        /// Each child's lists are cleared before copying, so repeated updates do not pile up
        /// duplicate bands or nozzles.
        /// </summary>
        protected override void UpdateFigures()
        {
            base.UpdateFigures();

            if (ceshi != null)
            {
                ceshi.内直径 = D;
                ceshi.分带.Clear();
                ceshi.分带.AddRange(fendai);
                ceshi.Update();
            }
            if (guankoubiao != null)
            {
                guankoubiao.管口组.Clear();
                guankoubiao.管口组.AddRange(guankou);
                guankoubiao.Update();
            }
            if (dingguan != null)
            {
                dingguan.内直径 = D;
                dingguan.管口组.Clear();
                dingguan.管口组.AddRange(guankou);
                dingguan.Update();
            }
            if (ceguan != null)
            {
                ceguan.内直径 = D;
                ceguan.管口组.Clear();
                ceguan.管口组.AddRange(guankou);

                FDInfo fdinfo = new FDInfo();
                // Reset first so that an empty band list gives a first-band height of 0 and not
                // the value left from the last update.
                ceguan.第一带高度 = 0;
                if (fendai.Count > 0)
                {
                    fdinfo.Content = fendai[0];
                    ceguan.第一带高度 = fdinfo.Height;
                }
                // Total tank height is the sum of all band heights from FDInfo; UpdateHandleData
                // repeats the same sum as h1.
                double h = 0;
                foreach (var item in fendai)
                {
                    fdinfo.Content = item;
                    h = h + fdinfo.Height;
                }
                ceguan.高度 = h;

                ceguan.Update();
            }

            //更新爬梯角度
            if (insert != null)
            {
                // Degrees become negative radians, so the ladder turns clockwise for a positive
                // angle; for example pt_a = 30 gives ang ≈ -0.5236.
                double ang = pt_a / 180d * Math.PI * -1;
                // Only the difference from the block's present rotation is applied to the labels,
                // so they end at the same angle as the block. When pt_a is unchanged, turn is 0
                // and nothing moves.
                double turn = ang - insert.Rotation;
                insert.Rotation = ang;
                // The four labels are turned by the change of angle about the block's insertion
                // point, so they follow the ladder however often this runs.
                vdSelection sel = new vdSelection("ww");
                sel.AddItem(mt1, false);
                sel.AddItem(mt2, false);
                sel.AddItem(mt3, false);
                sel.AddItem(mt4, false);
                document.CommandAction.CmdRotate(sel, insert.InsertionPoint, turn);
            }
        }

        /// <summary>
        /// Appends one "name=value" string per parameter to calYT.参数值; text values from the design
        /// table are wrapped in double quotes, while numbers are written bare.
        /// </summary>
        protected override void UpdateHandleData()
        {
            base.UpdateHandleData();

            calYT.参数值.Add("pt_n=" + pt_n.ToString());
            calYT.参数值.Add("pt_jl=" + pt_jl.ToString());
            calYT.参数值.Add("pt_d_jl=" + pt_d_jl.ToString());
            calYT.参数值.Add("pt_a=" + pt_a.ToString());
            calYT.参数值.Add("cl_1_2=" + cl_1_2.ToString());
            calYT.参数值.Add("cl_1_3=" + cl_1_3.ToString());
            calYT.参数值.Add("cl_1_4=" + cl_1_4.ToString());
            calYT.参数值.Add("l=" + l.ToString());
            FDInfo fdinfo = new FDInfo();
            double h = 0;
            foreach (var item in fendai)
            {
                fdinfo.Content = item;
                h = h + fdinfo.Height;
            }
            calYT.参数值.Add("h1=" + h.ToString());

            foreach (DictionaryEntry item in sjcs)
            {
                // For example the key sheji_bnjsj with value 常规设计 becomes sheji_bnjsj="常规设计".
                calYT.参数值.Add(item.Key.ToString()+"=\""+item.Value.ToString()+ "\"");
            }
        }




    }
}
