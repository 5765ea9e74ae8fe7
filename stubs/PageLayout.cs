// Stand-in of the document engine: the page types that the library stores in its page layouts.
namespace NorvoZo
{
    public class PageSize
    {
    }

    public class PageMargins
    {
    }
}
