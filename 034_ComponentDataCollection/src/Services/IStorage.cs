using System.Diagnostics.CodeAnalysis;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.DataCollection.Models;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DataCollection.Services
{
	/// <summary>
	/// Represents the data stored in a database.
	/// </summary>
	public interface IStorageData
	{
		/// <summary>
		/// Represents an address in a database for storing and retrieving data.
		/// </summary>
		public string Address { get; }

		/// <summary>
		/// Represents the payload of data that is being tracked.
		/// </summary>
		/// <description>
		/// The Payload property contains the data being tracked and transmitted.
		/// </description>
		public DataTrackingPayload Payload { get; }

		/// <summary>
		/// Represents the creation time for a data item.
		/// </summary>
		/// <remarks>
		/// The creation time is the timestamp when the data item was created in the database.
		/// </remarks>
		public DateTimeOffset CreationTime { get; }
	}



	/// <summary>
	/// Represents a service for storing and retrieving data.
	/// </summary>
	[SuppressMessage("ReSharper", "UnusedMemberInSuper.Global")]
	[SuppressMessage("ReSharper", "UnusedMemberInSuper.Global")]
	public interface IStorageService
	{
		/// <summary>
		/// Writes the specified async data to the storage.
		/// </summary>
		/// <param name="storageData">The data to write. Must implement <see cref="IStorageData"/> interface.</param>
		Task WriteAsync(IStorageData storageData);

		/// <summary>
		/// Writes all the specified data to the storage asynchronously.
		/// </summary>
		/// <param name="dataList">The list of data to write</param>
		Task WriteAllAsync(IEnumerable<IStorageData> dataList);

		/// <summary>
		/// Retrieves all the data from the storage.
		/// </summary>
		/// <returns>An enumerable collection of data items.</returns>
		Task<IEnumerable<IStorageData>> GetAllAsync();

		/// <summary>
		/// Deletes all data asynchronously.
		/// </summary>
		Task DeleteAllAsync();
	}
}
