/*
 * Represents one real-time data topic as a component that keeps a fixed set of 28 parameter
 * strings plus value and refresh settings. Constructing a topic adds it to the static
 * ADXTopicCollection.Topics list, and disposing it removes it again, together with any nested
 * child topics. DoConnect rebuilds the cached concatenation of the strings that Text returns and
 * then raises Connect. DoRefreshData asks the RefreshData handler for a value and compares it with
 * the previous one to set IsValueChanged. DoDisconnect clears the cached text and then raises
 * Disconnect.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using AddinExpress.Projects.Common;

namespace AddinExpress.RTD
{
	/// <summary>
	/// Holds lists that are static, so one copy is shared by every topic in the AppDomain, whatever
	/// container each topic belongs to.
	/// </summary>
	internal class ADXTopicCollection
	{
		/// <summary>
		/// Every ADXRTDTopic adds itself here in InitializeComponent and removes itself in Dispose,
		/// so an undisposed topic is always present exactly once.
		/// </summary>
		public static readonly ArrayList Topics = new ArrayList();
		public static readonly SortedList TopicsID = new SortedList();
	}
}

namespace AddinExpress.RTD
{
	// Add-in Express RTD topic
	[ComVisible(false), 
	ToolboxItem(false), DesignTimeVisible(true), 
	ADXToolBoxItem(typeof(ADXRTDTopic), new string[] { "RTDTopic.bmp", "RTDTopic-11.bmp" })]
	[Designer("AddinExpress.Design.ADXRTDTopicDesigner, AddinExpress.Design.2005")]
	public sealed class ADXRTDTopic : System.ComponentModel.Component, System.ICloneable
	{
		// Fixes the number of string slots. The indexer bound of 27, the String01..String28
		// properties and the loops in Clone and CalculateParamCount all assume this value, so
		// changing it means changing all of them together.
		private const int stringCount = 28;

		// Set on the first disposing call so a second Dispose skips the cleanup, which would
		// otherwise dereference the already nulled lists.
		private bool disposed;
		private bool enabled = true;
		private System.ComponentModel.Container components = null;
		private System.ComponentModel.IContainer container = null;
		private EquatableList<string> strings = null;
		private string defaultValue = "";
		private bool useStoredValue = false;
		// Stays -1 until something assigns it through InternalTopicID; Clone copies it, so a clone
		// carries the same ID as its source.
		private int topicID = -1;
		private string tag = "";
		private ArrayList nestedTopics = null;
		// Last value returned by the RefreshData handler; DoRefreshData compares the next value
		// against it. It starts as null, so the first non-null value counts as a change.
		private object oldValue = null;
		private bool valueChanged;
		private bool checkOldValue = false;
		// Cache for Text; an empty string means "not yet built". Only DoConnect and DoDisconnect
		// reset it, so editing a string after Text was read leaves the cache stale until one of
		// them runs.
		private string fullString = string.Empty;
		// Number of leading non-empty strings as computed by CalculateParamCount, or a value
		// copied by Clone; it is not recomputed when the strings change.
		private int paramCount = 0;

		// Backing delegates for the three events. Clone copies them, so a clone starts with the
		// same subscribers.
		private ADXRefreshData_EventHandler _ADXRefreshData_EventHandler;  
		private System.EventHandler _Disconnect;
		private System.EventHandler _Connect;
		
		[System.ComponentModel.Description("This event fires on refreshing data of the RTD topic.")]
		public event ADXRefreshData_EventHandler RefreshData
		{
			// Delegate.Combine returns a new delegate, so later subscriptions on a clone or on
			// this topic never alter the other's invocation list.
			[System.Diagnostics.DebuggerHidden] add { _ADXRefreshData_EventHandler =(ADXRefreshData_EventHandler)System.Delegate.Combine(_ADXRefreshData_EventHandler, value);  }
			[System.Diagnostics.DebuggerHidden] remove { _ADXRefreshData_EventHandler =(ADXRefreshData_EventHandler)System.Delegate.Remove(_ADXRefreshData_EventHandler, value); }
		}
	
		[System.ComponentModel.Description("This event fires before the RTD topic is disconnected.")]
		public event System.EventHandler Disconnect
		{
			[System.Diagnostics.DebuggerHidden] add { _Disconnect =(EventHandler)System.Delegate.Combine(_Disconnect, value);  }
			[System.Diagnostics.DebuggerHidden] remove { _Disconnect =(EventHandler)System.Delegate.Remove(_Disconnect, value); }
		}
	
		[System.ComponentModel.Description("This event fires after the RTD topic is connected.")]
		public event System.EventHandler Connect
		{
			[System.Diagnostics.DebuggerHidden] add { _Connect =(EventHandler)System.Delegate.Combine(_Connect, value);  }
			[System.Diagnostics.DebuggerHidden] remove { _Connect =(EventHandler)System.Delegate.Remove(_Connect, value); }
		}

		// Adds the topic to the container before InitializeComponent runs, and keeps the container
		// so Clone can place its copy in the same one.
		public ADXRTDTopic(IContainer container)
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			container.Add(this);
			this.container = container; 			
			InitializeComponent();
		}
		
		/// <summary> 
		/// Use this constructor at a run time
		/// </summary>
		public ADXRTDTopic()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// When disposing is false, or on a repeated call, only the base Dispose runs; the
			// global list and the nested topics are then left as they are.
			if (disposing && !this.disposed)
			{
				// disposed flag
				this.disposed = true;
				// remove the topic from the global list
				int index = ADXTopicCollection.Topics.IndexOf(this);
				if(index >= 0) ADXTopicCollection.Topics.RemoveAt(index);
				// dispose child topisc if any
				for (int i=0; i<this.nestedTopics.Count; i++)
				{
					(this.nestedTopics[i] as ADXRTDTopic).Dispose();
				}
				// After this, nestedTopics and strings are null, so the indexer, the StringNN
				// properties, Text and DoConnect throw NullReferenceException on a disposed topic.
				this.nestedTopics.Clear();
				this.nestedTopics = null;
				// clear strings collection
				this.strings.Clear();
				this.strings = null;
			}
			base.Dispose(disposing);
		}

		#region ICloneable Members

		public object Clone()
		{
			// The new topic joins this topic's container, if it has one, and the global topic list.
			ADXRTDTopic newTopic = this.container != null ? new ADXRTDTopic(this.container) : new ADXRTDTopic();
			newTopic.Tag = this.Tag;
			// Uses the internal setter because TopicID has no public setter.
			newTopic.InternalTopicID = this.TopicID;
			newTopic.Enabled = this.Enabled;
			newTopic.UseStoredValue = this.UseStoredValue;
			newTopic.DefaultValue = this.DefaultValue;
			// The delegate references are shared with the source topic. Subscribing to the clone
			// afterwards builds a new combined delegate for the clone only.
			newTopic._ADXRefreshData_EventHandler = this._ADXRefreshData_EventHandler;
			newTopic._Disconnect = this._Disconnect;
			newTopic._Connect = this._Connect;
			newTopic.CheckOldValue = this.CheckOldValue;
			// Copies paramCount directly instead of calling CalculateParamCount. The clone's count
			// matches the source's even if the source was never recalculated.
			newTopic.ParamCount = this.paramCount;
			// Copies through the indexer, whose setter turns null into an empty string. The
			// oldValue, the nested topics and the cached text are not copied, so the clone's first
			// refresh compares against null.
			for (int i = 0; i < stringCount; i++)
				newTopic[i] = this[i];
			return newTopic;
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.strings = new EquatableList<string>();
			for (int i = 0; i < stringCount; i++)
				this.strings.Add(string.Empty);
			this.nestedTopics = new ArrayList();
			ADXTopicCollection.Topics.Add(this);
		}

		#endregion

		#region Properies
		[Browsable(true),
		Description("Enables or disables the RTD topic."),
		DefaultValue(true)]
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}
		[Browsable(true),
		Description("Specifies the default value of the RTD topic."),
		DefaultValue("")]
		public string DefaultValue
		{
			get { return this.defaultValue; }
			set { this.defaultValue = value; }
		}
		[Browsable(true),
		Description("If false, the RTD topic returns the default value when Excel starts. If true, the RTD topic returns the last value shown in the previous session."),
		DefaultValue(false)]
		public bool UseStoredValue
		{
			get { return this.useStoredValue; }
			set { this.useStoredValue = value; }
		}
		[Browsable(true),
		Description("Add-in Express uses this property to decide if the cell contents should be refreshed when the new topic value is equal to the currently displayed one."),
		DefaultValue(false)]
		public bool CheckOldValue
		{
			get { return this.checkOldValue; }
			set { this.checkOldValue = value; }
		}
		// Read-only to callers; it changes only through InternalTopicID.
		[Browsable(false)]
		public int TopicID
		{
			get { return this.topicID;	}
		}
		
		internal System.ComponentModel.IContainer ParentContainer
		{
			get { return this.container; }
		}
		
		internal int ParamCount
		{
			get { return this.paramCount; }
			set { this.paramCount = value; }
		}

		internal EquatableList<string> Strings
		{
			get { return this.strings;}
		}
		internal int InternalTopicID
		{
			set { this.topicID = value; }
		}

		internal object OldValue
		{
			get { return this.oldValue; }
		}
		[Browsable(true),
		DefaultValue("Returns or sets a custom string value associated with the component.")]
		public string Tag
		{
			get { return this.tag; }
			set { this.tag = value; }
		}
		[Browsable(false)]
		public string Text
		{
			// Builds the cache lazily. If every slot is empty, the result stays empty and the loop
			// runs again on each read. With slots "MSFT" and "Last" and the rest empty, the result
			// is "MSFTLast". No separator is added, so ("AB","C") and ("A","BC") give the same
			// text.
			get
			{
				if (this.fullString == string.Empty)
					for (int i = 0; i < this.strings.Count; i++)
						this.fullString += this.strings[i];
				return this.fullString;
			}
		}
		[Browsable(false)]
		public string this[int index]
		{
			get
			{
				// Accepts 0..27, that is, stringCount - 1. Anything else throws a plain Exception
				// that names the bad index, for example "List index out of bounds (28)."
				if (index < 0 || index > 27) throw new Exception(string.Format("List index out of bounds ({0}).", index));
				return strings[index];
			}
			set
			{
				if (index < 0 || index > 27) throw new Exception(string.Format("List index out of bounds ({0}).", index));
				// Null is stored as an empty string, so through this setter a slot never holds
				// null.
				if (value == null) strings[index] = string.Empty; else strings[index] = value;
			}
		}

		// Each StringNN property maps to slot NN-1, so String01 maps to strings[0]. The fixed
		// index needs no bounds check, and a null value is stored as empty, as in the indexer.
		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String01
		{
			get { return strings[0]; }
			set
			{
				if (value == null) strings[0] = string.Empty; else strings[0] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String02
		{
			get { return strings[1]; }
			set
			{
				if (value == null) strings[1] = string.Empty; else strings[1] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String03
		{
			get { return strings[2]; }
			set
			{
				if (value == null) strings[2] = string.Empty; else strings[2] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String04
		{
			get { return strings[3]; }
			set
			{
				if (value == null) strings[3] = string.Empty; else strings[3] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String05
		{
			get { return strings[4]; }
			set
			{
				if (value == null) strings[4] = string.Empty; else strings[4] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String06
		{
			get { return strings[5]; }
			set
			{
				if (value == null) strings[5] = string.Empty; else strings[5] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String07
		{
			get { return strings[6]; }
			set
			{
				if (value == null) strings[6] = string.Empty; else strings[6] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String08
		{
			get { return strings[7]; }
			set
			{
				if (value == null) strings[7] = string.Empty; else strings[7] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String09
		{
			get { return strings[8]; }
			set
			{
				if (value == null) strings[8] = string.Empty; else strings[8] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String10
		{
			get { return strings[9]; }
			set
			{
				if (value == null) strings[9] = string.Empty; else strings[9] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String11
		{
			get { return strings[10]; }
			set
			{
				if (value == null) strings[10] = string.Empty; else strings[10] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String12
		{
			get { return strings[11]; }
			set
			{
				if (value == null) strings[11] = string.Empty; else strings[11] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String13
		{
			get { return strings[12]; }
			set
			{
				if (value == null) strings[12] = string.Empty; else strings[12] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String14
		{
			get { return strings[13]; }
			set
			{
				if (value == null) strings[13] = string.Empty; else strings[13] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String15
		{
			get { return strings[14]; }
			set
			{
				if (value == null) strings[14] = string.Empty; else strings[14] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String16
		{
			get { return strings[15]; }
			set
			{
				if (value == null) strings[15] = string.Empty; else strings[15] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String17
		{
			get { return strings[16]; }
			set
			{
				if (value == null) strings[16] = string.Empty; else strings[16] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String18
		{
			get { return strings[17]; }
			set 
			{
				if (value == null) strings[17] = string.Empty; else strings[17] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String19
		{
			get { return strings[18]; }
			set
			{
				if (value == null) strings[18] = string.Empty; else strings[18] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String20
		{
			get { return strings[19]; }
			set
			{
				if (value == null) strings[19] = string.Empty; else strings[19] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String21
		{
			get { return strings[20]; }
			set
			{
				if (value == null) strings[20] = string.Empty; else strings[20] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String22
		{
			get { return strings[21]; }
			set
			{
				if (value == null) strings[21] = string.Empty; else strings[21] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String23
		{
			get { return strings[22]; }
			set
			{
				if (value == null) strings[22] = string.Empty; else strings[22] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String24
		{
			get { return strings[23]; }
			set
			{
				if (value == null) strings[23] = string.Empty; else strings[23] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String25
		{
			get { return strings[24]; }
			set
			{
				if (value == null) strings[24] = string.Empty; else strings[24] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String26
		{
			get { return strings[25]; }
			set
			{
				if (value == null) strings[25] = string.Empty; else strings[25] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String27
		{
			get { return strings[26]; }
			set
			{
				if (value == null) strings[26] = string.Empty; else strings[26] = value;
			}
		}

		[Browsable(true),
		Description("Returns or sets the topic's string."),
		DefaultValue("")]
		public string String28
		{
			get { return strings[27]; }
			set
			{
				if (value == null) strings[27] = string.Empty; else strings[27] = value;
			}
		}
		
		#endregion
		
		// Child topics that this topic's Dispose disposes and then clears.
		internal ArrayList NestedTopics
		{
			get { return nestedTopics; }
		}

		// Set by DoRefreshData on every handler call; the setter lets other code reset or force
		// the flag between refreshes.
		internal bool IsValueChanged
		{
			get { return this.valueChanged; }
			set { this.valueChanged = value; }
		}
		
		// The flag is cleared first, then the handler's value is classified in order: null to
		// non-null is a change, non-null to null is a change, and a different runtime type is a
		// change (an int 5 followed by a double 5.0 counts as changed). Otherwise Equals decides,
		// so "a" followed by "a" is unchanged. With no handler, "Unrecognized" is returned, the
		// flag stays false and oldValue is kept.
		internal object DoRefreshData()
		{
			this.valueChanged = false;
			if (this._ADXRefreshData_EventHandler != null)
			{
				// With several subscribers, invoking a combined delegate returns only the last
				// handler's result, and that is the value compared and stored.
				object newValue = this._ADXRefreshData_EventHandler(this);
				if(this.oldValue == null)
				{
					if(newValue != null) this.valueChanged = true;
				}
				else if(newValue == null)
				{
					this.valueChanged = true;
				}
				else if(!newValue.GetType().Equals(this.oldValue.GetType()))
				{
					this.valueChanged = true;
				}
				else if(!newValue.Equals(this.oldValue))
				{
					this.valueChanged = true;
				}
				// Stored after every handler call, even when unchanged, so the next refresh always
				// compares against the latest value.
				this.oldValue = newValue;
				return newValue;
			}
			else return "Unrecognized";
		}
		
		// Clears the cache before raising Disconnect, so the next Text read or DoConnect rebuilds
		// it from the current strings.
		internal void DoDisconnect()
		{
			this.fullString = string.Empty;
			if (this._Disconnect != null)
			{
				this._Disconnect(this, System.EventArgs.Empty);
			}
		}
		
		// Counts only the leading run of non-empty slots and stops at the first empty one. Slots
		// "A","B","","C" give 2, and all 28 filled give 28.
		internal void CalculateParamCount()
		{
			// calculate the number of non-empty strings
			this.paramCount = 0;
			// The paramCount <= 27 test comes first, so when all 28 slots are filled, the &&
			// short-circuit stops before the indexer throws for index 28.
			while (paramCount <= 27 && this[paramCount] != null && this[paramCount] != string.Empty)
				this.paramCount++;
		}
		
		// Always rebuilds fullString, even when it is already set, so Connect handlers and later
		// Text reads see the strings as they are at connect time.
		internal void DoConnect()
		{
			this.fullString = string.Empty;
			for (int i = 0; i < this.strings.Count; i++)
				this.fullString += this.strings[i];
			// user's code
			if (this._Connect != null)
			{
				this._Connect(this, System.EventArgs.Empty);
			}
		}
	}
}
