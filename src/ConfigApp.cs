/*
 * Holds the application's option flags, matrix layout numbers, output paths and sort settings as
 * public fields with defaults, and lets one instance take over another's values through Copy.
 */
namespace MELDADEX.POP.Common
{
    using MELDADEX.RMSPOP.Common;

    public class ConfigApp
    {
        /// <summary>
        /// Ascending, FinanceExport and FullInvoicing are the only flags that start true; every
        /// other bool starts false.
        /// </summary>
        public bool Ascending = true;
        public bool AdvancedMatrix;
        public bool BlockPurchaseOrder = false;
        public bool BlockShippingTO = false;
        public bool DisableOrderNumberEditing = false;
        public bool DoNotAllowChangePOWhenShipped;
        public bool FinanceExport = true;
        public bool FullInvoicing = true;
        public bool HideCostInformationOnPO;
        public bool HideCostInformationOnTI;
        public bool HideCostInformationOnTO;
        public bool HideMatrixHeader = false;
        public bool InvoiceCheckTotal;
        public bool IsEnableAdvPOP;
        public bool ItemCheckMPQ;
        public bool ItemChildReorder;
        public bool ItemKitReorder;
        public int MatixLayout2;
        public int MatixLayout3;
        /// <summary>
        /// Starts at 9, while MatixLayout2 and MatixLayout3 start at 0, the default for int.
        /// </summary>
        public int MatixLayoutCol = 9;
        public bool PlaceOrderOnRelease;
        /// <summary>
        /// The five Path fields have no initializer, so they stay null until they are set or copied
        /// in.
        /// </summary>
        public string PathCreditNote;
        public string PathInvoice;
        public string PathPurchaseOrder;
        public string PathTransferIn;
        public string PathTransferOut;
        public int SortEntries = 0;

        /// <summary>
        /// Overwrites every one of the 26 fields on this instance with the value from the given
        /// one, so callers that hold this reference see the new settings without swapping objects.
        /// A null argument throws NullReferenceException on the first read. A field added to the
        /// class keeps its old value after Copy unless a line for it is added here.
        /// </summary>
        public void Copy(ConfigApp from)
        {
            this.ItemChildReorder = from.ItemChildReorder;
            this.ItemKitReorder = from.ItemKitReorder;
            this.ItemCheckMPQ = from.ItemCheckMPQ;
            this.AdvancedMatrix = from.AdvancedMatrix;
            this.MatixLayoutCol = from.MatixLayoutCol;
            this.MatixLayout2 = from.MatixLayout2;
            this.MatixLayout3 = from.MatixLayout3;
            this.PlaceOrderOnRelease = from.PlaceOrderOnRelease;
            this.InvoiceCheckTotal = from.InvoiceCheckTotal;
            this.FullInvoicing = from.FullInvoicing;
            this.FinanceExport = from.FinanceExport;
            this.HideCostInformationOnPO = from.HideCostInformationOnPO;
            this.HideCostInformationOnTI = from.HideCostInformationOnTI;
            this.HideCostInformationOnTO = from.HideCostInformationOnTO;
            this.HideMatrixHeader = from.HideMatrixHeader;
            this.SortEntries = from.SortEntries;
            this.Ascending = from.Ascending;
            this.BlockShippingTO = from.BlockShippingTO;
            this.PathPurchaseOrder = from.PathPurchaseOrder;
            this.PathTransferIn = from.PathTransferIn;
            this.PathTransferOut = from.PathTransferOut;
            this.PathInvoice = from.PathInvoice;
            this.PathCreditNote = from.PathCreditNote;
            this.DisableOrderNumberEditing = from.DisableOrderNumberEditing;
            this.BlockPurchaseOrder = from.BlockPurchaseOrder;
            this.IsEnableAdvPOP = from.IsEnableAdvPOP;
            this.DoNotAllowChangePOWhenShipped = from.DoNotAllowChangePOWhenShipped;
        }
    }
}
