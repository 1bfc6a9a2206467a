using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation.UC.Template
{
    /// <summary>
    /// ユーザーコントロールの共通テンプレート
    /// </summary>
    public class UCTemplate : UserControl
    {
    }
}
