/*
 * Describes a lock client so it can be sent over WCF and reached again later. The client id,
 * machine, database and callback protocol are serialized data members, and the live callback
 * channel is not. Address builds the callback endpoint from these values.
 */
using System.Runtime.Serialization;


namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	[DataContract]
	public class LockClientInfo
	{
		
		private string _LockClientId;
		private string _MachineName;
		private string _DatabaseId;
		private LockProtocol _CallbackProtocol;
		private ILockServiceCallback _ILockServiceCallback;
		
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
		public string MachineName
		{
			get
			{
				return _MachineName;
			}
			set
			{
				_MachineName = value;
			}
		}

		[DataMember]
		public string DatabaseId
		{
			get
			{
				return _DatabaseId;
			}
			set
			{
				_DatabaseId = value;
			}
		}

		[DataMember]
		public LockProtocol CallbackProtocol
		{
			get
			{
				return _CallbackProtocol;
			}
			set
			{
				_CallbackProtocol = value;
			}
		}

		/// <summary>
		/// This property is not a DataMember, so it is not serialized and stays null on a
		/// deserialized copy.
		/// </summary>
		public ILockServiceCallback ILockServiceCallback
		{
			get
			{
				return _ILockServiceCallback;
			}
			set
			{
				_ILockServiceCallback = value;
			}
		}
		
		/// <summary>
		/// NetTcp and Http produce the scheme, the machine name, the LockServiceCallback path and
		/// the client id, with a trailing slash. Any other value falls back to ToString, which this
		/// class does not override, so the result is the type name and not an endpoint.
		/// </summary>
		public string Address()
		{
			var ret = default(string);
			switch (CallbackProtocol)
			{
				case LockProtocol.NetTcp:
				{
					ret = string.Format("net.tcp://{0}/LockServiceCallback/{1}/", MachineName, LockClientId);
					break;
				}
				case LockProtocol.Http:
				{
					ret = string.Format("http://{0}/LockServiceCallback/{1}/", MachineName, LockClientId);
					break;
				}
				default:
				{
					ret = ToString();
					break;
				}
			}
			return ret;
		}

	}
}
