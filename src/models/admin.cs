/*
 * Admin table model whose login check puts the quoted username and password into a where clause
 * and reports whether any row came back.
 */
using NetShop.libs.database;
using System;

namespace NetShop.models
{
    class admin : modelBase
    {
        public static admin instance = new admin();

        public admin() : base("admin") { }

        private static string escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool checkExist(string username, string password)
        {
            dynamic result = ((dynamic)select("*")).where("username = '" + escape(username) + "' and password = '" + escape(password) + "'").get();

            try
            {
                // When no row matched, indexing the first row throws, and the catch turns that
                // into false.
                result[0]["username"].GetType();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
    }
}
