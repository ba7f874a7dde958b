/*
 * Keeps the program's system path in a private field, read and written through SysPath; the
 * constructor sets nothing, so SysPath is null until assigned.
 */
namespace WindowsApplication3
{
    /// <summary>
    /// 系统环境数据类
    /// </summary>
    public class sys_data
    {
        /// <summary>
        /// 系统路径
        /// </summary>
        private string m_systemPath;

        public sys_data()
        {
        }

        /// <summary>
        /// 系统路径
        /// </summary>
        public string SysPath
        {
            get
            {
                return m_systemPath;
            }
            set
            {
                m_systemPath = value;
            }
        }
    }
}
