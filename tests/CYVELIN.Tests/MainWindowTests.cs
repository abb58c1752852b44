using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CYVELIN.Tests
{
    // The start: Program.Main runs the main window, whose menus open the program's forms.
    public class MainWindowTests
    {
        [Fact]
        public void Main_window_builds_its_menus()
        {
            using (var window = new master())
            {
                var menus = window.Controls.OfType<MenuStrip>().SelectMany(m => m.Items.Cast<ToolStripItem>()).Select(i => i.Text).ToList();
                Assert.Contains("دوره ها وتنظیمات", menus);
                Assert.Contains("خروج", menus);
            }
        }
    }
}
