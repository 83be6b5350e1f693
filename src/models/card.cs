/*
 * Model bound to the "card" name through the base constructor.
 */
using NetShop.libs.database;

namespace NetShop.models
{
    class card : modelBase
    {

        public static card instance = new card();

        public card() : base("card")
        {
           
        }

       
    }
}
