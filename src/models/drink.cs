/*
 * Model bound to the "drink" name via the base constructor.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class drink : modelBase
    {

        public static drink instance = new drink();

        public drink() : base("drink")
        {
            
        }
    }
}
