namespace VallaVex.Calcium.TextEditor
{
    /// <summary>
    /// The data context of <see cref="TextEditorView"/>.
    /// </summary>
    public class TextEditorViewModel
    {
    }
}
