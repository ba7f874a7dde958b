/*
 * Keeps a list of course strings plus seam widths, reinforcing-ring settings and plate settings,
 * and drives several companion drawing entities from them. DocumentChanged finds one 大储罐壁分段, one
 * 大储罐壁展开 and one 材料表 on the document's active layout, and creates and adds any that are missing.
 * It also picks up labelled weld-symbol inserts. UpdateHandleData publishes height and thickness
 * values as name=value strings to calYT.参数值. UpdateFigures copies the courses into the companions,
 * rebuilds the material table rows with weights, and replaces the weld-symbol inserts. The
 * companion references are not serialized, so DocumentChanged must run before UpdateFigures can
 * reach them.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace 自定义实体
{
    [Serializable]
    public class 大储罐壁 : OPClass
    {
        /// <summary>
        /// Each string is one course, read through FDInfo.Content to get Height, Thickness and
        /// CaiLiao. Index 0 is treated as the first course and the last index as the last. The list
        /// is exposed by reference through 分带 and copied into the companions on each UpdateFigures.
        /// </summary>
        List<string> fendai = new List<string>();
        FDInfo jiaogang = new FDInfo("1", "1");
        /// <summary>
        /// ZHFW is subtracted from each plate length in the material table. HHFW is passed to
        /// 大储罐壁分段 and is added once per seam between the middle courses in hmiddle.
        /// </summary>
        double ZHFW = 3;
        double HHFW = 3;

        /// <summary>
        /// A ring row appears in the material table only when all three are non-empty. jjqjd is a
        /// comma-separated list, and its entry count becomes the ring quantity.
        /// </summary>
        string jjqxs = "";
        string jjqcl = "";
        string jjqjd = "";

        /// <summary>
        /// Zero makes the material table use the fixed bbcd as the plate length. Any other value
        /// splits the circumference into this many plates.
        /// </summary>
        int bbks;

	    double bbcd = 6000;

        double tb = 10;

        /// <summary>
        /// Companion entities and inserts are excluded from serialization, and DocumentChanged
        /// finds them again.
        /// </summary>
        [System.NonSerialized]
        大储罐壁分段 fenduan;
        [System.NonSerialized]
        大储罐壁展开 zhankai;
        [System.NonSerialized]
        材料表 cailiaobiao;
        [System.NonSerialized]
        VectorDraw.Professional.vdFigures.vdInsert hfh1;
        [System.NonSerialized]
        VectorDraw.Professional.vdFigures.vdInsert hfh2;
        [System.NonSerialized]
        VectorDraw.Professional.vdFigures.vdInsert hfh3;
        [System.NonSerialized]
        VectorDraw.Professional.vdFigures.vdInsert hfs1;
        [System.NonSerialized]
        VectorDraw.Professional.vdFigures.vdInsert hfs2;
        /// <summary>
        /// Anchor for placing every companion entity and weld-symbol insert; all placement offsets
        /// below are added to it.
        /// </summary>
        [System.NonSerialized]
        VectorDraw.Geometry.gPoint basePoint = new VectorDraw.Geometry.gPoint(1934.35308448, -978.17015245);
   
        public 大储罐壁()
        {
        }

        public override void InitData()
        {
            base.InitData();
            // basePoint is not serialized, so a deserialized object does not get it back from the
            // stream; assigning it here restores the anchor.
            basePoint = new VectorDraw.Geometry.gPoint(1934.35308448, -978.17015245);
        }

        public List<string> 分带
        {
            get { return fendai; }
        }

        public double 纵焊缝宽度
        {
            get { return ZHFW; }
            set { ZHFW = value; }
        }

        public double 环焊缝宽度
        {
            get { return HHFW; }
            set { HHFW = value; }
        }

        public FDInfo 包边角钢
        {
            get { return jiaogang; }
            // Only Content is copied, so jiaogang stays the same instance and the passed FDInfo is
            // not kept.
            set { jiaogang.Content = value.Content;}
        }

        public string 加强圈形式
        {
            get { return jjqxs; }
            set { jjqxs = value; }
        }

        public string 加强圈材料
        {
            get { return jjqcl; }
            set { jjqcl = value; }
        }

        public string 加强圈距地
        {
            get { return jjqjd; }
            set { jjqjd = value; }
        }

        public int 壁板拼接块数
        {
            get { return bbks; }
            set { bbks = value; }
        }

        public double 壁板材料长度
        {
            get { return bbcd; }
            set { bbcd = value; }
        }

        public double TB
        {
            get { return tb; }
            set { tb = value; }
        }




        protected override void DocumentChanged()
        {
            base.DocumentChanged();
            if (document != null)
            {
                // Clearing first means references from a previous document are not reused when the
                // new layout lacks those entities.
                fenduan = null;
                zhankai = null;
                cailiaobiao = null;
                hfh1 = null;
                hfh2 = null;
                hfh3 = null;
                hfs1 = null;
                hfs2 = null;

                // If several entities match one type or label, the last one enumerated is kept.
                foreach (VectorDraw.Professional.vdPrimaries.vdFigure _fd in document.ActionLayout.Entities)
                {
                    if (_fd is 大储罐壁分段)
                    {
                        fenduan = _fd as 大储罐壁分段;
                    }
                    if (_fd is 大储罐壁展开)
                    {
                        zhankai = _fd as 大储罐壁展开;
                    }
                    if (_fd is 材料表)
                    {
                        cailiaobiao = _fd as 材料表;
                    }
                    if (_fd is VectorDraw.Professional.vdFigures.vdInsert)
                    {
                        if ((_fd as VectorDraw.Professional.vdFigures.vdInsert).Label == "hfh1")
                        {
                            hfh1 = _fd as VectorDraw.Professional.vdFigures.vdInsert;
                        }
                        if ((_fd as VectorDraw.Professional.vdFigures.vdInsert).Label == "hfh2")
                        {
                            hfh2 = _fd as VectorDraw.Professional.vdFigures.vdInsert;
                        }
                        if ((_fd as VectorDraw.Professional.vdFigures.vdInsert).Label == "hfh3")
                        {
                            hfh3 = _fd as VectorDraw.Professional.vdFigures.vdInsert;
                        }
                        if ((_fd as VectorDraw.Professional.vdFigures.vdInsert).Label == "hfs1")
                        {
                            hfs1 = _fd as VectorDraw.Professional.vdFigures.vdInsert;
                        }
                        if ((_fd as VectorDraw.Professional.vdFigures.vdInsert).Label == "hfs2")
                        {
                            hfs2 = _fd as VectorDraw.Professional.vdFigures.vdInsert;
                        }
                    }
                }

                // Each missing companion is created, bound to the document and added to the active
                // layout at a fixed offset from basePoint. Each kind therefore has an instance
                // referenced here after this step.
                if (fenduan == null)
                {
                    fenduan = new 大储罐壁分段();
                    fenduan.SetUnRegisterDocument(document);
                    fenduan.setDocumentDefaults();
                    fenduan.Origin = basePoint + new VectorDraw.Geometry.gPoint(148, 152);
                    document.ActionLayout.Entities.AddItem(fenduan);
                }

                if (zhankai == null)
                {
                    zhankai = new 大储罐壁展开();
                    zhankai.SetUnRegisterDocument(document);
                    zhankai.setDocumentDefaults();
                    zhankai.Origin = basePoint + new VectorDraw.Geometry.gPoint(460, 378);
                    document.ActionLayout.Entities.AddItem(zhankai);
                }

                if (cailiaobiao == null)
                {
                    cailiaobiao = new 材料表();
                    cailiaobiao.SetUnRegisterDocument(document);
                    cailiaobiao.setDocumentDefaults();
                    cailiaobiao.Origin = basePoint + new VectorDraw.Geometry.gPoint(600, 108);
                    document.ActionLayout.Entities.AddItem(cailiaobiao);
                }
            }
            else
            {
                fenduan = null;
                zhankai = null;
                cailiaobiao = null;
                hfh1 = null;
                hfh2 = null;
                hfh3 = null;
                hfs1 = null;
                hfs2 = null;
            }
        }

        protected override void UpdateHandleData()
        {
            base.UpdateHandleData();

            // Reads only the first and last course; when the list is empty, these four parameters
            // are not added.
            if (fendai.Count > 0)
            {
                FDInfo _f = new FDInfo();
                _f.Content = fendai[0];
                string h1 = _f.Height.ToString();
                string t1 = _f.Thickness.ToString();
                _f.Content = fendai[fendai.Count - 1];
                string hn = _f.Height.ToString();
                string tn = _f.Thickness.ToString();

                calYT.参数值.Add("h1=" + h1);
                calYT.参数值.Add("t1=" + t1);
                calYT.参数值.Add("hn=" + hn);
                calYT.参数值.Add("tn=" + tn);

            }

            // Sums the heights of the courses between the first and last, then adds one HHFW per
            // seam among those count−2 courses. Example: five courses of 2000 with HHFW 3 give
            // 6000 + 3×2 = 6006.
            double hmiddle = 0;
            for (int i=1;i<fendai.Count-1;i++)
            {
                FDInfo _f = new FDInfo();
                _f.Content = fendai[i];
                hmiddle += _f.Height;
            }

            hmiddle += HHFW *(fendai.Count-3);
            calYT.参数值.Add("hmiddle=" + hmiddle.ToString());
            calYT.参数值.Add("tb=" + tb.ToString());
        }

        protected override void UpdateFigures()
        {
            base.UpdateFigures();
            if (fenduan != null)
            {
                // Each companion's list is cleared before refilling so it mirrors fendai exactly,
                // and then Update redraws it.
                fenduan.焊缝宽度 = HHFW;
                fenduan.分带.Clear();
                fenduan.分带.AddRange(fendai);
                fenduan.Update();
            }

            if (zhankai != null)
            {
                zhankai.分带.Clear();
                zhankai.分带.AddRange(fendai);
                zhankai.内直径 = D;
                zhankai.Update();
            }

            if (cailiaobiao != null)
            {
               // The running total restarts here and gains each row's rounded total weight, so it
               // is a sum of the rounded figures shown in the table.
               zongzhongliang = 0;
                cailiaobiao.材料组.Clear();
                //罐壁
                FDInfo _f = new FDInfo();
                for (int i = 0; i < fendai.Count; i++)
                { 
                    _f.Content = fendai[i];
                    材料表.材料 _cl1 = new 材料表.材料();
                    _cl1.图号 = "";
                    string _s ="第" +(i+ 1).ToString()+"层罐壁 罐壁"+ _f.Thickness + "X" + _f.Height + "X";
                    if (bbks == 0)
                    {
                        _s += bbcd.ToString();
                    }
                    else
                    {
                        // Plate length is the circumference at D plus thickness, divided among
                        // bbks plates, minus one vertical seam width. Example: D 10000, thickness
                        // 10, bbks 4, ZHFW 3 gives π×10010/4 − 3 ≈ 7858.8, written as 7859.
                        _s += (Math.PI * (D + _f.Thickness) / bbks - ZHFW).ToString("#0");
                    }
                    _cl1.名称 = _s;
                    _cl1.数量 = "1";
                    _cl1.所用材料 = _f.CaiLiao;
                    _cl1.单重 = "";
                    // Weight is circumference × height × thickness × 0.00000785, rounded to a
                    // whole number. Example: D 10000, thickness 10 and height 2000 give about
                    // 4937.
                    _cl1.总重 = (Math.PI * (D + _f.Thickness) * _f.Height * _f.Thickness * 0.00000785).ToString("#0");
                    zongzhongliang += double.Parse(_cl1.总重);
                    _cl1.备注 = "周长=" + (Math.PI * (D + _f.Thickness)).ToString("#0");
                    cailiaobiao.材料组.Add(_cl1);
                }


                //包边角钢
                 {
                        材料表.材料 _cl1 = new 材料表.材料();
                        _cl1.图号 = "";
                        _cl1.名称 = "包边角钢  " +jiaogang.Guige;
                        _cl1.数量 = "1";
                        _cl1.所用材料 = jiaogang.CaiLiao;
                        _cl1.单重 = "";
                        // The angle row is added on every update. Its weight is the looked-up
                        // cross-section area × π × D × the same factor.
                        double _dd=this.查询材料截面积(jiaogang.Guige);
                        _cl1.总重 =( _dd* Math.PI*D*0.00000785).ToString("#0");
                        zongzhongliang += double.Parse(_cl1.总重);
                        _cl1.备注 = "";
                        cailiaobiao.材料组.Add(_cl1);
                 }

                //加强圈
				if(jjqxs != "" && jjqcl != "" && jjqjd != "" && jjqxs != null && jjqcl != null && jjqjd != null)
				{
                        // Empty entries are dropped, so 3000,,6000 counts as two rings.
                        string[] _areas = jjqjd.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries);
                        材料表.材料 _cl1 = new 材料表.材料();
                        _cl1.图号 = "";
                    _cl1.名称 = "加强圈  " +jjqxs;
                    _cl1.数量 = _areas.Length.ToString();
                    _cl1.所用材料 = jjqcl;
                    double _dd = this.查询材料截面积(jjqxs);
                    // 单重 is the weight of one ring; 总重 multiplies it by the ring count before
                    // rounding.
                    _cl1.单重 = (_dd * Math.PI * D* 0.00000785).ToString("#0");
                    _cl1.总重 = (_dd * Math.PI * D * 0.00000785*_areas.Length).ToString("#0");
                    zongzhongliang += double.Parse(_cl1.总重);
                    _cl1.备注 = "";
                    cailiaobiao.材料组.Add(_cl1);

				}
				cailiaobiao.Update();
            }

            // Old weld-symbol inserts are removed on each update and recreated below from the
            // current thicknesses, so repeated updates do not pile up copies.
            if (hfh1 != null)
            {
                document.ActionLayout.Entities.RemoveItem(hfh1);
            }
            if (hfh2 != null)
            {
                document.ActionLayout.Entities.RemoveItem(hfh2);
            }
            if (hfh3 != null)
            {
                document.ActionLayout.Entities.RemoveItem(hfh3);
            }
            if (hfs1 != null)
            {
                document.ActionLayout.Entities.RemoveItem(hfs1);
            }
            if (hfs2 != null)
            {
                document.ActionLayout.Entities.RemoveItem(hfs2);
            }
            hfh1 = null;
            hfh2 = null;
            hfh3 = null;
            hfs1 = null;
            hfs2 = null;


            bool _hfh1 = false;
            bool _hfh2 = false;
            bool _hfh3 = false;
            bool _hfs1 = false;
            bool _hfs2 = false;
            FDInfo _f2 = new FDInfo();
            // A single course can set several flags: thickness 8 sets _hfh2 and _hfs1, while 11
            // sets _hfh2 and _hfs2. The h bands are below 6, 6 to 12, and above 12. The s bands
            // are up to 10 and above 10.
            for (int i = 0; i < fendai.Count; i++)
            {
                _f2.Content = fendai[i];
                if (_f2.Thickness < 6.0)
                {
                    _hfh1 = true;
                }
                if (_f2.Thickness >= 6.0 && _f2.Thickness <= 12.0)
                {
                    _hfh2 = true;
                }
                if (_f2.Thickness > 12.0)
                {
                    _hfh3 = true;
                }
                if (_f2.Thickness <= 10.0)
                {
                    _hfs1 = true;
                }
                if (_f2.Thickness > 10.0)
                {
                    _hfs2 = true;
                }
            }
            // _ay stacks the h inserts downward from 300 in steps of 120, counting only the
            // inserts actually drawn. With _hfh1 and _hfh3 set, they land at 300 and 180.
            int _ay = 300;
            if (_hfh1)
            {
                hfh1 = Common.DrawInsert(Application.StartupPath + "\\Data\\hanfeng\\h-s-5.vdcl",document );
                // DocumentChanged uses this label to find the insert again after the object is
                // reloaded.
                hfh1.Label = "hfh1";
                hfh1.InsertionPoint = basePoint + new VectorDraw.Geometry.gPoint(450, _ay);
                _ay -= 120;
            }
            if (_hfh2)
            {
                hfh2 = Common.DrawInsert(Application.StartupPath + "\\Data\\hanfeng\\h-s-6-12.vdcl" ,document);
                hfh2.Label = "hfh2";
                hfh2.InsertionPoint = basePoint + new VectorDraw.Geometry.gPoint(450, _ay);
                _ay -= 120;

            }
            if (_hfh3)
            {
                hfh3 = Common.DrawInsert(Application.StartupPath + "\\Data\\hanfeng\\h-s-13.vdcl" ,document);
                hfh3.Label = "hfh3";
                hfh3.InsertionPoint = basePoint + new VectorDraw.Geometry.gPoint(450, _ay);

            }
            if (_hfs1)
            {
                hfs1 = Common.DrawInsert(Application.StartupPath + "\\Data\\hanfeng\\z-s-9.vdcl" ,document);
                hfs1.Label = "hfs1";
                // The s inserts use fixed positions and do not shift with the h inserts.
                hfs1.InsertionPoint = basePoint + new VectorDraw.Geometry.gPoint(300, 200);
            }
            if (_hfs2)
            {
                hfs2 = Common.DrawInsert(Application.StartupPath + "\\Data\\hanfeng\\z-s-11.vdcl", document);
                hfs2.Label = "hfs2";
                hfs2.InsertionPoint = basePoint + new VectorDraw.Geometry.gPoint(300, 100);
            }
        }
    }
}
