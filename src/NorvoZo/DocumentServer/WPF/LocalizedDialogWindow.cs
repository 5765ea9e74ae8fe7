/*
 * Gives WPF dialog subclasses their resource strings, with ampersand access-key markers turned
 * into WPF's underscore markers.
 */
using System;
using System.Windows;
using System.Text.RegularExpressions;
using System.Resources;

namespace NorvoZo.DocumentServer.WPF
{
	public class LocalizedDialogWindow : Window
	{
		static ResourceManager m_ResourceManager;

		static LocalizedDialogWindow()
		{
			m_ResourceManager = new ResourceManager(typeof(NorvoZo.DocumentServer.Properties.Resources));
		}

		protected static String GetResourceString(string name)
		{
			return LocalizedDialogWindow.ResourceFormatString(LocalizedDialogWindow.m_ResourceManager, name);
		}

		static String ResourceFormatString(System.Resources.ResourceManager manager, String name)
		{
			String sFormat = manager.GetString(name);
			// Each ampersand and the character after it, if any, become an underscore and that
			// character, so "&Open" yields "_Open". An unknown name makes GetString return null,
			// which Regex.Replace rejects with an exception.
			return Regex.Replace(sFormat, "&(.?)", "_$1");
		}
	}
}
