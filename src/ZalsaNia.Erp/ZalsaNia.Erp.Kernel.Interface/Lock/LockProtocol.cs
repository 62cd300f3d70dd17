/*
 * Lists the callback transports. Undefined is the default value and gives no address.
 */
namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
	public enum LockProtocol
	{
		Undefined,
		NetTcp,
		Http
	}
}
