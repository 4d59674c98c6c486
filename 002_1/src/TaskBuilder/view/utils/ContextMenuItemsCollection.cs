/*
 * A list of tree-list nodes that also carries the node it belongs to and a menu operation; the
 * parameterless constructor leaves HostNode null.
 */
using System.Collections.Generic;
using LidorSystems.IntegralUI.Lists;

namespace TaskBuilder.view.utils
{
	public class ContextMenuItemsCollection : List<TreeListViewNode>
	{
		public TreeListViewNode HostNode { get; set; }
		public ContextMenuOperation MenuOperation { get; set; }

		public ContextMenuItemsCollection() : this(null)
		{
		}

		public ContextMenuItemsCollection(TreeListViewNode hostNode)
		{
			HostNode = hostNode;
		}
	}
}
