/*
 * Shows the about dialog, whose button closes it with an OK result.
 */
using System.Windows.Forms;

namespace IftarUygulamasi
{
    public partial class HakkindaForm : Form
    {
        public HakkindaForm()
        {
            InitializeComponent();
        }
    }
}
