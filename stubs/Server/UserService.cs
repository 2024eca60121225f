// Stand-in for the central server's user service: signs in the accounts listed in App.config
// (appSettings "account:<email>") and refuses everyone else.
using System;
using System.Configuration;
using System.Linq;
using AlmeZa.localhost.examinersvc;

namespace AlmeZa.Server
{
    public class UserService : IUserService
    {
        /// <summary>
        /// The account's details when the password matches; null refuses the sign-in.
        /// </summary>
        public vwUserLogin ValidateUserLogin(UserLoginDetails user)
        {
            string[] account = Account(user.EmailAddress);
            return account == null || account[0] != user.Password ? null : Login(user.EmailAddress, account);
        }

        /// <summary>
        /// Looks the staff member up by email address alone; null when there is no account.
        /// </summary>
        public vwUserLogin ValidateUserLoginAtMV(UserLoginDetails user)
        {
            string[] account = Account(user.EmailAddress);
            return account == null ? null : Login(user.EmailAddress, account);
        }

        /// <summary>
        /// An exam is active when an account is set up for its exam type and marking year.
        /// </summary>
        public ActiveExamDetails GetActiveExam(ActiveExamDetails exam)
        {
            bool active = ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith("account:"))
                .Select(k => Login(k.Substring(8), Account(k.Substring(8))))
                .Any(u => u.ExamTypeId == exam.ExamTypeId && u.MarkingYear == exam.MarkingYear);
            return active ? exam : null;
        }

        public NewUserReturnMessage AddNewStaffAtMV(NewUserDetails request)
        {
            return new NewUserReturnMessage("Accounts are not created here: ask for an account for " + request.EmailAddress + " to be added to the server's list");
        }

        static string[] Account(string email)
        {
            string value = ConfigurationManager.AppSettings["account:" + (email ?? "").Trim().ToLower()];
            return value == null ? null : value.Split(';');
        }

        static vwUserLogin Login(string email, string[] account)
        {
            return new vwUserLogin
            {
                EmailAddress = email,
                UserID = Convert.ToInt64(account[1]),
                FullName = account[2],
                MarkingYear = account[3],
                ExamTypeId = Convert.ToInt64(account[4]),
                MVCode = Convert.ToInt32(account[5])
            };
        }
    }
}
