/*
 * Checks SessionApp's record limits, its tool button event and its configuration copy. Limits for
 * item, supplier and customer come from UserSet whatever the case of the table name. Any other
 * table gets the value that a SessionRMS on the same connection reports. The event test raises
 * once with no subscriber before counting deliveries. The config test changes every public field
 * through reflection, so Copy is checked for all of them at once.
 */
namespace MELDADEX.POP.Common.Tests
{
    using MELDADEX.APP.Common;
    using MELDADEX.RMSPOP.Common;
    using System.Collections.Generic;
    using System.Reflection;
    using Xunit;

    public class SessionAppTests
    {
        [Fact]
        public void TableMaxRecordsTakesItemSupplierCustomerFromUserSetAndOthersFromBase()
        {
            dbConnection cn = new dbConnection();
            SessionApp session = new SessionApp(cn);
            Assert.NotNull(session.Config);
            Assert.NotNull(session.TextApp);
            Assert.NotNull(session.TextOpt);
            session.UserSet.ItemMaxRecords = 10;
            session.UserSet.SupplierMaxRecords = 20;
            session.UserSet.CustomerMaxRecords = 30;
            Assert.Equal(10, session.TableMaxRecords("item"));
            Assert.Equal(20, session.TableMaxRecords("SUPPLIER"));
            Assert.Equal(30, session.TableMaxRecords("Customer"));
            // Comparing with a SessionRMS over the same connection checks that other tables fall
            // through to the base limit, not to a fixed number.
            Assert.Equal(new SessionRMS(cn).TableMaxRecords("Order"), session.TableMaxRecords("Order"));
        }

        [Fact]
        public void ToolButtonEventReachesEachSubscriberAndIsQuietWithNone()
        {
            SessionApp session = new SessionApp(new dbConnection());
            ToolButtonEventArgs args = new ToolButtonEventArgs();
            // Raising before anyone subscribes must not throw, and nothing is recorded from it.
            session.RaiseEventToolButtonClicked(args);
            List<ToolButtonEventArgs> received = new List<ToolButtonEventArgs>();
            session.onActionPerfomed += received.Add;
            // The same handler added twice is called twice, so args appears twice in received.
            session.onActionPerfomed += received.Add;
            session.RaiseEventToolButtonClicked(args);
            Assert.Equal(new[] { args, args }, received);
        }

        [Fact]
        public void ConfigStartsWithItsInitialValuesAndCopyOverwritesEveryFieldInPlace()
        {
            SessionApp session = new SessionApp(new dbConnection());
            ConfigApp config = session.Config;
            Assert.True(config.Ascending && config.FinanceExport && config.FullInvoicing);
            Assert.False(config.AdvancedMatrix || config.BlockPurchaseOrder || config.HideMatrixHeader);
            Assert.Equal(9, config.MatixLayoutCol);
            Assert.Equal(0, config.SortEntries);
            Assert.Null(config.PathInvoice);

            ConfigApp from = new ConfigApp();
            FieldInfo[] fields = typeof(ConfigApp).GetFields();
            foreach (FieldInfo field in fields)
            {
                // Each field gets a value unlike its initial one: bools are negated, ints go up by
                // one (MatixLayoutCol 9 becomes 10), and any other field gets its own name as a
                // string.
                object changed = field.FieldType == typeof(bool) ? !(bool)field.GetValue(from)
                    : field.FieldType == typeof(int) ? (object)((int)field.GetValue(from) + 1) : field.Name;
                field.SetValue(from, changed);
            }
            session.Config.Copy(from);
            // Same proves that Copy wrote into the existing instance, so a reference taken earlier
            // sees every copied value.
            Assert.Same(config, session.Config);
            foreach (FieldInfo field in fields)
            {
                Assert.Equal(field.GetValue(from), field.GetValue(config));
            }
        }
    }
}
