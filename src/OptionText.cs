/*
 * Turns numeric codes into display text. Each option name maps to a resource key whose text is a
 * semicolon-separated list, which is split on first use, cached in a per-instance array and
 * indexed by the code. The session supplies the texts: RMS resources for item types and
 * application resources for all other options. A separate static helper splits any list it is
 * given and keeps only the most recent split, shared by all instances.
 */
namespace MELDADEX.POP.Common
{
    using System;

    public class OptionText
    {
        /// <summary>
        /// Each array caches one resource list and stays null until its first lookup finds text.
        /// </summary>
        private string[] orderDocType = null;
        private string[] orderInvStatus = null;
        private string[] orderInvDiscMode = null;
        private string[] orderLocType = null;
        private string[] orderEntryType = null;
        private string[] orderEntryType2 = null;
        private string[] receiptDocType = null;
        private string[] receiptStatus = null;
        private string[] invoiceDocType = null;
        private string[] invoiceStatus = null;
        private string[] supplDiscEntryType2 = null;
        private string[] reqWkshActionType2 = null;
        /// <summary>
        /// textItems and textSource are static, so every caller of GetText shares one cached split:
        /// the last string given and its pieces.
        /// </summary>
        private static string[] textItems = null;
        private SessionApp session;
        private string[] itemType = null;
        private static string textSource = null;
        private string[] itemType2 = null;
        private string[] orderStatus = null;
        private string[] orderDelStatus = null;
        private string[] supplDiscEntryType = null;
        private string[] reqWkshActionType = null;

        public OptionText(SessionApp session)
        {
            this.session = session;
        }

        /// <summary>
        /// Source 0 reads the session's RMS text resources; any other value reads the application's
        /// resources.
        /// </summary>
        private string GetResourceText(string key, int source)
        {
            if (source == 0)
            {
                return this.session.TextRms[key];
            }
            return this.session.TextApp[key];
        }

        /// <summary>
        /// Loads and splits only while the cache is null; if the resource gives null, nothing is
        /// cached and the next call tries again. For example, the text "Open;Closed" returns
        /// "Closed" for index 1 and null for index 2, and the text "A;;B" yields an empty string at
        /// index 1.
        /// </summary>
        private string GetOption(ref string[] options, int index, string key, int source)
        {
            if (options == null)
            {
                string texts = this.GetResourceText(key, source);
                if (texts != null)
                {
                    options = texts.Split(';');
                }
            }
            if ((options == null) || (index >= options.Length))
            {
                return null;
            }
            return options[index];
        }

        public static string GetText(string items, int index)
        {
            if (items != null)
            {
                // String != compares values, so a list is split again only when a different text
                // arrives; alternating between two lists splits again on each call.
                if (textSource != items)
                {
                    textSource = items;
                    textItems = items.Split(';');
                }
                if (textItems != null)
                {
                    if (index >= textItems.Length)
                    {
                        return null;
                    }
                    return textItems[index];
                }
            }
            return null;
        }

        /// <summary>
        /// Passes type 0, which selects the base list for options that also have a second list.
        /// </summary>
        public string this[string option, object val]
        {
            get
            {
                return this[option, val, 0];
            }
        }

        public virtual string this[string option, object val, int type]
        {
            get
            {
                int index = -1;
                try
                {
                    // Convert.ToInt32 returns 0 for null, so a null value maps to the first entry;
                    // a double is rounded to the nearest integer, so 2.6 gives 3. A value that
                    // cannot be converted is swallowed, leaving -1, which returns null.
                    index = Convert.ToInt32(val);
                }
                catch
                {
                }
                if (index < 0)
                {
                    return null;
                }
                // Option names match without regard to case; an unknown name returns null, and a
                // null name throws because this line is outside the try.
                switch (option.ToLower())
                {
                    case "item_type":
                        // Only type 2 selects the second list; every other type value, 0 included,
                        // uses the base list.
                        if (type == 2)
                        {
                            return this.GetOption(ref this.itemType2, index, "TBL_ITEM_ITEMTYPE_OPTION2", 0);
                        }
                        return this.GetOption(ref this.itemType, index, "TBL_ITEM_ITEMTYPE_OPTION", 0);

                    case "order_doctype":
                        return this.GetOption(ref this.orderDocType, index, "TBL_ORDER_DOCTYPE_OPTION", 1);

                    case "order_status":
                        return this.GetOption(ref this.orderStatus, index, "TBL_ORDER_STATUS_OPTION", 1);

                    case "order_delstatus":
                        return this.GetOption(ref this.orderDelStatus, index, "TBL_ORDER_DELSTATUS_OPTION", 1);

                    case "order_invstatus":
                        return this.GetOption(ref this.orderInvStatus, index, "TBL_ORDER_INVSTATUS_OPTION", 1);

                    case "order_invdiscmode":
                        return this.GetOption(ref this.orderInvDiscMode, index, "TBL_ORDER_INVDSCMODE_OPTION", 1);

                    case "order_loctype":
                        return this.GetOption(ref this.orderLocType, index, "TBL_ORDER_LOCTYPE_OPTION", 1);

                    case "orderentry_entrytype":
                        if (type == 2)
                        {
                            return this.GetOption(ref this.orderEntryType2, index, "TBL_ORDERENTRY_ENTRYTYPE_OPTION2", 1);
                        }
                        return this.GetOption(ref this.orderEntryType, index, "TBL_ORDERENTRY_ENTRYTYPE_OPTION", 1);

                    case "receipt_doctype":
                        return this.GetOption(ref this.receiptDocType, index, "TBL_RECEIPT_DOCTYPE_OPTION", 1);

                    case "receipt_status":
                        return this.GetOption(ref this.receiptStatus, index, "TBL_RECEIPT_STATUS_OPTION", 1);

                    case "invoice_doctype":
                        return this.GetOption(ref this.invoiceDocType, index, "TBL_INVOICE_DOCTYPE_OPTION", 1);

                    case "invoice_status":
                        return this.GetOption(ref this.invoiceStatus, index, "TBL_INVOICE_STATUS_OPTION", 1);

                    case "suppldisc_entrytype":
                        if (type == 2)
                        {
                            return this.GetOption(ref this.supplDiscEntryType2, index, "TBL_SUPPLDISC_ENTRYTYPE_OPTION2", 1);
                        }
                        return this.GetOption(ref this.supplDiscEntryType, index, "TBL_SUPPLDISC_ENTRYTYPE_OPTION", 1);

                    case "reqwksh_action":
                        if (type == 2)
                        {
                            return this.GetOption(ref this.reqWkshActionType2, index, "TBL_REQWKSH_ACTIONTYPE2", 1);
                        }
                        return this.GetOption(ref this.reqWkshActionType, index, "TBL_REQWKSH_ACTIONTYPE", 1);
                }
                return null;
            }
        }
    }
}
