namespace Nevron.ThinWeb
{
using System;
using System.Drawing;
using Nevron.Reflection;

/// <summary>
/// This type defines a single toolbar button and its associated action
/// </summary>
[Serializable]
public abstract class NAction : NNode
{
	#region Constructors

	/// <summary>
	/// Constructor
	/// </summary>
	public NAction(string tooltip)
	{
		m_Tooltip = tooltip;
	}

	#endregion

	#region Methods

	/// <summary>
	/// Subclasses must supply the enabled state, the client script and the toolbar icon.
	/// </summary>
	public abstract bool IsEnabled();
	public abstract string GetScript();
	public abstract Bitmap GetImage();

	#endregion

	#region Properties

	public string Tooltip
	{
		get { return m_Tooltip; }
		set { m_Tooltip = value; }
	}
	/// <summary>
	/// By default the toolbar button returns to the unpressed state once the server responds.
	/// </summary>
	public virtual bool UnpressOnResponse
	{
		get
		{
			return true;
		}
	}

	#endregion

	#region Implementation

	#region INReferenceOwner

	/// <summary>
	/// Updates all the references that this object holds
	/// </summary>
	/// <param name="provider">reference provider</param>
	public override void UpdateReferences(INReferenceProvider provider)
	{
		base.UpdateReferences(provider);

		if (provider != null)
		{
			// The host control is re-resolved from the provider after deserialization, since the
			// field is not serialized.
			m_Control = (NAspNetThinWebControl)provider.ProvideReference(typeof(NAspNetThinWebControl));
		}
		else
		{
			// A null provider detaches the action, so GetScript would then fail on m_Control.
			m_Control = null;
		}
	}

	/// <summary>
	/// Updates the field references
	/// </summary>
	/// <param name="provider"></param>
	public override void UpdateFieldReferences(INReferenceProvider provider)
	{
		base.UpdateFieldReferences(provider);
	}
	/// <summary>
	/// Forces the object to create all of its non serialized members
	/// </summary>
	public override void CreateFieldNonSerializedObjects()
	{
		base.CreateFieldNonSerializedObjects();
	}
	#endregion

	#endregion

	#region Data members

	[NonSerialized]
	[NReferenceField]
	protected NAspNetThinWebControl m_Control;
	protected string m_Tooltip;
	#endregion
}
}
