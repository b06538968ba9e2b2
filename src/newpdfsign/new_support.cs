/*
 * Maximized, borderless form whose only content is a docked heading bar labelled Support.
 */
using System.Windows.Forms;

namespace PDFSIGNMAN_lite.newpdfsign
{
    public partial class new_support : Form
    {
        public new_support()
        {
            InitializeComponent();
        }
    }
}
