/*
 * Declares the calls a lock service makes back to a client: a ping and a one-way lock-change
 * notice.
 */
using System.ServiceModel;



namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	[ServiceContract()]
	public interface ILockServiceCallback
	{
		
		[OperationContract()]
		bool Ping();
		
		[OperationContract(IsOneWay = true)]
		void NotifyLockChanged(string entityName, int idEntity, bool isLocked);
	}
}
