using NUnit.Framework;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;

namespace NetShop.Tests
{
    // Starts the SQL Server stand-in (stubs/sqlserver) on a fresh database/test.db, on the port of
    // the connection string in the tests' App.config, and points the program's setting at it.
    [SetUpFixture]
    public class database
    {
        private Process server;

        [SetUp]
        public void start()
        {
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string connection = ConfigurationManager.ConnectionStrings["NetShop.Properties.Settings.netshopConnectionString"].ConnectionString;
            Properties.Settings.Default["netshopConnectionString"] = connection;
            File.Delete(Path.Combine(root, "database/test.db"));
            server = Process.Start(new ProcessStartInfo("mono", "stubs/sqlserver/bin/Debug/sqlserver.exe "
                + new SqlConnectionStringBuilder(connection).DataSource.Split(',')[1] + " database/test.db")
            {
                WorkingDirectory = root,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Assert.IsNotNull(server.StandardOutput.ReadLine(), "the database stand-in did not start");
        }

        [TearDown]
        public void stop()
        {
            server.Kill();
        }
    }
}
