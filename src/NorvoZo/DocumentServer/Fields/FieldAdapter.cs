namespace NorvoZo.DocumentServer.Fields
{
    /// <summary>
    /// Base class of the fields that a document controller holds and that open their own dialog.
    /// </summary>
    public abstract class FieldAdapter
    {
    }
}
