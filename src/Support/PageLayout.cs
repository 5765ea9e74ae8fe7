/*
 * Mutable value type bundling page size, margins, a defaults flag and a page name, with plain
 * get/set properties. Because it is a struct, assigning or passing it copies it, so setting a
 * property on a copy leaves the original unchanged.
 */
namespace Support
{
    internal struct PageLayout
    {
        private NorvoZo.PageSize pageSize;
        private NorvoZo.PageMargins pageMargins;
        private bool useDefaults;
        private string pageName;

        internal PageLayout(NorvoZo.PageSize pageSize, NorvoZo.PageMargins pageMargins, bool useDefaults, string pageName)
        {
            this.pageSize = pageSize;
            this.pageMargins = pageMargins;
            this.useDefaults = useDefaults;
            this.pageName = pageName;
        }

        public NorvoZo.PageSize PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        public NorvoZo.PageMargins PageMargins
        {
            get { return pageMargins; }
            set { pageMargins = value; }
        }

        public bool UseDefaults
        {
            get { return useDefaults; }
            set { useDefaults = value; }
        }

        public string PageName
        {
            get { return pageName; }
            set { pageName = value; }
        }
    }
}
