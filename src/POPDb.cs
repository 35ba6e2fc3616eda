namespace MELDADEX.POP.Common
{
    using MELDADEX.APP.Common.Helper;
    using MELDADEX.RMSPOP.Common;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;

    public class POPDb : AppDb
    {
        /// <summary>
        /// Every 7.5 literal in this class repeats this value and must change with it.
        /// </summary>
        private const double cAppDbVersion = 7.5;

        public POPDb(int appID, string appName, double appVersion) : base(appID, appName, appVersion)
        {
        }

        /// <summary>
        /// Returns an empty list unless the application version is exactly 7.5. Otherwise it holds
        /// one of Install, Upgrade or None, followed by Remove.
        /// </summary>
        public override ArrayList GetActionList()
        {
            ArrayList list = new ArrayList();
            if (base.AppVersion == cAppDbVersion)
            {
                // A database version of 0.0 means nothing is installed. Remove stamps this same
                // value.
                if (base.DbVersion == 0.0)
                {
                    list.Add(DbActionEnum.Install);
                }
                else if ((base.AppVersion != Math.Round(base.DbVersion, 1)) && (base.AppVersion > base.DbVersion))
                {
                    list.Add(DbActionEnum.Upgrade);
                }
                else
                {
                    list.Add(DbActionEnum.None);
                }
                list.Add(DbActionEnum.Remove);
            }
            return list;
        }

        /// <summary>
        /// Makes one Install action per script stream, each stamped 7.5.
        /// </summary>
        public override IEnumerable<AppDbAction> GetActionList_Install()
        {
            IEnumerable<Stream> createTableScripts = DatabaseHelper.GetCreateTableScripts();
            List<AppDbAction> list = new List<AppDbAction>();
            foreach (Stream stream in createTableScripts)
            {
                list.Add(new AppDbAction(this, DbActionEnum.Install) { DbVersion = 7.5, Command = stream });
            }
            return list;
        }

        public override AppDbAction GetAction(DbActionEnum action)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            AppDbAction action2 = new AppDbAction(this, action);
            switch (action)
            {
                case DbActionEnum.Install:
                    action2.DbVersion = 7.5;
                    action2.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Init.sql");
                    break;

                case DbActionEnum.Remove:
                    // Setting 0.0 returns the database to the not-installed state that
                    // GetActionList treats as Install.
                    action2.DbVersion = 0.0;
                    action2.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Drop.sql");
                    break;

                case DbActionEnum.Fix:
                    action2.DbVersion = 7.5;
                    action2.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Fix.sql");
                    break;

                case DbActionEnum.Upgrade:
                    action2.DbVersion = 7.5;
                    action2.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Upgrade.sql");
                    break;

                default:
                    // Unlisted actions become None with no command stream.
                    action2.Action = DbActionEnum.None;
                    break;
            }
            return action2;
        }
    }
}
