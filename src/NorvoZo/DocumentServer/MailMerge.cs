using System.ComponentModel;
using Support;

namespace NorvoZo.DocumentServer
{
    /// <summary>
    /// The mail merge component. MergeSettings copies its remove options onto it.
    /// </summary>
    public class MailMerge : Component
    {
        static MailMerge()
        {
            // Sited instances get designer types that their design surface can resolve.
            TypeDescriptor.AddProvider(new SiteTypeDescriptionProvider(TypeDescriptor.GetProvider(typeof(MailMerge))), typeof(MailMerge));
        }

        public bool RemoveEmptyFields { get; set; }

        public bool RemoveEmptyBlocks { get; set; }

        public bool RemoveEmptyImages { get; set; }

        public bool RemoveTrailingWhitespace { get; set; }

        public bool RemoveEmptyLines { get; set; }

        // Attribute cache of SiteTypeDescriptor.GetAttributes.
        internal int GetAttributesRecursionCount;
        internal int AttributesCachedStackDepth;
        internal int AttributesReturnStackDepth;
        internal AttributeCollection AttributesCache;
        internal AttributeCollection AttributesCollection;
    }
}
