/*
 * Converts between WPF colors and native color integers and fills arrays.
 */
using System.Windows.Media;
using System.Windows;

// WPF
namespace NorvoZo.DocumentServer.Win32
{
	/// <summary>
	/// Extensions for the dialogs
	/// </summary>
	internal static class Extensions
	{
		public static int ToNativeColor(this Color color)
		{
			// The native layout puts red in the low byte; for example R=0x12, G=0x34, B=0x56 gives
			// 0x563412. Alpha is dropped.
			return (color.B << 16) | (color.G << 8) | color.R;
		}

		public static Color ToColor(this int integer)
		{
			// This is the reverse of ToNativeColor, and alpha is always set to 255.
			return new Color()
			{
				R = (byte)(integer & 255),
				G = (byte)((integer >> 8) & 255),
				B = (byte)((integer >> 16) & 255),
				A = 255
			};
		}

		public static void Fill<T>(this T[] arr, T value)
		{
			for (int i = 0; i < arr.Length; i++)
				arr[i] = value;
		}
	}
}
