using Vim25Api;
using System.Security.Cryptography;


namespace VimUtils {
	/// <summary>
	/// Each handler takes the raising object plus its own typed event-args class, following the
	/// standard .NET event pattern.
	/// </summary>
	public delegate void ConnectionEventHandler( object sender, ConnectionEventArgs e );
	public delegate void UpdateSetHandler( object sender, UpdateSetEventArgs eventArgs );
	public delegate void PropertyFilterUpdateHandler( object sender, PropertyFilterUpdateEventArgs eventArgs );
	public delegate void ListenerExceptionHandler( object sender, ListenerExceptionEventArgs eventArgs );
}
