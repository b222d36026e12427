// Stand-in for the menu program's account sign-in service, which is not part of this tool.
// It always answers the same free account; nothing makes it answer a paid one.
namespace Obsalin
{
    public static class SignIn
    {
        public static Account GetAccount()
        {
            return new Account
            {
                Code = "FREE01",
                Id = "1",
                Email = "user@localhost",
                Name = "User",
                GoldCode = "FREE",
                TimerInMinutes = 1
            };
        }
    }
}
