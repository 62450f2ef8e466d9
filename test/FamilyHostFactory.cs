using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

namespace QuaviNia.XTime.Family.Tests
{
    /// <summary>
    /// Starts the host on a SQLite file of its own, with one user known to the sign-in stand-in.
    /// </summary>
    public class FamilyHostFactory : WebApplicationFactory<Program>
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public static readonly Guid UserId = Guid.NewGuid();

        private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:Family", "Data Source=" + _databasePath);
            builder.UseSetting("SignIn:Users:" + UserId, "tester");
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            SqliteConnection.ClearAllPools();
            File.Delete(_databasePath);
        }
    }
}
