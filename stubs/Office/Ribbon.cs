/*
 * Stand-in for the Office ribbon runtime (Microsoft.Office.Tools.Ribbon), which comes with Office
 * and is served by no registry. It holds only what Ribbon1 and its designer half use, keeps the
 * controls' state and draws nothing. PerformLoad and PerformClick do what Office does with a loaded
 * ribbon: raise its Load, and click a control.
 */
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular,
        RibbonControlSizeLarge
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class OfficeRibbon : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public event EventHandler<RibbonUIEventArgs> Load;

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        /// <summary>
        /// Office raises Load once the ribbon is shown.
        /// </summary>
        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    /// <summary>
    /// Every part of the ribbon, from the tab down to a separator, with the properties the designer sets.
    /// </summary>
    public class RibbonControl
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Description { get; set; }
        public string ScreenTip { get; set; }
        public string KeyTip { get; set; }
        public string OfficeImageId { get; set; }
        public bool ShowImage { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }
        public event EventHandler<RibbonControlEventArgs> Click;

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }

        /// <summary>
        /// Office raises Click with the control as sender.
        /// </summary>
        public virtual void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonTab : RibbonControl
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonMenu : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
        public Microsoft.Office.Core.RibbonControlSize ItemSize { get; set; }
    }

    public class RibbonButton : RibbonControl
    {
    }

    public class RibbonSeparator : RibbonControl
    {
    }

    public class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }

        /// <summary>
        /// As in Office, a click flips the box before its Click is raised.
        /// </summary>
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }
}
