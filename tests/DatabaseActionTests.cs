/*
 * Checks how a POPDb chooses database actions from its application version and the installed
 * database version. It also checks which version stamp and script stream each action carries.
 * Every test builds a fresh database through NewDb and reads only the first line of each script,
 * which begins with the action's name. The utility's GetStream is checked beside GetAction so that
 * both agree on which actions have a script.
 */
namespace MELDADEX.POP.Common.Tests
{
    using MELDADEX.APP.Common.Helper;
    using System.Collections;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class DatabaseActionTests
    {
        private static POPDb NewDb(double appVersion, double dbVersion)
        {
            // The first two arguments are the same in every test; only the application version and
            // the installed version vary.
            return new POPDb(1, "POP", appVersion) { DbVersion = dbVersion };
        }

        private static string FirstLine(Stream script)
        {
            // Disposing the reader also closes the script stream, so each Stream passed in can be
            // read only once.
            using (StreamReader reader = new StreamReader(script))
            {
                return reader.ReadLine();
            }
        }

        [Fact]
        public void NewDatabaseIsOfferedInstallWithItsScript()
        {
            POPDb db = NewDb(7.5, 0.0);
            // A database with nothing installed (0.0) is offered Install and then Remove, in that
            // order, compared element by element as an ArrayList.
            Assert.Equal(new ArrayList { DbActionEnum.Install, DbActionEnum.Remove }, db.GetActionList());
            AppDbAction install = db.GetAction(DbActionEnum.Install);
            Assert.Equal(7.5, install.DbVersion);
            Assert.StartsWith("-- Install", FirstLine(install.Command));
        }

        [Theory]
        [InlineData(7.4, DbActionEnum.Upgrade)]
        [InlineData(7.54, DbActionEnum.None)]
        [InlineData(8.0, DbActionEnum.None)]
        public void ActionListOffersOneActionByInstalledVersionThenRemove(double dbVersion, DbActionEnum first)
        {
            // An installed 7.4, below the application's 7.5, gives Upgrade; 7.54 and 8.0, above
            // it, give None; Remove always comes second.
            Assert.Equal(new ArrayList { first, DbActionEnum.Remove }, NewDb(7.5, dbVersion).GetActionList());
        }

        [Fact]
        public void ActionListIsEmptyForAnotherApplicationVersion()
        {
            // With the application at 7.4 the list is empty, even though nothing is installed.
            Assert.Empty(NewDb(7.4, 0.0).GetActionList());
        }

        [Theory]
        [InlineData(DbActionEnum.Install, 7.5, "-- Install")]
        [InlineData(DbActionEnum.Remove, 0.0, "-- Remove")]
        [InlineData(DbActionEnum.Fix, 7.5, "-- Fix")]
        [InlineData(DbActionEnum.Upgrade, 7.5, "-- Upgrade")]
        public void GetActionStampsEachActionWithItsVersionAndScript(DbActionEnum action, double version, string script)
        {
            AppDbAction result = NewDb(7.5, 7.4).GetAction(action);
            Assert.Equal(action, result.Action);
            // Remove is stamped 0.0, while every other action carries the application version 7.5,
            // whatever version is installed.
            Assert.Equal(version, result.DbVersion);
            Assert.StartsWith(script, FirstLine(result.Command));
            Assert.StartsWith(script, FirstLine(new ExcutationScriptForUtility().GetStream(action)));
        }

        [Fact]
        public void UnlistedActionsBecomeNoneWithoutAScript()
        {
            // Casting 99 gives a value outside the named members, so an unknown action is covered
            // as well as None.
            foreach (DbActionEnum action in new[] { DbActionEnum.None, (DbActionEnum)99 })
            {
                AppDbAction result = NewDb(7.5, 7.4).GetAction(action);
                Assert.Equal(DbActionEnum.None, result.Action);
                Assert.Null(result.Command);
                Assert.Null(new ExcutationScriptForUtility().GetStream(action));
            }
        }

        [Fact]
        public void InstallListHasOneInstallActionForEachCreateTableScript()
        {
            // Single fails unless exactly one install action is returned.
            AppDbAction install = NewDb(7.5, 0.0).GetActionList_Install().Single();
            Assert.Equal(DbActionEnum.Install, install.Action);
            Assert.Equal(7.5, install.DbVersion);
            Assert.StartsWith("-- Install", FirstLine(install.Command));
        }
    }
}
