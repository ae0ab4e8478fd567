/*
 * Checks the user manager directly, without the forms: sign-in against the stored passwords, the
 * old-password check on a password reset, and lookups and inserts on the user data. Each test
 * starts from Ui.Reset, which closes other windows, signs out and copies the shipped data file
 * over the live one, so the shipped account and its password are the only starting state the tests
 * rely on.
 */
using System;
using Garretor.User.Entities.User;
using Garretor.User.Enums;
using Xunit;

namespace Garretor.User.UI.Tests
{
    public class GlobalUserManagerTests
    {
        /// <summary>
        /// The same singleton the forms use, seen through its internal interface for calls the
        /// forms don't make.
        /// </summary>
        private static IUserManagerInternal Users => GlobalUserManager.Instance;

        [Fact]
        public void LoginChecksThePassword()
        {
            Ui.Reset();
            // A password one character short and an unknown name must both fail and leave nobody
            // signed in.
            Assert.False(Ui.Login("garretor", "garretor12"));
            Assert.False(Ui.Login("nobody", "garretor123"));
            Assert.Null(GlobalUserManager.Instance.CurrentUserInfo);
            Assert.True(Ui.Login("garretor", "garretor123"));
            Assert.Equal(RoleType.SuperAdmin, GlobalUserManager.Instance.CurrentUserInfo.Role);
            // A successful sign-in writes a last-login time into the data, read back here through
            // the name lookup.
            Assert.NotEqual(DateTime.MinValue, Users.UserNameExist("garretor").Result.LastLogin);
        }

        [Fact]
        public void PasswordResetChecksTheOldPasswordAndKeepsTheRole()
        {
            Ui.Reset("garretor", "garretor123");
            var me = GlobalUserManager.Instance.CurrentUserInfo;
            Assert.Equal(ResetResultType.Mismatch, Users.CurrentUserPasswordReset(me, "abcd1234", "wrong").Result);
            // An unknown user gives Error rather than Mismatch, even with the right old password.
            Assert.Equal(ResetResultType.Error, Users.CurrentUserPasswordReset(new Entities.UserInfo { Username = "nobody" }, "abcd1234", "garretor123").Result);
            Assert.Equal(ResetResultType.Success, Users.CurrentUserPasswordReset(me, "abcd1234", "garretor123").Result);
            Ui.Logout();
            Assert.True(Ui.Login("garretor", "abcd1234"));
            Assert.Equal(RoleType.SuperAdmin, GlobalUserManager.Instance.CurrentUserInfo.Role);
        }

        [Fact]
        public void UsersAreFoundByNameAndCardAndGetAnIdWhenInserted()
        {
            Ui.Reset();
            Assert.NotNull(Users.UserNameExist("garretor").Result);
            Assert.Null(Users.UserNameExist("nobody").Result);
            Assert.NotNull(Users.UserCardExist("garretor").Result);
            Users.InsertUser(new UserEntity { Username = "nocard", UserCard = string.Empty, Password = string.Empty }).Wait();
            // An empty card is not matched by the card lookup, even though a user now stores one.
            Assert.Null(Users.UserCardExist(string.Empty).Result);

            var inserted = Users.UserNameExist("nocard").Result;
            // The insert assigns the Id; after Reset the first inserted user gets 2, and a
            // creation time is set.
            Assert.Equal(2, inserted.Id);
            Assert.NotNull(inserted.CreationTime);
        }
    }
}
