/*
 * Declares the Win32 ChooseColor color picker and its parameter structure for platform invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace NorvoZo.DocumentServer.Win32
{
	internal static class NativeMethods
	{
		/// <summary>
		/// A class, so that ChooseColor writes rgbResult back into the caller's instance.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		internal class CHOOSECOLOR
		{
			/// <summary>
			/// ChooseColor checks this size, so it is taken from the marshalled layout, which
			/// differs between 32-bit and 64-bit processes because of the IntPtr fields.
			/// </summary>
			public int lStructSize = Marshal.SizeOf(typeof(CHOOSECOLOR));
			public IntPtr hwndOwner;
			public IntPtr hInstance;
			public int rgbResult;
			public IntPtr lpCustColors;
			public int Flags;
			public IntPtr lCustData;
			public IntPtr lpfnHook;
			public IntPtr lpTemplateName;
		}

		internal static class ComDlg32
		{
			[DllImport("comdlg32.dll", CharSet = CharSet.Auto)]
			public static extern int ChooseColor([In, Out] CHOOSECOLOR chooseColor);
		}
	}
}
