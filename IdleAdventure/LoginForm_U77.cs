/*
 * The login screen for U77 accounts, started with -u77. It is LoginForm with the U77 login
 * platform and its own window title; GameLogic signs U77 accounts in at the U77 address.
 */
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public class LoginForm_U77 : LoginForm
    {
        public LoginForm_U77()
        {
            this.Name = "LoginForm_U77";
            this.Text = "U77登录";
        }

        protected override LoginType LoginType
        {
            get { return LoginType.U77; }
        }
    }
}
