/*
 * Lets a client report its lock session id and receive lock-state changes.
 */
namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	public interface INotifyLock
	{
		
		string LockSessionId();
		
		void LockChanged(string entityName, int idEntity, bool isLocked);
	}
}
