/*
 * Model bound to the name admin_action, with one shared static instance.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class admin_action : modelBase {
        public static admin_action instance = new admin_action();

        public admin_action() : base("admin_action")
        {
        }
    }
}
