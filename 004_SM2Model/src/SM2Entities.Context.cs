/*
 * Gives the application an Entity Framework 6 context over an existing database whose mapping
 * comes from a designer model rather than from code. The constructor resolves a named
 * configuration entry and then swaps in the connection string held by DBCONN, so every query
 * through the sets below runs against that database. The DbSet properties expose each mapped type
 * for LINQ queries and change tracking. Two methods bypass the sets and call database functions
 * directly through the underlying ObjectContext.
 */
namespace SM2.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// One instance tracks every entity loaded or added through its sets, and those changes reach
    /// the database only when SaveChanges is called on that instance.
    /// </summary>
    public class SM2Entities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look the string up in the application
        /// configuration and throw at construction if no entry with that name exists; the model
        /// metadata is read from that entry.
        /// </summary>
        public SM2Entities()
            : base("name=SM2Entities")
        {
            // Replacing the store connection string here, before any query opens the connection,
            // makes the target database come from DBCONN.ConnectionString at run time instead of
            // the configured value, while the model metadata from the named entry stays in use.
            this.Database.Connection.ConnectionString = DBCONN.ConnectionString;

        }
    
        /// <summary>
        /// The mapping is defined by the designer model, so this override is reached only if the
        /// context is built in Code First mode, for example from a plain connection string without
        /// model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing stops Entity Framework from inferring a different schema from the entity
            // classes and running against it unnoticed.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns these properties itself during construction, so they are non-null
        /// without explicit initialization; each one queries and tracks exactly one mapped type.
        /// </summary>
        public DbSet<BASE_CONTACT> BASE_CONTACT { get; set; }
        public DbSet<BASE_CURRENCY_RATE> BASE_CURRENCY_RATE { get; set; }
        public DbSet<BASE_MATERIALS_UNIT> BASE_MATERIALS_UNIT { get; set; }
        public DbSet<BASE_VENDOR_PRICE> BASE_VENDOR_PRICE { get; set; }
        public DbSet<SYS_RIGHT> SYS_RIGHT { get; set; }
        public DbSet<SYS_TABLE> SYS_TABLE { get; set; }
        public DbSet<SYS_TABLE_COLUMN> SYS_TABLE_COLUMN { get; set; }
        public DbSet<SYS_TABLE_ROW_CONTROL> SYS_TABLE_ROW_CONTROL { get; set; }
        public DbSet<SYS_USER_REPORT_PATH> SYS_USER_REPORT_PATH { get; set; }
        public DbSet<SYS_USER_RIGHT> SYS_USER_RIGHT { get; set; }
        public DbSet<SYS_USER_TABLE_ROW_RIGHT> SYS_USER_TABLE_ROW_RIGHT { get; set; }
        public DbSet<USER_DGV_COLUMN_SET> USER_DGV_COLUMN_SET { get; set; }
        public DbSet<USER_FORM_CONFIG> USER_FORM_CONFIG { get; set; }
        public DbSet<USER_TIMING_TASKS> USER_TIMING_TASKS { get; set; }
        public DbSet<BASE_CUSTOMERS_PRICE_VIEW> BASE_CUSTOMERS_PRICE_VIEW { get; set; }
        public DbSet<BASE_VENDOR_PRICE_VIEW> BASE_VENDOR_PRICE_VIEW { get; set; }
        public DbSet<BASE_DICTIONARY> BASE_DICTIONARY { get; set; }
        public DbSet<SYS_CONFIG> SYS_CONFIG { get; set; }
        public DbSet<SALE_SAMPLE> SALE_SAMPLE { get; set; }
        public DbSet<SALE_SAMPLE_VIEW> SALE_SAMPLE_VIEW { get; set; }
        public DbSet<BASE_VENDOR> BASE_VENDOR { get; set; }
        public DbSet<SYS_USER> SYS_USER { get; set; }
        public DbSet<STOCK_BILL> STOCK_BILL { get; set; }
        public DbSet<STOCK_BILL_VIEW> STOCK_BILL_VIEW { get; set; }
        public DbSet<PRODUCE_INOUT> PRODUCE_INOUT { get; set; }
        public DbSet<PRODUCE_INOUT_LINE> PRODUCE_INOUT_LINE { get; set; }
        public DbSet<PRODUCE_LOSS> PRODUCE_LOSS { get; set; }
        public DbSet<PRODUCE_INOUT_LINE_VIEW> PRODUCE_INOUT_LINE_VIEW { get; set; }
        public DbSet<PRODUCE_INOUT_LIST_VIEW> PRODUCE_INOUT_LIST_VIEW { get; set; }
        public DbSet<PRODUCE_INOUT_VIEW> PRODUCE_INOUT_VIEW { get; set; }
        public DbSet<PURCHASE_IN> PURCHASE_IN { get; set; }
        public DbSet<PURCHASE_ORDER> PURCHASE_ORDER { get; set; }
        public DbSet<PurchaseCheck> PurchaseCheck { get; set; }
        public DbSet<PurchaseCheckLine> PurchaseCheckLine { get; set; }
        public DbSet<PURCHASE_ORDER_LINE> PURCHASE_ORDER_LINE { get; set; }
        public DbSet<SALE_ORDER> SALE_ORDER { get; set; }
        public DbSet<SALE_OUT> SALE_OUT { get; set; }
        public DbSet<CAPayment> CAPayment { get; set; }
        public DbSet<CAPaymentLine> CAPaymentLine { get; set; }
        public DbSet<CAPurchaseInvoice> CAPurchaseInvoice { get; set; }
        public DbSet<CAPurchaseInvoiceLine> CAPurchaseInvoiceLine { get; set; }
        public DbSet<CAReceivables> CAReceivables { get; set; }
        public DbSet<CAReceivablesLine> CAReceivablesLine { get; set; }
        public DbSet<CAPaymentList> CAPaymentList { get; set; }
        public DbSet<CAPurchaseInvoiceList> CAPurchaseInvoiceList { get; set; }
        public DbSet<CAReceivablesList> CAReceivablesList { get; set; }
        public DbSet<PRODUCE_MACHINES> PRODUCE_MACHINES { get; set; }
        public DbSet<StockAdjust> StockAdjust { get; set; }
        public DbSet<STOCK_OTHER_INOUT> STOCK_OTHER_INOUT { get; set; }
        public DbSet<STOCK_OTHER_INOUT_LINE> STOCK_OTHER_INOUT_LINE { get; set; }
        public DbSet<STOCK_OTHER_INOUT_LIST_VIEW> STOCK_OTHER_INOUT_LIST_VIEW { get; set; }
        public DbSet<PRODUCE_MACHINES_LINE> PRODUCE_MACHINES_LINE { get; set; }
        public DbSet<STOCK_BILL_LINE> STOCK_BILL_LINE { get; set; }
        public DbSet<STOCK_INVENTORY> STOCK_INVENTORY { get; set; }
        public DbSet<BASE_MATERIALS> BASE_MATERIALS { get; set; }
        public DbSet<STOCK_SUBLEDAGER> STOCK_SUBLEDAGER { get; set; }
        public DbSet<BASE_MATERIALS_VIEW> BASE_MATERIALS_VIEW { get; set; }
        public DbSet<STOCK_BILL_LINE_VIEW> STOCK_BILL_LINE_VIEW { get; set; }
        public DbSet<CASaleInvoiceList> CASaleInvoiceList { get; set; }
        public DbSet<CASaleInvoiceLine> CASaleInvoiceLine { get; set; }
        public DbSet<Temp_MatchinesInventoryUploadLog> Temp_MatchinesInventoryUploadLog { get; set; }
        public DbSet<StockInventory> StockInventory { get; set; }
        public DbSet<StockInventoryLine> StockInventoryLine { get; set; }
        public DbSet<BASE_MATERIALS_SIZE_VIEW> BASE_MATERIALS_SIZE_VIEW { get; set; }
        public DbSet<SaleCheckList> SaleCheckList { get; set; }
        public DbSet<SaleDiscount> SaleDiscount { get; set; }
        public DbSet<SYS_LOG> SYS_LOG { get; set; }
        public DbSet<StockAdjust_Line> StockAdjust_Line { get; set; }
        public DbSet<SALE_ORDER_LINE> SALE_ORDER_LINE { get; set; }
        public DbSet<SALE_OUT_LINE> SALE_OUT_LINE { get; set; }
        public DbSet<BASE_CUSTOMERS_PRICE> BASE_CUSTOMERS_PRICE { get; set; }
        public DbSet<SALE_ORDER_LIST_VIEW> SALE_ORDER_LIST_VIEW { get; set; }
        public DbSet<SALE_OUT_LIST_VIEW> SALE_OUT_LIST_VIEW { get; set; }
        public DbSet<PURCHASE_ORDER_LIST_VIEW> PURCHASE_ORDER_LIST_VIEW { get; set; }
        public DbSet<PURCHASE_IN_LIST_VIEW> PURCHASE_IN_LIST_VIEW { get; set; }
        public DbSet<SaleCheckLine> SaleCheckLine { get; set; }
        public DbSet<PURCHASE_IN_LINE> PURCHASE_IN_LINE { get; set; }
        public DbSet<CASaleInvoice> CASaleInvoice { get; set; }
        public DbSet<SaleCheck> SaleCheck { get; set; }
        public DbSet<BASE_CUSTOMERS> BASE_CUSTOMERS { get; set; }
    
        /// <summary>
        /// Runs the function import mapped as PROCTEST with no parameters and returns the int from
        /// ExecuteFunction, which is the number of rows affected rather than any result set.
        /// </summary>
        public virtual int PROCTEST()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PROCTEST");
        }
    
        /// <summary>
        /// Calls the function import P_MatchinesInventoryUploadLog with both strings passed as
        /// parameters named TStorageID and Created; those names must match the parameters declared
        /// on the import in the model.
        /// </summary>
        public virtual int P_MatchinesInventoryUploadLog(string tStorageID, string created)
        {
            // A null argument still produces a parameter, typed as string but without a value, so
            // the function receives a database null instead of the parameter being left out; for
            // example, tStorageID null and created "A1" send TStorageID as null and Created as
            // "A1".
            var tStorageIDParameter = tStorageID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TStorageID", tStorageID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TStorageID", typeof(string));
    
            // Same null handling as for tStorageID, so the two arguments can be null independently
            // of each other.
            var createdParameter = created != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Created", created) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Created", typeof(string));
    
            // The parameters are passed in the same order as the import declares them, and the
            // result is the row count reported for the call, not data produced by it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("P_MatchinesInventoryUploadLog", tStorageIDParameter, createdParameter);
        }
    }
}
