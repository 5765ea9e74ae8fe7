/*
 * Checks that MergeSettings copies its remove options onto a MailMerge, and how MailMerge supplies
 * designer attributes through TypeDescriptor. When the component is sited and its designer cannot
 * be resolved through the site's ITypeResolutionService, the DesignerAttribute names
 * ComponentDesigner and the result is cached. Without a site, the type's own attributes come back.
 * Resolver and Site are minimal doubles: one records lookups and the other serves only the
 * resolver.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using NorvoZo.DocumentServer;
using NorvoZo.DocumentServer.DataSources;
using Xunit;

namespace NorvoZo.DocumentServer.Tests
{
    public class SettingsAndDesignerTests
    {
        [Fact]
        public void CopyOptionsTo_SetsEachRemoveOption()
        {
            var settings = new MergeSettings { RemoveEmptyFields = true, RemoveEmptyBlocks = false, RemoveEmptyImages = true, RemoveTrailingWhitespace = false, RemoveEmptyLines = true };
            // These start as true, so the copy is seen to overwrite them with false and not only
            // to set true values.
            var mailMerge = new MailMerge { RemoveEmptyBlocks = true, RemoveTrailingWhitespace = true };

            settings.CopyOptionsTo(mailMerge);

            Assert.True(mailMerge.RemoveEmptyFields);
            Assert.False(mailMerge.RemoveEmptyBlocks);
            Assert.True(mailMerge.RemoveEmptyImages);
            Assert.False(mailMerge.RemoveTrailingWhitespace);
            Assert.True(mailMerge.RemoveEmptyLines);
            // AsSingleDocument has no MailMerge property to copy to, which reflection confirms.
            Assert.Null(typeof(MailMerge).GetProperty(nameof(MergeSettings.AsSingleDocument)));
        }

        [Fact]
        public void SitedMailMerge_WithUnresolvableDesigner_GetsComponentDesigner()
        {
            var resolver = new Resolver();
            var mailMerge = new MailMerge { Site = new Site(resolver) };

            // Only the attribute whose base type is IDesigner is taken, since a component can
            // carry designers for other base types.
            DesignerAttribute designer = TypeDescriptor.GetAttributes(mailMerge).OfType<DesignerAttribute>()
                .Single(attribute => attribute.DesignerBaseTypeName.StartsWith(typeof(IDesigner).FullName));

            Assert.Equal(typeof(ComponentDesigner).AssemblyQualifiedName, designer.DesignerTypeName);
            // The only recorded lookup is for the ComponentDesigner type name, and it happens
            // exactly once.
            Assert.Equal(new[] { designer.DesignerTypeName }, resolver.Asked);
            // A second call is served from the cache on the component.
            Assert.Same(TypeDescriptor.GetAttributes(mailMerge), TypeDescriptor.GetAttributes(mailMerge));
        }

        [Fact]
        public void UnsitedMailMerge_KeepsItsOwnAttributes()
        {
            var mailMerge = new MailMerge();

            Assert.Equal(TypeDescriptor.GetAttributes(typeof(MailMerge)).Cast<Attribute>(),
                TypeDescriptor.GetAttributes(mailMerge).Cast<Attribute>());
        }

        class Resolver : ITypeResolutionService
        {
            public readonly System.Collections.Generic.List<string> Asked = new System.Collections.Generic.List<string>();
            /// <summary>
            /// Records every requested name and returns null, so no type ever resolves through this
            /// service.
            /// </summary>
            public Type GetType(string name) { Asked.Add(name); return null; }
            public Type GetType(string name, bool throwOnError) { return GetType(name); }
            public Type GetType(string name, bool throwOnError, bool ignoreCase) { return GetType(name); }
            public System.Reflection.Assembly GetAssembly(System.Reflection.AssemblyName name) { return null; }
            public System.Reflection.Assembly GetAssembly(System.Reflection.AssemblyName name, bool throwOnError) { return null; }
            public string GetPathOfAssembly(System.Reflection.AssemblyName name) { return null; }
            public void ReferenceAssembly(System.Reflection.AssemblyName name) { }
        }

        class Site : ISite
        {
            readonly ITypeResolutionService resolver;
            public Site(ITypeResolutionService resolver) { this.resolver = resolver; }
            public IComponent Component { get { return null; } }
            public IContainer Container { get { return null; } }
            public bool DesignMode { get { return true; } }
            public string Name { get; set; }
            /// <summary>
            /// Only type resolution is offered; every other service request gets null.
            /// </summary>
            public object GetService(Type serviceType) { return serviceType == typeof(ITypeResolutionService) ? resolver : null; }
        }
    }
}
