/*
 * Model bound to the "user_action" name, reached through the shared static instance.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class user_action : modelBase
    {

        public static user_action instance = new user_action();

        public user_action() : base("user_action")
        {
          
        }


    }
}
