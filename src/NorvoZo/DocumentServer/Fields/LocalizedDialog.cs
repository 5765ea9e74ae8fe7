/*
 * Base form whose subclasses look up named strings from the project resources through one
 * ResourceManager shared by all dialogs.
 */
using System.Resources;
using System.Windows.Forms;

namespace NorvoZo.DocumentServer.Fields
{
	public class LocalizedDialog : Form
	{
		protected static string getResourceString(string name)
		{
			return resources.GetString(name);
		}

		/// <summary>
		/// Runs before the first static member access, so resources is set before getResourceString
		/// uses it.
		/// </summary>
		static LocalizedDialog()
		{
			resources = new ResourceManager(typeof(NorvoZo.DocumentServer.Properties.Resources));
		}

		static ResourceManager resources;

		public LocalizedDialog() : base()
		{
		}
	}
}
