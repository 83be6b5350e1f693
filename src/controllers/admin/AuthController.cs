/*
 * Checks admin credentials against stored records by comparing the md5 hash of the password, and
 * on a match starts an admin session through the auth instance.
 */
using NetShop.libs;
using NetShop.libs.authentication;
using NetShop.libs.encrypt;
using NetShop.models;

namespace NetShop.controllers.admin
{
    class AuthController
    {
        public AuthController()
        {

        }
        public static bool login(string username, string password)
        {
            if (models.admin.instance.checkExist(username, md5.Hash(password)))
            {
                // Runs only after the hashed check succeeds, and receives the unhashed password.
                auth.getInstance("admin").attempt(username, password);
                return true;
            } else
            {
                return false;
            }
        }
    }
}
