using Xunit;

namespace CYVELIN.Tests
{
    // Users' passwords are stored as Security.Hash of what they type (newuser, newpassword).
    public class SecurityTests
    {
        [Fact]
        public void Hash_is_the_uppercase_md5_of_the_password()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Security.Hash("abc"));
            Assert.Equal(32, Security.Hash("").Length);
        }
    }
}
