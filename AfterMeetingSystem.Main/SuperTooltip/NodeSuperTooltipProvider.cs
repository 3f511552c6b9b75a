using System;
using System.Collections.Generic;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using System.Drawing;
using System.ComponentModel;

namespace SuperTooltip
{
    /// <summary>
    /// Provides SuperTooltip for the node of tree
    /// </summary>
    public class NodeSuperTooltipProvider : Component, ISuperTooltipInfoProvider
    {
        #region private vars
        private EventHandler m_DisplayTooltip;
        private EventHandler m_HideTooltip;
        private Node m_Node = null;
        #endregion

        /// <summary>
        /// Creates the tooltip provider for the given node.
        /// </summary>
        public NodeSuperTooltipProvider(Node node)
		{
            m_Node = node;
		}

        #region ISuperTooltipInfoProvider Members

        /// <summary>
        /// Raises the DisplayTooltip event. This method is called by SuperTooltip component
        /// to initiate showing tooltip display.
        /// </summary>
        public void Show()
        {
            // With no handler attached, Show does nothing and no tooltip appears.
            if (m_DisplayTooltip != null)
                m_DisplayTooltip(this, new EventArgs());
        }

        /// <summary>
        /// Raises the HideTooltip event. This method is called by SuperTooltip component
        /// to initiate tooltip hide
        /// </summary>
        public void Hide()
        {
            if (m_HideTooltip != null)
                m_HideTooltip(this, new EventArgs());
        }
        /// <summary>
        /// Occurs when tooltip on this provider is displayed.
        /// </summary>
        public event EventHandler DisplayTooltip
        {
            // Handlers are kept in the private fields so that Show and Hide can call them
            // directly.
            add { m_DisplayTooltip = (EventHandler)System.Delegate.Combine(m_DisplayTooltip, value); }
            remove { m_DisplayTooltip = (EventHandler)System.Delegate.Remove(m_DisplayTooltip, value); }
        }

        /// <summary>
        /// Occurs when tooltip on this provider is removed.
        /// </summary>
        public event EventHandler HideTooltip
        {
            add { m_HideTooltip = (EventHandler)System.Delegate.Combine(m_HideTooltip, value); }
            remove { m_HideTooltip = (EventHandler)System.Delegate.Remove(m_HideTooltip, value); }
        }
        /// <summary>
        /// Gets the screen coordinates of the rectangular region this tooltip provider represents.
        /// </summary>
        public Rectangle ComponentRectangle
        {
            get
            {
                Rectangle r = m_Node.Bounds;
                // Node.Bounds is relative to the tree control, and SuperTooltip expects screen
                // coordinates. Only the location is moved; the size stays the same. The node must
                // belong to a tree control.
                r.Location = m_Node.TreeControl.PointToScreen(r.Location);
                return r;
            }
        }

        #endregion
    }
}
