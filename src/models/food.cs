/*
 * Model bound to the name food, exposing one shared instance.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class food : modelBase
    {
        public static food instance = new food();

        public food() : base("food")
        {
        }
    }
}
