/*
 * Declares a single Disconnect operation that implementers expose to callers.
 */
namespace ZalsaNia.Erp.Kernel.Interface
{
    public interface IDisconnect
	{
		void Disconnect();
	}
}
