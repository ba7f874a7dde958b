/*
 * Evaluates arithmetic expressions over named variables by building a throwaway one-row DataTable.
 * SetVar records each variable as a double or a string. CalExpress turns every recorded variable
 * into a typed column, adds the expression as a computed column and reads the result back from the
 * single row. Variables persist across calls until Reset clears them, so the SetVar calls must
 * come before the CalExpress that uses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace 数据结构
{
    /// <summary>
    /// 带变量的表达式计算: SetVar("名=值") 设变量 (值为数值, 或带双引号的字符串),
    /// CalExpress 计算四则运算表达式, 结果为 double 或 string。运算由 System.Data 的表达式完成。
    /// </summary>
    public class CalculateExpress
    {
        private readonly Dictionary<string, object> m_vars = new Dictionary<string, object>();

        public void Reset()
        {
            m_vars.Clear();
        }

        public void SetVar(string assignment)
        {
            int eq = assignment.IndexOf('=');
            // An assignment with no '=' or with '=' as its first character (an empty name) is
            // ignored, and any earlier value of that variable stays.
            if (eq <= 0)
                return;
            string name = assignment.Substring(0, eq).Trim();
            string value = assignment.Substring(eq + 1).Trim();
            double number;
            // A value wrapped in double quotes becomes the text between them, so "ab" gives ab.
            // Otherwise an invariant-culture number such as 1.5e3 becomes the double 1500, and
            // anything else is kept as raw text.
            if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
                m_vars[name] = value.Substring(1, value.Length - 2);
            else if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                m_vars[name] = number;
            else
                m_vars[name] = value;
        }

        /// <summary>计算 expr; 表达式有误时返回 false, result 不变。</summary>
        public bool CalExpress(string expr, ref object result)
        {
            try
            {
                DataTable table = new DataTable();
                table.Locale = CultureInfo.InvariantCulture;
                // Each column takes the runtime type of its variable's latest value, so the
                // expression sees numbers as double and quoted values as string.
                foreach (KeyValuePair<string, object> v in m_vars)
                    table.Columns.Add(v.Key, v.Value.GetType());
                // The computed column has type object, so the result keeps whatever type the
                // expression yields before the conversion below. A syntax error or an unknown name
                // in expr throws here and lands in the catch.
                DataColumn answer = table.Columns.Add("\u0001", typeof(object), expr);
                DataRow row = table.NewRow();
                foreach (KeyValuePair<string, object> v in m_vars)
                    row[v.Key] = v.Value;
                table.Rows.Add(row);
                object value = row[answer];
                // A string result is returned as it is, and DBNull fails without touching result.
                // Any other result is converted to double, so an integer 3 comes back as 3.0.
                if (value is string)
                    result = value;
                else if (value == DBNull.Value)
                    return false;
                else
                    result = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                // Every exception, whether from the expression, a column or the conversion, gives
                // false and leaves result as it was.
                return false;
            }
        }
    }
}
