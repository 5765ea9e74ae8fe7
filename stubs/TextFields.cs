// Stand-in of the document engine: plain text field and table types that the library's merge
// code reads. It holds what callers set and nothing more.
namespace NorvoZo
{
    public class TextField
    {
        public int Start { get; set; }

        public string Name { get; set; }
    }

    public class ApplicationField : TextField
    {
    }

    public class FormField : TextField
    {
    }

    public class TableCell
    {
    }
}
