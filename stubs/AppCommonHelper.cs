// Stand-in for the outside framework's MELDADEX.APP.Common.Helper types that this library calls.
namespace MELDADEX.APP.Common.Helper
{
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.CompilerServices;

    public enum DbActionEnum
    {
        None,
        Install,
        Remove,
        Fix,
        Upgrade
    }

    /// <summary>
    /// An application's database; DbVersion is the version installed there, 0.0 for none. The
    /// framework reads it from the database, and this stand-in lets the caller set it.
    /// </summary>
    public abstract class AppDb
    {
        protected AppDb(int appID, string appName, double appVersion)
        {
            this.AppVersion = appVersion;
        }

        public double AppVersion { get; private set; }

        public double DbVersion { get; set; }

        public abstract ArrayList GetActionList();

        public abstract IEnumerable<AppDbAction> GetActionList_Install();

        public abstract AppDbAction GetAction(DbActionEnum action);
    }

    /// <summary>
    /// One action on an application's database: the version it leaves there and its script.
    /// </summary>
    public class AppDbAction
    {
        public AppDbAction(AppDb db, DbActionEnum action)
        {
            this.Action = action;
        }

        public DbActionEnum Action { get; set; }

        public double DbVersion { get; set; }

        public Stream Command { get; set; }
    }

    public static class DatabaseHelper
    {
        /// <summary>
        /// Opens each create-table script embedded in the calling assembly, that is each resource
        /// named "(assembly name).SQL.Init*.sql".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<Stream> GetCreateTableScripts()
        {
            Assembly assembly = Assembly.GetCallingAssembly();
            string prefix = assembly.GetName().Name + ".SQL.Init";
            List<Stream> list = new List<Stream>();
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.StartsWith(prefix) && name.EndsWith(".sql"))
                {
                    list.Add(assembly.GetManifestResourceStream(name));
                }
            }
            return list;
        }
    }
}
