/*
 * A TableLayoutPanel subclass that turns on double-buffered, fully owner-drawn painting, so the
 * panel is drawn off-screen before it is shown. Both constructors apply the same styles, and the
 * container overload also adds the panel to that container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CYVELIN
{
    public class DBLayoutPanel : TableLayoutPanel
    {
        protected override bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        public DBLayoutPanel()
        {
            this.InitLayout();
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true);
        }

        public DBLayoutPanel(IContainer container)
        {
            // A null container throws here, before any style is set.
            container.Add(this);

            this.InitLayout();
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer,
                true);
        }
    }
}
