/*
 * Reads the product level of a wrapped version-info object through a Level property that the
 * static constructor resolves once by reflection.
 */
using System;
using System.Reflection;
using NorvoZo.DocumentServer.ProxyClasses;

namespace VersionProxies
{
    internal class VersionInfoProxy : ProxyClass
    {
        #region static initialization

        static VersionInfoProxy()
        {
            versionInfoType = typeof(NorvoZo.VersionInfo);
            levelProperty = versionInfoType.GetProperty("Level");
        }

        #endregion

        #region constructors

        public VersionInfoProxy(object instance)
            : base(instance)
        {
        }

        #endregion

        #region properties

        public NorvoZo.VersionInfo.ProductLevel ProductLevel
        {
            get
            {
                // With no wrapped instance, the level falls back to PDFView instead of reading the
                // property.
                if (Instance == null)
                    return NorvoZo.VersionInfo.ProductLevel.PDFView;

                // The index argument is null because Level is not an indexer, and the boxed value
                // is cast to the level enum.
                return (NorvoZo.VersionInfo.ProductLevel)levelProperty.GetValue(Instance, null);
            }
        }

        #endregion

        #region private members

        private static readonly Type versionInfoType;
        private static readonly PropertyInfo levelProperty;

        #endregion
    }
}
