/*
 * Describes a node in a quantity-bearing tree that links to its parent and children.
 */
using System.Collections.Generic;

namespace ZalsaNia.Erp.Kernel.Interface
{

	public interface IDiagramItem
	{
		string Content { get; set; }
		decimal Qty { get; set; }
		IDiagramItem ParentItem { get; set; }
		IEnumerable<IDiagramItem> ChildItems { get; set; }
	}
}
