using System.Windows.Forms;

namespace WindowsApplication3
{
    /// <summary>
    /// 各对话框中输入数值的文本框
    /// </summary>
    public class NumberBox : TextBox
    {
    }
}
