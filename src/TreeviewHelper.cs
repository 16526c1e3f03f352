/*
 * Flattens a tree into one lazy sequence, giving each node before its children and keeping
 * siblings in order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    public static class TreeviewHelper
    {
        // Every node with all its children, depth first.
        public static IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                // Recursion nests one iterator per level, so a node's whole subtree is yielded
                // before its next sibling.
                foreach (var child in Descendants(node.Nodes))
                    yield return child;
            }
        }
    }
}
