using System;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Accounts
{
    // The first page of the password reset asks the server only for a well-formed e-mail address.
    public class ResetPassLoginControlTests
    {
        static void Type(ResetPassLoginControl control, string text)
        {
            var box = Field<MyTextBox>(control, "loginTB");
            box.TextString = text;
            typeof(ResetPassLoginControl).GetMethod("loginTB_KeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { box, new KeyEventArgs(Keys.A) });
        }

        [Fact]
        public void MalformedEmailIsRefusedWithTheFieldsErrorShown()
        {
            using (var form = new Form())
            {
                // MyTextBox calls user32 ShowCaret when it takes the focus, which Mono lacks: keep the focus off it
                var focus = new Button();
                var control = new ResetPassLoginControl();
                form.Controls.Add(focus);
                form.Controls.Add(control);
                form.ActiveControl = focus;
                form.Show();
                int asked = 0;
                control.ResetPasswordClick += (s, e) => asked++;
                var button = Field<Button>(control, "resetButton");

                Type(control, "ann.example.org");
                button.PerformClick();
                Assert.Equal(0, asked);
                Assert.True(Field<MyTextBox>(control, "loginTB").ErrorState);
                Assert.True(Field<Label>(control, "loginFormErrorLabel").Visible);
                Assert.Equal(Trans.T("L_RESET_PASS_WRONG_FORMAT"), Field<Label>(control, "loginFormErrorLabel").Text);

                Type(control, "ann@example.org");
                button.PerformClick();
                Assert.Equal(1, asked);
                Assert.False(Field<Label>(control, "loginFormErrorLabel").Visible);
                Assert.Equal("ann@example.org", control.UserLogin);
            }
        }
    }
}
