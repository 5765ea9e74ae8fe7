/*
 * Wraps a WPF barcode control whose type is loaded by reflection, and translates its colors to and
 * from System.Drawing colors. The static constructor fixes the assembly identity, and the assembly
 * and control type are loaded on first request and cached in fields. The control's color
 * properties hold a generic color type, so SetColor builds a value of that type from the A, R, G
 * and B channels and GetColor reads them back. In both directions a null property value stands for
 * the default color.
 */
using System;
using System.Drawing;
using System.Reflection;
using NorvoZo.DataVisualization;

internal class WpfBarcodeControl: BarcodeControlBase
{
	/// <summary>
	/// Builds the identity once for the type from a name, a version, the neutral culture and the
	/// shared public key token.
	/// </summary>
	static WpfBarcodeControl()
	{
		System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName();
		assemblyName.Name = "TXBarcode.WPF";
		assemblyName.Version = new Version(3, 0, 200, 500);
		assemblyName.CultureInfo = new System.Globalization.CultureInfo("");
		wpfAssemblyName = assemblyName;
		wpfAssemblyName.SetPublicKeyToken(BarcodeHostBase.PublicKeyToken);
	}

	/// <summary>
	/// Initializes a new instance of the WpfBarcodeControl class.
	/// </summary>
	internal WpfBarcodeControl(double side, double top)
		: base(side, top)
	{
	}

	/// <summary>
	/// Initializes a new instance of the WpfBarcodeControl class.
	/// </summary>
	/// <param name="barcode">Definition object with the barcode properties (NorvoZo.DataVisualization.BarcodeFrame).</param>
	internal WpfBarcodeControl(BarcodeFrame barcode)
		: base(barcode)
	{
	}

	protected override Color GetBackColor()
	{
		if (this.barcodeControl != null)
		{
			// The default passed here is what GetColor returns when the control's property holds
			// null.
			return this.GetColor(controlProperties.BackColorProperty, System.Drawing.SystemColors.Window);
		}
		return System.Drawing.SystemColors.Window;
	}

	protected override void SetBackColor(Color value)
	{
		if (this.barcodeControl != null)
		{
			// SystemColors.Window is passed as the default so that setting exactly that color
			// stores null.
			this.SetColor(value, controlProperties.BackColorProperty, System.Drawing.SystemColors.Window);
		}
	}

	protected override Color GetForeColor()
	{
		if (this.barcodeControl != null)
		{
			return this.GetColor(controlProperties.ForeColorProperty, System.Drawing.SystemColors.WindowText);
		}
		return System.Drawing.SystemColors.WindowText;
	}

	protected override void SetForeColor(Color value)
	{
		if (this.barcodeControl != null)
		{
			this.SetColor(value, controlProperties.ForeColorProperty, System.Drawing.SystemColors.WindowText);
		}
	}

	protected override Assembly GetControlAssembly()
	{
		if (wpfAssembly == null)
		{
			BarcodeHostBase.LoadAssembly(ref wpfAssembly, wpfAssemblyName);
		}
		return wpfAssembly;
	}

	protected override Type GetControlType()
	{
		if (controlType == null)
		{
			// The control type is resolved from its full name and kept in controlType, so the
			// lookup runs once.
			this.LoadType(ref controlType, "NorvoZo.WPF.Barcode.TXBarcodeControl");
		}
		return controlType;
	}

	/// <summary>
	/// If the value equals the default, the property is set to null, and GetColor maps that null
	/// back to the same default. Otherwise the first generic argument of the property type is taken
	/// as the color type, created through its parameterless constructor and filled one channel at a
	/// time, so that type must expose settable A, R, G and B properties that accept bytes.
	/// </summary>
	private void SetColor(Color value, PropertyInfo property, Color defaultColor)
	{
		Type type = property.PropertyType;

		if (value == defaultColor)
		{
			property.SetValue(barcodeControl, null, null);
			return;
		}

		Type[] genericArguments = type.GetGenericArguments();
		Type underlineProperty = genericArguments[0];
		Object color = Activator.CreateInstance(underlineProperty);

		var A = underlineProperty.GetProperty("A");
		var R = underlineProperty.GetProperty("R");
		var G = underlineProperty.GetProperty("G");
		var B = underlineProperty.GetProperty("B");

		A.SetValue(color, value.A, null);
		R.SetValue(color, value.R, null);
		G.SetValue(color, value.G, null);
		B.SetValue(color, value.B, null);

		property.SetValue(barcodeControl, color, null);
	}

	/// <summary>
	/// A null property value returns defaultColor. Otherwise each channel is unboxed as a byte and
	/// widened to int for Color.FromArgb. For example, channels 255, 0, 128 and 255 give an opaque
	/// color with red 0, green 128 and blue 255.
	/// </summary>
	private Color GetColor(PropertyInfo property, Color defaultColor)
	{
		object color = property.GetValue(barcodeControl, null);
		if (color == null)
		{
			return defaultColor;
		}

		Type type = color.GetType();
		return Color.FromArgb(
			System.Convert.ToInt32((byte)type.GetProperty("A").GetValue(color, null)),
			System.Convert.ToInt32((byte)type.GetProperty("R").GetValue(color, null)),
			System.Convert.ToInt32((byte)type.GetProperty("G").GetValue(color, null)),
			System.Convert.ToInt32((byte)type.GetProperty("B").GetValue(color, null)));
	}
}
