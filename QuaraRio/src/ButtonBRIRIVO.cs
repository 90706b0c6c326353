/*
 * A user control whose constructor builds its single flat login button.
 */
using System.Windows.Forms;

namespace QuaraRio
{
    public partial class ButtonBRIRIVO : UserControl
    {
        public ButtonBRIRIVO()
        {
            InitializeComponent();
        }
    }
}
