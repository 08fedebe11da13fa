namespace VallaVex.Calcium.TextEditor
{
    /// <summary>
    /// The text editor's view.
    /// </summary>
    public interface ITextEditorView
    {
    }
}
