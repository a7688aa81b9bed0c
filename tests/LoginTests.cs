/*
 * Checks which login IDs and passwords the login dialog accepts under a fresh default login
 * setting.
 */
using System.Windows.Forms;
using IPCameraMonitor;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// Fills the dialog's text boxes, found by name through all nested controls, and returns
    /// CheckIdPassword's code: 0 for admin, 1 for user, and any other value for no match.
    /// </summary>
    private static int Check(string id, string password)
    {
        using (Login login = new Login(new _REGISTERED_CAMERA_SETTING().LoginSetting))
        {
            login.Controls.Find("text_ID", true)[0].Text = id;
            login.Controls.Find("text_Password", true)[0].Text = password;
            return login.CheckIdPassword();
        }
    }

    [Fact]
    public void DefaultAccountsLogInAndAWrongOrEmptyEntryDoesNot()
    {
        Assert.Equal(0, Check("admin", "admin"));
        Assert.Equal(1, Check("user", "user"));
        Assert.NotEqual(0, Check("admin", "user"));
        Assert.NotEqual(1, Check("user", ""));
        int empty = Check("", "");
        Assert.True(empty != 0 && empty != 1);
    }
}
