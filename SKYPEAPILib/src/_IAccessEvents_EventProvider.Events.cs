/*
 * Completes the provider class that stands behind _IAccessEvents_Event. It implements every event
 * of that interface and supplies the teardown of the COM event connection. No handler is stored in
 * this file: each add or remove passes its delegate to a method of the same partial class. Those
 * methods and Finalize share m_ConnectionPoint and m_aEventSinkHelpers. Finalize reads both
 * fields, unadvises each sink helper by its m_dwCookie and then releases the connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace SKYPEAPILib
{
	internal sealed partial class _IAccessEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink helper still in the list and releases the connection point, under
		/// the same lock as add and remove. A failure here does not leave the method, and both
		/// fields are cleared, so the next add runs Init again.
		/// </summary>
		public void Finalize()
		{
			// Enter sits before the try, so the Exit in finally never runs on a lock that was not
			// taken.
			Monitor.Enter(this);
			try
			{
				// With no connection point, neither the loop nor the release runs, and the method
				// only clears the fields.
				if (null != m_ConnectionPoint)
				{
					// Each helper's m_dwCookie is handed to Unadvise. If one call throws, the
					// empty catch ends the loop there, so later helpers are not unadvised and the
					// release below is skipped.
					foreach (_IAccessEvents_SinkHelper oSinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(oSinkHelper.m_dwCookie);
					// ReleaseComObject drops the wrapper's reference now rather than at garbage
					// collection. The field is nulled in finally so the released wrapper is not
					// touched again.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
				// Exit is the last step, so another thread that takes the lock next already sees
				// both fields null.
				Monitor.Exit(this);
			}
		}

		// The events of _IAccessEvents_Event, each one routed to its add_ and remove_ method.
		event _IAccessEvents_BinaryTransferErrorEventHandler _IAccessEvents_Event.BinaryTransferError
		{
			// Implemented explicitly, so these events are reachable only through an
			// _IAccessEvents_Event reference and not as members of the provider.
			add { add_BinaryTransferError(value); }
			// remove forwards the same delegate value that a caller passed to add. Any null or
			// duplicate check can only happen in the forwarding method.
			remove { remove_BinaryTransferError(value); }
		}

		event _IAccessEvents_BinaryTransferEndEventHandler _IAccessEvents_Event.BinaryTransferEnd
		{
			add { add_BinaryTransferEnd(value); }
			remove { remove_BinaryTransferEnd(value); }
		}

		event _IAccessEvents_BinaryTransferDataEventHandler _IAccessEvents_Event.BinaryTransferData
		{
			add { add_BinaryTransferData(value); }
			remove { remove_BinaryTransferData(value); }
		}

		event _IAccessEvents_BinaryTransferStartEventHandler _IAccessEvents_Event.BinaryTransferStart
		{
			add { add_BinaryTransferStart(value); }
			remove { remove_BinaryTransferStart(value); }
		}

		event _IAccessEvents_ContactFocusedEventHandler _IAccessEvents_Event.ContactFocused
		{
			add { add_ContactFocused(value); }
			remove { remove_ContactFocused(value); }
		}

		event _IAccessEvents_AppStreamClosedEventHandler _IAccessEvents_Event.AppStreamClosed
		{
			add { add_AppStreamClosed(value); }
			remove { remove_AppStreamClosed(value); }
		}

		event _IAccessEvents_AppDatagramReceivedEventHandler _IAccessEvents_Event.AppDatagramReceived
		{
			add { add_AppDatagramReceived(value); }
			remove { remove_AppDatagramReceived(value); }
		}

		event _IAccessEvents_AppDataReceivedEventHandler _IAccessEvents_Event.AppDataReceived
		{
			add { add_AppDataReceived(value); }
			remove { remove_AppDataReceived(value); }
		}

		event _IAccessEvents_AppStreamOpenedEventHandler _IAccessEvents_Event.AppStreamOpened
		{
			add { add_AppStreamOpened(value); }
			remove { remove_AppStreamOpened(value); }
		}

		event _IAccessEvents_AppConnectingEventHandler _IAccessEvents_Event.AppConnecting
		{
			add { add_AppConnecting(value); }
			remove { remove_AppConnecting(value); }
		}

		event _IAccessEvents_IncomingDTMFEventHandler _IAccessEvents_Event.IncomingDTMF
		{
			add { add_IncomingDTMF(value); }
			remove { remove_IncomingDTMF(value); }
		}

		event _IAccessEvents_ChatMessageSentEventHandler _IAccessEvents_Event.ChatMessageSent
		{
			add { add_ChatMessageSent(value); }
			remove { remove_ChatMessageSent(value); }
		}

		event _IAccessEvents_ChatMessageReceivedEventHandler _IAccessEvents_Event.ChatMessageReceived
		{
			add { add_ChatMessageReceived(value); }
			remove { remove_ChatMessageReceived(value); }
		}

		event _IAccessEvents_OnlineStatusChangedEventHandler _IAccessEvents_Event.OnlineStatusChanged
		{
			add { add_OnlineStatusChanged(value); }
			remove { remove_OnlineStatusChanged(value); }
		}

		event _IAccessEvents_ErrorEventHandler _IAccessEvents_Event.Error
		{
			add { add_Error(value); }
			remove { remove_Error(value); }
		}

		event _IAccessEvents_IMHistoryChangedEventHandler _IAccessEvents_Event.IMHistoryChanged
		{
			add { add_IMHistoryChanged(value); }
			remove { remove_IMHistoryChanged(value); }
		}

		event _IAccessEvents_CallHistoryChangedEventHandler _IAccessEvents_Event.CallHistoryChanged
		{
			add { add_CallHistoryChanged(value); }
			remove { remove_CallHistoryChanged(value); }
		}

		event _IAccessEvents_APIStatusChangedEventHandler _IAccessEvents_Event.APIStatusChanged
		{
			add { add_APIStatusChanged(value); }
			remove { remove_APIStatusChanged(value); }
		}

		event _IAccessEvents_MessageSentEventHandler _IAccessEvents_Event.MessageSent
		{
			add { add_MessageSent(value); }
			remove { remove_MessageSent(value); }
		}

		event _IAccessEvents_MessageReceivedEventHandler _IAccessEvents_Event.MessageReceived
		{
			add { add_MessageReceived(value); }
			remove { remove_MessageReceived(value); }
		}

		event _IAccessEvents_ConnectionStatusChangedEventHandler _IAccessEvents_Event.ConnectionStatusChanged
		{
			add { add_ConnectionStatusChanged(value); }
			remove { remove_ConnectionStatusChanged(value); }
		}

		event _IAccessEvents_MuteChangedEventHandler _IAccessEvents_Event.MuteChanged
		{
			add { add_MuteChanged(value); }
			remove { remove_MuteChanged(value); }
		}

		event _IAccessEvents_UserStatusChangedEventHandler _IAccessEvents_Event.UserStatusChanged
		{
			add { add_UserStatusChanged(value); }
			remove { remove_UserStatusChanged(value); }
		}

		event _IAccessEvents_CommandEventHandler _IAccessEvents_Event.Command
		{
			add { add_Command(value); }
			remove { remove_Command(value); }
		}

		event _IAccessEvents_CallStatusChangedEventHandler _IAccessEvents_Event.CallStatusChanged
		{
			add { add_CallStatusChanged(value); }
			remove { remove_CallStatusChanged(value); }
		}

		/// <summary>
		/// An event added to _IAccessEvents_Event needs a matching explicit block here, or the
		/// class no longer implements the interface.
		/// </summary>
		event _IAccessEvents_ResultEventHandler _IAccessEvents_Event.Result
		{
			add { add_Result(value); }
			remove { remove_Result(value); }
		}
	}
}
