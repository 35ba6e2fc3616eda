/*
 * Drives the session, option-text and database-action helpers once from end to end and prints each
 * result to the console. Per-table record limits go into the session's user settings before they
 * are queried. A handler is attached before the tool button event is raised. A changed
 * configuration is copied into the session's own one. The program then reads option texts and the
 * install, upgrade and remove steps that a POPDb offers.
 */
namespace MELDADEX.POP.Common.Example
{
    using MELDADEX.APP.Common;
    using MELDADEX.APP.Common.Helper;
    using System;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Does a caller's part: opens a session over a connection and prints what the library gives.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            SessionApp session = new SessionApp(new dbConnection());
            // These limits must be set before the loop, since TableMaxRecords reads them for item,
            // supplier and customer in any letter case; "Department" takes the base session's
            // limit instead.
            session.UserSet.ItemMaxRecords = 500;
            session.UserSet.SupplierMaxRecords = 200;
            session.UserSet.CustomerMaxRecords = 300;
            foreach (string table in new[] { "item", "SUPPLIER", "Customer", "Department" })
            {
                Console.WriteLine("TableMaxRecords({0}) = {1}", table, session.TableMaxRecords(table));
            }

            // The handler is attached first; the tests show that raising the event with no
            // subscriber does nothing.
            session.onActionPerfomed += args => Console.WriteLine("Tool button clicked: {0}", args.GetType().Name);
            session.RaiseEventToolButtonClicked(new ToolButtonEventArgs());

            ConfigApp changed = new ConfigApp();
            changed.Ascending = false;
            changed.MatixLayoutCol = 12;
            changed.PathPurchaseOrder = "Reports/PurchaseOrder.rpt";
            // Copy writes into the session's existing Config rather than replacing it, so the
            // values printed next come from the same object.
            session.Config.Copy(changed);
            Console.WriteLine("Config: Ascending = {0}, MatixLayoutCol = {1}, PathPurchaseOrder = {2}",
                session.Config.Ascending, session.Config.MatixLayoutCol, session.Config.PathPurchaseOrder);

            Console.WriteLine("order_doctype 1 = {0}", session.TextOpt["order_doctype", 1]);
            Console.WriteLine("orderentry_entrytype 2, type 2 = {0}", session.TextOpt["orderentry_entrytype", 2, 2]);
            Console.WriteLine("item_type 2 = {0}; type 2 = {1}", session.TextOpt["item_type", 2], session.TextOpt["item_type", 2, 2]);
            // Index 9 is past the end of the list, so the indexer gives null and the ?? prints the
            // word null instead.
            Console.WriteLine("order_doctype 9 = {0}", session.TextOpt["order_doctype", 9] ?? "null");

            foreach (double installed in new[] { 0.0, 7.4, 7.5 })
            {
                // With the application at 7.5, an installed 0.0 is offered Install and then
                // Remove, and an installed 7.4 is offered Upgrade and then Remove.
                POPDb db = new POPDb(1, "POP", 7.5) { DbVersion = installed };
                Console.WriteLine("Installed {0}: actions {1}", installed, string.Join(", ", db.GetActionList().ToArray()));
            }
            POPDb popDb = new POPDb(1, "POP", 7.5);
            foreach (DbActionEnum action in new[] { DbActionEnum.Install, DbActionEnum.Remove })
            {
                AppDbAction step = popDb.GetAction(action);
                // Only the first line of each script is printed, and it names the action; Install
                // is stamped 7.5 and Remove 0.0.
                Console.WriteLine("{0}: version {1}, script {2}", action, step.DbVersion, new StreamReader(step.Command).ReadLine());
            }
            Console.WriteLine("Install scripts: {0}", popDb.GetActionList_Install().Count());
            ExcutationScriptForUtility utility = new ExcutationScriptForUtility();
            // Fix has a script, so GetStream returns a stream; None has none, so it returns null.
            Console.WriteLine("Utility Fix: {0}; None: {1}", utility.GetStream(DbActionEnum.Fix) == null ? "null" : "stream",
                utility.GetStream(DbActionEnum.None) == null ? "null" : "stream");
        }
    }
}
