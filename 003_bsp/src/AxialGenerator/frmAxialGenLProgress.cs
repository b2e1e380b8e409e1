/*
 * Progress dialog for axial line generation; callers update its public lblAxialNum label.
 */
using System.Windows.Forms;

namespace AxialGenerator
{
    public partial class frmAxialGenLProgress : Form
    {
        public frmAxialGenLProgress()
        {
            InitializeComponent();
           
        }
    }
}
