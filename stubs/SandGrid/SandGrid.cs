// Stand-in for the Divelements SandGrid grid control (not available): the grid over WinForms'
// DataGridView.
using System.Windows.Forms;

namespace Divelements.SandGrid
{
    public class SandGrid : DataGridView
    {
    }
}
