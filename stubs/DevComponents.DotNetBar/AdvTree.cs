// Stand-in for DevComponents AdvTree (not served by NuGet): the tree node members 003's NodeSuperTooltipProvider reads.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class Node
    {
        /// <summary>Bounds within the tree control.</summary>
        public Rectangle Bounds { get; set; }
        /// <summary>The tree control the node belongs to.</summary>
        public Control TreeControl { get; set; }
    }
}
