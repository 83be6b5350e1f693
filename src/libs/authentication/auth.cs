/*
 * Keeps a login session as an encrypted file per role. attempt hashes the password, checks it
 * against the database and saves username, hash and Unix timestamp; checkLogin decrypts that file,
 * rechecks the pair and accepts it while its age is within timeExpired. The file name from
 * getInstance also selects which table checkDB queries.
 */
using NetShop.libs.database;
using NetShop.libs.encrypt;
using NetShop.models;
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace NetShop.libs.authentication
{
    class auth
    {
        private string sessionFile;
        /// <summary>
        /// Points to a sessions folder under the grandparent of the working directory, so the
        /// location depends on where the program starts.
        /// </summary>
        private string sessionsDirectory = Directory.GetParent(Environment.CurrentDirectory).Parent.FullName + "\\sessions\\";
        /// <summary>
        /// Maximum session age in seconds, compared with the difference of two Unix timestamps.
        /// </summary>
        private int timeExpired = 28800;
        private aesOperation encryptor = new aesOperation();

        public auth(string sessionFile)
        {
            this.sessionFile = sessionFile;
        }

        public static auth getInstance(string target)
        {
            return new auth(target + ".sess");
        }

        private void saveSession(string username, string password)
        {
            int timeStamp = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            

            string data = username + "&" +password + "&" + timeStamp;

            string encryptData = encryptor.EncryptString(data);
            File.WriteAllText(sessionsDirectory + sessionFile, encryptData);
        }

        private string[] getDataSession()
        {
            string[] data = { "" };

            try
            {
                string textSession = encryptor.DecryptString(File.ReadAllText(sessionsDirectory + sessionFile));
                // The greedy first group lets a username contain '&', while the last two fields
                // cannot; with no match, all three fields are empty strings.
                Match fields = Regex.Match(textSession, "^(.*)&([^&]*)&([^&]*)$");
                data = new string[] { fields.Groups[1].Value, fields.Groups[2].Value, fields.Groups[3].Value };
            }
            catch (Exception)
            {
                // A lone "false" element tells checkLogin that the file could not be read or
                // decrypted.
                data[0] = "false";
            }


            
            return data;
        }

        private bool checkDB(string username, string password)
        {
            bool status = false;
            // Any other session file name leaves status false.
            if (sessionFile == "admin.sess")
            {
                status = admin.instance.checkExist(username, password);
            }

            if (sessionFile == "user.sess")
            {
                status = user.instance.checkExist(username, password);
            }
            return status;
        }

        public bool checkLogin()
        {
            if(!File.Exists(sessionsDirectory + sessionFile))
            {
                return false;
            }

            int unixTimestamp = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            string[] data = getDataSession();


            // Checking the length keeps a real username "false" from being taken as this error.
            if (data[0] == "false" && data.Length == 1)
            {
                return false;
            }
            if (checkDB(data[0], data[1]))
            {
                if(unixTimestamp - int.Parse(data[2]) <= timeExpired)
                return true;
            }
            return false;
        }

        public bool attempt(string username, string password)
        {
            // The hash is what gets saved, so checkLogin passes it to checkDB without hashing
            // again.
            password = md5.Hash(password);
            if (checkDB(username, password))
            {
                saveSession(username, password);
                return true;
            }
            return false;
        }

        public void removeSession()
        {
            if (File.Exists(sessionsDirectory + sessionFile))
            {
                File.Delete(sessionsDirectory + sessionFile);
            }
        }

    }
}
