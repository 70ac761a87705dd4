using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.DependencyInjection;
using System;
namespace Component.DataCollection.Services
{
	/// <summary>
	/// Represents an interface for logging events.
	/// </summary>
	[SuppressMessage("ReSharper", "EventNeverSubscribedTo.Global")]
	[SuppressMessage("ReSharper", "EventNeverSubscribedTo.Global")]
	public interface ILogEvents
	{
		/// <summary>
		/// Represents an event that is raised when a log error occurs.
		/// </summary>
		event Action<string> OnLogError;

		/// <summary>
		/// Event for logging debug messages.
		/// </summary>
		event Action<string> OnLogDebug;
	}
}
