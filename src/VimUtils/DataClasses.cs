/*
 * Declares event delegates and their argument classes for connection events, update sets, property
 * filter updates and listener exceptions; each delegate takes a sender plus one argument class,
 * which carries its payload in a single public field.
 */
using System;
using Vim25Api;
using System.Security.Cryptography;


namespace VimUtils {
	public delegate void ConnectionEventHandler( object sender, ConnectionEventArgs e );
	public delegate void UpdateSetHandler( object sender, UpdateSetEventArgs eventArgs );
	public delegate void PropertyFilterUpdateHandler( object sender, PropertyFilterUpdateEventArgs eventArgs );
	public delegate void ListenerExceptionHandler( object sender, ListenerExceptionEventArgs eventArgs );

	/// <summary>
	/// Carries no data, so handlers learn only that the event occurred.
	/// </summary>
	public class ConnectionEventArgs : EventArgs {
	}

	public class UpdateSetEventArgs : EventArgs {
		public UpdateSet UpdateSet;
	}

	public class PropertyFilterUpdateEventArgs : EventArgs {
		public PropertyFilterUpdate PropertyFilterUpdate;
	}

	public class ListenerExceptionEventArgs : EventArgs {
		public Exception Exception;
	}
}
