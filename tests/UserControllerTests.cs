/*
 * Tests LoginUser with the test class itself acting as the repository stub; each data row sets the
 * block reason and current date on one shared user record before logging in.
 */
namespace Bralavia.Business.User.Tests
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using Bralavia.Business.User.Interfaces;
    using Bralavia.Business.User.Interfaces.Dtos;

    [TestClass]
    public class UserControllerTests : IUserRepository
    {
        /// <summary>
        /// The account is valid from 2026-01-01 to 2026-12-31 and its password expires on
        /// 2026-06-30, so 2026-07-01 fails only the expiry check.
        /// </summary>
        private readonly GetUserByUserNameOutDto user = new GetUserByUserNameOutDto
        {
            UserId = 7,
            NotValidBefore = new DateTime(2026, 1, 1),
            PasswordExp = new DateTime(2026, 6, 30),
            NotValidAfter = new DateTime(2026, 12, 31)
        };

        public GetUserByUserNameOutDto GetUserByUserName(string userName)
        {
            // Any name other than ana yields null, which covers the unknown-user row.
            return userName == "ana" ? user : null;
        }

        public ValidateUserOutDto ValidateUser(ValidateUserInDto user)
        {
            // Authenticates only user 7 with the matching password, so the wrong-password row
            // passes every date check and still gets false here.
            return new ValidateUserOutDto { IsAuthenticated = user.UserId == 7 && user.Password == "secret" };
        }

        [TestMethod]
        [DataRow("ana", "secret", 0, "2026-03-01", true)]
        [DataRow("ana", "wrong", 0, "2026-03-01", false)]
        [DataRow("bob", "secret", 0, "2026-03-01", false)]
        [DataRow("ana", "secret", 1, "2026-03-01", false)]
        [DataRow("ana", "secret", 0, "2025-12-31", false)]
        [DataRow("ana", "secret", 0, "2026-07-01", false)]
        public void LoginUser(string userName, string password, int blockReason, string currentDate, bool expected)
        {
            user.BlockReason = blockReason;
            user.CurrentDate = DateTime.Parse(currentDate);
            Assert.AreEqual(expected, new UserController { UserRepository = this }.LoginUser(userName, password).Data.IsAuthenticated);
        }
    }
}
