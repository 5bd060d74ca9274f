using System;
using System.Threading;
using System.Windows.Forms;
using ApplicationConfiguration;
using Xunit;

namespace Tests
{
    [Collection("Current directory")]
    public class ApplicationConfigurationTests
    {
        [Fact]
        public void MainWindowLoadsWithItsTwoTabsAndLogoutClosesIt()
        {
            FormDriver.InProgramDomain("ApplicationConfiguration.exe", () =>
            {
                Thread program = FormDriver.StartProgram();
                frmSetup form = FormDriver.OpenForm<frmSetup>();

                FormDriver.WaitFor(() => (bool)FormDriver.Field(form, "bIsLoaded") ? form : null);
                TabControl tbContent = (TabControl)FormDriver.Field(form, "tbContent");
                Assert.Equal(2, tbContent.TabPages.Count);
                Assert.False(((System.Windows.Forms.Timer)FormDriver.Field(form, "tmrLoadScreen")).Enabled);

                FormDriver.Post(form, () => FormDriver.Call(form, "lnkLogout_Click_1", form, EventArgs.Empty));
                Assert.Equal("Are you sure you want to exit Configuration setup?", FormDriver.Answer(DialogResult.Yes));
                Assert.True(program.Join(20000));
            });
        }
    }
}
