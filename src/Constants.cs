/*
 * Gathers shared string constants: keys for order and transfer data nodes, captions for the
 * analysis and transfer views, wizard messages, and the SQL used to print labels. The label report
 * query reads rows from the #POPLabel temporary table, which the create statement defines and the
 * drop statement removes, so all three must run on the same connection.
 */
namespace MELDADEX.POP.Common
{
    using System;

    public class Constants
    {
        public const string cKeyStrCostCompare = "ORDER_COST";
        public const string cKeyStrOrderNode = "ORDER";
        public const string cKeyStrQtyCompare = "ORDER_QTY";
        public const string cKeyStrTimeCompare = "ORDER_TIME";
        public const string cKeyStrTransferInChild = "TransferIn_In";
        public const string cKeyStrTransferInDetails = "TransferIn_Details";
        /// <summary>
        /// Has the same value as cKeyStrTransferInDetails, so the two keys cannot be told apart by
        /// value; the two TransferOut details keys share a value in the same way.
        /// </summary>
        public const string cKeyStrTransferInDetailsChild = "TransferIn_Details";
        public const string cKeyStrTransferInNode = "TransferIn";
        public const string cKeyStrTransferOutChild = "TransferOut_Out";
        public const string cKeyStrTransferOutDetails = "TransferOut_Details";
        public const string cKeyStrTransferOutDetailsChild = "TransferOut_Details";
        public const string cKeyStrTransferOutNode = "TransferOut";
        public const string cLabel = "Label";
        /// <summary>
        /// Starts with a space, so text placed in front of it, such as a count, stays separated
        /// from the message.
        /// </summary>
        public const string cMsgWizardItemDuplicate = " item(s) were found to be duplicate of those already on the list , and were not added";
        public const string cMsgWizardItemSelect = " Please select item(s)";
        public const string cMsgWizardSelectLabelFormat = " Please select label format";
        /// <summary>
        /// A # table in SQL Server exists only for the connection that creates it, so the query and
        /// the drop must use that connection. SerailInfo defaults to an empty string, so rows
        /// inserted without it read back as '' rather than NULL. The column names here, SerailInfo
        /// included, must match the names the report query selects.
        /// </summary>
        public const string cSqlCreateTempPOPTable = "CREATE TABLE #POPLabel ([ItemId][int], [LotId][int], [LotNumber][nvarchar](200), [Quantity][float], [ExpiryDate][DateTime], [ItemClassId][int], [serialId][int], [SerailInfo][nvarchar](800)DEFAULT(''))";
        /// <summary>
        /// Runs after the report query on the same connection; in SQL Server, creating #POPLabel
        /// again while it still exists fails.
        /// </summary>
        public const string cSqlDropTempPOPTable = "Drop table  #POPLabel ";
        public const string cSqlPCReportQuery = "Select * from Item";
        public const string cSqlPOPReportQuery = " select P.LotId ,P.LotNumber , P.ExpiryDate, @RRReplace as LotBarcodeData , IC.ID as ItemClassId, IC.Description as ItemClassDescription ,IC.Dimensions as ItemClassDimensions ,  IC.Title1 as ItemClassTitle1,IC.Title2 as ItemClassTitle2,IC.Title3 as ItemClassTitle3,  IC.ClassType as ItemClassClassType ,IC.UseComponentPrice as ItemClassUseComponentPrice ,  IC.ItemLookupCode as ItemClassItemLookupCode ,  Icc.Detail1 as ItemClassComponentDetail1, Icc.Detail2 as ItemClassComponentDetail2, Icc.Detail3 as ItemClassComponentDetail3,  P.SerialId, S.SerialNumber,S.SerialNumber2 ,S.SerialNumber3 ,S.status as SerailNoStatus ,  S.TransactionEntryID as SerailNoTransactionEntryID ,  D.Id as DepartmentId, D.Name as DepartmentName,D.Code as DepartmentCode ,  C.Id as CategoryId, C.Name as CategoryName,C.Code as CategoryCode ,  Su.Id as SupplierId, Su.State as SupplierState ,Su.SupplierName ,  Su.ContactName as SupplierContactName ,Su.Address1 as SupplierAddress1 ,  Su.Address2 as SupplierAddress2 ,Su.City as  SupplierCity , Su.Zip as SupplierZip ,  Su.EmailAddress as SupplierEmailAddress ,Su.WebPageAddress as SupplierWebPageAddress ,  Su.Code as SupplierCode , Su.AccountNumber as  SupplierAccountNumber ,Su.TaxNumber as SupplierTaxNumber ,  Su.PhoneNumber as SupplierPhoneNumber ,Su.FaxNumber as SupplierFaxNumber ,Su.Notes as SupplierNotes ,   Su.Terms as SupplierTerms ,Su.CustomText1 as SupplierCustomText1 ,Su.CustomText2 as SupplierCustomText2 ,  Su.CustomText3 as SupplierCustomText3 ,Su.CustomText4 as SupplierCustomText4 ,Su.CustomText5 as SupplierCustomText5 ,  Su.CustomNumber1 as SupplierCustomNumber1 , Su.CustomNumber2 as SupplierCustomNumber2 , Su.CustomNumber3 as SupplierCustomNumber3 ,   Su.CustomNumber4 as SupplierCustomNumber4 ,  Su.CustomNumber5 as SupplierCustomNumber5 ,  Su.CustomDate1 as SupplierCustomDate1 ,Su.CustomDate2 as SupplierCustomDate2 ,Su.CustomDate3 as SupplierCustomDate3 ,  Su.CustomDate4 as SupplierCustomDate4 ,Su.CustomDate5 as SupplierCustomDate5 , P.SerailInfo  ,SuLi.ReorderNumber as SupplierItemReorderNumber ,SuLi.MinimumOrder as  SupplierItemMinimumOrder  ,SuLi.MasterPackQuantity as  SupplierItemMasterPackQuantity   ,PRe.SupplierDelDate as POPSupplierDelDate , PRe.SupplierDelNo as POPSupplierDelNo ,RA.aliasid as Itemaliasid , RA.alias as Itemalias   ,I.*  from  #POPLabel P  inner join Item I on I.id=P.ItemId  left JOIN pop_RRAlias RA on I.id=RA.ItemId  left join ItemClassComponent Icc on Icc.Id = P.ItemclassId  left join ItemClass Ic on Ic.Id = Icc.ItemClassID  left join Serial S on S.id=P.SerialId  left join Department D on D.Id=I.DepartmentId  left join Category C on C.Id=I.Categoryid  left join Supplier Su on Su.Id=I.SupplierId  left join SupplierList  SuLi on SuLi.SupplierId =I.SupplierId  and I.id =SuLi.ItemId  left join Pod_receipt PRe  on Pre.Id=@RECEIPTID  ";
        public const string cStrCostCompare = "Cost Analysis";
        public const string cStrDescription = "Description";
        public const string cStrItemLookupCode = "ItemLookupCode";
        public const string cStrQty = "Qty";
        public const string cStrQtyTimeCompare = "Quantity Analysis";
        public const string cStrTimeCompare = "Time Analysis";
        public const string cStrTransferIn = "Transfer In";
        public const string cStrTransferInDetails = "Transfer In Details";
        public const string cStrTransferOut = "Transfer Out";
        public const string cStrTransferOutDetails = "Transfer Out Details";
    }
}
