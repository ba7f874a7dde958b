/*
 * Holds one instance each of 大储罐壁, 大储罐顶, 大储罐底, 大储装配 and 大储盘梯, and keeps their shared settings in
 * step. Each shared setter writes the same value to all five parts, while each getter reads only
 * from guanbi. InitData, CloseForm and Update forward to the parts. Update runs zhuangpei last
 * because it first receives the 获取总重 totals of the other parts.
 */
using System;
using 数据结构;

namespace 自定义实体
{
    [Serializable()]
    public class 大储图纸
    {

        #region 构造函数

        /// <summary>
        /// All five parts are created here, so every forwarding member below can use them without
        /// null checks.
        /// </summary>
        public 大储图纸()
        {
            guanbi = new 大储罐壁();
            guanding = new 大储罐顶();
            guandi = new 大储罐底();
            zhuangpei = new 大储装配();
            panti = new 大储盘梯();
        }

        #endregion

        #region 成员变量

        private 大储罐壁 guanbi;
        public 大储罐壁 罐壁
        {
            get { return guanbi; }
        }
        private 大储罐顶 guanding;
        public 大储罐顶 罐顶
        {
            get { return guanding; }
        }
        private 大储罐底 guandi;
        public 大储罐底 罐底
        {
            get { return guandi; }
        }
        private 大储装配 zhuangpei;
        public 大储装配 装配图
        {
            get { return zhuangpei; }
        }
        private 大储盘梯 panti;
        public 大储盘梯 盘梯
        {
            get { return panti; }
        }


        /// <summary>
        /// Write-only: each part stores the data set it is given, so there is nothing single to
        /// read back here.
        /// </summary>
        public DBDataDataSet DataDB
        {
            set
            {
                guanbi.DataDB = value;
                guanding.DataDB = value;
                guandi.DataDB = value;
                zhuangpei.DataDB = value;
                panti.DataDB = value;
            }
        }

        /// <summary>
        /// The getter reports guanbi's value only, so a value set directly on another part is not
        /// reflected here; the same holds for TC, HC, TH and 曲率半径.
        /// </summary>
        public double 罐内直径
        {
            get { return guanbi.罐内直径; }
            set
            {
                guanbi.罐内直径 = value;
                guanding.罐内直径 = value;
                guandi.罐内直径 = value;
                zhuangpei.罐内直径 = value;
                panti.罐内直径 = value;
            }
        }
        public double TC
        {
            get { return guanbi.TC; }
            set
            {
                guanbi.TC = value;
                guanding.TC = value;
                guandi.TC = value;
                zhuangpei.TC = value;
                panti.TC = value;
            }
        }
        public double HC
        {
            get { return guanbi.HC; }
            set
            {
                guanbi.HC = value;
                guanding.HC = value;
                guandi.HC = value;
                zhuangpei.HC = value;
                panti.HC = value;
            }
        }
        public double TH
        {
            get { return guanbi.TH; }
            set
            {
                guanbi.TH = value;
                guanding.TH = value;
                guandi.TH = value;
                zhuangpei.TH = value;
                panti.TH = value;
            }
        }
        public double 曲率半径
        {
            get { return guanbi.曲率半径; }
            set
            {
                guanbi.曲率半径 = value;
                guanding.曲率半径 = value;
                guandi.曲率半径 = value;
                zhuangpei.曲率半径 = value;
                panti.曲率半径 = value;
            }
        }

        #endregion

        #region 自定义函数

        public void InitData()
        {
            guanbi.InitData();
            guanding.InitData();
            guandi.InitData();
            zhuangpei.InitData();
            panti.InitData();
        }

        /// <summary>
        /// The IsDisposed check skips forms that are already disposed, since calling Close on a
        /// disposed form throws an ObjectDisposedException.
        /// </summary>
        public void CloseForm()
        {
            if (!guanbi.窗体.IsDisposed)
                guanbi.窗体.Close();
            if (!guanding.窗体.IsDisposed)
                guanding.窗体.Close();
            if (!guandi.窗体.IsDisposed)
                guandi.窗体.Close();
            if (!zhuangpei.窗体.IsDisposed)
                zhuangpei.窗体.Close();
            if (!panti.窗体.IsDisposed)
                panti.窗体.Close();
        }

        /// <summary>
        /// Order matters: the three totals are read only after their parts' Update calls, and
        /// zhuangpei.Update runs only after it has received them. Calling it earlier would leave it
        /// working with whatever totals it held before.
        /// </summary>
        public void Update()
        {
            guanbi.Update();
            guanding.Update();
            guandi.Update();
            panti.Update();

            // 盘梯 contributes no weight here; only the wall, bottom and roof totals reach 大储装配.
            this.zhuangpei.壁板总重 = guanbi.获取总重;
            this.zhuangpei.底板总重 = guandi.获取总重;
            this.zhuangpei.顶板总重 = guanding.获取总重;
            zhuangpei.Update();
        }

        #endregion
    }
}
