using System;
using System.Windows;
using VallaVex.Calcium.TextEditor;

namespace TextEditorExample
{
    /// <summary>
    /// Shows a window holding a text editor view bound to a new view model.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            TextEditorView view = new TextEditorView();
            view.DataContext = new TextEditorViewModel();
            new Application().Run(new Window { Title = "Text editor", Content = view });
        }
    }
}
