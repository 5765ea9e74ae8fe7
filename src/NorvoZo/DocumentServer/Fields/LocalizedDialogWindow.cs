/*
 * Base WPF window giving subclasses localized resource strings, with '&' access-key markers turned
 * into the '_' markers WPF uses.
 */
using System.Resources;
using System.Windows;
using NorvoZo.DocumentServer.Properties;

namespace NorvoZo.DocumentServer.Fields
{
	[System.Reflection.Obfuscation(Exclude = true)]
	internal class LocalizedDialogWindow : Window
	{
		protected static string getResourceString(string name)
		{
			// A missing name makes GetString return null, so Replace then throws.
			return rsmgr.GetString(name).Replace('&', '_');
		}

		static ResourceManager rsmgr;
		
		static LocalizedDialogWindow()
		{
			rsmgr = new ResourceManager(typeof(Resources));
		}
	}
}
