/*
 * Fills text figures in a VectorDraw document from values computed by an expression calculator.
 * The calculator is reset on each update, given the ParamsTable rows, then given the extra 参数值
 * assignments. Each BaseDataTable row then names a figure by handle and an expression whose result
 * becomes that figure's text. Update does nothing until Document is set.
 */
using System.Collections.Generic;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using 数据结构;

namespace 自定义实体
{
    /// <summary>
    /// 扩充哑图,支持参数
    /// </summary>
    public class 扩充哑图
    {
        private CalculateExpress calComp;
        private vdDocument document;
        private 可计算哑图数据 Data;
        private List<string> paramValues;
        public 扩充哑图()
        {
            calComp = new CalculateExpress();
            paramValues = new List<string>();
            Data = new 可计算哑图数据();
        }
        public vdDocument Document
        {
            get { return document; }
            set { document = value; }
        }
        public 可计算哑图数据 HDataSet
        {
            get { return Data; }
        }
        public List<string> 参数值
        {
            get { return paramValues; }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            UpdateFigures();
        }
        /// <summary>
        /// 更新图形
        /// </summary>
        private void UpdateFigures()
        {
            if (document == null) return;
            vdFigure figure;
            // Resetting before defining variables stops values from an earlier update carrying
            // into this one.
            calComp.Reset();
            foreach (可计算哑图数据.ParamsTableRow currRow in Data.ParamsTable.Rows)
            {
                // ParamType 0 defines a numeric variable as name=value; any other type wraps the
                // value in double quotes so it is set as a string.
                if (currRow.ParamType == 0)
                    calComp.SetVar(currRow.ParamName + "=" + currRow.ParamValue);
                else
                    calComp.SetVar(currRow.ParamName + "=" + "\"" + currRow.ParamValue + "\"");
            }
            //设置参数值
            foreach (string tempVar in paramValues)
            {
                calComp.SetVar(tempVar);
            }
            //设置对象值
            object tempState = null;
            string str;
            // Rows whose handle matches no figure, or whose expression fails to evaluate, are
            // skipped and leave their figure unchanged.
            foreach (可计算哑图数据.BaseDataTableRow currRow in Data.BaseDataTable.Rows)
            {
                figure = this.GetFigureByHandle(currRow.FHandle);
                if (figure != null)
                {
                    if (calComp.CalExpress(currRow.FExpress, ref tempState))
                    {
                        if (tempState is string) str = tempState as string;
                        else str = ((double)tempState).ToString("#0");
                        SetFigureText(figure, str);
                    }
                }
            }
        }
        /// <summary>
        /// Linear scan of the active layout only; returns the first figure with that handle, or
        /// null.
        /// </summary>
        private vdFigure GetFigureByHandle(ulong fhandle)
        {
            foreach (vdFigure fig in document.ActiveLayOut.Entities)
            {
                if (fig.HandleId == fhandle) return fig;
            }
            return null;
        }
        /// <summary>
        /// 设置图形中的文本
        /// </summary>
        /// <param name="fig"></param>
        /// <param name="nValue"></param>
        private void SetFigureText(vdFigure fig, string nValue)
        {
            // Only vdText, vdMText and vdDimension take the value, each followed by Update; other
            // figure types are left as they are.
            if (fig is vdText)
            {
                (fig as vdText).TextString = nValue;
                fig.Update();
            }
            if (fig is vdMText)
            {
                (fig as vdMText).TextString = nValue;
                fig.Update();
            }
            if (fig is vdDimension)
            {
                (fig as vdDimension).dimText = nValue;
                fig.Update();
            }
        }
    }
}
