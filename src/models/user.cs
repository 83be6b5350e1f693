/*
 * Model over the bracketed [user] name that builds quoted query text to test whether a username,
 * or a username and password pair, exists and to insert a new pair.
 */
using System;
using NetShop.libs.database;
using NetShop.libs;
using NetShop.libs.encrypt;
using System.Security;

namespace NetShop.models
{
    class user : libs.database.modelBase
    {
        public static user instance = new user();
        public user() : base("[user]")
        {

        }
        /// <summary>
        /// Doubles each single quote, so a'b becomes a''b and stays inside its quoted literal; null
        /// passes through.
        /// </summary>
        private static string escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public bool checkExistUsername(string username)
        {
            dynamic rows = ((dynamic)select("*")).where("username = " + "'" + escape(username) + "'").get();
            try
            {
                // Any exception while reading the first row's username, including a null value, is
                // taken as no match.
                rows[0]["username"].GetType();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        public bool checkExist(string username, string password)
        {
            dynamic rows = ((dynamic)select("*")).where("username = '" + escape(username) + "' and password = '" + escape(password) + "'").get();
            try
            {
                rows[0]["username"].GetType();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        public bool create(string username, string password)
        {
            // Values list order matches the column list.
            return ((dynamic)insert("username,password", "'" + escape(username) + "','" + escape(password) + "'")).execute();
        }
    }
}
