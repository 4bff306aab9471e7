using System.Windows.Forms;
using PluginInterface;

namespace BatchReprocessing
{
	public partial class BatchUserControl : UserControl
	{
	}
}
