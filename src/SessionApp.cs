/*
 * Extends the RMS session with this module's text resources, configuration, option-text lookup and
 * user settings, each created once in the constructor and handed out by reference. OptionText
 * receives this session and reads its texts through it.
 */
namespace MELDADEX.POP.Common
{
    using MELDADEX.APP.Common;
    using MELDADEX.RMSPOP.Common;
    using System;
    using System.Reflection;

    public class SessionApp : SessionRMS
    {
        private Resource textApp;
        private ConfigApp config;
        private OptionText textOpt;
        private UserSetting userSet;

        public event Action<ToolButtonEventArgs> onActionPerfomed;

        public SessionApp(dbConnection cn) : base(cn)
        {
            this.textApp = new Resource(Assembly.GetExecutingAssembly(), "Text");
            this.config = new ConfigApp();
            this.textOpt = new OptionText(this);
            this.userSet = new UserSetting();
        }

        /// <summary>
        /// Calls each subscriber in turn; with no subscribers it does nothing.
        /// </summary>
        public void RaiseEventToolButtonClicked(ToolButtonEventArgs args)
        {
            if (this.onActionPerfomed != null)
            {
                this.onActionPerfomed(args);
            }
        }

        /// <summary>
        /// Table names match without regard to case, so "item" and "Item" both read ItemMaxRecords;
        /// other names fall through to the base rule, and a null name throws.
        /// </summary>
        public override int TableMaxRecords(string table)
        {
            switch (table.ToUpper())
            {
                case "CUSTOMER":
                    return this.UserSet.CustomerMaxRecords;

                case "SUPPLIER":
                    return this.UserSet.SupplierMaxRecords;

                case "ITEM":
                    return this.UserSet.ItemMaxRecords;
            }
            return base.TableMaxRecords(table);
        }

        /// <summary>
        /// Always returns the same object, so every holder sees any change to it, including one
        /// made through ConfigApp.Copy.
        /// </summary>
        public ConfigApp Config
        {
            get
            {
                return this.config;
            }
        }

        public OptionText TextOpt
        {
            get
            {
                return this.textOpt;
            }
        }

        public Resource TextApp
        {
            get
            {
                return this.textApp;
            }
        }

        public UserSetting UserSet
        {
            get
            {
                return this.userSet;
            }
        }
    }
}
