/*
 * Tells the shared application database layer which setup actions this module offers and supplies
 * the SQL for each one. GetActionList chooses install, upgrade or nothing from the stored database
 * version, and GetAction and GetActionList_Install build actions that carry the script streams and
 * the version to record.
 */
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
        /// The application version this database serves, stamped by Install, Fix and Upgrade.
        /// </summary>
        private const double cAppDbVersion = 7.5;

        public POPDb(int appID, string appName, double appVersion) : base(appID, appName, appVersion)
        {
        }

        /// <summary>
        /// Returns an empty list unless the running version equals 7.5 exactly. A stored version of
        /// 0.0 means not installed and gives Install; 7.3 rounds to 7.3, differs and is lower, so
        /// it gives Upgrade; 7.54 rounds to 7.5 and gives None, as does 8.0, which is not lower.
        /// Remove is always added as the second entry.
        /// </summary>
        public override ArrayList GetActionList()
        {
            ArrayList list = new ArrayList();
            if (base.AppVersion == cAppDbVersion)
            {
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
        /// Builds one Install action for each script stream from DatabaseHelper, each stamped with
        /// version 7.5; with no streams the list is empty.
        /// </summary>
        public override IEnumerable<AppDbAction> GetActionList_Install()
        {
            List<AppDbAction> list = new List<AppDbAction>();
            foreach (Stream stream in DatabaseHelper.GetCreateTableScripts())
            {
                list.Add(new AppDbAction(this, DbActionEnum.Install) { DbVersion = cAppDbVersion, Command = stream });
            }
            return list;
        }

        public override AppDbAction GetAction(DbActionEnum action)
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            AppDbAction dbAction = new AppDbAction(this, action);
            switch (action)
            {
                case DbActionEnum.Install:
                    dbAction.DbVersion = cAppDbVersion;
                    dbAction.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Init.sql");
                    break;

                case DbActionEnum.Remove:
                    // Recording 0.0 after removal returns the database to the state that
                    // GetActionList reads as not installed.
                    dbAction.DbVersion = 0.0;
                    dbAction.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Drop.sql");
                    break;

                case DbActionEnum.Fix:
                    dbAction.DbVersion = cAppDbVersion;
                    dbAction.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Fix.sql");
                    break;

                case DbActionEnum.Upgrade:
                    dbAction.DbVersion = cAppDbVersion;
                    dbAction.Command = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + ".SQL.Upgrade.sql");
                    break;

                // An unknown action comes back marked None, with no script set here.
                default:
                    dbAction.Action = DbActionEnum.None;
                    break;
            }
            return dbAction;
        }
    }
}
