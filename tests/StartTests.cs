/*
 * Showing MainForm should open exactly one MDI child, a DualbubbleForm, with its time combo box on
 * milliseconds.
 */
using System.Windows.Forms;
using Xunit;

namespace DWL4200_Graphical_Display.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensDualbubbleFormInMilliseconds()
        {
            using (var main = new MainForm())
            {
                main.Show();
                var child = Assert.IsType<DualbubbleForm>(Assert.Single(main.MdiChildren));
                // Find also searches nested containers; [0] throws if no such control exists.
                Assert.Equal("Millisecond(ms)", ((ComboBox)child.Controls.Find("cmbBox_time", true)[0]).SelectedItem);
            }
        }
    }
}
