using System.Windows.Forms;
using CylaTo;
using Xunit;

namespace CylaTo.Tests
{
    [Collection("program")]
    public class MainWindowTests
    {
        [Fact]
        public void AboutShowsNameAndVersion()
        {
            FormMain main = Ui.Main();
            string text = null;
            var seen = Ui.OnDialog<FormAbout>(d => { text = Ui.Get<Label>(d, "labelVersion").Text; d.Close(); });
            Ui.Click(main, "MenuItemAbout_Click");
            Assert.True(seen());
            Assert.StartsWith("Version ", text);
            main.Close();
        }
    }
}
