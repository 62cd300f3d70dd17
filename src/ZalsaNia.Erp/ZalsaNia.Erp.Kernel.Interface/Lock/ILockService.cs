/*
 * Defines the WCF contract of a lock service that records entity locks keyed by database, entity
 * name and id, and lets clients subscribe to lock changes. Clients lock or query an item and then
 * release locks singly, per session, per client, or per machine and user. The unlock and cleanup
 * operations are one-way, so callers get back no result or fault.
 */
using System.Collections.Generic;
using System.ServiceModel;


namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	
	[ServiceContract()]
	public interface ILockService
	{
		/// <summary>
		/// Returns whether the lock was taken. lockItemResult is passed by ref so the service can
		/// return a lock item along with the flag.
		/// </summary>
		[OperationContract()]
		bool Lock(LockItemBase lockItem, ref LockItemBase lockItemResult, bool isToSubscribe = false);
		
		/// <summary>
		/// The explicit Name is needed because WCF operation names must be unique and this overload
		/// shares the name Lock.
		/// </summary>
		[OperationContract(Name = "LockByList")]
		bool Lock(List<LockItemBase> lockItems);
		
		[OperationContract()]
		bool IsLocked(LockItemBase lockItem, ref LockItemBase lockItemResult, bool isToSubscribe = false);
		
		[OperationContract(IsOneWay = true)]
		void Unlock(LockItemBase lockItem, bool isNotifiedByLockChanged = false);
		
		[OperationContract(IsOneWay = true)]
		void UnlockSession(string lockSessionId, string lockClientId, bool isNotifiedByLockChanged = false);
		
		[OperationContract(IsOneWay = true)]
		void UnlockClient(string lockClientId, bool isNotifiedByLockChanged = false);
		
		[OperationContract(IsOneWay = true)]
		void UnlockMachineUserName(string databaseId, string machineName, int idUser, bool isNotifiedByLockChanged = false);
		
		[OperationContract(IsOneWay = true)]
		void UnsubscribeSession(string lockSessionId, string lockClientId);
		
		[OperationContract(IsOneWay = true)]
		void UnsubscribeClient(string lockClientId);
		
		[OperationContract()]
		LockItemBase GetLock(string databaseId, string entityName, int idEntity);
		
		[OperationContract()]
		List<LockItemBase> GetLocks();
		
		[OperationContract()]
		List<LockClientInfo> GetClients();
		
		[OperationContract()]
		List<LockSubscription> GetLockSubscriptions();
		
		[OperationContract(IsOneWay = true)]
		void CleanClients();
		
		[OperationContract(IsOneWay = true)]
		void Clear();
		
		[OperationContract()]
		int LockCount();
		
		[OperationContract()]
		int LockSessionCount(string lockSessionId, string lockClientId);
		
		[OperationContract()]
		bool Ping();
		
		[OperationContract()]
		bool PingClient(string lockClientId);
	}
}
