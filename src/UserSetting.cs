namespace MELDADEX.POP.Common
{
    /// <summary>
    /// Plain field holder of the user's record limits for the ITEM, SUPPLIER and CUSTOMER tables.
    /// </summary>
    public class UserSetting
    {
        public int ItemMaxRecords;
        public int SupplierMaxRecords;
        public int CustomerMaxRecords;
    }
}
