/*
 * Carries one entity lock through the WCF lock service. It records which entity and id is locked,
 * by which user and when, under which session, and from which client. Every field is a DataMember,
 * so the nested LockClientInfo travels with the lock. ToString renders all of this as one readable
 * line.
 */
using System;
using System.Runtime.Serialization;


namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	
	[DataContract]
	public class LockItemBase
	{

		private string _EntityName;
		private int _IdEntity;
		private int _IdUser;
		private string _UserName;
		private DateTime _AtDate;
		private string _LockSessionId;
		private LockClientInfo _LockClientInfo;
		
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
		public int IdUser
		{
			get
			{
				return _IdUser;
			}
			set
			{
				_IdUser = value;
			}
		}

		[DataMember]
		public string UserName
		{
			get
			{
				return _UserName;
			}
			set
			{
				_UserName = value;
			}
		}

		[DataMember]
		public DateTime AtDate
		{
			get
			{
				return _AtDate;
			}
			set
			{
				_AtDate = value;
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

		[DataMember]
		public LockClientInfo LockClientInfo
		{
			get
			{
				return _LockClientInfo;
			}
			set
			{
				_LockClientInfo = value;
			}
		}
		
		/// <summary>
		/// Creates an empty LockClientInfo so that ToString and callers can read client fields on a
		/// newly constructed item without a null check.
		/// </summary>
		public LockItemBase()
		{
			LockClientInfo = new LockClientInfo();
		}
		
		/// <summary>
		/// Reads the database, machine and client id through LockClientInfo and the other values
		/// from this item.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Entity {0} = {1} on database {2} locked by {3} (IdUser = {4}) from {5} on {6} (LockClientId = {7}, LockSessionId = {8})", EntityName, IdEntity, LockClientInfo.DatabaseId, UserName, IdUser, LockClientInfo.MachineName, AtDate, LockClientInfo.LockClientId, LockSessionId);
		}
	}
}
