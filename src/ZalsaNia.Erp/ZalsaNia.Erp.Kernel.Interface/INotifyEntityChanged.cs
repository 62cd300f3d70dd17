/*
 * Lets an object raise a parameterless EntityChanged event to notify listeners.
 */
namespace ZalsaNia.Erp.Kernel.Interface
{
    public interface INotifyEntityChanged
	{
		public delegate void EntityChangedEventHandler();
		event EntityChangedEventHandler EntityChanged;
	}
}
