/*
 * Modal property editor that opens a folder browser starting at the current string value. A chosen
 * folder replaces the value. A null result, or a missing context or service provider, returns the
 * value unchanged.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using NorvoZo.DocumentServer.Win32;

namespace Support
{
    internal class FolderPathEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context != null && provider != null)
            {
                string directory = value as string;
                directory = FolderBrowserDialog.SelectFolder(null,  directory, IntPtr.Zero);

                if (directory != null)
                {
                    value = directory;
                }
            }
            return value;
        }
    }
}
