/*
 * Wraps a barcode object reached only through reflection, and exposes its type, text and
 * upper-text length as typed properties plus two static text-length queries. The constructor looks
 * up the instance properties on the object's runtime type. It rejects the object with
 * MissingMemberException when any of them is absent. The two static methods are resolved on the
 * first construction and cached in static fields shared by all instances, so a proxy must be
 * constructed before GetMaximumTextLength or GetMinimumTextLength is called.
 */
using System;
using System.Reflection;
using NorvoZo.DocumentServer.ProxyClasses;

namespace BarcodeProxies
{
    internal class BarcodeProxy : ProxyClass
    {
        #region constructors

        public BarcodeProxy(object instance)
            : base(instance)
        {
            instanceType = instance.GetType();

            // Each proxy keeps its own PropertyInfo fields because they come from the runtime type
            // of the object it wraps.
            barcodeTypeProperty = instanceType.GetProperty("BarcodeType");
            upperTextLengthProperty = instanceType.GetProperty("UpperTextLength");
            textProperty = instanceType.GetProperty("Text");

            if (barcodeTypeProperty == null ||
                upperTextLengthProperty == null ||
                textProperty == null)
                throw new MissingMemberException(
                    "Could not find one or more properties in the barcode object " +
                    "which indicates a wrong object type.");

            // The static methods are looked up only while the cached maximum-length method is
            // still null, so later proxies reuse what the first lookup found, whatever their own
            // type.
            if (getMaximumTextLengthMethod == null)
            {
                getMaximumTextLengthMethod = instanceType.GetMethod("GetMaximumTextLength");
                getMinimumTextLengthMethod = instanceType.GetMethod("GetMinimumTextLength");
            }

            if (getMaximumTextLengthMethod == null ||
                getMinimumTextLengthMethod == null)
                throw new MissingMemberException(
                    "Could not find one or more static methods in the " +
                    "barcode object which indicates a wrong object type.");
        }

        #endregion

        #region properties

        public NorvoZo.DocumentServer.ProxyClasses.Barcode.BarcodeType BarcodeKind
        {
            get { return (Barcode.BarcodeType)barcodeTypeProperty.GetValue(Instance, null); }
        }

        public int UpperTextLength
        {
            get { return (int)upperTextLengthProperty.GetValue(Instance, null); }
            set { upperTextLengthProperty.SetValue(Instance, value, null); }
        }

        public string Text
        {
            get { return (string)textProperty.GetValue(Instance, null); }
            set { textProperty.SetValue(Instance, value, null); }
        }

        #endregion

        #region methods

        public static int GetMaximumTextLength(
            NorvoZo.DocumentServer.ProxyClasses.Barcode.BarcodeType barcodeType)
        {
            // The target is null because the reflected method is static, and the boxed result is
            // unboxed to int.
            return (int)getMaximumTextLengthMethod.Invoke(null, new object[] { barcodeType });
        }

        public static int GetMinimumTextLength(
            NorvoZo.DocumentServer.ProxyClasses.Barcode.BarcodeType barcodeType)
        {
            return (int)getMinimumTextLengthMethod.Invoke(null, new object[] { barcodeType });
        }

        #endregion

        #region private members

        private static MethodInfo getMaximumTextLengthMethod;
        private static MethodInfo getMinimumTextLengthMethod;

        private readonly Type instanceType;
        private readonly PropertyInfo barcodeTypeProperty;
        private readonly PropertyInfo upperTextLengthProperty;
        private readonly PropertyInfo textProperty;

        #endregion
    }
}
