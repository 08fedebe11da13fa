/*
 * Loads the view's markup on construction and exposes its data context as the text editor view
 * model.
 */
using VallaVex.Calcium.Client.Gui;

namespace VallaVex.Calcium.TextEditor
{
    public partial class TextEditorView : ViewControl, ITextEditorView
    {
        public TextEditorView()
        {
            InitializeComponent();
        }

        public TextEditorViewModel TextEditorViewModel
        {
            // A data context of any other type makes this cast throw.
            get { return (TextEditorViewModel)DataContext; }
        }
    }
}
