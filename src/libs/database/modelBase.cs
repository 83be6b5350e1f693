/*
 * Builds SQL text for one table by joining strings, and runs it over one shared connection.
 * select, insert, update and delete replace the pending query, while where, orderBy and like add
 * to the end of it, so a select must come before its clauses. get runs the pending text as a
 * reader and copies each row into a dictionary keyed by column name. execute runs it as a
 * non-query. Both open and close the connection around each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace NetShop.libs.database
{
    class modelBase
    {
        /// <summary>
        /// One connection serves every call on this instance and is opened per call, so get and
        /// execute must not overlap on the same instance.
        /// </summary>
        private SqlConnection connection = new SqlConnection(Properties.Settings.Default.netshopConnectionString);

        protected string table;
        /// <summary>
        /// The pending query text. Each builder returns this typed as object, so chaining calls
        /// needs a cast back.
        /// </summary>
        private string queryTemp;

        protected modelBase(string table)
        {
            this.table = table;
        }

        private Dictionary<string, object>[] saveData(SqlDataReader reader)
        {
            // Starts with 100 slots and doubles when full, so the 101st row grows it to 200. Slots
            // after the last row stay null, so callers must stop at the first null.
            Dictionary<string, object>[] result = new Dictionary<string, object>[100];
            int count = 0;
            while (reader.Read())
            {
                if (count == result.Length) Array.Resize(ref result, count * 2);
                result[count] = new Dictionary<string, object>();
                for (int i = 0;i < reader.FieldCount;i++)
                {
                    string fieldName = reader.GetName(i);
                    // Add throws on a repeated column name, for example two columns named id from
                    // a join.
                    result[count].Add(fieldName, reader[fieldName]);
                }
                count++;
            }
            return result;
        }

        private SqlCommand command(string query)
        {
            return new SqlCommand(query, this.connection);
        }

        public string getQuery()
        {
            return queryTemp;
        }

        public object select(string obj)
        {
            queryTemp = "select " + obj + " from " + table;
            return this;
        }

        public object where(string condition)
        {
            this.queryTemp += " where " + condition;
            return this;
        }

        public object orderBy(string column, string type)
        {
            this.queryTemp += " order by " + column + " " + type;
            return this;
        }

        public object like(string pattern)
        {
            this.queryTemp += " like " + pattern;
            return this;
        }

        public object insert(string fields, string values)
        {
            this.queryTemp = "insert into " + this.table + " (" + fields + ") values(" + values + ")";
            return this;
        }

        public object update(string sets, string whereCondition)
        {
            this.queryTemp = "update " + this.table + " set " + sets + " where " + whereCondition;
            return this;
        }

        public object delete(string condition)
        {
            this.queryTemp = "delete from " + this.table + " where " + condition;
            return this;
        }

        public Dictionary<string, object>[] get()
        {
            this.connection.Open();
            Dictionary<string, object>[] result;
            try
            {
                SqlCommand command = this.command(this.queryTemp);
                SqlDataReader reader = command.ExecuteReader();
                result = this.saveData(reader);
            }
            finally
            {
                this.connection.Close();
            }

            return result;
        }
        public bool execute()
        {
            this.connection.Open();
            SqlCommand command = this.command(this.queryTemp);
            bool result = false;
            try
            {
                // Gives true only when exactly one row is affected. Zero or two affected rows, or
                // any exception, give false.
                if (command.ExecuteNonQuery() == 1) result = true;
                else result = false;
            }
            catch (Exception)
            {
                result = false;
            }
            this.connection.Close();
            return result;
        }
    }
}
