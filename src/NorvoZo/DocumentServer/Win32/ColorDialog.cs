/*
 * Shows the native Windows color picker for a WPF window. It converts between WPF colors and
 * native color integers and keeps one unmanaged buffer of custom colors that is shared by every
 * call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media;
using System.Diagnostics.CodeAnalysis;

namespace NorvoZo.DocumentServer.Win32
{
	/// <summary>
	/// Provides a color dialog.
	/// </summary>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    
	internal static class ColorDialog
	{
		/// <summary>
		/// An unmanaged block of 16 native color ints, set up once by the static constructor;
		/// because every call reuses it, custom colors picked in one dialog appear in the next.
		/// </summary>
		private static IntPtr CustomColors;

		static ColorDialog()
		{
			// 4 * 16 = 64 bytes, enough for 16 four-byte color values.
			ColorDialog.CustomColors = Marshal.AllocHGlobal(4 * 16);
			InitCustColors();
		}

		public static bool? ShowDialog(ref Color color, System.Windows.Window owner)
		{
			var windowInteropHelper = new System.Windows.Interop.WindowInteropHelper(owner);

			var chooseColor = new Win32.NativeMethods.CHOOSECOLOR();
			chooseColor.hwndOwner = windowInteropHelper.Handle;
			chooseColor.lpCustColors = ColorDialog.CustomColors;
			chooseColor.Flags = 3;
			chooseColor.rgbResult = color.ToNativeColor();

			// A non-zero return means a color was chosen; only then is the caller's color
			// overwritten. This method returns only true or false, never null.
			if (Win32.NativeMethods.ComDlg32.ChooseColor(chooseColor) != 0)
			{
				color = chooseColor.rgbResult.ToColor();
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Sets all 16 custom slots to 16777215 (0xFFFFFF), which ToColor reads as R = G = B = 255,
		/// so every slot starts white.
		/// </summary>
		private static void InitCustColors()
		{
			var custColors = new int[16];
			custColors.Fill(16777215);
			Marshal.Copy(custColors, 0, ColorDialog.CustomColors, custColors.Length);
		}
	}
}
