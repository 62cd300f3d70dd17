/*
 * Declares tree-node operations: create an item, attach or detach children, and delete.
 */
namespace ZalsaNia.Erp.Kernel.Interface
{
	public interface ITreeItem
	{
		
		ITreeItem NewItem();
		
		void AddChildItem(ITreeItem childItem);
		
		void RemoveChildItem(ITreeItem childItem);
		
		void Delete();
	}
}
