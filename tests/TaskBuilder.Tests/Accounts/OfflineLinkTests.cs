using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaskBuilder.Tests.Scene;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.AccountManagement.ContainerForms;
using TaskBuilder.view.AccountManagement.Controls;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Accounts
{
    // The main window's online registration, opened from its activation label: when the registration request fails,
    // the status page's offline link closes the page and opens the offline registration.
    [Collection("Scene")]
    public class OfflineLinkTests
    {
        const BindingFlags NonPublic = BindingFlags.NonPublic | BindingFlags.Instance;

        public OfflineLinkTests(SceneFixture scene)
        {
        }

        [Fact]
        public void StatusPagesOfflineLinkOpensTheOfflineRegistration()
        {
            Main window = Main.main;
            var label = Field<ActivationInfoLabel>(window, "activationLabel");
            label.ActivationInfoState = ActivationInfoType.aitLogin;
            typeof(Main).GetMethod("activationLabel_Click", NonPublic).Invoke(window, new object[] { label, EventArgs.Empty });
            InitialFormContainer page = window.OwnedForms.OfType<InitialFormContainer>().Single();
            page.PrepareForm(InitialFormType.iftOnlineRegStatus, WindowLocationType.Floating);   // as a failed registration leaves it
            page.ShowChildForm();
            var status = Field<OnlineRegStatusControl>(page, "onlineRegStatus");
            typeof(OnlineRegStatusControl).GetMethod("offlineRegisterLabel_Click", NonPublic).Invoke(status, new object[] { status, EventArgs.Empty });

            for (int i = 0; i < 200 && !window.OwnedForms.OfType<OfflineRegForm>().Any(); i++) { Application.DoEvents(); Thread.Sleep(10); }
            OfflineRegForm offline = window.OwnedForms.OfType<OfflineRegForm>().SingleOrDefault();
            try
            {
                Assert.NotNull(offline);
                Assert.True(page.IsDisposed);
                Assert.Equal(ActivationInfoType.aitActivate, label.ActivationInfoState);
            }
            finally
            {
                offline?.Close();
            }
        }
    }
}
