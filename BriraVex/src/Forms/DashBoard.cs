/*
 * Shows a borderless, maximized window whose panels are all built by InitializeComponent.
 */
using System.Windows.Forms;

namespace BriraVex.Forms
{
    public partial class DashBoard : Form
    {
        public DashBoard()
        {
            // Creates the fill-docked main panel holding the header panel.
            InitializeComponent();
        }
    }
}
