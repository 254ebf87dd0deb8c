using System.Windows.Forms;

namespace BasicReport
{
    public partial class Entrada : Form
    {
        public Entrada()
        {
            InitializeComponent();
        }
    }
}
