namespace Bralavia.Business.User.Interfaces.Dtos
{
    using System;

    /// <summary>
    /// Result of looking up an account by user name: identity plus status data such as validity
    /// window, password expiry, login failures and block reason, held in plain settable properties.
    /// </summary>
    public class GetUserByUserNameOutDto
    {
        public int UserId { get; set; }
        public int BlockReason { get; set; }
        public DateTime NotValidBefore { get; set; }
        public DateTime NotValidAfter { get; set; }
        public DateTime LastChanged { get; set; }
        public DateTime PasswordExp { get; set; }
        public DateTime CurrentDate { get; set; }
        public int PasswordExpDays { get; set; }
        public int LoginFailures { get; set; }
        public int ProfileId { get; set; }
        public Boolean PswChgReq { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
    }

    /// <summary>
    /// Identifies the account by UserId, not by name, so a caller starting from a user name needs
    /// the id first, as GetUserByUserNameOutDto supplies.
    /// </summary>
    public class ValidateUserInDto
    {
        public int UserId { get; set; }
        public string Password { get; set; }
    }

    public class ValidateUserOutDto
    {
        public int UserId { get; set; }
        public bool IsAuthenticated { get; set; }
    }
}
namespace Bralavia.Business.User.Interfaces
{
    using System;
    using Bralavia.Core.UseCases.Interfaces;
    using Bralavia.Business.User.Interfaces.Dtos;

    public interface IUserController
    {
        /// <summary>
        /// Takes name and password directly; its result wraps the same ValidateUserOutDto type the
        /// repository returns.
        /// </summary>
        IRequestResult<ValidateUserOutDto> LoginUser(string username, string password);
    }  

    public interface IUserRepository
    {
        GetUserByUserNameOutDto GetUserByUserName(string userName);
        ValidateUserOutDto ValidateUser(ValidateUserInDto user);
    }
}
