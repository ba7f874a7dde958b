/*
 * Holds two tables of steel sections, 工字钢 and 角钢, each keyed by the string 规格 and carrying a
 * double 截面积. The generic base builds the columns and primary key once. Each subclass names its
 * table and overrides NewRowFromBuilder, so rows the table creates are of its own row type, which
 * the cast in FindBy规格 relies on.
 */
using System.Data;

namespace 数据结构
{
    /// <summary>
    /// 型钢数据: 工字钢表和角钢表, 以规格为键, 含截面积 (mm²)。
    /// </summary>
    public class DBDataDataSet : DataSet
    {
        public readonly 工字钢DataTable 工字钢 = new 工字钢DataTable();
        public readonly 角钢DataTable 角钢 = new 角钢DataTable();

        public DBDataDataSet()
        {
            this.DataSetName = "DBDataDataSet";
            this.Tables.Add(工字钢);
            this.Tables.Add(角钢);
        }

        /// <summary>一张型钢表: 规格 (主键) 和 截面积。</summary>
        public class 型钢DataTable<TRow> : DataTable where TRow : DataRow
        {
            protected 型钢DataTable(string name) : base(name)
            {
                DataColumn key = this.Columns.Add("规格", typeof(string));
                this.Columns.Add("截面积", typeof(double));
                // The primary key lets Rows.Find look rows up by 规格 and makes adding a second row
                // with the same 规格 throw.
                this.PrimaryKey = new DataColumn[] { key };
            }

            public TRow FindBy规格(string 规格)
            {
                // Rows.Find gives null when no row has that 规格, so callers get null rather than an
                // exception.
                return (TRow)this.Rows.Find(规格);
            }
        }

        public class 工字钢DataTable : 型钢DataTable<工字钢Row>
        {
            public 工字钢DataTable() : base("工字钢") { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new 工字钢Row(builder); }
        }

        public class 角钢DataTable : 型钢DataTable<角钢Row>
        {
            public 角钢DataTable() : base("角钢") { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new 角钢Row(builder); }
        }

        public class 工字钢Row : DataRow
        {
            internal 工字钢Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Casts the cell straight to double, so reading a row whose 截面积 is DBNull throws
            /// InvalidCastException.
            /// </summary>
            public double 截面积 { get { return (double)this["截面积"]; } }
        }

        public class 角钢Row : DataRow
        {
            internal 角钢Row(DataRowBuilder builder) : base(builder) { }

            public double 截面积 { get { return (double)this["截面积"]; } }
        }
    }
}
