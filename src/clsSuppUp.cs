/*
 * Plain data holder: an item id, a decimal cost and three integer ids.
 */
namespace MELDADEX.POP.Common
{
    public class clsSuppUp
    {
        public int ItemId;
        public decimal PoItemCost;
        public int PoPOPID;
        public int PoRMSID;
        public int PoSupplierId;
    }
}
