/*
 * Declares internal enums for design-time options, the IRowRenderable contract and the
 * ValueFactory delegate; none of these types holds any logic of its own.
 */
using System;

namespace Nevron.SPVision.Design
{
	/// <summary>
	/// Each member's number is written out, so casts to and from int keep these values even if
	/// members are reordered.
	/// </summary>
	internal enum MessageType
	{
		Error = 0,
		Info = 1,
	}

	internal enum StackMode
	{
		Normal = 0,
		Stacked = 1,
		Wrapped = 2,
	}

	internal enum DesignCommand
	{
		Add = 0,
		Remove = 1,
		Save = 2,
		Load = 3,
		Export = 4,
		Help = 5,
		Compile = 6,
		Preview = 7,
		Reset = 8,
	}

	internal enum ValueKind
	{
		Boolean = 0,
		Int = 1,
		Long = 2,
		Float = 3,
		Double = 4,
		Enum = 5,
		String = 6,
		Color = 7,
		Unknown = 8,
	}

	internal interface IRowRenderable
	{
		bool UseRowRender
		{
			get;
			set;
		}

		int GetRowRenderColCount();

		void SetupRowRender(int colCount);
	}

	internal enum FillStyle
	{
		Color = 0,
		Gradient = 1,
		Hatch = 2,
	}

	internal enum ImageKind
	{
		Standard = 0,
		Image = 1,
	}

	internal enum MeasureUnit
	{
		Point = 0,
		Milimeter = 1,
		Centimeter = 2,
		Inch = 3,
		Pica = 4,
		ParentPercentage = 5,
		RootPercentage = 6,
	}

	internal enum SplitStyle
	{
		None = 0,
		VSplit = 1,
		HSplit = 2,
	}

	internal delegate HtmlElement ValueFactory();

	internal enum ShowPolicy
	{
		Never = 0,
		Always = 1,
		Auto = 2,
	}

	internal enum ReferenceUnit
	{
		Display = 0,
		Document = 1,
		Milimeter = 2,
		Inch = 3,
		Pixel = 4,
		Point = 5,
	}

	internal enum DockSide
	{
		Left = 0,
		Top = 1,
		Right = 2,
		Bottom = 3,
		Fill = 4,
	}
}
