/*
 * A DataSet of two tables. ParamsTable, keyed by ParamName, holds each parameter's text value, an
 * int type code and a description. BaseDataTable pairs a figure handle with an expression string.
 * Each table overrides NewRowFromBuilder so its rows are of the typed row class, which the cast in
 * FindByParamName and the typed accessors depend on.
 */
using System.Data;

namespace 数据结构
{
    /// <summary>
    /// 可计算哑图的数据 (.ytd 文件): 参数表 ParamsTable 和图元表达式表 BaseDataTable。
    /// </summary>
    public class 可计算哑图数据 : DataSet
    {
        public readonly ParamsTableDataTable ParamsTable = new ParamsTableDataTable();
        public readonly BaseDataTableDataTable BaseDataTable = new BaseDataTableDataTable();

        public 可计算哑图数据()
        {
            this.DataSetName = "可计算哑图数据";
            this.Tables.Add(ParamsTable);
            this.Tables.Add(BaseDataTable);
        }

        public class ParamsTableDataTable : DataTable
        {
            public ParamsTableDataTable() : base("ParamsTable")
            {
                DataColumn key = this.Columns.Add("ParamName", typeof(string));
                this.Columns.Add("ParamValue", typeof(string));
                this.Columns.Add("ParamType", typeof(int));
                this.Columns.Add("ParamDesc", typeof(string));
                // ParamName is the primary key, so Rows.Find can look a parameter up by name and
                // adding a duplicate name throws.
                this.PrimaryKey = new DataColumn[] { key };
            }

            public ParamsTableRow FindByParamName(string paramName)
            {
                // Gives null when no parameter has that name.
                return (ParamsTableRow)this.Rows.Find(paramName);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ParamsTableRow(builder); }
        }

        public class ParamsTableRow : DataRow
        {
            internal ParamsTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// These accessors cast the cell directly, so a row whose cell is DBNull throws
            /// InvalidCastException instead of giving null or 0.
            /// </summary>
            public string ParamName { get { return (string)this["ParamName"]; } }
            public string ParamValue { get { return (string)this["ParamValue"]; } }
            /// <summary>0: 数值; 其他: 字符串。</summary>
            public int ParamType { get { return (int)this["ParamType"]; } }
        }

        public class BaseDataTableDataTable : DataTable
        {
            public BaseDataTableDataTable() : base("BaseDataTable")
            {
                // No primary key is set on this table, so one handle may appear in several rows
                // and there is no Find by handle.
                this.Columns.Add("FHandle", typeof(ulong));
                this.Columns.Add("FExpress", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BaseDataTableRow(builder); }
        }

        public class BaseDataTableRow : DataRow
        {
            internal BaseDataTableRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>图元的句柄。</summary>
            public ulong FHandle { get { return (ulong)this["FHandle"]; } }
            /// <summary>图元文字的表达式。</summary>
            public string FExpress { get { return (string)this["FExpress"]; } }
        }
    }
}
