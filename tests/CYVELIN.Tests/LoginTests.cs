using Xunit;

namespace CYVELIN.Tests
{
    // Logging in (frmLogin over the database): chkpassword_sp checks the password's hash,
    // set_curuser_sp makes the user the current user that rpti reads back.
    public class LoginTests
    {
        [Fact]
        public void Admin_logs_in_with_its_password_only_and_becomes_the_current_user()
        {
            using (var login = new frmLogin())
            {
                Assert.False((bool)Forms.Call(login, "check_password", 1, Security.Hash("not the password")));
                Assert.True((bool)Forms.Call(login, "check_password", 1, Security.Hash("admin")));
                Assert.True((bool)Forms.Call(login, "set_current_user", 1));
            }
            Assert.Equal(1, rpti.curuserid());
            Assert.Equal("admin", rpti.curusernam().Trim());
        }
    }
}
