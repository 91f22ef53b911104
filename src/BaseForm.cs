using DSkin.Forms;

namespace ICRSystem
{
    /// <summary>
    /// 所有窗体的基类
    /// </summary>
    public class BaseForm : DSkinForm
    {
    }
}
