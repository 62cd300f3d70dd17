/*
 * Records that a client session wants notices about one entity, pairing an entity name and id with
 * the subscribing client and session ids. All four fields are data members, so the lock service
 * can return the list through GetLockSubscriptions.
 */
using System.Runtime.Serialization;


namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	
	[DataContract]
	public class LockSubscription
	{
		
		private string _EntityName;
		private int _IdEntity;
		private string _LockClientId;
		private string _LockSessionId;
		
		[DataMember]
		public string EntityName
		{
			get
			{
				return _EntityName;
			}
			set
			{
				_EntityName = value;
			}
		}

		[DataMember]
		public int IdEntity
		{
			get
			{
				return _IdEntity;
			}
			set
			{
				_IdEntity = value;
			}
		}

		[DataMember]
		public string LockClientId
		{
			get
			{
				return _LockClientId;
			}
			set
			{
				_LockClientId = value;
			}
		}

		[DataMember]
		public string LockSessionId
		{
			get
			{
				return _LockSessionId;
			}
			set
			{
				_LockSessionId = value;
			}
		}
	}
}
