/*
 * Model bound to the name order, exposing one shared instance.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class order : modelBase
    {
        public static order instance = new order();
        public order() : base("order")
        {
        }
    }
}
