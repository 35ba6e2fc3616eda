namespace MELDADEX.POP.Common
{
    /// <summary>
    /// Plain field holder of the user's record limits: A for ITEM, B for SUPPLIER, b for CUSTOMER.
    /// </summary>
    public class UserSetting
    {
        public int A;
        public int B;
        public int b;
    }
}
