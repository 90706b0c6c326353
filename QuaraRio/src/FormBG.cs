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
            panel_right.ControlAdded += panel_right_ControlAdded;
        }

        /// <summary>
        /// BrideDex takes a view out with Controls.Clear() while it stays visible and adds it back
        /// later. Mono then makes new windows for the view's controls, stacked as they are made, and
        /// Show() does not reach the view's OnVisibleChanged; so once the switch is done, the added
        /// view is restacked as its Controls say.
        /// </summary>
        private void panel_right_ControlAdded(object sender, ControlEventArgs e)
        {
            if (IsHandleCreated)
            {
                BeginInvoke(new MethodInvoker(delegate { ViewHelper.RestoreZOrder(e.Control); }));
            }
        }
    }
}
