/*
 * Tests the lock item and its client info: the text ToString produces, the callback address chosen
 * by protocol, and which fields survive a DataContractSerializer round trip. NewLock builds one
 * fully filled lock for all three tests, including a stub callback object.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Xunit;
using ZalsaNia.Erp.Kernel.Interface.Lock;

namespace ZalsaNia.Erp.Kernel.Interface.Tests
{
	public class LockItemTests
	{
		/// <summary>
		/// This stub exists only so the callback slot is non-null before serialization.
		/// </summary>
		private sealed class Callback : ILockServiceCallback
		{
			public bool Ping()
			{
				return true;
			}

			public void NotifyLockChanged(string entityName, int idEntity, bool isLocked)
			{
			}
		}

		/// <summary>
		/// The expected ToString text interpolates this fixed time with the current culture, so the
		/// test relies on ToString formatting the date the same way.
		/// </summary>
		private static readonly DateTime At = new DateTime(2026, 12, 14, 9, 30, 0);

		private static LockItemBase NewLock()
		{
			var lockItem = new LockItemBase { EntityName = "Invoice", IdEntity = 42, IdUser = 7, UserName = "alice", AtDate = At, LockSessionId = "session-1" };
			lockItem.LockClientInfo.LockClientId = "client-1";
			lockItem.LockClientInfo.MachineName = "ws-01";
			lockItem.LockClientInfo.DatabaseId = "erp";
			lockItem.LockClientInfo.CallbackProtocol = LockProtocol.Http;
			lockItem.LockClientInfo.ILockServiceCallback = new Callback();
			return lockItem;
		}

		[Fact]
		public void ToStringDescribesTheLock()
		{
			Assert.Equal($"Entity Invoice = 42 on database erp locked by alice (IdUser = 7) from ws-01 on {At} (LockClientId = client-1, LockSessionId = session-1)", NewLock().ToString());
		}

		[Fact]
		public void AddressFollowsTheCallbackProtocol()
		{
			var client = NewLock().LockClientInfo;
			Assert.Equal("http://ws-01/LockServiceCallback/client-1/", client.Address());
			client.CallbackProtocol = LockProtocol.NetTcp;
			Assert.Equal("net.tcp://ws-01/LockServiceCallback/client-1/", client.Address());
			// With Undefined, Address is expected to fall back to the client info's own ToString
			// text.
			client.CallbackProtocol = LockProtocol.Undefined;
			Assert.Equal(client.ToString(), client.Address());
		}

		/// <summary>
		/// Writes the object to an in-memory stream and reads it back. Position must be reset to 0,
		/// or ReadObject would start after the written data.
		/// </summary>
		private static T RoundTrip<T>(T original)
		{
			var serializer = new DataContractSerializer(typeof(T));
			var stream = new MemoryStream();
			serializer.WriteObject(stream, original);
			stream.Position = 0;
			return (T)serializer.ReadObject(stream);
		}

		[Fact]
		public void DataContractSerializerCarriesEveryDataMember()
		{
			var original = NewLock();
			var copy = RoundTrip(original);
			Assert.Equal(original.ToString(), copy.ToString());
			Assert.Equal(original.LockClientInfo.Address(), copy.LockClientInfo.Address());
			// The callback is expected to be gone after the round trip, so it is not carried as a
			// data member while every other field is.
			Assert.Null(copy.LockClientInfo.ILockServiceCallback);

			var subscription = RoundTrip(new LockSubscription { EntityName = "Invoice", IdEntity = 42, LockClientId = "client-1", LockSessionId = "session-1" });
			// Value-tuple equality compares all four subscription members in one assertion.
			Assert.Equal(("Invoice", 42, "client-1", "session-1"), (subscription.EntityName, subscription.IdEntity, subscription.LockClientId, subscription.LockSessionId));
		}
	}
}
