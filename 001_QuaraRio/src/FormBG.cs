using System.Windows.Forms;

namespace QuaraRio
{
    public partial class FormBG : Form
    {
        /// <summary>
        /// The login window: a 400-pixel part on the left and panel_right, into which BrideDex puts
        /// one 399 by 418 view at a time (login, SMS login, register, forget, transfer).
        /// </summary>
        public FormBG()
        {
            InitializeComponent();
        }
    }
}
