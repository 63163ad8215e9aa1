using System.Windows.Forms;

namespace FacebotGUI.Controls {
	/// <summary>
	/// A Panel that paints through a back buffer, so the tiles and images it holds do not flicker.
	/// </summary>
	public class DoubleBufferedPanel : Panel {
		public DoubleBufferedPanel() {
			this.DoubleBuffered = true;
		}
	}
}
