/*
 * Builds a fieldset tag, optionally opening with a legend child that holds the given text.
 */
namespace Nevron.SPVision.Design
{
	internal class FieldSetElement : HtmlElement
	{
		#region Constructors
		internal FieldSetElement()
		{
			Tag = "fieldset";
		}
		internal FieldSetElement(string legend)
		{
			Tag = "fieldset";

			LegendElement l = new LegendElement();
			l.AddText(legend);
			AddChild(l);
		}

		#endregion
	}
}
