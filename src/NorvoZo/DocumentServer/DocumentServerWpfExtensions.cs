/*
 * Turns '&' access-key markers in resource strings into WPF's '_' form. For example, "&Save"
 * becomes "_Save", and "Fish && Chips" becomes "Fish _& Chips" and then "Fish & Chips".
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using NorvoZo.DocumentServer;

namespace NorvoZo.DocumentServer {
    static class DocumentServerWpfExtensions
    {
        public static string ConvertAccelerators(this string str)
        {
            return Regex.Replace(str, "&(.?)", "_$1").Replace("_&", "&");
        }
    }
}
