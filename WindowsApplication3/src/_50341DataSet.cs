/*
 * Defines a dataset holding one table named matlib, and an adapter that fills a given table from
 * the matlib table of 50341.mdb in the folder held by Form01.m_data.m_sysPath. The table starts
 * with no columns, and Fill adds them from the query result.
 */
using System.Data;
using System.Data.OleDb;

namespace WindowsApplication3
{
    /// <summary>
    /// 50341 数据库的类型化数据集: 材料库表 matlib。
    /// </summary>
    public class _50341DataSet : DataSet
    {
        private readonly DataTable m_matlib = new DataTable("matlib");

        public _50341DataSet()
        {
            this.Tables.Add(m_matlib);
        }

        public DataTable matlib
        {
            get { return m_matlib; }
        }
    }
}

namespace WindowsApplication3._50341DataSetTableAdapters
{
    /// <summary>
    /// 从系统路径下的 50341.mdb 读取材料库表 matlib。
    /// </summary>
    public class matlibTableAdapter
    {
        public bool ClearBeforeFill;

        public int Fill(DataTable dataTable)
        {
            // Without ClearBeforeFill, rows from earlier fills stay in the table and the new rows
            // are appended after them.
            if (this.ClearBeforeFill)
                dataTable.Clear();
            OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Form01.m_data.m_sysPath + "\\50341.mdb");
            try
            {
                connection.Open();
                // Fill returns the number of rows it added, and the finally block closes the
                // connection even when the query throws.
                return new OleDbDataAdapter(new OleDbCommand("SELECT * FROM matlib", connection)).Fill(dataTable);
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
