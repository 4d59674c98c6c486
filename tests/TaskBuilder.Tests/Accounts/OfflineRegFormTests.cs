using System;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view.AccountManagement;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Accounts
{
    // The offline activation form: a well-formed licence that doesn't verify is refused. No valid key is made here.
    public class OfflineRegFormTests
    {
        // types into a field as the user does: text, then the key-up that re-checks the form
        static void Type(OfflineRegForm form, string field, string text)
        {
            var box = Field<MyTextBox>(form, field);
            box.TextString = text;
            typeof(OfflineRegForm).GetMethod("fields_KeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { box, new KeyEventArgs(Keys.A) });
        }

        [Fact]
        public void LicenceThatDoesNotVerifyIsRefusedWithTheFieldsErrorShown()
        {
            using (OfflineRegForm form = new OfflineRegForm())
            {
                bool activated = false;
                form.Activated += (s, e) => activated = true;
                // MyTextBox calls user32 ShowCaret when it takes the focus, which Mono lacks: keep the focus off the fields
                form.ActiveControl = Field<Button>(form, "closeBtn");
                form.Show();
                Type(form, "serNumTB", "PX0001230601AB");
                Type(form, "hc1TB", "0123456789AB");
                Type(form, "hc2TB", "CDEF01234567");
                Type(form, "licenseCode1TB", "0123456789ABCDEF");
                Type(form, "licenseCode2TB", "0123456789ABCDEF");
                var button = Field<Button>(form, "activationButton");
                Assert.True(button.Enabled);

                button.PerformClick();
                Application.DoEvents();

                Assert.False(activated);
                Assert.False(form.IsDisposed);
                Assert.True(Field<MyTextBox>(form, "licenseCode1TB").ErrorState);
                Assert.True(Field<Label>(form, "license1ErrorLabel").Visible);
                Assert.False(Field<Label>(form, "serialErrorLabel").Visible);
                Assert.False(Field<Label>(form, "hc1ErrorLabel").Visible);
            }
        }
    }
}
