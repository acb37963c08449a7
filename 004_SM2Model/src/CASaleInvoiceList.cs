/*
 * Holds one row of a sales invoice listing. Header values such as number, date, customer,
 * currency, rates and the Totle totals sit beside line values such as order, product description,
 * quantity, price, amount, tax and their base-currency figures. Every property reads and writes
 * only its own private field, with no checks and no arithmetic, so no value is derived from
 * another. Values never assigned read as 0 for numbers, null for strings and nullable Guid, and
 * DateTime.MinValue for dates.
 */
using System;
namespace SM2.Model
{
	/// <summary>
	/// 销售发票
	/// </summary>
	public class CASaleInvoiceList
	{
		private System.Guid id;
		/// <summary>
		/// id backs ID and rowid backs ROWID; the class keeps the two keys independent and never
		/// copies one into the other.
		/// </summary>
		private System.Guid rowid;
		private string invoiceNo;
		private DateTime invoiceDate;
		private string customerID;
		private string customerName;
		private DateTime createTime;
		private string created;
		private string currencyID;
		/// <summary>
		/// taxRate and exchangeRate have no range check, and nothing in this class applies them to
		/// any amount.
		/// </summary>
		private double taxRate;
		private double exchangeRate;
		private string invoiceType;
		/// <summary>
		/// The Totle totals are stored apart from the line's amount, tax and taxAmount, so setting
		/// Amount or Tax never changes TotleAmount or TotleTax.
		/// </summary>
		private double totleAmount;
		private double totleTax;
		private double totleTaxAmount;
		private string node;
		/// <summary>
		/// Nullable, so a row can carry no order key; it stays null until OID is set.
		/// </summary>
		private System.Nullable<System.Guid> oID;
		private string oSN;
		private string productDescription;
		private double qty;
		private double price;
		private double amount;
		private double tax;
		private double taxAmount;
		/// <summary>
		/// Base-currency values are separate fields, so changing ExchangeRate or Amount does not
		/// update BaseAmount, BaseTax or BaseTaxAmount; callers must set all of them.
		/// </summary>
		private double baseAmount;
		private double baseTax;
		private double baseTaxAmount;
		private string remark;
		/// <summary>
		/// isLock is a string rather than a bool, so whatever text a caller stores comes back
		/// unchanged and checks have to compare strings.
		/// </summary>
		private string isLock;
		private string lockMsg;
		private string sales;

		/// <summary>
		/// 内码
		/// </summary>
		public System.Guid ID
		{
			set { id = value; }
			get { return id; }
		}
		/// <summary>
		/// 发票ID
		/// </summary>
		public System.Guid ROWID
		{
			set { rowid = value; }
			get { return rowid; }
		}
		/// <summary>
		/// 发票号
		/// </summary>
		public string InvoiceNo
		{
			set { invoiceNo = value; }
			get { return invoiceNo; }
		}

		public DateTime InvoiceDate
		{
			set { invoiceDate = value; }
			get { return invoiceDate; }
		}
		/// <summary>
		/// 客户ID
		/// </summary>
		public string CustomerID
		{
			set { customerID = value; }
			get { return customerID; }
		}

		/// <summary>
		/// CustomerName is kept as its own string and is not looked up from CustomerID, so the two
		/// can disagree if only one is set.
		/// </summary>
		public string CustomerName
		{
			set { customerName = value; }
			get { return customerName; }
		}
		/// <summary>
		/// 制单日期
		/// </summary>
		public DateTime CreateTime
		{
			set { createTime = value; }
			get { return createTime; }
		}
		/// <summary>
		/// 制单人
		/// </summary>
		public string Created
		{
			set { created = value; }
			get { return created; }
		}
		/// <summary>
		/// 币种ID
		/// </summary>
		public string CurrencyID
		{
			set { currencyID = value; }
			get { return currencyID; }
		}
		/// <summary>
		/// 税率
		/// </summary>
		public double TaxRate
		{
			set { taxRate = value; }
			get { return taxRate; }
		}
		/// <summary>
		/// 汇率
		/// </summary>
		public double ExchangeRate
		{
			set { exchangeRate = value; }
			get { return exchangeRate; }
		}

		/// <summary>
		/// Free text with no set of allowed values enforced here.
		/// </summary>
		public string InvoiceType
		{
			set { invoiceType = value; }
			get { return invoiceType; }
		}

		public double TotleAmount
		{
			set { totleAmount = value; }
			get { return totleAmount; }
		}

		public double TotleTax
		{
			set { totleTax = value; }
			get { return totleTax; }
		}

		public double TotleTaxAmount
		{
			set { totleTaxAmount = value; }
			get { return totleTaxAmount; }
		}

		public string Node
		{
			set { node = value; }
			get { return node; }
		}

		/// <summary>
		/// 订单ID
		/// </summary>
		public System.Nullable<System.Guid> OID
		{
			set { oID = value; }
			get { return oID; }
		}
		/// <summary>
		/// 订单号
		/// </summary>
		public string OSN
		{
			set { oSN = value; }
			get { return oSN; }
		}
		/// <summary>
		/// 服务项目
		/// </summary>
		public string ProductDescription
		{
			set { productDescription = value; }
			get { return productDescription; }
		}

		public double Qty
		{
			set { qty = value; }
			get { return qty; }
		}
		/// <summary>
		/// 单价
		/// </summary>
		public double Price
		{
			set { price = value; }
			get { return price; }
		}
		/// <summary>
		/// 金额
		/// </summary>
		public double Amount
		{
			set { amount = value; }
			get { return amount; }
		}
		/// <summary>
		/// 税额
		/// </summary>
		public double Tax
		{
			set { tax = value; }
			get { return tax; }
		}

		public double TaxAmount
		{
			set { taxAmount = value; }
			get { return taxAmount; }
		}
		/// <summary>
		/// 本币金额
		/// </summary>
		public double BaseAmount
		{
			set { baseAmount = value; }
			get { return baseAmount; }
		}
		/// <summary>
		/// 本币税额
		/// </summary>
		public double BaseTax
		{
			set { baseTax = value; }
			get { return baseTax; }
		}
		/// <summary>
		/// 本币发票金额
		/// </summary>
		public double BaseTaxAmount
		{
			set { baseTaxAmount = value; }
			get { return baseTaxAmount; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			set { remark = value; }
			get { return remark; }
		}
		/// <summary>
		/// 是否已结算
		/// </summary>
		public string IsLock
		{
			set { isLock = value; }
			get { return isLock; }
		}

		public string LockMsg
		{
			set { lockMsg = value; }
			get { return lockMsg; }
		}

		public string SALES
		{
			set { sales = value; }
			get { return sales; }
		}
	}
}
