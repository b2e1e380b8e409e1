/*
 * Declares the COM source interfaces that the ASCII import wizard definitions raise, together with
 * their managed event counterparts. The two InterfaceIsIUnknown interfaces are the sink contracts
 * that a connection point calls. Each ..._Event interface uses ComEventInterface to name its
 * source interface and the provider class that turns managed subscriptions into connection-point
 * advises. Each delegate takes the same parameters as one sink method, so a handler receives
 * exactly the value the sink was called with. The ..._Event interfaces and delegates are
 * ComVisible(false), and the event interfaces are also hidden in the type library, so only managed
 * subscribers use them.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SurveyDataEx
{
	// Source interfaces: IIDs as the providers' Init() passes them to FindConnectionPoint; members as the SinkHelpers implement them.
	[ComImport, Guid("B4CB1789-EE0D-11D4-A977-0050043026D0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAsciiImportWizardDefinitionEvents
	{
		/// <summary>
		/// The new delimiter type arrives as an esriSurveyAIWDelimiterTypes value, not as an int.
		/// </summary>
		void DelimiterTypeChanged([In] esriSurveyAIWDelimiterTypes delimiterType);
		/// <summary>
		/// The lineCount for IgnoreAtTopChanged and IgnoreAtBottomChanged is passed as a plain int.
		/// </summary>
		void IgnoreAtTopChanged([In] int lineCount);
		void IgnoreAtBottomChanged([In] int lineCount);
		/// <summary>
		/// The keyword is marshalled as a BSTR, so a handler receives it as a managed string.
		/// </summary>
		void StartAtKeywordChanged([In, MarshalAs(UnmanagedType.BStr)] string keyword);
	}

	[ComImport, Guid("B4CB178A-EE0D-11D4-A977-0050043026D0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAsciiImportWizardDelimiterDefinitionEvents
	{
		/// <summary>
		/// Each DelimitedBy... method passes a single bool, so one notification carries the state
		/// of one delimiter kind only.
		/// </summary>
		void TreatConsecutiveDelimitersAsOneChanged([In] bool treatAsOne);
		void AttributeSeparatorChanged([In, MarshalAs(UnmanagedType.BStr)] string separator);
		void DelimitedByTabChanged([In] bool delimited);
		void DelimitedBySemicolonChanged([In] bool delimited);
		void DelimitedByCommaChanged([In] bool delimited);
		void DelimitedBySpaceChanged([In] bool delimited);
		void DelimitedByCharactersChanged([In, MarshalAs(UnmanagedType.BStr)] string characters);
		/// <summary>
		/// PositionArrayChanged carries no value: a handler learns only that the position array
		/// changed, not what changed in it.
		/// </summary>
		void PositionArrayChanged();
	}

	/// <summary>
	/// ComEventInterface ties this event interface to its source interface and to the provider type
	/// that does the advising. If either type is renamed, subscribing to these events stops
	/// resolving.
	/// </summary>
	[ComEventInterface(typeof(IAsciiImportWizardDefinitionEvents), typeof(IAsciiImportWizardDefinitionEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IAsciiImportWizardDefinitionEvents_Event
	{
		/// <summary>
		/// Each event's name matches a sink method, and its delegate type matches that method's
		/// signature.
		/// </summary>
		event IAsciiImportWizardDefinitionEvents_DelimiterTypeChangedEventHandler DelimiterTypeChanged;
		event IAsciiImportWizardDefinitionEvents_IgnoreAtTopChangedEventHandler IgnoreAtTopChanged;
		event IAsciiImportWizardDefinitionEvents_IgnoreAtBottomChangedEventHandler IgnoreAtBottomChanged;
		event IAsciiImportWizardDefinitionEvents_StartAtKeywordChangedEventHandler StartAtKeywordChanged;
	}

	[ComEventInterface(typeof(IAsciiImportWizardDelimiterDefinitionEvents), typeof(IAsciiImportWizardDelimiterDefinitionEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface IAsciiImportWizardDelimiterDefinitionEvents_Event
	{
		event IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler TreatConsecutiveDelimitersAsOneChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler AttributeSeparatorChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler DelimitedByTabChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler DelimitedBySemicolonChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler DelimitedByCommaChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler DelimitedBySpaceChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler DelimitedByCharactersChanged;
		event IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler PositionArrayChanged;
	}

	/// <summary>
	/// The delegate parameters mirror the sink methods one for one, for example
	/// DelimiterTypeChanged(esriSurveyAIWDelimiterTypes).
	/// </summary>
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDefinitionEvents_DelimiterTypeChangedEventHandler(esriSurveyAIWDelimiterTypes delimiterType);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDefinitionEvents_IgnoreAtTopChangedEventHandler(int lineCount);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDefinitionEvents_IgnoreAtBottomChangedEventHandler(int lineCount);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDefinitionEvents_StartAtKeywordChangedEventHandler(string keyword);

	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler(bool treatAsOne);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler(string separator);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler(bool delimited);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler(bool delimited);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler(bool delimited);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler(bool delimited);
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler(string characters);
	/// <summary>
	/// Takes no parameters, matching the argument-less PositionArrayChanged sink method.
	/// </summary>
	[ComVisible(false)]
	public delegate void IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler();
}
