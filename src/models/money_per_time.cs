/*
 * Model bound to the money_per_time table and reached through its shared static instance.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class money_per_time : modelBase
    {
        public static money_per_time instance = new money_per_time();

        public money_per_time() : base("money_per_time")
        {

        }
    }
}
