using System.Windows.Controls;

namespace VallaVex.Calcium.Client.Gui
{
    /// <summary>
    /// Base control of the client's views.
    /// </summary>
    public class ViewControl : UserControl
    {
    }
}
