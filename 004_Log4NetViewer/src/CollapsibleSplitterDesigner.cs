/*
 * Hides the IsCollapsed, BorderStyle and Size properties of a control from the Windows Forms
 * designer.
 */
using System.Collections;
using System.Windows.Forms.Design;

namespace Log4NetViewer
{
	public class CollapsibleSplitterDesigner:ControlDesigner
	{
		public CollapsibleSplitterDesigner()
		{
		}

		/// <summary>
		/// The designer calls this before showing properties, so keys removed here never reach the
		/// property grid.
		/// </summary>
		protected override void PreFilterProperties(IDictionary properties)
		{
			properties.Remove("IsCollapsed");
			properties.Remove("BorderStyle");
			properties.Remove("Size");
		}
	}
}
