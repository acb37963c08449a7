/*
 * Holds one flat record of sale check values as a mutable object. It combines totals, invoiced,
 * unbilled and receivable amounts with per-item material, quantity, price and weight figures.
 * Every public property only reads and writes its private backing field, so no total, tax or
 * balance is calculated or checked here; each is simply whatever the caller last assigned.
 * Non-nullable numbers and dates start at 0 and DateTime.MinValue, while the nullable ones start
 * at null. Null is the only way this record can mark a value as absent.
 */
using System;

namespace SM2.Model
{
    public class SaleCheckList
    {
        /// <summary>
        /// ID, Expr1, ROWID and OROWID are four separate Guid fields, each starting as Guid.Empty,
        /// and no relation among them is enforced here.
        /// </summary>
        private Guid _ID;   
      
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
          
        private string _SN;   
      
        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }
         
        private DateTime _CreateTime;   
      
        public DateTime CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
         
        private string _Created;   
      
        public string Created
        {
            get { return _Created; }
            set { _Created = value; }
        }
         
        private string _CustomerID;   
      
        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
         
        private string _CustomerName;   
      
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
         
        /// <summary>
        /// TaxRate is stored without scaling or range check, and TotleTax is not computed from it.
        /// A TotleAmount of 100 with a TaxRate set still leaves TotleTax at 0 until it is assigned.
        /// </summary>
        private double _TaxRate;   
      
        public double TaxRate
        {
            get { return _TaxRate; }
            set { _TaxRate = value; }
        }
         
        private double _TotleAmount;   
      
        public double TotleAmount
        {
            get { return _TotleAmount; }
            set { _TotleAmount = value; }
        }
         
        private double _TotleTax;   
      
        public double TotleTax
        {
            get { return _TotleTax; }
            set { _TotleTax = value; }
        }
         
        /// <summary>
        /// ExchangeRate defaults to 0 and is not applied to any amount here. TotleBaseTaxAmount is
        /// its own stored value, not TotleTaxAmount multiplied by this rate.
        /// </summary>
        private double _ExchangeRate;   
      
        public double ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }
         
        private double _TotleTaxAmount;   
      
        public double TotleTaxAmount
        {
            get { return _TotleTaxAmount; }
            set { _TotleTaxAmount = value; }
        }
         
        private double _TotleBaseTaxAmount;   
      
        public double TotleBaseTaxAmount
        {
            get { return _TotleBaseTaxAmount; }
            set { _TotleBaseTaxAmount = value; }
        }
         
        private string _CurrencyID;   
      
        public string CurrencyID
        {
            get { return _CurrencyID; }
            set { _CurrencyID = value; }
        }
         
        /// <summary>
        /// PaymentDate is non-nullable, so an unassigned value reads as DateTime.MinValue, whereas
        /// OutDate further down is nullable and starts as null.
        /// </summary>
        private DateTime _PaymentDate;   
      
        public DateTime PaymentDate
        {
            get { return _PaymentDate; }
            set { _PaymentDate = value; }
        }
         
        private string _PaymentPeriod;   
      
        public string PaymentPeriod
        {
            get { return _PaymentPeriod; }
            set { _PaymentPeriod = value; }
        }
         
        /// <summary>
        /// The invoiced and unbilled amounts are independent doubles. For example, setting
        /// TotleTaxAmount to 100 and InvoicedTaxAmount to 40 does not make
        /// InvoicedUnbilledTaxAmount 60; it keeps its last assigned value.
        /// </summary>
        private double _InvoicedAmount;   
      
        public double InvoicedAmount
        {
            get { return _InvoicedAmount; }
            set { _InvoicedAmount = value; }
        }
         
        private double _InvoicedTax;   
      
        public double InvoicedTax
        {
            get { return _InvoicedTax; }
            set { _InvoicedTax = value; }
        }
         
        private double _InvoicedTaxAmount;   
      
        public double InvoicedTaxAmount
        {
            get { return _InvoicedTaxAmount; }
            set { _InvoicedTaxAmount = value; }
        }
         
        private double _InvoicedUnbilledAmount;   
      
        public double InvoicedUnbilledAmount
        {
            get { return _InvoicedUnbilledAmount; }
            set { _InvoicedUnbilledAmount = value; }
        }
         
        private double _InvoicedUnbilledTaxAmount;   
      
        public double InvoicedUnbilledTaxAmount
        {
            get { return _InvoicedUnbilledTaxAmount; }
            set { _InvoicedUnbilledTaxAmount = value; }
        }
         
        /// <summary>
        /// ReceivableAmount and UnbilledRecevableAmount are likewise stored as given, with no check
        /// that either is non-negative or below the totals.
        /// </summary>
        private double _ReceivableAmount;   
      
        public double ReceivableAmount
        {
            get { return _ReceivableAmount; }
            set { _ReceivableAmount = value; }
        }
         
        private double _UnbilledRecevableAmount;   
      
        public double UnbilledRecevableAmount
        {
            get { return _UnbilledRecevableAmount; }
            set { _UnbilledRecevableAmount = value; }
        }
         
        /// <summary>
        /// IsLock is a string rather than a bool, so it accepts any text or null, and no rule here
        /// ties LockkMsg to it.
        /// </summary>
        private string _IsLock;   
      
        public string IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }
         
        private string _LockkMsg;   
      
        public string LockkMsg
        {
            get { return _LockkMsg; }
            set { _LockkMsg = value; }
        }
         
        /// <summary>
        /// Note1 and Note2 are free strings with no length limit or trimming applied here.
        /// </summary>
        private string _Note1;   
      
        public string Note1
        {
            get { return _Note1; }
            set { _Note1 = value; }
        }
         
        private string _Note2;   
      
        public string Note2
        {
            get { return _Note2; }
            set { _Note2 = value; }
        }
         
        private Guid _Expr1;   
      
        public Guid Expr1
        {
            get { return _Expr1; }
            set { _Expr1 = value; }
        }
         
        private Guid _ROWID;   
      
        public Guid ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }
         
        private Guid _OROWID;   
      
        public Guid OROWID
        {
            get { return _OROWID; }
            set { _OROWID = value; }
        }
         
        /// <summary>
        /// ONO, CustomerOrderNO and CustomerMaterialCode are kept as strings exactly as assigned,
        /// with no format check.
        /// </summary>
        private string _ONO;   
      
        public string ONO
        {
            get { return _ONO; }
            set { _ONO = value; }
        }
         
        private string _MaterialID;   
      
        public string MaterialID
        {
            get { return _MaterialID; }
            set { _MaterialID = value; }
        }
         
        private string _MaterialName;   
      
        public string MaterialName
        {
            get { return _MaterialName; }
            set { _MaterialName = value; }
        }
         
        private string _CustomerOrderNO;   
      
        public string CustomerOrderNO
        {
            get { return _CustomerOrderNO; }
            set { _CustomerOrderNO = value; }
        }
         
        private string _CustomerMaterialCode;   
      
        public string CustomerMaterialCode
        {
            get { return _CustomerMaterialCode; }
            set { _CustomerMaterialCode = value; }
        }
         
        private string _Size;   
      
        public string Size
        {
            get { return _Size; }
            set { _Size = value; }
        }
         
        /// <summary>
        /// Qty and BaseQty are both non-nullable here, unlike the nullable BASE_QTY in the purchase
        /// order list record, so an unset base quantity reads as 0.
        /// </summary>
        private double _Qty;   
      
        public double Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }
         
        private double _BaseQty;   
      
        public double BaseQty
        {
            get { return _BaseQty; }
            set { _BaseQty = value; }
        }
         
        /// <summary>
        /// Weighed is stored independently of Qty, and no weight is derived from quantity here.
        /// </summary>
        private double _Weighed;   
      
        public double Weighed
        {
            get { return _Weighed; }
            set { _Weighed = value; }
        }
         
        /// <summary>
        /// Price and Amount are not linked. Qty 3 with Price 20 does not set Amount to 60; Amount
        /// keeps its own last assigned value.
        /// </summary>
        private double _Price;   
      
        public double Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
         
        private double _Amount;   
      
        public double Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
         
        private string _UnitID;   
      
        public string UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
         
        private string _UnitName;   
      
        public string UnitName
        {
            get { return _UnitName; }
            set { _UnitName = value; }
        }
         
        private string _BaseUnitID;   
      
        public string BaseUnitID
        {
            get { return _BaseUnitID; }
            set { _BaseUnitID = value; }
        }
         
        private string _BaseUnitName;   
      
        public string BaseUnitName
        {
            get { return _BaseUnitName; }
            set { _BaseUnitName = value; }
        }
         
        private string _Remark;   
      
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
         
        /// <summary>
        /// SORTID is a nullable int, so callers ordering rows by it must decide where null entries
        /// go, because this class sets no default order.
        /// </summary>
        private int? _SORTID;   
      
        public int? SORTID
        {
            get { return _SORTID; }
            set { _SORTID = value; }
        }
         
        private DateTime? _OutDate;   
      
        public DateTime? OutDate
        {
            get { return _OutDate; }
            set { _OutDate = value; }
        }
         
        /// <summary>
        /// The PR_ values and QUOTED_PRICE are nullable doubles that start as null, and PR_AMOUNT
        /// is not computed from PR_PRICE or PR_WEIGHTS here.
        /// </summary>
        private double? _PR_AMOUNT;   
      
        public double? PR_AMOUNT
        {
            get { return _PR_AMOUNT; }
            set { _PR_AMOUNT = value; }
        }
         
        private double? _QUOTED_PRICE;   
      
        public double? QUOTED_PRICE
        {
            get { return _QUOTED_PRICE; }
            set { _QUOTED_PRICE = value; }
        }
         
        private double? _PR_PRICE;   
      
        public double? PR_PRICE
        {
            get { return _PR_PRICE; }
            set { _PR_PRICE = value; }
        }
         
        /// <summary>
        /// MARGIN is a string rather than a number, so it is held as text and no arithmetic is done
        /// on it in this class.
        /// </summary>
        private string _MARGIN;   
      
        public string MARGIN
        {
            get { return _MARGIN; }
            set { _MARGIN = value; }
        }
         
        /// <summary>
        /// INVERTED_ANGLE is a nullable double with no range limit applied.
        /// </summary>
        private double? _INVERTED_ANGLE;   
      
        public double? INVERTED_ANGLE
        {
            get { return _INVERTED_ANGLE; }
            set { _INVERTED_ANGLE = value; }
        }
         
        private string _PR_NAME;   
      
        public string PR_NAME
        {
            get { return _PR_NAME; }
            set { _PR_NAME = value; }
        }
         
        private string _PR_CODE;   
      
        public string PR_CODE
        {
            get { return _PR_CODE; }
            set { _PR_CODE = value; }
        }
         
        private double? _PR_WEIGHTS;   
      
        public double? PR_WEIGHTS
        {
            get { return _PR_WEIGHTS; }
            set { _PR_WEIGHTS = value; }
        }
    }
}
