/*
 * Base window that only applies its designer setup: icon, centred start and no taskbar entry.
 */
using FenriVoKey.Unsafe;
using System.Windows.Forms;
using FTF.Properties;

namespace FTF
{
    public partial class FormBase : Form
    {
        public FormBase()
        {
            InitializeComponent();
        }
    }
}
