/*
 * Holds the teardown code and the explicit event wiring for the two ASCII import wizard event
 * providers. Both teardown methods lock the provider on itself. They unadvise every sink helper's
 * cookie from the connection point, clear the helper list, release the connection point if it is a
 * COM object and set the field to null, so a later call sees null and does nothing. Each explicit
 * event of the delimiter provider forwards to that class's add_/remove_ methods, which hold the
 * subscription logic.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ESRI.ArcGIS.SurveyDataEx
{
	// The half of the provider whose events are declared in the other file: Dispose calls Cleanup().
	internal sealed partial class IAsciiImportWizardDefinitionEvents_EventProvider
	{
		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Cleanup()
		{
			// Monitor.Enter on this serialises teardown within the provider. The finally block
			// releases the lock even when unadvising throws.
			Monitor.Enter(this);
			try
			{
				// A null connection point means teardown has already run or no advise was ever
				// made, so the whole body is skipped.
				if (m_ConnectionPoint != null)
				{
					// Each helper's m_dwCookie identifies its advise on the connection point.
					// Unadvising by cookie detaches exactly that sink.
					foreach (IAsciiImportWizardDefinitionEvents_SinkHelper sink in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					// The list is cleared only after every unadvise succeeds. If one throws, the
					// catch skips this line, so the remaining helpers and the connection point
					// stay in place.
					m_aEventSinkHelpers.Clear();
					// Marshal.ReleaseComObject accepts only runtime-callable wrappers, so the
					// IsComObject check keeps a managed object from being passed to it.
					if (Marshal.IsComObject(m_ConnectionPoint))
						Marshal.ReleaseComObject(m_ConnectionPoint);
					// Setting the field to null makes the null check above turn any repeat call
					// into a no-op.
					m_ConnectionPoint = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class IAsciiImportWizardDelimiterDefinitionEvents_EventProvider
	{
		/// <summary>
		/// Explicit implementation, so this event is reachable only through an
		/// IAsciiImportWizardDelimiterDefinitionEvents_Event reference. Both accessors delegate to
		/// add_/remove_ methods.
		/// </summary>
		event IAsciiImportWizardDelimiterDefinitionEvents_TreatConsecutiveDelimitersAsOneChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.TreatConsecutiveDelimitersAsOneChanged
		{
			add { add_TreatConsecutiveDelimitersAsOneChanged(value); }
			remove { remove_TreatConsecutiveDelimitersAsOneChanged(value); }
		}

		event IAsciiImportWizardDelimiterDefinitionEvents_AttributeSeparatorChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.AttributeSeparatorChanged
		{
			add { add_AttributeSeparatorChanged(value); }
			remove { remove_AttributeSeparatorChanged(value); }
		}

		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByTabChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.DelimitedByTabChanged
		{
			add { add_DelimitedByTabChanged(value); }
			remove { remove_DelimitedByTabChanged(value); }
		}

		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySemicolonChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.DelimitedBySemicolonChanged
		{
			add { add_DelimitedBySemicolonChanged(value); }
			remove { remove_DelimitedBySemicolonChanged(value); }
		}

		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCommaChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.DelimitedByCommaChanged
		{
			add { add_DelimitedByCommaChanged(value); }
			remove { remove_DelimitedByCommaChanged(value); }
		}

		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedBySpaceChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.DelimitedBySpaceChanged
		{
			add { add_DelimitedBySpaceChanged(value); }
			remove { remove_DelimitedBySpaceChanged(value); }
		}

		event IAsciiImportWizardDelimiterDefinitionEvents_DelimitedByCharactersChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.DelimitedByCharactersChanged
		{
			add { add_DelimitedByCharactersChanged(value); }
			remove { remove_DelimitedByCharactersChanged(value); }
		}

		/// <summary>
		/// PositionArrayChanged is wired the same way as the other events of this interface.
		/// </summary>
		event IAsciiImportWizardDelimiterDefinitionEvents_PositionArrayChangedEventHandler IAsciiImportWizardDelimiterDefinitionEvents_Event.PositionArrayChanged
		{
			add { add_PositionArrayChanged(value); }
			remove { remove_PositionArrayChanged(value); }
		}

		// Unadvises the remaining sinks and releases the connection point; Dispose calls it.
		void Finalize()
		{
			// Same lock-unadvise-clear-release sequence as in the definition provider. An
			// exception inside it leaves m_ConnectionPoint set and is swallowed by the catch.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IAsciiImportWizardDelimiterDefinitionEvents_SinkHelper sink in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					// Clearing after the loop keeps the cookies available until each one has been
					// unadvised.
					m_aEventSinkHelpers.Clear();
					if (Marshal.IsComObject(m_ConnectionPoint))
						Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
