/*
 * Checks registration input and login credentials against the user model, returning a message or a
 * flag. Both paths hash the password with the md5 helper, so stored and compared values match.
 */
using NetShop.libs.authentication;
using NetShop.models;

namespace NetShop.controllers.user
{
    class AuthController
    {
       
       
        public static string register(string username,string password , string repassword)
        {
            // Mismatch is tested first: password "" with retype "x" returns this message, not the
            // empty-password one.
            if (password != repassword) return "Mật khẩu nhập lại chưa khớp !";
            if (username.Length == 0) return "Bạn chưa nhập tên tài khoản !";
            if (password.Length == 0) return "Bạn chưa nhập mật khẩu !";
            if (repassword.Length == 0) return "Bạn chưa nhập lại mật khẩu !";

            if (models.user.instance.checkExistUsername(username)) return "Tên tài khoản người dùng đã tồn tại !";

            models.user.instance.create(username, libs.encrypt.md5.Hash(password));

            return "Đăng ký thành công !";
        }

        public static bool login(string username, string password)
        {
            if(models.user.instance.checkExist(username, libs.encrypt.md5.Hash(password)))
            {
                // Runs only after the hash matched, and is given the plain password.
                auth.getInstance("user").attempt(username, password);
                return true;
            } else return false;
        }

    }
}
