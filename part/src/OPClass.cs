/*
 * Models a large storage-tank roof as numeric parameters, binds them to the VectorDraw document
 * hosted in a form, and turns them into drawing entities, a material table with weights, and
 * name=value strings for calYT. Setting 窗体 takes the document from the form's first
 * VectorDrawBaseControl and, if a file name is known, opens it through LoadDoc. LoadDoc then runs
 * DocumentChanged, which attaches calYT and, in 大储罐顶, finds or creates the roof entities. Update
 * must come after that: it pushes parameters into the entities, rebuilds the material rows and
 * total weight, refills calYT's parameter list, and then calls calYT.Update.
 */
using System;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdCommandLine;

using System.Windows.Forms;
using VectorDraw.Professional.Control;
using VectorDraw.Professional.ActionObjects;
using VectorDraw.Professional.Constants;
using 数据结构;
using VectorDraw.Actions;

namespace 自定义实体
{
    /// <summary>
    /// Base holder for roof parameters and the document binding; subclasses override
    /// DocumentChanged, UpdateFigures and UpdateHandleData to add their own entities and
    /// parameters.
    /// </summary>
    [Serializable]
    public class OPClass
    {
        /// <summary>
        /// Created in InitData from the constructor, so it exists before any document is bound;
        /// DocumentChanged later points it at the current document or at null.
        /// </summary>
        [NonSerialized]
        protected 扩充哑图 calYT;
        [NonSerialized]
        private Form form = null;
        [NonSerialized]
        private DBDataDataSet dataDB;
        [NonSerialized]
        protected vdDocument document = null;
        /// <summary>
        /// Running total weight, rebuilt by subclass UpdateFigures on each Update and read through
        /// 获取总重; it stays 0 until a subclass fills it.
        /// </summary>
        protected double zongzhongliang = 0;

        public OPClass()
        {
            InitData();
        }
        /// <summary>
        /// Runs from the base constructor, so an override runs before the derived class's own
        /// constructor body and must call base to keep calYT non-null.
        /// </summary>
        public virtual void InitData()
        {
            calYT = new 扩充哑图();
        }
        /// <summary>
        /// Assigning a form binds its document; assigning null unbinds it and clears the document
        /// on calYT and any subclass entity fields.
        /// </summary>
        public Form 窗体
        {
            get { return form; }
            set
            {
                form = value;
                if (form != null)
                {
                    // Only the form's direct child controls are searched, and the first
                    // VectorDrawBaseControl wins; if none is found, the previous document stays
                    // bound.
                    foreach (Control temp in form.Controls)
                    {
                        if (temp is VectorDrawBaseControl)
                        {
                            (temp as VectorDrawBaseControl).EnsureDocument();
                            document = (temp as VectorDrawBaseControl).ActiveDocument;
                            // With no file name yet, the document is bound but DocumentChanged is
                            // not run here; entity lookup then waits for a later LoadDoc call.
                            if (FileName != "")
                                LoadDoc(FileName);
                            break;
                        }
                    }
                }
                else
                {
                    document = null;
                    DocumentChanged();
                }
            }
        }
        public DBDataDataSet DataDB { get { return dataDB; } set { dataDB = value; } }


        /// <summary>
        /// Path relative to the application folder, starting at the last "\Data\" segment; it is
        /// part of the serialized state, so a restored object can reload its drawing.
        /// </summary>
        private String FileName = "";

        /// <summary>
        /// Default roof dimensions in drawing units; the geometry and weight code in 大储罐顶 reads
        /// them directly.
        /// </summary>
        protected double D = 14000d;
        protected double D1 = 8860d;
        protected double tc = 20d;
        protected double hc = 20d;
        protected double th = 8d;
        protected double SR = 16800d;

        public double 罐内直径 { get { return D; } set { D = value; } }
        public double 罐底外直径 { get { return D1; } set { D1 = value; } }
        public double TC { get { return tc; } set { tc = value; } }
        public double HC { get { return hc; } set { hc = value; } }
        public double TH { get { return th; } set { th = value; } }
        public double 曲率半径 { get { return SR; } set { SR = value; } }
        /// <summary>
        /// Called after each document open and on unbind; overrides must call base first so calYT
        /// follows the same document as the entities.
        /// </summary>
        protected virtual void DocumentChanged()
        {
            if (document != null)
            {
                calYT.Document = document;
            }
            else
            {
                calYT.Document = null;
            }
        }
        /// <summary>
        /// The order matters: entities and the material table are refreshed first, then the
        /// parameter strings are rebuilt, and only then is calYT recalculated from them.
        /// </summary>
        public void Update()
        {
            UpdateFigures();
            UpdateHandleData();
            calYT.Update();
        }
        protected virtual void UpdateFigures()
        { }
        /// <summary>
        /// Clears the list before adding, so overrides must call base first and then append; with D
        /// = 14000 the first entry is "R0=7000".
        /// </summary>
        protected virtual void UpdateHandleData()
        {
            calYT.参数值.Clear();
            calYT.参数值.Add("R0=" + (D / 2).ToString());
            calYT.参数值.Add("D1=" + D1.ToString());
            calYT.参数值.Add("SR=" + SR.ToString());
            calYT.参数值.Add("c=" + tc.ToString());  
            calYT.参数值.Add("tc=" + tc.ToString());
            calYT.参数值.Add("hc=" + hc.ToString());
            calYT.参数值.Add("th=" + th.ToString());
        }
        /// <summary>
        /// Looks up the section area by 规格, trying the 工字钢 table first and then 角钢; it returns 0
        /// when no data set is attached or neither table has the name, which makes any weight
        /// multiplied by it 0.
        /// </summary>
        protected double 查询材料截面积(string clName)
        {
            if (dataDB != null)
            {
                DBDataDataSet.工字钢Row r1 = dataDB.工字钢.FindBy规格(clName);
                if (r1 != null)
                {
                    return r1.截面积;
                }
                else
                {
                    DBDataDataSet.角钢Row r2 = dataDB.角钢.FindBy规格(clName);
                    if (r2 != null)
                        return r2.截面积;
                    else
                        return 0;
                }
            }
            else
                return 0;
        }
        public double 获取总重
        {
            get
            {
                return zongzhongliang;
            }
        }
        /// <summary>
        /// Opens the drawing, loads saved calculator history if a matching file exists, then
        /// rebinds the entities; when no document is bound, only FileName is updated, so a later 窗体
        /// assignment opens it.
        /// </summary>
        public void LoadDoc(String fName)
        {
            // The path must contain "\Data\"; for example "...\Data\a.vdml" is kept as
            // "\Data\a.vdml" and then re-rooted under Application.StartupPath.
            FileName = fName.Substring(fName.LastIndexOf("\\Data\\"));
            String tfile = Application.StartupPath + FileName;
            if (document != null)
            {
                document.Open(tfile);
                	//加载计算器历史数据
                    String countFileName = System.IO.Path.GetDirectoryName(tfile) + "\\" + System.IO.Path.GetFileNameWithoutExtension(tfile) + ".ytd";
                    // The history file shares the drawing's folder and base name with a .ytd
                    // extension; the data set is cleared first so rows from an earlier file are
                    // not merged in, and if no file exists the previous history is kept.
                    if (System.IO.File.Exists(countFileName))
                    {
                        calYT.HDataSet.Clear();
                        calYT.HDataSet.ReadXml(countFileName);
                    } 
                DocumentChanged();
                   
            }
        }
        /// <summary>
        /// Reopens the remembered file; nothing happens if no file has been loaded or set.
        /// </summary>
        public void LoadDoc()
        {
            if (FileName != "")
                LoadDoc(FileName);
        }
    }
    /// <summary>
    /// Roof made of ntop segment plates (瓜皮板) with optional ribs; it keeps four document entities
    /// in sync with its parameters and rebuilds the material table and total weight from them.
    /// </summary>
    [Serializable]
    public class 大储罐顶 : OPClass
    {
        [NonSerialized]
        private 大储罐顶切面 qiemian;
        [NonSerialized]
        private 大储罐顶肋 lei;
        [NonSerialized]
        private 大储罐顶瓜皮板 ding;
        [NonSerialized]
        private 材料表 cailiaobiao;
        /// <summary>
        /// A rib spacing of 0 or less means no ribs, which suppresses rib entities and the rib and
        /// connecting-plate material rows.
        /// </summary>
        private double arcspace = 1100;
        private double InnerDia = 2000;
        private double Hrib = 60;
        private double RepLen = 60;
        private double ntop = 30;
        private String dingxingshi = "拱顶";

        private String dbcl = "";
        FDInfo flei = new FDInfo("1", "1");
        FDInfo flianjieban = new FDInfo("1", "1");

        public 大储罐顶() : base()
        {
        }
        public double 肋间距 { get { return arcspace; } set { arcspace = value; } }
        public bool 是否带肋 { get { return arcspace > 0; } }
        public double 中心孔直径 { get { return InnerDia; } set { InnerDia = value; } }
        public String 顶形式 { get { return dingxingshi; } set { dingxingshi = value; } }
        public double 肋高 { get { return Hrib; } set { Hrib = value; } }
        public double 搭接量 { get { return RepLen; } set { RepLen = value; } }
        public double 瓜皮板个数 { get { return ntop; } set { ntop = value; } }

        public String 顶板材料 { get { return dbcl; } set { dbcl = value; } }
        /// <summary>
        /// The setter copies Content into the existing FDInfo instead of replacing the reference,
        /// so the object held here is never swapped out.
        /// </summary>
        public FDInfo 肋 { get { return flei; } set { flei.Content = value.Content; } }
        public FDInfo 连接板 { get { return flianjieban; } set { flianjieban.Content =  value.Content;} }

        /// <summary>
        /// Finds this roof's entities in the opened document, creating any that are missing, so
        /// Update always has something to draw into.
        /// </summary>
        protected override void DocumentChanged()
        {
            base.DocumentChanged();
            if (document != null)
            {
                // Cleared first so entities from a previously bound document are not kept when the
                // new one lacks them.
                qiemian = null;
                lei = null;
                ding = null;
                cailiaobiao = null;
                // If the layout holds several entities of one type, the last one found is used.
                foreach (var item in document.ActionLayout.Entities)
                {
                    if (item is 材料表)
                        cailiaobiao = item as 材料表;
                    if (item is 大储罐顶瓜皮板)
                        ding = item as 大储罐顶瓜皮板;
                    if (item is 大储罐顶肋)
                        lei = item as 大储罐顶肋;
                    if (item is 大储罐顶切面)
                        qiemian = item as 大储罐顶切面;
                }
                // One shared offset moves all four new entities, so their positions relative to
                // each other stay fixed.
                gPoint tpoint = new gPoint(145, 160) - new gPoint(-1640.26777368, -2441.9827536);
                if (cailiaobiao == null)
                {
                    cailiaobiao = new 材料表();
                    cailiaobiao.SetUnRegisterDocument(document);
                    cailiaobiao.setDocumentDefaults();
                    cailiaobiao.Origin = new gPoint(-1200, -2551) + tpoint;
                    document.ActionLayout.Entities.AddItem(cailiaobiao);

                }
                if (ding == null)
                {
                    ding = new 大储罐顶瓜皮板();
                    ding.SetUnRegisterDocument(document);
                    ding.setDocumentDefaults();
                    ding.Origin = new gPoint(-1640.26777368, -2441.9827536) + tpoint;
                    document.ActionLayout.Entities.AddItem(ding);
                }
                // Rib and section views are only created for "拱顶" roofs with ribs, but ones
                // already in the document are kept and updated whatever the roof type.
                if (lei == null && dingxingshi == "拱顶" && 是否带肋)
                {
                    lei = new 大储罐顶肋();
                    lei.SetUnRegisterDocument(document);
                    lei.setDocumentDefaults();
                    lei.Origin = new gPoint(-1482.1812244,-2251.9827536) + tpoint;
                    document.ActionLayout.Entities.AddItem(lei);
                }
                if (qiemian == null && dingxingshi == "拱顶" && 是否带肋)
                {
                    qiemian = new 大储罐顶切面();
                    qiemian.SetUnRegisterDocument(document);
                    qiemian.setDocumentDefaults();
                    qiemian.Origin = new gPoint(-1480.67969995, -2631.99730477) + tpoint;
                    document.ActionLayout.Entities.AddItem(qiemian);
                }
            }
            else
            {
                qiemian = null;
                lei = null;
                ding = null;
                cailiaobiao = null;
            }
        }
        /// <summary>
        /// Copies parameters into each bound entity and redraws it, then rebuilds the material
        /// rows; every entity passed 盖外直径 gets D - 2·tc, e.g. 14000 - 40 = 13960.
        /// </summary>
        protected override void UpdateFigures()
        {
            base.UpdateFigures();
            if (qiemian != null)
            {
                qiemian.盖外直径 = D - tc * 2;
                qiemian.中心孔直径 = InnerDia;
                qiemian.曲率半径 = SR;
                qiemian.肋间距 = arcspace;
                qiemian.肋高 = Hrib;
                qiemian.Update();
            }
            if (lei != null)
            {
                lei.搭接量 = RepLen;
                lei.盖外直径 = D - tc * 2;
                lei.瓜皮板个数 = ntop;
                lei.肋高 = Hrib;
                lei.肋间距 = arcspace;
                lei.曲率半径 = SR;
                lei.中心孔直径 = InnerDia;
                lei.Update();
            }
            if (ding != null)
            {
                ding.瓜皮板个数 = ntop;
                ding.Update();
            }
            if (cailiaobiao != null)
            {
                // Reset before the rows are rebuilt, because each row adds its weight below.
                zongzhongliang = 0;
                cailiaobiao.材料组.Clear();
                材料表.材料 temp = new 材料表.材料();
                temp.图号 = "";
                temp.名称 = "罐顶板  厚度=" + th;
                temp.数量 = ntop.ToString();
                temp.所用材料 = dbcl;
                double ti = Math.PI;
                // Plate area is the outer strip (arc share of circumference plus overlap, times
                // SR·tan of the rim angle, halved) minus the same strip at the center hole; with
                // the defaults this is about 5.70e6, giving about 358 per plate after the next
                // line.
                double tv = (2 * ti * (D / 2 - tc) / ntop + RepLen) * (SR * Math.Tan(Math.Asin((D / 2 - tc) / SR))) / 2 - SR * Math.Tan(Math.Asin(InnerDia / 2 / SR)) * (ti * InnerDia / ntop + RepLen) / 2;
                // Area times thickness times 7.85e-6 gives the figure written as 单重 and, times
                // ntop, as 总重.
                tv = tv * th * 7.85e-6;
                temp.单重 = tv.ToString("#0");
                temp.总重 = (tv * ntop).ToString("#0");
                zongzhongliang = zongzhongliang + tv * ntop;
                temp.备注 = "";
                cailiaobiao.材料组.Add(temp);

                temp = new 材料表.材料();
                temp.图号 = "";
                temp.名称 = "中心顶板  厚度=" + th;
                temp.数量 = "1";
                temp.所用材料 = dbcl;
                 // A disc of diameter InnerDia + 100; with the defaults π·1050² ≈ 3.46e6, which
                 // becomes about 217.5 after the next line.
                 tv = Math.PI * (InnerDia + 100) / 2 * (InnerDia + 100) / 2;
                tv = tv * th * 7.85e-6;
                temp.单重 = "";
                temp.总重 = tv.ToString("#0");
                zongzhongliang = zongzhongliang + tv;
                temp.备注 = "";
                cailiaobiao.材料组.Add(temp);

                if (dingxingshi == "拱顶" && 是否带肋)
                {
                    double alllen = 0;
                    double an = arcspace / SR;
                    // Angular span available for ribs, from just inside the center hole (reduced
                    // by 2·Hrib) to the rim; with the defaults it is about 0.376 rad, and an =
                    // 1100/16800 ≈ 0.0655, so nn ≈ 5.75.
                    double atotal = Math.Asin((D / 2 - tc)/SR) - Math.Asin(InnerDia / 2 / SR - Hrib * 2 / SR);
                    double nn = atotal / an;
                    // Runs while i < nn, so nn ≈ 5.75 gives 5 rib rings; each ring length is its
                    // circumference share plus RepLen, times ntop, the same value that 大储罐顶肋
                    // prints as a label.
                    for (int i = 1; i < nn; i++)
                    {

                        double maxR = 2 * Math.PI * (SR * Math.Sin(Math.Asin(InnerDia / 2 / SR) + i * arcspace / SR)) / ntop + RepLen;
                        alllen += maxR * ntop;
                    }
                    temp = new 材料表.材料();
                    temp.图号 = "";
                    temp.名称 = "加强筋   " + flei.Guige;
                    temp.数量 = "全部";
                    temp.所用材料 = flei.CaiLiao;
                    tv = alllen;
                    tv = tv * 7.85e-6 * 查询材料截面积(flei.Guige);
                    temp.单重 = "";
                    temp.总重 = tv.ToString("#0");
                    zongzhongliang = zongzhongliang + tv;
                    temp.备注 = "";
                    cailiaobiao.材料组.Add(temp);

                    temp = new 材料表.材料();
                    temp.图号 = "";
                    temp.名称 = "连接板  " + flianjieban.Guige;
                    // Count is ntop times the whole rib rings plus 5; with the defaults 30·5 + 5 =
                    // 155.
                    temp.数量 = (ntop * Math.Floor(nn)+5).ToString("#0");
                    temp.所用材料 = flianjieban.CaiLiao;
                    // Each plate is 160 by Hrib by th; with the defaults 160·60·8·7.85e-6 ≈ 0.603.
                    tv = 160 * Hrib;
                    tv = tv * th * 7.85e-6;
                    temp.单重 = tv.ToString("#0.000");
                    temp.总重 = (tv * (ntop * Math.Floor(nn) + 5)).ToString("#0.0");
                    // Adds the total after it is formatted to one decimal and parsed back, so this
                    // row's share of the weight is the rounded value.
                    zongzhongliang = zongzhongliang + Double.Parse(temp.总重);
                    temp.备注 = "";
                    cailiaobiao.材料组.Add(temp);
                }
                cailiaobiao.Update();
            }
        }
        /// <summary>
        /// Runs after the base has cleared and refilled the list, so these roof-specific entries
        /// follow the shared ones.
        /// </summary>
        protected override void UpdateHandleData()
        {
            base.UpdateHandleData();
            calYT.参数值.Add("dtop=" + InnerDia.ToString());
            calYT.参数值.Add("overlap=" + RepLen.ToString());
            calYT.参数值.Add("Hrib=" + Hrib.ToString());
            calYT.参数值.Add("ntop=" + ntop.ToString());
        }
    }
}
