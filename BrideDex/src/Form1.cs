/*
 * An empty form whose constructor only runs the designer-generated InitializeComponent.
 */
using System.Windows.Forms;

namespace BrideDex
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
