/*
 * Wraps a barcode control whose type is loaded by reflection from a separately named assembly, and
 * exposes its back and fore colors as System.Drawing colors. The assembly is loaded on first
 * request and the control type is resolved by name, and both are cached in fields. The color
 * accessors go through the PropertyInfo objects in controlProperties and fall back to defaults
 * while barcodeControl is null.
 */
using System;
using System.Drawing;
using System.Reflection;
using NorvoZo.DataVisualization;

internal class WinFormsBarcodeControl: BarcodeControlBase
{
	/// <summary>
	/// Builds the assembly identity once for the type from a name, a version, the neutral culture
	/// and the shared public key token, so that a specific signed assembly is requested.
	/// </summary>
	static WinFormsBarcodeControl()
	{
		System.Reflection.AssemblyName assemblyName = new System.Reflection.AssemblyName();
		assemblyName.Name = "TXBarcode.Windows.Forms";
		assemblyName.Version = new Version(3, 0, 200, 500);
		assemblyName.CultureInfo = new System.Globalization.CultureInfo("");
		winFormsAssemblyName = assemblyName;
		winFormsAssemblyName.SetPublicKeyToken(BarcodeHostBase.PublicKeyToken);
	}

	/// <summary>
	/// Initializes a new instance of the WinFormsBarcodeControl class.
	/// </summary>
	internal WinFormsBarcodeControl(double side, double top)
		: base(side, top)
	{
	}

	/// <summary>
	/// Initializes a new instance of the WinFormsBarcodeControl class.
	/// </summary>
	/// <param name="barcode">Definition object with the barcode properties (NorvoZo.DataVisualization.BarcodeFrame).</param>
	internal WinFormsBarcodeControl(BarcodeFrame barcode)
		: base(barcode)
	{
	}

	protected override Color GetBackColor()
	{
		if (this.barcodeControl != null)
		{
			// The property is read without index arguments and cast directly, so its value must be
			// a System.Drawing.Color.
			return (Color)controlProperties.BackColorProperty.GetValue(this.barcodeControl, null);
		}
		// Without a control instance, the back color reports Transparent.
		return System.Drawing.Color.Transparent;
	}

	protected override void SetBackColor(Color value)
	{
		if (this.barcodeControl != null)
		{
			controlProperties.BackColorProperty.SetValue(this.barcodeControl, value, null);
		}
	}

	protected override Color GetForeColor()
	{
		if (this.barcodeControl != null)
		{
			return (Color)controlProperties.ForeColorProperty.GetValue(this.barcodeControl, null);
		}
		return System.Drawing.SystemColors.WindowText;
	}

	protected override void SetForeColor(Color value)
	{
		if (this.barcodeControl != null)
		{
			controlProperties.ForeColorProperty.SetValue(this.barcodeControl, value, null);
		}
	}

	protected override Assembly GetControlAssembly()
	{
		if (winFormsAssembly == null)
		{
			// The field is passed by reference so that it holds the loaded assembly and later
			// calls skip the load.
			BarcodeHostBase.LoadAssembly(ref winFormsAssembly, winFormsAssemblyName);
		}
		return winFormsAssembly;
	}

	protected override Type GetControlType()
	{
		if (controlType == null)
		{
			this.LoadType(ref controlType, "NorvoZo.Barcode.TXBarcodeControl");
		}
		return controlType;
	}
}
