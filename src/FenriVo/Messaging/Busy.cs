using System.Windows.Forms;

namespace FenriVo.Messaging
{
    /// <summary>
    /// The busy window, shown by Busy.
    /// </summary>
    public class FormBaseBusy : Form
    {
    }

    public class Busy<T> where T : FormBaseBusy, new()
    {
    }
}
