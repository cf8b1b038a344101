/*
 * Logs a user in: fetches the record by name, checks block status and date windows, and only then
 * has the repository check the password; UserRepository must be assigned before LoginUser is
 * called.
 */
namespace Bralavia.Business.User
{
    using Bralavia.Core.UseCases.Interfaces;
    using Bralavia.Business.User.Interfaces;
    using Bralavia.Business.User.Interfaces.Dtos;

    public class UserController : IUserController
    {
        public IUserRepository UserRepository { get; set; }

        public IRequestResult<ValidateUserOutDto> LoginUser(string username, string password)
        {
            var user = UserRepository.GetUserByUserName(username);
            // Bounds are inclusive and are compared with the record's own CurrentDate, not the
            // local clock; a null user or any failed check skips ValidateUser entirely.
            var result = user != null && user.BlockReason == 0 && user.NotValidBefore <= user.CurrentDate
                && user.CurrentDate <= user.NotValidAfter && user.CurrentDate <= user.PasswordExp
                ? UserRepository.ValidateUser(new ValidateUserInDto { UserId = user.UserId, Password = password })
                : new ValidateUserOutDto();
            return new RequestResult<ValidateUserOutDto> { Data = result };
        }
    }
}
