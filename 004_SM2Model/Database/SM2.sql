-- SM2 database (SQL Server): tables, views, procedures and the rows a first start needs.
-- Administrator login: admin / admin.

CREATE SCHEMA PSYS
GO

-- ========== tables ==========

CREATE TABLE dbo.[SYS_USER] (
    [ID] nvarchar(50) NOT NULL,
    [PWD] nvarchar(50) NULL,
    [PART_ID] nvarchar(50) NULL,
    [NAME] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [LOGIN_TIME] datetime NOT NULL,
    [IS_USE] bit NOT NULL,
    [CARD_ID] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [ORG_ID] nvarchar(50) NULL,
    CONSTRAINT [PK_SYS_USER] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SYS_RIGHT] (
    [ID] nvarchar(50) NOT NULL,
    [MODEL_NAME] nvarchar(200) NULL,
    [NAME] nvarchar(200) NULL,
    [DESCRIPTION] nvarchar(max) NULL,
    CONSTRAINT [PK_SYS_RIGHT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SYS_USER_RIGHT] (
    [USER_ID] nvarchar(50) NOT NULL,
    [RIGHT_ID] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_SYS_USER_RIGHT] PRIMARY KEY ([USER_ID], [RIGHT_ID])
)
GO

CREATE TABLE dbo.[SYS_CONFIG] (
    [ID] nvarchar(50) NOT NULL,
    [IS_MODIFY] nvarchar(50) NULL,
    [VALUE] nvarchar(max) NULL,
    [DESCRIPTION] nvarchar(max) NULL,
    CONSTRAINT [PK_SYS_CONFIG] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SYS_SN_RULE] (
    [CODE] nvarchar(50) NOT NULL,
    [PREFIX] nvarchar(10) NOT NULL,
    [SN_DATE] nvarchar(6) NOT NULL,
    [SN_NO] int NOT NULL,
    CONSTRAINT [PK_SYS_SN_RULE] PRIMARY KEY ([CODE])
)
GO

CREATE TABLE dbo.[SYS_LOG] (
    [ROWID] int IDENTITY(1,1) NOT NULL,
    [USERID] nvarchar(200) NULL,
    [LOG_TIME] datetime NOT NULL,
    [VOUCHER_TYPE] nvarchar(200) NULL,
    [SN] nvarchar(50) NULL,
    [OPERATION] nvarchar(200) NULL,
    [LOG_MESSAGE] nvarchar(max) NULL,
    CONSTRAINT [PK_SYS_LOG] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SYS_TABLE] (
    [TABLE_ID] nvarchar(50) NOT NULL,
    [DIALECT_ID] nvarchar(50) NOT NULL,
    [NAME] nvarchar(200) NULL,
    CONSTRAINT [PK_SYS_TABLE] PRIMARY KEY ([TABLE_ID], [DIALECT_ID])
)
GO

CREATE TABLE dbo.[SYS_TABLE_COLUMN] (
    [TABLE_ID] nvarchar(50) NOT NULL,
    [COLUMN_ID] nvarchar(50) NOT NULL,
    [DIALECT_ID] nvarchar(50) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [IS_PRIMARY] bit NULL,
    [SORT] int NULL,
    [RIGHT_ID] nvarchar(50) NULL,
    CONSTRAINT [PK_SYS_TABLE_COLUMN] PRIMARY KEY ([TABLE_ID], [COLUMN_ID], [DIALECT_ID])
)
GO

CREATE TABLE dbo.[SYS_TABLE_ROW_CONTROL] (
    [ROWID] uniqueidentifier NOT NULL,
    [ID] nvarchar(50) NULL,
    [DESCRIPTION] nvarchar(max) NULL,
    [TABLE_ID] nvarchar(50) NULL,
    [COLUMN_ID] nvarchar(50) NULL,
    CONSTRAINT [PK_SYS_TABLE_ROW_CONTROL] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SYS_USER_TABLE_ROW_RIGHT] (
    [ID] uniqueidentifier NOT NULL,
    [USER_ID] nvarchar(50) NULL,
    [CONTROL_ID] nvarchar(50) NULL,
    [IDS] nvarchar(50) NULL,
    CONSTRAINT [PK_SYS_USER_TABLE_ROW_RIGHT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SYS_USER_REPORT_PATH] (
    [ID] uniqueidentifier NOT NULL,
    [USER_ID] nvarchar(50) NULL,
    [PAGE_SIZE] nvarchar(50) NULL,
    [CODE] nvarchar(200) NULL,
    [NAME] nvarchar(200) NULL,
    [PATH] nvarchar(max) NULL,
    [PRIORITY] int NOT NULL,
    [PAGE_SIZE_ID] nvarchar(50) NULL,
    CONSTRAINT [PK_SYS_USER_REPORT_PATH] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[USER_DGV_COLUMN_SET] (
    [ID] uniqueidentifier NOT NULL,
    [USER_ID] nvarchar(50) NULL,
    [FROM_NAME] nvarchar(200) NULL,
    [COL_ID] int NOT NULL,
    [COL_HEADER_TEXT] nvarchar(200) NULL,
    [COL_NAME] nvarchar(200) NULL,
    [COL_SORT] int NOT NULL,
    [COL_VISBLE] bit NOT NULL,
    [COL_WIDTH] int NOT NULL,
    CONSTRAINT [PK_USER_DGV_COLUMN_SET] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[USER_FORM_CONFIG] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [USER_ID] nvarchar(50) NULL,
    [FORM_ID] nvarchar(200) NULL,
    [VALUE] varbinary(max) NULL,
    CONSTRAINT [PK_USER_FORM_CONFIG] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[USER_TIMING_TASKS] (
    [ID] uniqueidentifier NOT NULL,
    [USER_ID] nvarchar(50) NULL,
    [TASK_ID] nvarchar(50) NULL,
    [NAME] nvarchar(200) NULL,
    [DESCRIPTION] nvarchar(max) NULL,
    [INTERVAL] int NOT NULL,
    [CMD] nvarchar(max) NULL,
    [IS_DELETE] bit NOT NULL,
    CONSTRAINT [PK_USER_TIMING_TASKS] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_DICTIONARY] (
    [ID] nvarchar(50) NOT NULL,
    [TYPE] nvarchar(50) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [DESCRIPTION] nvarchar(max) NULL,
    [IS_DELETE] bit NOT NULL,
    CONSTRAINT [PK_BASE_DICTIONARY] PRIMARY KEY ([TYPE], [ID])
)
GO

CREATE TABLE dbo.[BASE_CURRENCY_RATE] (
    [ID] uniqueidentifier NOT NULL,
    [CURRENCY_ID] nvarchar(50) NULL,
    [PERIOD] nvarchar(50) NULL,
    [START_DATE] datetime NULL,
    [END_DATE] datetime NULL,
    [VALUE] float NULL,
    CONSTRAINT [PK_BASE_CURRENCY_RATE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_CUSTOMERS] (
    [ID] nvarchar(50) NOT NULL,
    [TYPE] nvarchar(50) NULL,
    [SNAME] nvarchar(200) NULL,
    [FNAME] nvarchar(200) NULL,
    [PWD] nvarchar(50) NULL,
    [ADDRESS] nvarchar(max) NULL,
    [CURRENCY] nvarchar(50) NULL,
    [PAYMENT_PERIOD] nvarchar(50) NULL,
    [TAX] float NOT NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NULL,
    [BUSINESS_SCOPE] nvarchar(max) NULL,
    [IS_USE] bit NULL,
    [IS_DELETE] bit NOT NULL,
    [CHECK_START_DATE] int NOT NULL,
    [TOTAL_OUT_AMOUNT] decimal(18,4) NULL,
    [RECEIVE_AMOUNT] decimal(18,4) NULL,
    [FIXED_CREDIT] decimal(18,4) NULL,
    [TEMP_CREDIT] decimal(18,4) NULL,
    [OUT_CREDIT_BALANCE] decimal(18,4) NULL,
    [SALES] nvarchar(200) NULL,
    [UNIFIED_NO] nvarchar(200) NULL,
    [TEL] nvarchar(200) NULL,
    [BANK_NAME] nvarchar(200) NULL,
    [BANK_ACCOUNT_NO] nvarchar(200) NULL,
    CONSTRAINT [PK_BASE_CUSTOMERS] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_VENDOR] (
    [ID] nvarchar(50) NOT NULL,
    [SNAME] nvarchar(200) NULL,
    [FNAME] nvarchar(200) NULL,
    [TYPE] nvarchar(50) NULL,
    [PWD] nvarchar(50) NULL,
    [ADDRESS] nvarchar(max) NULL,
    [CURRENCY] nvarchar(50) NULL,
    [TAX] float NOT NULL,
    [PAYMENT_PERIOD] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [BUSINESS_SCOPE] nvarchar(max) NULL,
    [IS_USE] bit NOT NULL,
    [IS_DELETE] bit NOT NULL,
    [CHECK_START_DATE] int NOT NULL,
    CONSTRAINT [PK_BASE_VENDOR] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_CONTACT] (
    [ID] uniqueidentifier NOT NULL,
    [TYPE] nvarchar(50) NULL,
    [PARTNER_ID] nvarchar(50) NULL,
    [NAME] nvarchar(200) NULL,
    [TEL] nvarchar(200) NULL,
    [PHOME] nvarchar(200) NULL,
    [MAEL] nvarchar(200) NULL,
    [QQ] nvarchar(200) NULL,
    [WEI_XIN] nvarchar(200) NULL,
    [MSN] nvarchar(200) NULL,
    [SKP] nvarchar(200) NULL,
    [OTHER] nvarchar(max) NULL,
    CONSTRAINT [PK_BASE_CONTACT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_MATERIALS] (
    [ID] nvarchar(50) NOT NULL,
    [NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [UNIT] nvarchar(50) NULL,
    [TYPE] nvarchar(50) NULL,
    [FR] nvarchar(50) NULL,
    [DENSITY] float NOT NULL,
    [IS_DELETE] bit NOT NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NULL,
    [MIN_QTY] float NULL,
    [COMMON_UNIT] nvarchar(50) NULL,
    [CALC_TYPE] nvarchar(200) NULL,
    CONSTRAINT [PK_BASE_MATERIALS] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_MATERIALS_UNIT] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [MATERIALS_ID] nvarchar(50) NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [UNIT2_ID] nvarchar(50) NULL,
    [IS_FLOAT] bit NOT NULL,
    [FORMULA] nvarchar(200) NULL,
    CONSTRAINT [PK_BASE_MATERIALS_UNIT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_MATERIALS_SIZE] (
    [MATERIAL_ID] nvarchar(50) NULL,
    [THICKNESS] float NULL,
    [WIDTH] float NULL,
    [LENGTH] float NULL
)
GO

CREATE TABLE dbo.[BASE_CUSTOMERS_PRICE] (
    [ID] uniqueidentifier NOT NULL,
    [CUSTOMERS_ID] nvarchar(50) NULL,
    [MATERIALS_ID] nvarchar(50) NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [CURRENCY_ID] nvarchar(50) NULL,
    [TAX_RATE] float NOT NULL,
    [CUSTOMERS_M_CODE] nvarchar(50) NULL,
    [LENGTH] float NULL,
    [WIDTH] float NULL,
    [PRICE] float NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NULL,
    [IS_VERIFY] bit NOT NULL,
    [EFFECTIVE_DATE] datetime NULL,
    [ROWID] int IDENTITY(1,1) NOT NULL,
    [THICKNESS_MIN] float NULL,
    [THICKNESS_MAX] float NULL,
    [DIAMETER_MIN] float NULL,
    [DIAMETER_MAX] float NULL,
    CONSTRAINT [PK_BASE_CUSTOMERS_PRICE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[BASE_VENDOR_PRICE] (
    [ID] uniqueidentifier NOT NULL,
    [VENDOR_ID] nvarchar(50) NULL,
    [MATERIALS_ID] nvarchar(50) NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [CURRENCY_ID] nvarchar(50) NULL,
    [TAX_RATE] float NOT NULL,
    [VENDOR_M_CODE] nvarchar(50) NULL,
    [LENGTH] float NULL,
    [WIDTH] float NULL,
    [PRICE] float NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NULL,
    [IS_VERIFY] bit NOT NULL,
    CONSTRAINT [PK_BASE_VENDOR_PRICE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[CAPayment] (
    [ID] uniqueidentifier NOT NULL,
    [Sn] nvarchar(50) NULL,
    [CreateTime] datetime NOT NULL,
    [ReceiptDate] datetime NOT NULL,
    [PaymentMethod] nvarchar(50) NULL,
    [PaymentType] nvarchar(50) NULL,
    [Created] nvarchar(200) NULL,
    [VendorID] nvarchar(50) NULL,
    [VendorName] nvarchar(200) NULL,
    [CurrencyID] nvarchar(50) NULL,
    [ExchangeRate] float NOT NULL,
    [TotalAmount] float NOT NULL,
    [TotalBaseAmount] float NOT NULL,
    [Nodes] nvarchar(max) NULL,
    [Nodes2] nvarchar(max) NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMsg] nvarchar(200) NULL,
    CONSTRAINT [PK_CAPayment] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[CAPaymentLine] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [OID] uniqueidentifier NULL,
    [OSN] nvarchar(200) NULL,
    [ProductDescription] nvarchar(max) NULL,
    [Amount] float NOT NULL,
    [AmountFor] float NOT NULL,
    [Remark] nvarchar(max) NULL,
    CONSTRAINT [PK_CAPaymentLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[CAPurchaseInvoice] (
    [ID] uniqueidentifier NOT NULL,
    [InvoiceNo] nvarchar(200) NULL,
    [InvoiceDate] datetime NOT NULL,
    [VendorID] nvarchar(50) NULL,
    [VendorName] nvarchar(200) NULL,
    [CreateTime] datetime NOT NULL,
    [Created] nvarchar(200) NULL,
    [CurrencyID] nvarchar(50) NULL,
    [TaxRate] float NOT NULL,
    [ExchangeRate] float NOT NULL,
    [InvoiceType] nvarchar(50) NULL,
    [TotleAmount] float NOT NULL,
    [TotleTax] float NOT NULL,
    [TotleTaxAmount] float NOT NULL,
    [Node] nvarchar(max) NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMsg] nvarchar(200) NULL,
    CONSTRAINT [PK_CAPurchaseInvoice] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[CAPurchaseInvoiceLine] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [OID] uniqueidentifier NULL,
    [OSN] nvarchar(200) NULL,
    [ProductDescription] nvarchar(max) NULL,
    [Qty] float NOT NULL,
    [Price] float NOT NULL,
    [Amount] float NOT NULL,
    [Tax] float NOT NULL,
    [TaxAmount] float NOT NULL,
    [BaseAmount] float NOT NULL,
    [BaseTax] float NOT NULL,
    [BaseTaxAmount] float NOT NULL,
    [Remark] nvarchar(max) NULL,
    CONSTRAINT [PK_CAPurchaseInvoiceLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[CAReceivables] (
    [ID] uniqueidentifier NOT NULL,
    [Sn] nvarchar(50) NULL,
    [CreateTime] datetime NOT NULL,
    [ReceiptDate] datetime NOT NULL,
    [PaymentMethod] nvarchar(50) NULL,
    [PaymentType] nvarchar(50) NULL,
    [Created] nvarchar(200) NULL,
    [CustomID] nvarchar(50) NULL,
    [CustomerName] nvarchar(200) NULL,
    [CurrencyID] nvarchar(50) NULL,
    [ExchangeRate] float NOT NULL,
    [TotalAmount] float NOT NULL,
    [TotalBaseAmount] float NOT NULL,
    [Nodes] nvarchar(max) NULL,
    [Nodes2] nvarchar(max) NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMsg] nvarchar(200) NULL,
    CONSTRAINT [PK_CAReceivables] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[CAReceivablesLine] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [OID] uniqueidentifier NULL,
    [OSN] nvarchar(200) NULL,
    [ProductDescription] nvarchar(max) NULL,
    [Amount] float NOT NULL,
    [AmountFor] float NOT NULL,
    [Remark] nvarchar(max) NULL,
    CONSTRAINT [PK_CAReceivablesLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[CASaleInvoice] (
    [ID] uniqueidentifier NOT NULL,
    [InvoiceNo] nvarchar(200) NULL,
    [InvoiceDate] datetime NOT NULL,
    [CustomerID] nvarchar(50) NULL,
    [CustomerName] nvarchar(200) NULL,
    [CreateTime] datetime NOT NULL,
    [Created] nvarchar(200) NULL,
    [CurrencyID] nvarchar(50) NULL,
    [TaxRate] float NOT NULL,
    [ExchangeRate] float NOT NULL,
    [InvoiceType] nvarchar(50) NULL,
    [TotleAmount] float NOT NULL,
    [TotleTax] float NOT NULL,
    [TotleTaxAmount] float NOT NULL,
    [Node] nvarchar(max) NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMsg] nvarchar(200) NULL,
    [Sales] nvarchar(200) NULL,
    CONSTRAINT [PK_CASaleInvoice] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[CASaleInvoiceLine] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [OID] uniqueidentifier NULL,
    [OSN] nvarchar(200) NULL,
    [ProductDescription] nvarchar(max) NULL,
    [Qty] float NOT NULL,
    [Price] float NOT NULL,
    [Amount] float NOT NULL,
    [Tax] float NOT NULL,
    [TaxAmount] float NOT NULL,
    [BaseAmount] float NOT NULL,
    [BaseTax] float NOT NULL,
    [BaseTaxAmount] float NOT NULL,
    [Remark] nvarchar(max) NULL,
    CONSTRAINT [PK_CASaleInvoiceLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[PRODUCE_INOUT] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [TYPE] nvarchar(50) NULL,
    [PART_ID] nvarchar(50) NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [IS_VERIFY] bit NOT NULL,
    [PRICE] float NULL,
    CONSTRAINT [PK_PRODUCE_INOUT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PRODUCE_INOUT_LINE] (
    [ID] uniqueidentifier NOT NULL,
    [PID] uniqueidentifier NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [OSN] nvarchar(200) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [SIZE] nvarchar(200) NULL,
    [QTY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [BASE_QTY] float NOT NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [REMAKE] nvarchar(max) NULL,
    [OID] uniqueidentifier NULL,
    [FORMULA] nvarchar(200) NULL,
    [IS_POSTED] bit NOT NULL,
    [DENSITY] float NOT NULL,
    [WEIGHED] float NOT NULL,
    [AMOUNT] float NULL,
    CONSTRAINT [PK_PRODUCE_INOUT_LINE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PRODUCE_LOSS] (
    [ID] uniqueidentifier DEFAULT NEWID() NOT NULL,
    [ORDERY_ID] nvarchar(50) NULL,
    [SN] nvarchar(50) NULL,
    [CUSTOMER_ID] nvarchar(50) NULL,
    [CUSTOMER_NAME] nvarchar(200) NULL,
    [MATERIALS_ID] nvarchar(50) NULL,
    [MATERIALS_NAME] nvarchar(200) NULL,
    [MATERIALS_SIZE] nvarchar(200) NULL,
    [MATERIALS_BASE_UNIT] nvarchar(50) NULL,
    [LENGTH] nvarchar(50) NULL,
    [WIDTH] nvarchar(50) NULL,
    [ORDRY_QTY] nvarchar(50) NULL,
    [ORDER_BASE_QTY] nvarchar(50) NULL,
    [ORDERY_UNIT] nvarchar(50) NULL,
    [PRODUCE_OUT_QTY] nvarchar(50) NULL,
    [PRODUCE_OUT_BASE_QTY] nvarchar(50) NULL,
    [PRODUCT_OUT_UNIT] nvarchar(50) NULL,
    [PRODUCE_IN_QTY] nvarchar(50) NULL,
    [PRODUCE_IN_BASE_QTY] nvarchar(50) NULL,
    [PRODUCT_IN_UNIT] nvarchar(50) NULL,
    [DIFFERENCE_QTY] nvarchar(50) NULL,
    [LOSS_RATE] nvarchar(50) NULL,
    CONSTRAINT [PK_PRODUCE_LOSS] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PRODUCE_MACHINES] (
    [ID] uniqueidentifier NOT NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [ORDER_ID] nvarchar(200) NULL,
    [ORDER_LINE] uniqueidentifier NOT NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [QTY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [BASE_QTY] float NOT NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [DENSITY] float NOT NULL,
    [IS_LOCK] nvarchar(50) NULL,
    [LOCK_MSG] nvarchar(200) NULL,
    CONSTRAINT [PK_PRODUCE_MACHINES] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PRODUCE_MACHINES_LINE] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [SORTID] int NOT NULL,
    [FTYPE] nvarchar(50) NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [QTY] float NOT NULL,
    [BASE_QTY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [STORAGE_NAME] nvarchar(200) NULL,
    [REMAKE] nvarchar(max) NULL,
    [DENSITY] float NOT NULL,
    [IS_POSTED] nvarchar(50) NULL,
    CONSTRAINT [PK_PRODUCE_MACHINES_LINE] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[PurchaseCheck] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [CreateTime] datetime NOT NULL,
    [Created] nvarchar(200) NULL,
    [VendorID] nvarchar(50) NULL,
    [VendorName] nvarchar(200) NULL,
    [TaxRate] float NOT NULL,
    [TotleAmount] float NOT NULL,
    [TotleTax] float NOT NULL,
    [ExchangeRate] float NOT NULL,
    [TotleTaxAmount] float NOT NULL,
    [TotleBaseTaxAmount] float NOT NULL,
    [CurrencyID] nvarchar(50) NULL,
    [PaymentDate] datetime NOT NULL,
    [PaymentPeriod] nvarchar(50) NULL,
    [InvoicedAmount] float NOT NULL,
    [InvoicedTax] float NOT NULL,
    [InvoicedTaxAmount] float NOT NULL,
    [InvoicedUnbilledAmount] float NOT NULL,
    [InvoicedUnbilledTaxAmount] float NOT NULL,
    [ReceivableAmount] float NOT NULL,
    [UnbilledRecevableAmount] float NOT NULL,
    [IsLock] nvarchar(50) NULL,
    [LockkMsg] nvarchar(200) NULL,
    [Note1] nvarchar(max) NULL,
    [Note2] nvarchar(max) NULL,
    CONSTRAINT [PK_PurchaseCheck] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PurchaseCheckLine] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [OROWID] uniqueidentifier NOT NULL,
    [ONO] nvarchar(200) NULL,
    [MaterialID] nvarchar(50) NULL,
    [MaterialName] nvarchar(200) NULL,
    [VendorMaterialCode] nvarchar(50) NULL,
    [Size] nvarchar(200) NULL,
    [Qty] float NOT NULL,
    [BaseQty] float NOT NULL,
    [Weighed] float NOT NULL,
    [Price] float NOT NULL,
    [Amount] float NOT NULL,
    [UnitID] nvarchar(50) NULL,
    [UnitName] nvarchar(200) NULL,
    [BaseUnitID] nvarchar(50) NULL,
    [BaseUnitName] nvarchar(200) NULL,
    [Remark] nvarchar(max) NULL,
    CONSTRAINT [PK_PurchaseCheckLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[PURCHASE_IN] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [TYPE] nvarchar(50) NULL,
    [VENDOR_ID] nvarchar(50) NULL,
    [VENDOR_NAME] nvarchar(200) NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [IS_LOCK] nvarchar(50) NULL,
    [LOCK_MSG] nvarchar(200) NULL,
    [Notes] nvarchar(max) NULL,
    [Notes2] nvarchar(max) NULL,
    CONSTRAINT [PK_PURCHASE_IN] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PURCHASE_IN_LINE] (
    [ROWID] uniqueidentifier NOT NULL,
    [ID] uniqueidentifier NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [OSN] nvarchar(200) NULL,
    [VENDOR_M_CODE] nvarchar(50) NULL,
    [SIZE] nvarchar(200) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [QTY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [UNIT_NAME] nvarchar(200) NULL,
    [BASE_QTY] float NOT NULL,
    [WEIGHED] float NOT NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_NAME] nvarchar(200) NULL,
    [REMAKE] nvarchar(max) NULL,
    [IS_REC] bit NOT NULL,
    [OID] uniqueidentifier NULL,
    [FORMULA] nvarchar(200) NULL,
    [O_OWE_QTY] float NULL,
    [IS_POSTED] bit NOT NULL,
    [DENSITY] float NOT NULL,
    [PRICE] float NULL,
    [AMOUNT] float NULL,
    CONSTRAINT [PK_PURCHASE_IN_LINE] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[PURCHASE_ORDER] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [VENDOR_ID] nvarchar(50) NULL,
    [VENDOR_NAME] nvarchar(200) NULL,
    [CURRENCY_ID] nvarchar(50) NULL,
    [TAX_RATE] float NOT NULL,
    [IS_LOCK] nvarchar(50) NULL,
    [LOCK_MSG] nvarchar(200) NULL,
    [PAYMENT_PERIOD] nvarchar(50) NULL,
    CONSTRAINT [PK_PURCHASE_ORDER] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[PURCHASE_ORDER_LINE] (
    [ROWID] uniqueidentifier NOT NULL,
    [ID] uniqueidentifier NOT NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [VENDOR_M_CODE] nvarchar(50) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [QTY] float NOT NULL,
    [BASE_QTY] float NULL,
    [DENSITY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [UNIT_NAME] nvarchar(200) NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_NAME] nvarchar(200) NULL,
    [PRICE] float NOT NULL,
    [AMOUNT] float NOT NULL,
    [REMAKE] nvarchar(max) NULL,
    [DELIVERY] datetime NOT NULL,
    [DELIVERY_QTY] float NULL,
    [OWE_QTY] float NULL,
    [IS_CLOSED] bit NOT NULL,
    [FORMULA] nvarchar(200) NULL,
    CONSTRAINT [PK_PURCHASE_ORDER_LINE] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SaleCheck] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [CreateTime] datetime NOT NULL,
    [Created] nvarchar(200) NULL,
    [CustomerID] nvarchar(50) NULL,
    [CustomerName] nvarchar(200) NULL,
    [TaxRate] float NOT NULL,
    [TotleAmount] float NOT NULL,
    [TotleTax] float NOT NULL,
    [ExchangeRate] float NOT NULL,
    [TotleTaxAmount] float NOT NULL,
    [TotleBaseTaxAmount] float NOT NULL,
    [CurrencyID] nvarchar(50) NULL,
    [PaymentDate] datetime NOT NULL,
    [PaymentPeriod] nvarchar(50) NULL,
    [InvoicedAmount] float NOT NULL,
    [InvoicedTax] float NOT NULL,
    [InvoicedTaxAmount] float NOT NULL,
    [InvoicedUnbilledAmount] float NOT NULL,
    [InvoicedUnbilledTaxAmount] float NOT NULL,
    [ReceivableAmount] float NOT NULL,
    [UnbilledRecevableAmount] float NOT NULL,
    [IsLock] nvarchar(50) NULL,
    [LockkMsg] nvarchar(200) NULL,
    [Note1] nvarchar(max) NULL,
    [Note2] nvarchar(max) NULL,
    [DiscountRate] float NULL,
    [SaleAmount] float NULL,
    [OriginalPaymentDate] datetime NULL,
    [Sales] nvarchar(200) NULL,
    CONSTRAINT [PK_SaleCheck] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SaleCheckLine] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [SORTID] int NOT NULL,
    [OROWID] uniqueidentifier NOT NULL,
    [ONO] nvarchar(200) NULL,
    [OutDate] datetime NOT NULL,
    [MaterialID] nvarchar(50) NULL,
    [MaterialName] nvarchar(200) NULL,
    [CustomerOrderNO] nvarchar(200) NULL,
    [CustomerMaterialCode] nvarchar(50) NULL,
    [Size] nvarchar(200) NULL,
    [Qty] float NOT NULL,
    [BaseQty] float NOT NULL,
    [Weighed] float NOT NULL,
    [Price] float NOT NULL,
    [Amount] float NOT NULL,
    [UnitID] nvarchar(50) NULL,
    [UnitName] nvarchar(200) NULL,
    [BaseUnitID] nvarchar(50) NULL,
    [BaseUnitName] nvarchar(200) NULL,
    [Remark] nvarchar(max) NULL,
    [QUOTED_PRICE] float NULL,
    [PR_AMOUNT] float NULL,
    [PR_CODE] nvarchar(50) NULL,
    [PR_NAME] nvarchar(200) NULL,
    [PR_PRICE] float NULL,
    [PR_WEIGHTS] float NULL,
    [MARGIN] nvarchar(50) NULL,
    [INVERTED_ANGLE] float NULL,
    [IS_WEIGHT2AMOUNT] bit NOT NULL,
    CONSTRAINT [PK_SaleCheckLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SaleDiscount] (
    [ROWID] bigint IDENTITY(1,1) NOT NULL,
    [GROWID] uniqueidentifier NOT NULL,
    [CustomerID] nvarchar(50) NULL,
    [CustomerName] nvarchar(200) NULL,
    [TaxRate] float NOT NULL,
    [CreateTime] datetime NOT NULL,
    [Created] nvarchar(200) NULL,
    [Amount] float NOT NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMsg] nvarchar(200) NULL,
    [IsRec] bit NOT NULL,
    [DiscountReason] nvarchar(max) NULL,
    CONSTRAINT [PK_SaleDiscount] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SALE_ORDER] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [CUSTOMER_ID] nvarchar(50) NULL,
    [CUSTOMER_NAME] nvarchar(200) NULL,
    [CURRENCY_ID] nvarchar(50) NULL,
    [PAYMENT_PERIOD] nvarchar(50) NULL,
    [TAX_RATE] float NOT NULL,
    [IS_LOCK] nvarchar(50) NULL,
    [LOCK_MSG] nvarchar(200) NULL,
    CONSTRAINT [PK_SALE_ORDER] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SALE_ORDER_LINE] (
    [ROWID] uniqueidentifier NOT NULL,
    [ID] uniqueidentifier NOT NULL,
    [SORTID] int NOT NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [CUSTOMER_M_CODE] nvarchar(50) NULL,
    [CUSTOMER_SN] nvarchar(200) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [SIZE] nvarchar(200) NULL,
    [QTY] float NOT NULL,
    [BASE_QTY] float NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [PRICE] float NOT NULL,
    [AMOUNT] float NULL,
    [REMAKE] nvarchar(max) NULL,
    [DELIVERY] datetime NULL,
    [DELIVERY_QTY] float NULL,
    [OWE_QTY] float NULL,
    [IS_CLOSED] bit NOT NULL,
    [DENSITY] float NOT NULL,
    [FORMULA] nvarchar(200) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [UNIT_NAME] nvarchar(200) NULL,
    [BASE_UNIT_NAME] nvarchar(200) NULL,
    [IS_READY] nvarchar(50) NULL,
    [PR_WEIGHTS] float NULL,
    [PR_CODE] nvarchar(50) NULL,
    [PR_NAME] nvarchar(200) NULL,
    [INVERTED_ANGLE] float NULL,
    [MARGIN] nvarchar(50) NULL,
    [PR_PRICE] float NULL,
    [QUOTED_PRICE] float NULL,
    [PR_AMOUNT] float NULL,
    [IS_CUSTOMER_MATERIAL] bit NOT NULL,
    [IS_WEIGHT2AMOUNT] bit NOT NULL,
    [IS_QTY2PRAMOUNT] bit NOT NULL,
    CONSTRAINT [PK_SALE_ORDER_LINE] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SALE_OUT] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [TYPE] nvarchar(50) NULL,
    [CUSTOMER_ID] nvarchar(50) NULL,
    [CUSTOMER_NAME] nvarchar(200) NULL,
    [CUSTOMER_NO] nvarchar(200) NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [IS_LOCK] nvarchar(50) NULL,
    [LOCK_MSG] nvarchar(200) NULL,
    [PAYMENT_PERIOD] nvarchar(50) NULL,
    [CURRENCY_ID] nvarchar(50) NULL,
    [TAX_RATE] float NOT NULL,
    [RATE] float NOT NULL,
    [Notes] nvarchar(max) NULL,
    [Notes2] nvarchar(max) NULL,
    CONSTRAINT [PK_SALE_OUT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[SALE_OUT_LINE] (
    [ROWID] uniqueidentifier NOT NULL,
    [ID] uniqueidentifier NULL,
    [SORTID] int NOT NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [CUSTOMER_M_CODE] nvarchar(50) NULL,
    [OSN] nvarchar(200) NULL,
    [CSN] nvarchar(200) NULL,
    [THICKNESS] float NOT NULL,
    [WIDTH] float NOT NULL,
    [LENGTH] float NOT NULL,
    [QTY] float NOT NULL,
    [BASE_QTY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [UNIT_NAME] nvarchar(200) NULL,
    [BASE_UNIT_NAME] nvarchar(200) NULL,
    [PRICE] float NOT NULL,
    [AMOUNT] float NOT NULL,
    [BASE_CURRENCY_AMOUNT] float NULL,
    [IS_REC] bit NOT NULL,
    [OID] uniqueidentifier NULL,
    [FORMULA] nvarchar(200) NULL,
    [O_OWE_QTY] float NULL,
    [IS_POSTED] bit NOT NULL,
    [DENSITY] float NOT NULL,
    [WEIGHED] float NOT NULL,
    [REMAKE] nvarchar(max) NULL,
    [PR_WEIGHTS] float NULL,
    [PR_CODE] nvarchar(50) NULL,
    [PR_NAME] nvarchar(200) NULL,
    [INVERTED_ANGLE] float NULL,
    [MARGIN] nvarchar(50) NULL,
    [PR_PRICE] float NULL,
    [QUOTED_PRICE] float NULL,
    [PR_AMOUNT] float NULL,
    [IS_CUSTOMER_MATERIAL] bit NOT NULL,
    [IS_WEIGHT2AMOUNT] bit NOT NULL,
    [IS_QTY2PRAMOUNT] bit NOT NULL,
    CONSTRAINT [PK_SALE_OUT_LINE] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[SALE_SAMPLE] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [CUSTOMER_ID] nvarchar(50) NULL,
    [PRODUCT_NAME] nvarchar(200) NULL,
    [CUSTOMER_M_CODE] nvarchar(50) NULL,
    [PRODUCT_DESCRIPTION] nvarchar(max) NULL,
    [SIZE_DESCRIPTION] nvarchar(max) NULL,
    [PART_ID] nvarchar(50) NULL,
    [PM_QTY] int NOT NULL,
    [HAND_OF] nvarchar(200) NULL,
    [TRY_QTY] int NOT NULL,
    [MATERIAL_DESCRIPTION] nvarchar(max) NULL,
    [PRINCIPAL_DESCRIPTION] nvarchar(max) NULL,
    [DELIVERY] datetime NOT NULL,
    [RESULT] nvarchar(max) NULL,
    [UNUSUAL] nvarchar(max) NULL,
    [UNUSUAL_HANDLE] nvarchar(max) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [IS_VERIFY] bit NOT NULL,
    CONSTRAINT [PK_SALE_SAMPLE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[StockAdjust] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [Created] nvarchar(200) NULL,
    [CreateTime] datetime NOT NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMsg] nvarchar(200) NULL,
    [StorageID] nvarchar(50) NULL,
    [AdjustType] nvarchar(50) NULL,
    [Node] nvarchar(max) NULL,
    CONSTRAINT [PK_StockAdjust] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[StockAdjust_Line] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [SORTID] int NOT NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [THICKNESS] float NOT NULL,
    [WIDTH] float NOT NULL,
    [LENGTH] float NOT NULL,
    [DENSITY] float NOT NULL,
    [A_QTY] float NULL,
    [A_BASE_QTY] float NULL,
    [B_QTY] float NULL,
    [B_BASE_QTY] float NULL,
    [C_QTY] float NULL,
    [C_BASE_QTY] float NULL,
    [REDUCE1] float NULL,
    [REDUCE2] float NULL,
    [DCType] nvarchar(50) NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [UNIT_ID_NAME] nvarchar(200) NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_NAME] nvarchar(200) NULL,
    [REMARK] nvarchar(max) NULL,
    [IS_POSTED] bit NOT NULL,
    CONSTRAINT [PK_StockAdjust_Line] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[StockInventory] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [Created] nvarchar(200) NULL,
    [CreateTime] datetime NOT NULL,
    [IsLock] nvarchar(50) NULL,
    [LockMessage] nvarchar(200) NULL,
    [Storage_ID] nvarchar(50) NULL,
    [Storage_Name] nvarchar(200) NULL,
    [Nodes] nvarchar(max) NULL,
    CONSTRAINT [PK_StockInventory] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[StockInventoryLine] (
    [ROWID] uniqueidentifier NOT NULL,
    [ID] uniqueidentifier NOT NULL,
    [MaterialID] nvarchar(50) NULL,
    [MaterialName] nvarchar(200) NULL,
    [Size] nvarchar(200) NULL,
    [Thickness] float NULL,
    [Width] float NOT NULL,
    [Length] float NOT NULL,
    [UnitID] nvarchar(50) NULL,
    [UniteName] nvarchar(200) NULL,
    [BaseUnitID] nvarchar(50) NULL,
    [BaseUnitName] nvarchar(200) NULL,
    [AcQty] float NOT NULL,
    [AcBaseQty] float NOT NULL,
    [SpQty] float NOT NULL,
    [SpBaseQty] float NOT NULL,
    [IQty] float NOT NULL,
    [IBaseQty] float NOT NULL,
    [OQty] float NOT NULL,
    [OBaseQty] float NOT NULL,
    [Remark] nvarchar(max) NULL,
    [IsPost] nvarchar(50) NULL,
    CONSTRAINT [PK_StockInventoryLine] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[STOCK_BILL] (
    [ID] uniqueidentifier NOT NULL,
    [TYPE] nvarchar(50) NULL,
    [SN] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [IS_VERIFY] bit NOT NULL,
    [REMAKE] nvarchar(max) NULL,
    CONSTRAINT [PK_STOCK_BILL] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[STOCK_BILL_LINE] (
    [ID] uniqueidentifier NOT NULL,
    [PID] uniqueidentifier NULL,
    [SN] nvarchar(50) NULL,
    [ROWID] int IDENTITY(1,1) NOT NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [OID] uniqueidentifier NULL,
    [O_BILL_TYPE] nvarchar(50) NULL,
    [OSN] nvarchar(200) NULL,
    [FLOW_NAME] nvarchar(200) NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [SIZE] nvarchar(200) NULL,
    [IN_QTY] float NULL,
    [OUT_QTY] float NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [BASE_IN_QTY] float NULL,
    [BASE_OUT_QTY] float NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [REMAKE] nvarchar(max) NULL,
    [FORMULA] nvarchar(200) NULL,
    [DENSITY] float NOT NULL,
    [CREATE_TIME] datetime DEFAULT GETDATE() NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE_CALC_TYPE] nvarchar(200) NULL,
    CONSTRAINT [PK_STOCK_BILL_LINE] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[STOCK_OTHER_INOUT] (
    [ID] uniqueidentifier NOT NULL,
    [SN] nvarchar(50) NULL,
    [TYPE] nvarchar(50) NULL,
    [FLOW_TYPE_ID] nvarchar(50) NULL,
    [FLOW_ID] nvarchar(50) NULL,
    [FLOW_NAME] nvarchar(200) NULL,
    [STORAGE_ID] nvarchar(50) NULL,
    [CREATED] nvarchar(200) NULL,
    [CREATE_TIME] datetime NOT NULL,
    [IS_LOCK] nvarchar(50) NULL,
    [LOCK_MSG] nvarchar(200) NULL,
    [NOTE] nvarchar(max) NULL,
    CONSTRAINT [PK_STOCK_OTHER_INOUT] PRIMARY KEY ([ID])
)
GO

CREATE TABLE dbo.[STOCK_OTHER_INOUT_LINE] (
    [ID] uniqueidentifier NOT NULL,
    [ROWID] uniqueidentifier NOT NULL,
    [SORTID] int NOT NULL,
    [MATERIAL_ID] nvarchar(50) NULL,
    [MATERIAL_NAME] nvarchar(200) NULL,
    [SIZE] nvarchar(200) NULL,
    [LENGTH] float NOT NULL,
    [WIDTH] float NOT NULL,
    [THICKNESS] float NOT NULL,
    [QTY] float NOT NULL,
    [UNIT_ID] nvarchar(50) NULL,
    [UNIT_ID_NAME] nvarchar(200) NULL,
    [BASE_QTY] float NOT NULL,
    [BASE_UNIT_ID] nvarchar(50) NULL,
    [BASE_UNIT_NAME] nvarchar(200) NULL,
    [DENSITY] float NOT NULL,
    [FORMULA] nvarchar(200) NULL,
    [IS_POSTED] bit NOT NULL,
    [REMAKE] nvarchar(max) NULL,
    CONSTRAINT [PK_STOCK_OTHER_INOUT_LINE] PRIMARY KEY ([ROWID])
)
GO

CREATE TABLE dbo.[Temp_MatchinesInventoryUploadLog] (
    [ID] int IDENTITY(1,1) NOT NULL,
    [OrderLineID] uniqueidentifier NULL,
    [OrderLineIndex] int NULL,
    [OrderSN] nvarchar(200) NULL,
    [MaterialID] nvarchar(50) NULL,
    [Direction] nvarchar(50) NULL,
    [StorageID] nvarchar(50) NULL,
    [Size] nvarchar(200) NULL,
    [T] float NULL,
    [W] float NULL,
    [L] float NULL,
    [Density] float NULL,
    [BaseQty] float NULL,
    [Qty] float NULL,
    CONSTRAINT [PK_Temp_MatchinesInventoryUploadLog] PRIMARY KEY ([ID])
)
GO

-- ========== views ==========

CREATE VIEW dbo.[BASE_CUSTOMERS_PRICE_VIEW]
AS
SELECT
    P.[ID],
    P.[CUSTOMERS_ID],
    C.SNAME AS [SNAME],
    P.[MATERIALS_ID],
    M.NAME AS [NAME],
    M.SIZE AS [SIZE],
    P.[UNIT_ID],
    P.[CURRENCY_ID],
    P.[TAX_RATE],
    P.[CUSTOMERS_M_CODE],
    P.[LENGTH],
    P.[WIDTH],
    P.[PRICE],
    P.[CREATED],
    P.[CREATE_TIME],
    P.[IS_VERIFY]
FROM dbo.BASE_CUSTOMERS_PRICE P
LEFT JOIN dbo.BASE_CUSTOMERS C ON C.ID=P.CUSTOMERS_ID
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=P.MATERIALS_ID
GO

CREATE VIEW dbo.[BASE_VENDOR_PRICE_VIEW]
AS
SELECT
    P.[ID],
    P.[VENDOR_ID],
    V.SNAME AS [SNAME],
    P.[MATERIALS_ID],
    M.NAME AS [NAME],
    M.SIZE AS [SIZE],
    P.[UNIT_ID],
    P.[CURRENCY_ID],
    P.[TAX_RATE],
    P.[VENDOR_M_CODE],
    P.[LENGTH],
    P.[WIDTH],
    P.[PRICE],
    P.[CREATED],
    P.[CREATE_TIME],
    P.[IS_VERIFY]
FROM dbo.BASE_VENDOR_PRICE P
LEFT JOIN dbo.BASE_VENDOR V ON V.ID=P.VENDOR_ID
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=P.MATERIALS_ID
GO

CREATE VIEW dbo.[BASE_MATERIALS_VIEW]
AS
SELECT
    M.[ID],
    M.[NAME],
    M.[SIZE],
    M.[UNIT],
    U.NAME AS [UNIT_NAME],
    M.[FR],
    F.NAME AS [FR_NAME],
    M.[TYPE],
    T.NAME AS [TY_NAME],
    M.[CREATED],
    S.NAME AS [USER_NAME],
    M.[CREATE_TIME],
    M.[MIN_QTY],
    M.[IS_DELETE],
    M.[COMMON_UNIT],
    CU.NAME AS [COMMON_UNIT_NAME],
    M.[DENSITY],
    M.[CALC_TYPE]
FROM dbo.BASE_MATERIALS M
LEFT JOIN dbo.BASE_DICTIONARY U ON U.[TYPE]='UNIT' AND U.ID=M.UNIT
LEFT JOIN dbo.BASE_DICTIONARY CU ON CU.[TYPE]='UNIT' AND CU.ID=M.COMMON_UNIT
LEFT JOIN dbo.BASE_DICTIONARY F ON F.[TYPE]='M_FR' AND F.ID=M.FR
LEFT JOIN dbo.BASE_DICTIONARY T ON T.[TYPE]='M_TYPE' AND T.ID=M.[TYPE]
LEFT JOIN dbo.SYS_USER S ON S.ID=M.CREATED
GO

CREATE VIEW dbo.[BASE_MATERIALS_SIZE_VIEW]
AS
SELECT
    ISNULL(S.MATERIAL_ID,'') AS [MATERIAL_ID],
    S.[LENGTH] AS [LENGTH],
    S.WIDTH AS [WIDTH],
    S.THICKNESS AS [THICKNESS],
    ISNULL(S.STORAGE_ID,'') AS [STORAGE_ID],
    SUM(ISNULL(S.IN_QTY,0)-ISNULL(S.OUT_QTY,0)) AS [BALANCE],
    SUM(ISNULL(S.BASE_IN_QTY,0)-ISNULL(S.BASE_OUT_QTY,0)) AS [BASE_BALANCE],
    M.DENSITY AS [DENSITY],
    M.CALC_TYPE AS [CALC_TYPE]
FROM dbo.STOCK_BILL_LINE S
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=S.MATERIAL_ID
GROUP BY S.MATERIAL_ID, S.STORAGE_ID, S.THICKNESS, S.WIDTH, S.[LENGTH], M.DENSITY, M.CALC_TYPE
GO

CREATE VIEW dbo.[SALE_SAMPLE_VIEW]
AS
SELECT
    S.[ID],
    S.[SN],
    S.[CUSTOMER_ID],
    S.[PRODUCT_NAME],
    S.[CUSTOMER_M_CODE],
    S.[PRODUCT_DESCRIPTION],
    S.[SIZE_DESCRIPTION],
    S.[PART_ID],
    S.[PM_QTY],
    S.[HAND_OF],
    S.[TRY_QTY],
    S.[MATERIAL_DESCRIPTION],
    S.[PRINCIPAL_DESCRIPTION],
    S.[DELIVERY],
    S.[RESULT],
    S.[UNUSUAL],
    S.[UNUSUAL_HANDLE],
    S.[CREATED],
    S.[CREATE_TIME],
    S.[IS_VERIFY],
    C.SNAME AS [SNAME]
FROM dbo.SALE_SAMPLE S
LEFT JOIN dbo.BASE_CUSTOMERS C ON C.ID=S.CUSTOMER_ID
GO

CREATE VIEW dbo.[STOCK_BILL_VIEW]
AS
SELECT
    B.[ID],
    B.[SN],
    B.[CREATED],
    B.[CREATE_TIME],
    B.[STORAGE_ID],
    D.NAME AS [STORAGE_NAME],
    B.[IS_VERIFY],
    B.[REMAKE],
    B.[TYPE]
FROM dbo.STOCK_BILL B
LEFT JOIN dbo.BASE_DICTIONARY D ON D.[TYPE]='STORAGE' AND D.ID=B.STORAGE_ID
GO

CREATE VIEW dbo.[STOCK_BILL_LINE_VIEW]
AS
SELECT
    L.[ID],
    L.[PID],
    L.[STORAGE_ID],
    L.[OID],
    L.[O_BILL_TYPE],
    CASE L.O_BILL_TYPE WHEN 'PURCHASE_IN' THEN N'采购入库' WHEN 'SALE_OUT' THEN N'销售出货' WHEN 'PRODUCE_MACHINES' THEN N'切割单' WHEN 'STOCK_OTHER_INOUT' THEN N'其它出入库' WHEN 'PRODUCE_INOUT' THEN N'生产领料入库' WHEN 'StockAdjust' THEN N'库存调整' ELSE L.O_BILL_TYPE END AS [O_BILL_TYPE_NAME],
    L.[OSN],
    L.[FLOW_NAME],
    L.[MATERIAL_ID],
    ISNULL(M.NAME,L.MATERIAL_NAME) AS [NAME],
    L.[SIZE],
    L.[LENGTH],
    L.[WIDTH],
    L.[IN_QTY],
    L.[OUT_QTY],
    L.[UNIT_ID],
    L.[BASE_IN_QTY],
    L.[BASE_OUT_QTY],
    L.[BASE_UNIT_ID],
    L.[REMAKE],
    L.[FORMULA],
    L.[THICKNESS],
    L.[DENSITY]
FROM dbo.STOCK_BILL_LINE L
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=L.MATERIAL_ID
GO

CREATE VIEW dbo.[PRODUCE_INOUT_VIEW]
AS
SELECT
    H.[ID],
    H.[SN],
    H.[TYPE],
    H.[PART_ID],
    H.[STORAGE_ID],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[IS_VERIFY],
    H.[PRICE]
FROM dbo.PRODUCE_INOUT H
GO

CREATE VIEW dbo.[PRODUCE_INOUT_LINE_VIEW]
AS
SELECT
    L.[ID],
    L.[PID],
    L.[MATERIAL_ID],
    M.NAME AS [NAME],
    L.[SIZE],
    L.[OSN],
    L.[LENGTH],
    L.[WIDTH],
    L.[QTY],
    L.[UNIT_ID],
    L.[BASE_QTY],
    L.[BASE_UNIT_ID],
    L.[REMAKE],
    L.[OID],
    L.[FORMULA],
    L.[IS_POSTED]
FROM dbo.PRODUCE_INOUT_LINE L
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=L.MATERIAL_ID
GO

CREATE VIEW dbo.[PRODUCE_INOUT_LIST_VIEW]
AS
SELECT
    H.[ID],
    L.PID AS [PID],
    H.[SN],
    H.[TYPE],
    H.[PART_ID],
    H.[STORAGE_ID],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[IS_VERIFY],
    L.[MATERIAL_ID],
    M.NAME AS [NAME],
    L.[SIZE],
    L.[OSN],
    L.[LENGTH],
    L.[WIDTH],
    L.[QTY],
    L.[UNIT_ID],
    L.[BASE_QTY],
    L.[BASE_UNIT_ID],
    L.[REMAKE],
    L.[IS_POSTED],
    L.OID AS [OID]
FROM dbo.PRODUCE_INOUT H
INNER JOIN dbo.PRODUCE_INOUT_LINE L ON L.PID=H.ID
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=L.MATERIAL_ID
GO

CREATE VIEW dbo.[CAPaymentList]
AS
SELECT
    H.[ID],
    H.[Sn],
    H.[CreateTime],
    H.[ReceiptDate],
    H.[PaymentMethod],
    H.[PaymentType],
    H.[Created],
    H.[VendorID],
    H.[VendorName],
    H.[CurrencyID],
    H.[ExchangeRate],
    H.[TotalAmount],
    H.[TotalBaseAmount],
    H.[Nodes],
    H.[Nodes2],
    H.[IsLock],
    H.[LockMsg],
    L.[ROWID],
    L.[OID],
    L.[OSN],
    L.[ProductDescription],
    L.[Amount],
    L.[AmountFor],
    L.[Remark]
FROM dbo.CAPayment H
INNER JOIN dbo.CAPaymentLine L ON L.ID=H.ID
GO

CREATE VIEW dbo.[CAPurchaseInvoiceList]
AS
SELECT
    H.[ID],
    H.[InvoiceNo],
    H.[InvoiceDate],
    H.[VendorID],
    H.[VendorName],
    H.[CreateTime],
    H.[Created],
    H.[CurrencyID],
    H.[TaxRate],
    H.[ExchangeRate],
    H.[InvoiceType],
    H.[TotleAmount],
    H.[TotleTax],
    H.[TotleTaxAmount],
    H.[Node],
    H.[IsLock],
    H.[LockMsg],
    L.[ROWID],
    L.[OID],
    L.[OSN],
    L.[ProductDescription],
    L.[Qty],
    L.[Price],
    L.[Amount],
    L.[Tax],
    L.[TaxAmount],
    L.[BaseAmount],
    L.[BaseTax],
    L.[BaseTaxAmount],
    L.[Remark]
FROM dbo.CAPurchaseInvoice H
INNER JOIN dbo.CAPurchaseInvoiceLine L ON L.ID=H.ID
GO

CREATE VIEW dbo.[CAReceivablesList]
AS
SELECT
    H.[ID],
    L.[ROWID],
    H.[Sn],
    H.[ReceiptDate],
    H.[PaymentMethod],
    H.[PaymentType],
    H.[Created],
    H.[CustomID],
    H.[CustomerName],
    H.[CurrencyID],
    H.[ExchangeRate],
    H.[TotalAmount],
    H.[TotalBaseAmount],
    H.[Nodes],
    H.[Nodes2],
    L.[OID],
    L.[OSN],
    L.[ProductDescription],
    L.[Amount],
    L.[AmountFor],
    L.[Remark],
    H.[CreateTime],
    H.[IsLock],
    H.[LockMsg]
FROM dbo.CAReceivables H
INNER JOIN dbo.CAReceivablesLine L ON L.ID=H.ID
GO

CREATE VIEW dbo.[CASaleInvoiceList]
AS
SELECT
    H.[ID],
    L.[ROWID],
    H.[InvoiceNo],
    H.[InvoiceDate],
    H.[CustomerID],
    H.[CustomerName],
    H.[CreateTime],
    H.[Created],
    H.[CurrencyID],
    H.[TaxRate],
    H.[ExchangeRate],
    H.[InvoiceType],
    H.[TotleAmount],
    H.[TotleTax],
    H.[TotleTaxAmount],
    H.[Node],
    L.[OID],
    L.[OSN],
    L.[ProductDescription],
    L.[Qty],
    L.[Price],
    L.[Amount],
    L.[Tax],
    L.[TaxAmount],
    L.[BaseAmount],
    L.[BaseTax],
    L.[BaseTaxAmount],
    L.[Remark],
    H.[IsLock],
    H.[LockMsg],
    H.Sales AS [SALES]
FROM dbo.CASaleInvoice H
INNER JOIN dbo.CASaleInvoiceLine L ON L.ID=H.ID
GO

CREATE VIEW dbo.[SaleCheckList]
AS
SELECT
    P.[ID],
    P.[SN],
    P.[CreateTime],
    P.[Created],
    P.[CustomerID],
    P.[CustomerName],
    P.[TaxRate],
    P.[TotleAmount],
    P.[TotleTax],
    P.[ExchangeRate],
    P.[TotleTaxAmount],
    P.[TotleBaseTaxAmount],
    P.[CurrencyID],
    P.[PaymentDate],
    P.[PaymentPeriod],
    P.[InvoicedAmount],
    P.[InvoicedTax],
    P.[InvoicedTaxAmount],
    P.[InvoicedUnbilledAmount],
    P.[InvoicedUnbilledTaxAmount],
    P.[ReceivableAmount],
    P.[UnbilledRecevableAmount],
    P.[IsLock],
    P.[LockkMsg],
    P.[Note1],
    P.[Note2],
    L.ID AS [Expr1],
    L.[ROWID],
    L.[OROWID],
    L.[ONO],
    L.[MaterialID],
    L.[MaterialName],
    L.[CustomerOrderNO],
    L.[CustomerMaterialCode],
    L.[Size],
    L.[Qty],
    L.[BaseQty],
    L.[Weighed],
    L.[Price],
    L.[Amount],
    L.[UnitID],
    L.[UnitName],
    L.[BaseUnitID],
    L.[BaseUnitName],
    L.[Remark],
    L.[SORTID],
    L.[OutDate],
    L.[PR_AMOUNT],
    L.[QUOTED_PRICE],
    L.[PR_PRICE],
    L.[MARGIN],
    L.[INVERTED_ANGLE],
    L.[PR_NAME],
    L.[PR_CODE],
    L.[PR_WEIGHTS],
    P.Sales AS [Sales],
    P.DiscountRate AS [DiscountRate],
    P.SaleAmount AS [SaleAmount],
    P.OriginalPaymentDate AS [OriginalPaymentDate]
FROM dbo.SaleCheck P
INNER JOIN dbo.SaleCheckLine L ON L.ID=P.ID
GO

CREATE VIEW dbo.[SaleCheckP]
AS
SELECT
    P.[ID],
    P.[SN],
    P.[CreateTime],
    P.[Created],
    P.[CustomerID],
    P.[CustomerName],
    P.[TaxRate],
    P.[TotleAmount],
    P.[TotleTax],
    P.[ExchangeRate],
    P.[TotleTaxAmount],
    P.[TotleBaseTaxAmount],
    P.[CurrencyID],
    P.[PaymentDate],
    P.[PaymentPeriod],
    P.[InvoicedAmount],
    P.[InvoicedTax],
    P.[InvoicedTaxAmount],
    P.[InvoicedUnbilledAmount],
    P.[InvoicedUnbilledTaxAmount],
    P.[ReceivableAmount],
    P.[UnbilledRecevableAmount],
    P.[IsLock],
    P.[LockkMsg],
    P.[Note1],
    P.[Note2],
    P.[DiscountRate],
    P.[SaleAmount],
    P.[OriginalPaymentDate],
    P.[Sales],
    ISNULL(L.BaseQty,0) AS [BaseQty],
    ISNULL(L.Weighed,0) AS [Weighed]
FROM dbo.SaleCheck P
LEFT JOIN (SELECT ID, SUM(BaseQty) AS BaseQty, SUM(Weighed) AS Weighed
    FROM dbo.SaleCheckLine GROUP BY ID) L ON L.ID=P.ID
GO

CREATE VIEW dbo.[SALE_ORDER_LIST_VIEW]
AS
SELECT
    H.[ID],
    H.[SN],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[CUSTOMER_ID],
    H.[CUSTOMER_NAME],
    H.[CURRENCY_ID],
    H.[PAYMENT_PERIOD],
    H.[TAX_RATE],
    H.[IS_LOCK],
    H.[LOCK_MSG],
    L.[ROWID],
    L.[MATERIAL_ID],
    L.[CUSTOMER_M_CODE],
    L.[CUSTOMER_SN],
    L.[LENGTH],
    L.[WIDTH],
    L.[THICKNESS],
    L.[SIZE],
    L.[QTY],
    L.[BASE_QTY],
    L.[UNIT_ID],
    L.[BASE_UNIT_ID],
    L.[PRICE],
    L.[AMOUNT],
    L.[REMAKE],
    L.[DELIVERY],
    L.[DELIVERY_QTY],
    L.[OWE_QTY],
    L.[IS_CLOSED],
    L.[DENSITY],
    L.[FORMULA],
    L.[MATERIAL_NAME],
    L.[UNIT_NAME],
    L.[BASE_UNIT_NAME],
    L.[IS_READY],
    L.[SORTID],
    L.[PR_WEIGHTS],
    L.[PR_CODE],
    L.[PR_NAME],
    L.[INVERTED_ANGLE],
    L.[MARGIN],
    L.[PR_PRICE],
    L.[QUOTED_PRICE],
    L.[PR_AMOUNT],
    L.[IS_CUSTOMER_MATERIAL],
    L.[IS_WEIGHT2AMOUNT],
    L.[IS_QTY2PRAMOUNT],
    ISNULL(C.SNAME,H.CUSTOMER_NAME) AS [SNAME],
    ISNULL(M.NAME,L.MATERIAL_NAME) AS [NAME]
FROM dbo.SALE_ORDER H
INNER JOIN dbo.SALE_ORDER_LINE L ON L.ID=H.ID
LEFT JOIN dbo.BASE_CUSTOMERS C ON C.ID=H.CUSTOMER_ID
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=L.MATERIAL_ID
GO

CREATE VIEW dbo.[SALE_OUT_LIST_VIEW]
AS
SELECT
    L.[ROWID],
    H.[ID],
    H.[SN],
    H.[TYPE],
    H.[CUSTOMER_ID],
    H.[CUSTOMER_NAME],
    H.[CUSTOMER_NO],
    H.[STORAGE_ID],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[IS_LOCK],
    H.[LOCK_MSG],
    H.[PAYMENT_PERIOD],
    H.[CURRENCY_ID],
    H.[TAX_RATE],
    H.[RATE],
    H.[Notes],
    H.[Notes2],
    L.[MATERIAL_ID],
    L.[MATERIAL_NAME],
    L.[SIZE],
    L.[CUSTOMER_M_CODE],
    L.[OSN],
    L.[CSN],
    L.[THICKNESS],
    L.[WIDTH],
    L.[LENGTH],
    L.[QTY],
    L.[BASE_QTY],
    L.[UNIT_ID],
    L.[BASE_UNIT_ID],
    L.[UNIT_NAME],
    L.[BASE_UNIT_NAME],
    L.[PRICE],
    CASE WHEN H.TYPE='+' THEN 0-L.AMOUNT ELSE L.AMOUNT END AS [AMOUNT],
    CASE WHEN H.TYPE='+' THEN 0-L.BASE_CURRENCY_AMOUNT ELSE L.BASE_CURRENCY_AMOUNT END AS [BASE_CURRENCY_AMOUNT],
    L.[IS_REC],
    L.[OID],
    L.[FORMULA],
    L.[O_OWE_QTY],
    L.[IS_POSTED],
    L.[DENSITY],
    L.[WEIGHED],
    L.[REMAKE],
    L.[SORTID],
    L.[PR_WEIGHTS],
    L.[PR_CODE],
    L.[PR_NAME],
    L.[MARGIN],
    L.[PR_PRICE],
    L.[INVERTED_ANGLE],
    L.[QUOTED_PRICE],
    L.[PR_AMOUNT],
    CASE WHEN L.WEIGHED=0 THEN NULL ELSE CAST(L.WEIGHED-L.BASE_QTY AS decimal(18,4)) END AS [WIDTH_DIFF],
    CASE WHEN L.WEIGHED=0 OR L.BASE_QTY=0 THEN NULL ELSE CAST(L.AMOUNT*(L.WEIGHED-L.BASE_QTY)/L.BASE_QTY AS decimal(18,4)) END AS [AMOUNT_DIFF],
    L.[IS_CUSTOMER_MATERIAL],
    L.[IS_WEIGHT2AMOUNT],
    L.[IS_QTY2PRAMOUNT],
    C.SALES AS [SALES]
FROM dbo.SALE_OUT H
INNER JOIN dbo.SALE_OUT_LINE L ON L.ID=H.ID
LEFT JOIN dbo.BASE_CUSTOMERS C ON C.ID=H.CUSTOMER_ID
UNION ALL
SELECT
    D.GROWID AS [ROWID],
    D.GROWID AS [ID],
    CAST(NULL AS nvarchar(50)) AS [SN],
    N'D' AS [TYPE],
    D.CustomerID AS [CUSTOMER_ID],
    D.CustomerName AS [CUSTOMER_NAME],
    CAST(NULL AS nvarchar(200)) AS [CUSTOMER_NO],
    CAST(NULL AS nvarchar(50)) AS [STORAGE_ID],
    D.Created AS [CREATED],
    D.CreateTime AS [CREATE_TIME],
    D.IsLock AS [IS_LOCK],
    D.LockMsg AS [LOCK_MSG],
    C.PAYMENT_PERIOD AS [PAYMENT_PERIOD],
    C.CURRENCY AS [CURRENCY_ID],
    D.TaxRate AS [TAX_RATE],
    CAST(1 AS float) AS [RATE],
    CAST(NULL AS nvarchar(max)) AS [Notes],
    CAST(NULL AS nvarchar(max)) AS [Notes2],
    CAST(NULL AS nvarchar(50)) AS [MATERIAL_ID],
    N'销售折扣' AS [MATERIAL_NAME],
    CAST(NULL AS nvarchar(200)) AS [SIZE],
    CAST(NULL AS nvarchar(50)) AS [CUSTOMER_M_CODE],
    CAST(NULL AS nvarchar(200)) AS [OSN],
    CAST(NULL AS nvarchar(200)) AS [CSN],
    CAST(0 AS float) AS [THICKNESS],
    CAST(0 AS float) AS [WIDTH],
    CAST(0 AS float) AS [LENGTH],
    CAST(0 AS float) AS [QTY],
    CAST(0 AS float) AS [BASE_QTY],
    CAST(NULL AS nvarchar(50)) AS [UNIT_ID],
    CAST(NULL AS nvarchar(50)) AS [BASE_UNIT_ID],
    CAST(NULL AS nvarchar(200)) AS [UNIT_NAME],
    CAST(NULL AS nvarchar(200)) AS [BASE_UNIT_NAME],
    CAST(0 AS float) AS [PRICE],
    0-D.Amount AS [AMOUNT],
    0-D.Amount AS [BASE_CURRENCY_AMOUNT],
    D.IsRec AS [IS_REC],
    CAST(NULL AS uniqueidentifier) AS [OID],
    CAST(NULL AS nvarchar(200)) AS [FORMULA],
    CAST(NULL AS float) AS [O_OWE_QTY],
    CAST(0 AS bit) AS [IS_POSTED],
    CAST(0 AS float) AS [DENSITY],
    CAST(0 AS float) AS [WEIGHED],
    D.DiscountReason AS [REMAKE],
    CAST(0 AS int) AS [SORTID],
    CAST(NULL AS float) AS [PR_WEIGHTS],
    CAST(NULL AS nvarchar(50)) AS [PR_CODE],
    CAST(NULL AS nvarchar(200)) AS [PR_NAME],
    CAST(NULL AS nvarchar(50)) AS [MARGIN],
    CAST(NULL AS float) AS [PR_PRICE],
    CAST(NULL AS float) AS [INVERTED_ANGLE],
    CAST(NULL AS float) AS [QUOTED_PRICE],
    CAST(NULL AS float) AS [PR_AMOUNT],
    CAST(NULL AS decimal(18,4)) AS [WIDTH_DIFF],
    CAST(NULL AS decimal(18,4)) AS [AMOUNT_DIFF],
    CAST(0 AS bit) AS [IS_CUSTOMER_MATERIAL],
    CAST(0 AS bit) AS [IS_WEIGHT2AMOUNT],
    CAST(0 AS bit) AS [IS_QTY2PRAMOUNT],
    C.SALES AS [SALES]
FROM dbo.SaleDiscount D
LEFT JOIN dbo.BASE_CUSTOMERS C ON C.ID=D.CustomerID
GO

CREATE VIEW dbo.[PURCHASE_ORDER_LIST_VIEW]
AS
SELECT
    H.[ID],
    H.[SN],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[VENDOR_ID],
    H.[VENDOR_NAME],
    H.[CURRENCY_ID],
    H.[TAX_RATE],
    H.[IS_LOCK],
    H.[LOCK_MSG],
    H.[PAYMENT_PERIOD],
    L.[MATERIAL_ID],
    L.[MATERIAL_NAME],
    L.[SIZE],
    L.[VENDOR_M_CODE],
    L.[LENGTH],
    L.[WIDTH],
    L.[THICKNESS],
    L.[QTY],
    L.[BASE_QTY],
    L.[DENSITY],
    L.[UNIT_ID],
    L.[UNIT_NAME],
    L.[BASE_UNIT_ID],
    L.[BASE_UNIT_NAME],
    L.[PRICE],
    L.[AMOUNT],
    L.[REMAKE],
    L.[DELIVERY],
    L.[DELIVERY_QTY],
    L.[OWE_QTY],
    L.[IS_CLOSED],
    L.[FORMULA],
    L.[ROWID]
FROM dbo.PURCHASE_ORDER H
INNER JOIN dbo.PURCHASE_ORDER_LINE L ON L.ID=H.ID
GO

CREATE VIEW dbo.[PURCHASE_IN_LIST_VIEW]
AS
SELECT
    H.[ID],
    H.[SN],
    H.[TYPE],
    H.[VENDOR_ID],
    H.[VENDOR_NAME],
    H.[STORAGE_ID],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[IS_LOCK],
    H.[LOCK_MSG],
    H.[Notes],
    H.[Notes2],
    L.[ROWID],
    L.[MATERIAL_ID],
    L.[MATERIAL_NAME],
    L.[OSN],
    L.[VENDOR_M_CODE],
    L.[SIZE],
    L.[LENGTH],
    L.[WIDTH],
    L.[THICKNESS],
    L.[QTY],
    L.[UNIT_ID],
    L.[UNIT_NAME],
    L.[BASE_QTY],
    L.[BASE_UNIT_ID],
    L.[BASE_UNIT_NAME],
    L.[REMAKE],
    L.[IS_REC],
    L.[OID],
    L.[FORMULA],
    L.[O_OWE_QTY],
    L.[IS_POSTED],
    L.[DENSITY],
    L.[WEIGHED],
    L.[PRICE],
    L.[AMOUNT],
    ISNULL(PO.CURRENCY_ID,V.CURRENCY) AS [CURRENCY_ID]
FROM dbo.PURCHASE_IN H
INNER JOIN dbo.PURCHASE_IN_LINE L ON L.ID=H.ID
LEFT JOIN dbo.PURCHASE_ORDER_LINE OL ON OL.ROWID=L.OID
LEFT JOIN dbo.PURCHASE_ORDER PO ON PO.ID=OL.ID
LEFT JOIN dbo.BASE_VENDOR V ON V.ID=H.VENDOR_ID
GO

CREATE VIEW dbo.[STOCK_OTHER_INOUT_LIST_VIEW]
AS
SELECT
    H.[ID],
    H.[SN],
    H.[TYPE],
    H.[FLOW_ID],
    H.[FLOW_TYPE_ID],
    H.[STORAGE_ID],
    H.[CREATED],
    H.[CREATE_TIME],
    H.[IS_LOCK],
    H.[LOCK_MSG],
    L.[ROWID],
    L.[SORTID],
    L.[MATERIAL_ID],
    L.[MATERIAL_NAME],
    L.[SIZE],
    L.[LENGTH],
    L.[WIDTH],
    L.[THICKNESS],
    L.[QTY],
    L.[UNIT_ID],
    L.[UNIT_ID_NAME],
    L.[BASE_QTY],
    L.[BASE_UNIT_ID],
    L.[BASE_UNIT_NAME],
    L.[DENSITY],
    L.[FORMULA],
    L.[IS_POSTED],
    L.[REMAKE],
    H.[FLOW_NAME],
    H.[NOTE]
FROM dbo.STOCK_OTHER_INOUT H
INNER JOIN dbo.STOCK_OTHER_INOUT_LINE L ON L.ID=H.ID
GO

CREATE VIEW dbo.[STOCK_INVENTORY]
AS
SELECT
    L.[ID],
    L.[PID],
    L.[OID],
    B.SN AS [SN],
    L.[MATERIAL_ID],
    L.[SIZE],
    L.[STORAGE_ID],
    L.[O_BILL_TYPE],
    L.[OSN],
    L.[FLOW_NAME],
    L.[LENGTH],
    L.[WIDTH],
    G.IN_QTY AS [IN_QTY],
    G.OUT_QTY AS [OUT_QTY],
    G.BALANCE AS [BALANCE],
    L.[UNIT_ID],
    G.BASE_IN_QTY AS [BASE_IN_QTY],
    G.BASE_OUT_QTY AS [BASE_OUT_QTY],
    G.BASE_BALANCE AS [BASE_BALANCE],
    L.[BASE_UNIT_ID],
    L.[REMAKE],
    L.[ROWID],
    L.[FORMULA],
    L.[THICKNESS],
    L.[DENSITY],
    L.[CREATE_TIME],
    ISNULL(M.NAME,L.MATERIAL_NAME) AS [MATERIAL_NAME]
FROM (SELECT MAX(ROWID) AS ROWID,
        SUM(ISNULL(IN_QTY,0)) AS IN_QTY, SUM(ISNULL(OUT_QTY,0)) AS OUT_QTY,
        SUM(ISNULL(IN_QTY,0)-ISNULL(OUT_QTY,0)) AS BALANCE,
        SUM(ISNULL(BASE_IN_QTY,0)) AS BASE_IN_QTY, SUM(ISNULL(BASE_OUT_QTY,0)) AS BASE_OUT_QTY,
        SUM(ISNULL(BASE_IN_QTY,0)-ISNULL(BASE_OUT_QTY,0)) AS BASE_BALANCE
    FROM dbo.STOCK_BILL_LINE
    WHERE PID IN (SELECT ID FROM dbo.STOCK_BILL WHERE IS_VERIFY=1)
    GROUP BY MATERIAL_ID, STORAGE_ID, THICKNESS, WIDTH, [LENGTH]) G
INNER JOIN dbo.STOCK_BILL_LINE L ON L.ROWID=G.ROWID
LEFT JOIN dbo.STOCK_BILL B ON B.ID=L.PID
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=L.MATERIAL_ID
GO

CREATE VIEW dbo.[STOCK_SUBLEDAGER]
AS
SELECT
    L.[ID],
    L.[PID],
    L.[OID],
    L.[MATERIAL_ID],
    L.[SIZE],
    L.[STORAGE_ID],
    L.[O_BILL_TYPE],
    L.[OSN],
    L.[FLOW_NAME],
    L.[LENGTH],
    L.[WIDTH],
    L.[IN_QTY],
    L.[OUT_QTY],
    R.BALANCE AS [BALANCE],
    L.[UNIT_ID],
    L.[BASE_IN_QTY],
    L.[BASE_OUT_QTY],
    R.BASE_BALANCE AS [BASE_BALANCE],
    L.[BASE_UNIT_ID],
    L.[REMAKE],
    L.[ROWID],
    L.[FORMULA],
    L.[THICKNESS],
    L.[DENSITY],
    B.SN AS [SN],
    L.[CREATE_TIME],
    ISNULL(M.NAME,L.MATERIAL_NAME) AS [MATERIAL_NAME],
    ISNULL(M.NAME,L.MATERIAL_NAME) AS [NAME],
    S.NAME AS [STORAGE_NAME],
    CASE L.O_BILL_TYPE WHEN 'PURCHASE_IN' THEN N'采购入库' WHEN 'SALE_OUT' THEN N'销售出货' WHEN 'PRODUCE_MACHINES' THEN N'切割单' WHEN 'STOCK_OTHER_INOUT' THEN N'其它出入库' WHEN 'PRODUCE_INOUT' THEN N'生产领料入库' WHEN 'StockAdjust' THEN N'库存调整' ELSE L.O_BILL_TYPE END AS [O_BILL_TYPE_NAME],
    U.NAME AS [UNIT_NAME],
    BU.NAME AS [BASE_UNIT_NAME],
    B.CREATED AS [CREATED],
    B.IS_VERIFY AS [IS_VERIFY],
    B.REMAKE AS [PRemke]
FROM dbo.STOCK_BILL_LINE L
LEFT JOIN dbo.STOCK_BILL B ON B.ID=L.PID
LEFT JOIN (SELECT L1.ID,
        SUM(ISNULL(L2.IN_QTY,0)-ISNULL(L2.OUT_QTY,0)) AS BALANCE,
        SUM(ISNULL(L2.BASE_IN_QTY,0)-ISNULL(L2.BASE_OUT_QTY,0)) AS BASE_BALANCE
    FROM dbo.STOCK_BILL_LINE L1
    INNER JOIN dbo.STOCK_BILL_LINE L2 ON L2.MATERIAL_ID=L1.MATERIAL_ID AND L2.STORAGE_ID=L1.STORAGE_ID
        AND L2.THICKNESS=L1.THICKNESS AND L2.WIDTH=L1.WIDTH AND L2.[LENGTH]=L1.[LENGTH] AND L2.ROWID<=L1.ROWID
    GROUP BY L1.ID) R ON R.ID=L.ID
LEFT JOIN dbo.BASE_MATERIALS M ON M.ID=L.MATERIAL_ID
LEFT JOIN dbo.BASE_DICTIONARY S ON S.[TYPE]='STORAGE' AND S.ID=L.STORAGE_ID
LEFT JOIN dbo.BASE_DICTIONARY U ON U.[TYPE]='UNIT' AND U.ID=L.UNIT_ID
LEFT JOIN dbo.BASE_DICTIONARY BU ON BU.[TYPE]='UNIT' AND BU.ID=L.BASE_UNIT_ID
GO

-- ========== procedures ==========

CREATE PROCEDURE PSYS.GETSYSCODE
    @TableName nvarchar(50),
    @Code nvarchar(50),
    @Column nvarchar(50),
    @NewSN varchar(20) OUTPUT
AS
BEGIN
    -- next number for @Code: prefix + yyMMdd + a 4-digit sequence that restarts each day
    DECLARE @Day nvarchar(6)
    DECLARE @Prefix nvarchar(10)
    DECLARE @LastDay nvarchar(6)
    DECLARE @No int
    SET @Day = RIGHT(CONVERT(varchar(8), GETDATE(), 112), 6)
    SET @Prefix = NULL
    SELECT @Prefix = PREFIX, @LastDay = SN_DATE, @No = SN_NO FROM dbo.SYS_SN_RULE WHERE CODE = @Code
    IF @Prefix IS NULL
    BEGIN
        SET @Prefix = ''
        SET @LastDay = ''
        SET @No = 0
        INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (@Code, @Prefix, @Day, 0)
    END
    IF @LastDay = @Day
    BEGIN
        SET @No = @No + 1
    END
    ELSE
    BEGIN
        SET @No = 1
    END
    UPDATE dbo.SYS_SN_RULE SET SN_DATE = @Day, SN_NO = @No WHERE CODE = @Code
    SET @NewSN = @Prefix + @Day + CASE WHEN @No < 10000 THEN RIGHT('0000' + CONVERT(varchar(10), @No), 4) ELSE CONVERT(varchar(10), @No) END
END
GO

CREATE PROCEDURE dbo.P_MatchinesInventoryUploadLog
    @TStorageID nvarchar(50),
    @Created nvarchar(200)
AS
BEGIN
    -- the upload rows are turned into cutting orders in C# (SM2.BLL PRODUCE_MACHINES.SaveMatchinesListAll
    -- with ORDER_ID); here the staged rows are only cleared
    DELETE FROM dbo.Temp_MatchinesInventoryUploadLog
END
GO

CREATE PROCEDURE dbo.PROCTEST
AS
BEGIN
    RETURN
END
GO

-- ========== seed ==========

INSERT INTO dbo.SYS_USER (ID, PWD, PART_ID, NAME, CREATE_TIME, LOGIN_TIME, IS_USE, CARD_ID, CREATED, ORG_ID)
VALUES (N'admin', N'21232F297A57A5A743894A0E4A801FC3', NULL, N'管理员', GETDATE(), GETDATE(), 1, NULL, N'admin', N'01')
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE101', N'基础资料', N'物料清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE102', N'基础资料', N'新增物料', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE201', N'基础资料', N'客户清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE202', N'基础资料', N'新增客户', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE301', N'基础资料', N'供应商清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE302', N'基础资料', N'新增供应商', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE401', N'基础资料', N'字典', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE402', N'基础资料', N'字典维护', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE502', N'基础资料', N'汇率设置', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE601', N'基础资料', N'客户料号对照表(报价)', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE602', N'基础资料', N'客户报价维护', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE60A', N'基础资料', N'客户报价审核', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE60B', N'基础资料', N'客户报价删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE701', N'基础资料', N'供应商料号对照表', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASE702', N'基础资料', N'供应商报价维护', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'BASEA01', N'基础资料', N'基础资料导出', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA101', N'应收应付', N'销售发票', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA102', N'应收应付', N'销售发票保存删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA103', N'应收应付', N'销售发票锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA201', N'应收应付', N'收款单(未收款计划)', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA202', N'应收应付', N'收款单保存删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA203', N'应收应付', N'收款单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA301', N'应收应付', N'采购发票', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA302', N'应收应付', N'采购发票保存删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA303', N'应收应付', N'采购发票锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA401', N'应收应付', N'付款单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA402', N'应收应付', N'付款单保存删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA403', N'应收应付', N'付款单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'CA501', N'应收应付', N'销售毛利表', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'MP201', N'生产', N'生产领料[入库]清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'MP202', N'生产', N'新增生产领料[入库]', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'MP203', N'生产', N'生产领料[入库]锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'MP204', N'生产', N'生产领料[入库]删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'MP301', N'生产', N'手工切割(切割记录)', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'MP302', N'生产', N'自动切割', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC101', N'采购', N'采购订单列表', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC102', N'采购', N'新增采购订单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC103', N'采购', N'采购订单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC104', N'采购', N'采购订单删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC201', N'采购', N'采购入库[退货]清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC202', N'采购', N'采购入库[退货]', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC203', N'采购', N'采购入库锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC204', N'采购', N'采购入库删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC205', N'采购', N'采购入库对帐标记', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC206', N'采购', N'采购入库导出', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC401', N'采购', N'采购对帐单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC402', N'采购', N'采购对帐单保存删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC403', N'采购', N'采购对帐单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURC404', N'采购', N'采购对帐单导出', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'PURCA01', N'采购', N'查看全部采购价格', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE101', N'销售', N'销售订单列表', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE102', N'销售', N'新增销售订单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE103', N'销售', N'销售订单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE104', N'销售', N'销售订单删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE201', N'销售', N'出货[退货]清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE202', N'销售', N'新增出货单[退货单]', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE203', N'销售', N'出货单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE204', N'销售', N'对帐清单导出', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE205', N'销售', N'出货对帐标记', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE206', N'销售', N'出货单导出', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE301', N'样品', N'样品清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE302', N'样品', N'新增样品', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE303', N'样品', N'样品审核', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE304', N'样品', N'样品删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE401', N'销售', N'销售对帐', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE402', N'销售', N'对帐单保存删除(自动创建对帐单)', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE403', N'销售', N'对帐单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE404', N'销售', N'对帐单导出', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE501', N'销售', N'销售折扣列表', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE502', N'销售', N'新增销售折扣', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE503', N'销售', N'销售折扣锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALE504', N'销售', N'销售折扣删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALEA01', N'销售', N'查看全部销售价格', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SALEA02', N'销售', N'对帐单延期', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK101', N'库存', N'其它出库入库清单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK102', N'库存', N'其它出库[入库]', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK103', N'库存', N'其它出入库锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK104', N'库存', N'其它出入库删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK201', N'库存', N'出入库单记录', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK202', N'库存', N'出入库帐', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK203', N'库存', N'出入库单审核', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK204', N'库存', N'出入库单删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK301', N'库存', N'库存结存(明细帐/报警/汇总)', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK302', N'库存', N'盘点单', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK401', N'库存', N'盘点记录', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK402', N'库存', N'盘点单保存删除', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'STOCK403', N'库存', N'盘点单锁定', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SYS102', N'系统设置', N'系统整体参数', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SYS202', N'系统设置', N'用户', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SYS302', N'系统设置', N'用户权限', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SYS402', N'系统设置', N'用户报表设置', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SYS502', N'系统设置', N'表单列查看权限配置', NULL)
INSERT INTO dbo.SYS_RIGHT (ID, MODEL_NAME, NAME, DESCRIPTION) VALUES (N'SYS603', N'系统设置', N'表单行查看权限配置', NULL)
INSERT INTO dbo.SYS_USER_RIGHT (USER_ID, RIGHT_ID) SELECT N'admin', ID FROM dbo.SYS_RIGHT
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'CNY', N'CURRENCY', N'人民币', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'USD', N'CURRENCY', N'美元', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'0', N'PAYMENT_PERIOD', N'现结', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'-3', N'PAYMENT_PERIOD', N'货到3天', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'30', N'PAYMENT_PERIOD', N'月结30天', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'60', N'PAYMENT_PERIOD', N'月结60天', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'PAYMENT_METHOD', N'现金', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'PAYMENT_METHOD', N'银行转帐', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'03', N'PAYMENT_METHOD', N'承兑汇票', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'PAYMENT_TYPE', N'货款', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'PAYMENT_TYPE', N'预付款', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'INVOICE_TYPE', N'增值税专用发票', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'INVOICE_TYPE', N'增值税普通发票', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'STORAGE', N'原料仓', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'STORAGE', N'成品仓', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'ADJUST', N'盘点调整', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'ADJUST', N'报损', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'DEPARTMENT', N'生产部', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'DEPARTMENT', N'销售部', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'03', N'DEPARTMENT', N'采购部', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'KG', N'UNIT', N'公斤', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'PCS', N'UNIT', N'件', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'M', N'UNIT', N'米', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'M_TYPE', N'板材', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'M_TYPE', N'棒材', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'M_FR', N'现货', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'M_FR', N'订货', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'FLOW_TYPE', N'客户', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'02', N'FLOW_TYPE', N'供应商', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'03', N'FLOW_TYPE', N'部门', NULL, 0)
INSERT INTO dbo.BASE_DICTIONARY (ID, [TYPE], NAME, DESCRIPTION, IS_DELETE) VALUES (N'01', N'ORG', N'总公司', NULL, 0)
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'Company', N'N', N'5D49F5C97A01D0846D09F861896B12E4', N'公司名称(加密)')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'ServiceEndDate', N'N', N'0035C1EF9B3A5C0A79D815A5ABC8253D', N'服务结束日期(加密)')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'TrialEndDate', N'N', N'0035C1EF9B3A5C0A79D815A5ABC8253D', N'试用结束日期(加密)')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'BaseCurrency', N'Y', N'CNY', N'基准货币')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'SaleOrderSaveUpdatePrice', N'Y', N'N', N'提交销售订单时刷新物料单价')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'PurchaseOrderSaveUpdatePrice', N'Y', N'N', N'提交采购订单时刷新物料单价')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'SaleOrderToOutDefaultStorage', N'Y', N'02', N'销售订单转出库单时默认的目标仓库')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'SaleOrderToProduceInOutDefaultPart', N'Y', N'01', N'销售订单转生产单时默认的部门')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'SaleOrderToProduceInOutDefaultStorage', N'Y', N'02', N'销售订单转生产单时默认的目标仓库')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'PurchaseOrderToInDefaultStore', N'Y', N'01', N'采购订单转入库单时默认的目标仓库')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'ProduceMatchinesFStorage', N'Y', N'01', N'生产用料转移单出仓库')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'ProduceMatchinesTStorage', N'Y', N'02', N'生产用料转移单入仓库')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'PurchaseInSaveUpdateStock', N'Y', N'Y', N'提交采购收货入库单时刷新库存数')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'SaleOutSaveUpdateStock', N'Y', N'Y', N'提交销售出库单时刷新库存数')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'OtherInOutSaveUpdateStock', N'Y', N'Y', N'提交其他出入库单时刷新库存数')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'ProductInOutSaveUpdateStock', N'Y', N'Y', N'提交产成品出入库单时刷新库存数')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'StockBillSaveUpdateMaterialSize', N'Y', N'Y', N'提交进销存单据时更新物料尺寸')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'CustomerAddingAddRightForCreated', N'Y', N'N', N'录入客户时，新客户默认对该员工可见')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'MaterialAddingAddRightForCreated', N'Y', N'N', N'录入物料时，新物料默认对该员工可见')
INSERT INTO dbo.SYS_CONFIG (ID, IS_MODIFY, VALUE, DESCRIPTION) VALUES (N'VendorAddingAddRightForCreated', N'Y', N'N', N'录入供应商时，新供应商默认对该员工可见')
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'SALE_ORDER', N'SO', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'SALE_OUT', N'SD', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'PRODUCE_INOUT', N'MP', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'STOCK_BILL', N'SB', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'STOCK_OTHER_INOUT', N'OT', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'CAPayment', N'FK', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'CAReceivables', N'SK', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'SaleCheck', N'SC', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'PurchaseCheck', N'PC', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'StockAdjust', N'SA', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'PURCHASE_IN', N'PI', N'', 0)
INSERT INTO dbo.SYS_SN_RULE (CODE, PREFIX, SN_DATE, SN_NO) VALUES (N'PURCHASE_ORDER', N'PO', N'', 0)
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'SALE_ORDER_LIST_VIEW', N'CHS', N'销售订单列表')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'SALE_OUT_LIST_VIEW', N'CHS', N'出货[退货]清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'SALE_SAMPLE_VIEW', N'CHS', N'样品清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'CHS', N'采购订单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'PURCHASE_IN_LIST_VIEW', N'CHS', N'采购入库[退货]清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'STOCK_BILL_VIEW', N'CHS', N'出入库单记录')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'CHS', N'其它出库入库清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'STOCK_INVENTORY', N'CHS', N'库存结存')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'STOCK_SUBLEDAGER', N'CHS', N'库存明细查询')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'CHS', N'价格设置')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'PRODUCE_LOSS', N'CHS', N'生产漏失率')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'frmCAReceivablePlan', N'CHS', N'未收款计划(原币)')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'SaleCheck', N'CHS', N'销售对帐清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'PurchaseCheck', N'CHS', N'采购对帐清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'CASaleInvoiceList', N'CHS', N'销售发票清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'CAPurchaseInvoiceList', N'CHS', N'采购发票清单')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'CAReceivablesList', N'CHS', N'收款记录')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'CAPaymentList', N'CHS', N'付款记录')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'frmSaleGrossProfit', N'CHS', N'销售毛利明细')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'frmSaleGrossProfitToday', N'CHS', N'销售毛利按日汇总')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'StockAdjust', N'CHS', N'盘点记录')
INSERT INTO dbo.SYS_TABLE (TABLE_ID, DIALECT_ID, NAME) VALUES (N'frmCAReceivablePlanBaseCurrency', N'CHS', N'未收款计划(本位币)')
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CUSTOMER_ID', N'CHS', N'客户代码', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CUSTOMER_NAME', N'CHS', N'客户', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CURRENCY_ID', N'CHS', N'币别', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'TAX_RATE', N'CHS', N'税率', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'MATERIAL_ID', N'CHS', N'料号', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'MATERIAL_NAME', N'CHS', N'品名', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'SIZE', N'CHS', N'规格', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'LENGTH', N'CHS', N'长度', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'IS_LOCK', N'CHS', N'锁单', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'LOCK_MSG', N'CHS', N'锁单信息', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'WIDTH', N'CHS', N'宽度', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'THICKNESS', N'CHS', N'厚度', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CUSTOMER_M_CODE', N'CHS', N'客户料号', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CUSTOMER_SN', N'CHS', N'客户单号', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'QTY', N'CHS', N'数量', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'DELIVERY_QTY', N'CHS', N'已交货', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'PR_CODE', N'CHS', N'加工代码', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'PR_NAME', N'CHS', N'加工类型', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'INVERTED_ANGLE', N'CHS', N'倒角度', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'MARGIN', N'CHS', N'加工要求', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'PR_PRICE', N'CHS', N'加工单价', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'PR_AMOUNT', N'CHS', N'加工费用', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'OWE_QTY', N'CHS', N'未交货', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'UNIT_ID', N'CHS', N'单位', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'BASE_QTY', N'CHS', N'基本计量数量', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'BASE_UNIT_ID', N'CHS', N'基本计量单位', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'PRICE', N'CHS', N'单价', 0, 28)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'AMOUNT', N'CHS', N'金额', 0, 29)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'DELIVERY', N'CHS', N'交期', 0, 30)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'REMAKE', N'CHS', N'备注', 0, 31)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'IS_CLOSED', N'CHS', N'关闭', 0, 32)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CREATED', N'CHS', N'创建人', 0, 33)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 34)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_ORDER_LIST_VIEW', N'IS_READY', N'CHS', N'备料', 0, 35)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CUSTOMER_NO', N'CHS', N'单号2', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CUSTOMER_ID', N'CHS', N'客户编号', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'PAYMENT_PERIOD', N'CHS', N'结算方式', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'STORAGE_ID', N'CHS', N'仓库代码', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CUSTOMER_NAME', N'CHS', N'客户', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'TYPE', N'CHS', N'类型', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'IS_LOCK', N'CHS', N'锁单', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'LOCK_MSG', N'CHS', N'锁单信息', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'MATERIAL_ID', N'CHS', N'料号', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'SIZE', N'CHS', N'规格', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'OSN', N'CHS', N'来源单号', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CSN', N'CHS', N'客户单号', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CUSTOMER_M_CODE', N'CHS', N'客户料号', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'LENGTH', N'CHS', N'长度', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'WIDTH', N'CHS', N'宽度', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'QTY', N'CHS', N'数量', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'PRICE', N'CHS', N'单价', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'AMOUNT', N'CHS', N'金额', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'BASE_QTY', N'CHS', N'基本计量数量', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'BASE_UNIT_ID', N'CHS', N'基本计量单位', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CURRENCY_ID', N'CHS', N'币别', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'WIDTH_DIFF', N'CHS', N'理算重量差', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'AMOUNT_DIFF', N'CHS', N'理算金额差', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'TAX_RATE', N'CHS', N'税率', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'RATE', N'CHS', N'汇率', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'BASE_CURRENCY_AMOUNT', N'CHS', N'本位币金额', 0, 28)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'REMAKE', N'CHS', N'备注', 0, 29)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'WEIGHED', N'CHS', N'磅重', 0, 30)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'IS_REC', N'CHS', N'对帐', 0, 31)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'IS_POSTED', N'CHS', N'过帐', 0, 32)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'CREATED', N'CHS', N'创建人', 0, 33)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'UNIT_ID', N'CHS', N'单位', 0, 34)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'PR_CODE', N'CHS', N'加工代码', 0, 35)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'PR_NAME', N'CHS', N'加工名称', 0, 36)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'MARGIN', N'CHS', N'加工要求', 0, 37)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'PR_PRICE', N'CHS', N'加工单价', 0, 38)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'PR_AMOUNT', N'CHS', N'加工费', 0, 39)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_OUT_LIST_VIEW', N'INVERTED_ANGLE', N'CHS', N'倒角度', 0, 40)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'CUSTOMER_ID', N'CHS', N'客户编号', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'SNAME', N'CHS', N'客户', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'PRODUCT_NAME', N'CHS', N'产品名称', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'CUSTOMER_M_CODE', N'CHS', N'客户料号', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'PRODUCT_DESCRIPTION', N'CHS', N'产品描述', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'SIZE_DESCRIPTION', N'CHS', N'尺寸描述', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'PART_ID', N'CHS', N'部门', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'PM_QTY', N'CHS', N'样品数量', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'TRY_QTY', N'CHS', N'试样数量', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'HAND_OF', N'CHS', N'经手人', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'MATERIAL_DESCRIPTION', N'CHS', N'材质描述', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'PRINCIPAL_DESCRIPTION', N'CHS', N'负责人说明', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'DELIVERY', N'CHS', N'交期', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'RESULT', N'CHS', N'结果', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'UNUSUAL', N'CHS', N'异常', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'UNUSUAL_HANDLE', N'CHS', N'异常处理', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'IS_VERIFY', N'CHS', N'审核', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'CREATED', N'CHS', N'创建人', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SALE_SAMPLE_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'CREATED', N'CHS', N'创建者', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'VENDOR_ID', N'CHS', N'供应商代码', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'VENDOR_NAME', N'CHS', N'供应商名称', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'CURRENCY_ID', N'CHS', N'币别', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'TAX_RATE', N'CHS', N'税率', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'IS_LOCK', N'CHS', N'锁单', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'LOCK_MSG', N'CHS', N'锁单信息', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'PAYMENT_PERIOD', N'CHS', N'付款方式', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'MATERIAL_ID', N'CHS', N'料号', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'MATERIAL_NAME', N'CHS', N'品名', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'SIZE', N'CHS', N'规格', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'THICKNESS', N'CHS', N'厚', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'WIDTH', N'CHS', N'宽', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'LENGTH', N'CHS', N'长', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'QTY', N'CHS', N'数量', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'BASE_QTY', N'CHS', N'基本单位数量', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'DENSITY', N'CHS', N'密度', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'UNIT_ID', N'CHS', N'单位代码', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'UNIT_NAME', N'CHS', N'单位名称', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'BASE_UNIT_ID', N'CHS', N'基础计量单位代码', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'BASE_UNIT_NAME', N'CHS', N'基础计量单位名称', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'PRICE', N'CHS', N'单价', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'AMOUNT', N'CHS', N'金额', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'REMAKE', N'CHS', N'备注', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'DELIVERY', N'CHS', N'交期', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'DELIVERY_QTY', N'CHS', N'已交货', 0, 28)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'OWE_QTY', N'CHS', N'欠交', 0, 29)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_ORDER_LIST_VIEW', N'IS_CLOSED', N'CHS', N'关闭', 0, 30)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'TYPE', N'CHS', N'类型', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'CREATED', N'CHS', N'创建者', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'VENDOR_ID', N'CHS', N'供应商代码', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'VENDOR_NAME', N'CHS', N'供应商名称', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'STORAGE_ID', N'CHS', N'仓库', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'IS_LOCK', N'CHS', N'锁单', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'LOCK_MSG', N'CHS', N'锁单信息', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'Notes', N'CHS', N'备注1', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'Notes2', N'CHS', N'备注2', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'OSN', N'CHS', N'来源单号', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'MATERIAL_ID', N'CHS', N'料号', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'MATERIAL_NAME', N'CHS', N'品名', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'SIZE', N'CHS', N'规格', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'THICKNESS', N'CHS', N'厚', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'WIDTH', N'CHS', N'宽', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'LENGTH', N'CHS', N'长', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'QTY', N'CHS', N'数量', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'UNIT_NAME', N'CHS', N'单位', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'BASE_QTY', N'CHS', N'理重', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'WEIGHED', N'CHS', N'磅重', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'BASE_UNIT_NAME', N'CHS', N'基础计量单位', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'DENSITY', N'CHS', N'密度', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'PRICE', N'CHS', N'单价', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'AMOUNT', N'CHS', N'金额', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'O_OWE_QTY', N'CHS', N'订单欠交', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'IS_REC', N'CHS', N'已对帐', 0, 28)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PURCHASE_IN_LIST_VIEW', N'REMAKE', N'CHS', N'备注', 0, 29)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'TYPE', N'CHS', N'类型', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'STORAGE_ID', N'CHS', N'仓库代码', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'STORAGE_NAME', N'CHS', N'仓库', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'CREATED', N'CHS', N'创建人', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'IS_VERIFY', N'CHS', N'审核', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_BILL_VIEW', N'REMAKE', N'CHS', N'备注', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'TYPE', N'CHS', N'类型', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'FLOW_TYPE_ID', N'CHS', N'往来类型', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'FLOW_ID', N'CHS', N'往来代码', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'FLOW_NAME', N'CHS', N'往来', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'STORAGE_ID', N'CHS', N'仓库', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'CREATED', N'CHS', N'创建人', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'IS_LOCK', N'CHS', N'锁单', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'LOCK_MSG', N'CHS', N'锁单信息', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'SORTID', N'CHS', N'序号', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'MATERIAL_ID', N'CHS', N'料号', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'MATERIAL_NAME', N'CHS', N'品名', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'SIZE', N'CHS', N'规格', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'THICKNESS', N'CHS', N'厚度', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'WIDTH', N'CHS', N'宽度', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'LENGTH', N'CHS', N'长度', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'DENSITY', N'CHS', N'密度', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'QTY', N'CHS', N'数量', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'UNIT_ID_NAME', N'CHS', N'单位', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'BASE_QTY', N'CHS', N'基本数量', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'BASE_UNIT_NAME', N'CHS', N'基本单位', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'FORMULA', N'CHS', N'公式', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'IS_POSTED', N'CHS', N'过帐', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'REMAKE', N'CHS', N'备注', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_OTHER_INOUT_LIST_VIEW', N'NOTE', N'CHS', N'单据备注', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'MATERIAL_ID', N'CHS', N'料号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'MATERIAL_NAME', N'CHS', N'品名', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'SIZE', N'CHS', N'规格', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'THICKNESS', N'CHS', N'厚度', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'WIDTH', N'CHS', N'宽度', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'LENGTH', N'CHS', N'长度', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'DENSITY', N'CHS', N'密度', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'STORAGE_ID', N'CHS', N'仓库', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'BALANCE', N'CHS', N'结存', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'UNIT_ID', N'CHS', N'单位', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'BASE_BALANCE', N'CHS', N'基本单位结存', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_INVENTORY', N'BASE_UNIT_ID', N'CHS', N'基本单位', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'CREATED', N'CHS', N'创建人', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'CREATE_TIME', N'CHS', N'创建时间', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'PRemke', N'CHS', N'备注', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'MATERIAL_ID', N'CHS', N'料号', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'NAME', N'CHS', N'品名', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'SIZE', N'CHS', N'规格', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'STORAGE_ID', N'CHS', N'仓库代码', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'STORAGE_NAME', N'CHS', N'仓库名称', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'O_BILL_TYPE_NAME', N'CHS', N'类源单据类型', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'OSN', N'CHS', N'来源单号', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'FLOW_NAME', N'CHS', N'往来', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'LENGTH', N'CHS', N'长度', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'WIDTH', N'CHS', N'宽度', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'THICKNESS', N'CHS', N'厚度', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'DENSITY', N'CHS', N'密度', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'IN_QTY', N'CHS', N'入库数量', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'OUT_QTY', N'CHS', N'出库数量', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'BALANCE', N'CHS', N'结存', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'UNIT_ID', N'CHS', N'单位', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'UNIT_NAME', N'CHS', N'单位名称', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'BASE_IN_QTY', N'CHS', N'基本单位入库数', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'BASE_OUT_QTY', N'CHS', N'基本单位出库数', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'BASE_BALANCE', N'CHS', N'基本单位结存', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'BASE_UNIT_ID', N'CHS', N'基本单位', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'BASE_UNIT_NAME', N'CHS', N'基本单位名称', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'STOCK_SUBLEDAGER', N'REMAKE', N'CHS', N'备注', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'ROWID', N'CHS', N'ROWID', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'MATERIALS_ID', N'CHS', N'料号', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'MATERIAL_NAME', N'CHS', N'品名', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'SIZE', N'CHS', N'规格', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'UNIT_ID', N'CHS', N'单位', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'CURRENCY_ID', N'CHS', N'币别', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'TAX_RATE', N'CHS', N'税率', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'CUSTOMERS_M_CODE', N'CHS', N'客户料号', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'PRICE', N'CHS', N'单价', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'THICKNESS_MIN', N'CHS', N'厚度>', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'THICKNESS_MAX', N'CHS', N'厚度<=', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'DIAMETER_MIN', N'CHS', N'直径>', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'DIAMETER_MAX', N'CHS', N'直径<=', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'EFFECTIVE_DATE', N'CHS', N'生效时间', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'CREATED', N'CHS', N'创建人', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'CREATE_TIME', N'CHS', N'创建时间', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'BASE_CUSTOMERS_PRICE_VIEW', N'IS_VERIFY', N'CHS', N'审核', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'SN', N'CHS', N'订单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'CUSTOMER_ID', N'CHS', N'客户代码', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'CUSTOMER_NAME', N'CHS', N'客户名称', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'MATERIALS_ID', N'CHS', N'料号', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'MATERIALS_NAME', N'CHS', N'品名', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'MATERIALS_BASE_UNIT', N'CHS', N'基本单位', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'LENGTH', N'CHS', N'长度', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'WIDTH', N'CHS', N'宽度', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'ORDRY_QTY', N'CHS', N'订单数量', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'ORDERY_UNIT', N'CHS', N'订单单位', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'ORDER_BASE_QTY', N'CHS', N'订单基本单位数量', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'PRODUCE_OUT_QTY', N'CHS', N'领料数', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'PRODUCT_OUT_UNIT', N'CHS', N'领料单位', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'PRODUCE_OUT_BASE_QTY', N'CHS', N'领料基本单位数量', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'PRODUCE_IN_QTY', N'CHS', N'入库数量', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'PRODUCT_IN_UNIT', N'CHS', N'入库基本单位', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'PRODUCE_IN_BASE_QTY', N'CHS', N'入库基本单位数量', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'DIFFERENCE_QTY', N'CHS', N'差异', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PRODUCE_LOSS', N'LOSS_RATE', N'CHS', N'损耗率', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'CustomerID', N'CHS', N'客户代码', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'CustomerName', N'CHS', N'客户名称', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'SN', N'CHS', N'对帐单号', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'CreateTime', N'CHS', N'对帐日期', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'PaymentPeriod', N'CHS', N'付款条件', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'PaymentDate', N'CHS', N'收款日期', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'CurrencyID', N'CHS', N'币别', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'ExchangeRate', N'CHS', N'汇率', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'TotleTaxAmount', N'CHS', N'应收金额', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'ReceivableAmount', N'CHS', N'已收金额', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'UnbilledRecevableAmount', N'CHS', N'未收金额', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'BaseTotleTaxAmount', N'CHS', N'应收金额(本位币)', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'BaseReceivableAmount', N'CHS', N'已收金额(本位币)', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'BaseUnbilledRecevableAmount', N'CHS', N'未收金额(本位币)', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlan', N'IsLock', N'CHS', N'锁单', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'CustomerID', N'CHS', N'客户代码', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'CustomerName', N'CHS', N'客户名称', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'BaseQty', N'CHS', N'理重', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'Sales', N'CHS', N'业务员', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'Weighed', N'CHS', N'磅重', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'TotleTax', N'CHS', N'税额', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'TotleTaxAmount', N'CHS', N'折后金额', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'TotleBaseTaxAmount', N'CHS', N'含税基本价', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'IsLock', N'CHS', N'锁单', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'LockkMsg', N'CHS', N'锁单信息', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'Note1', N'CHS', N'备注1', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'Note2', N'CHS', N'备注2', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'DiscountRate', N'CHS', N'折扣率', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'SaleAmount', N'CHS', N'销售额', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'OriginalPaymentDate', N'CHS', N'原付款日期', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'CreateTime', N'CHS', N'创建时间', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'Created', N'CHS', N'创建人', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'TaxRate', N'CHS', N'税率', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'TotleAmount', N'CHS', N'未税额', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'PaymentDate', N'CHS', N'应付日期', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'CurrencyID', N'CHS', N'币别', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'PaymentPeriod', N'CHS', N'付款天数', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'InvoicedAmount', N'CHS', N'开票未税', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'InvoicedTaxAmount', N'CHS', N'开票含税', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'InvoicedUnbilledAmount', N'CHS', N'未开票金额', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'SaleCheck', N'InvoicedUnbilledTaxAmount', N'CHS', N'未开票含税', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'VendorID', N'CHS', N'供应商代码', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'VendorName', N'CHS', N'供应商名称', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'CurrencyID', N'CHS', N'币别', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'ExchangeRate', N'CHS', N'汇率', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'TaxRate', N'CHS', N'税率', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'TotleAmount', N'CHS', N'对帐总金额', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'TotleTax', N'CHS', N'对帐总税额', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'TotleTaxAmount', N'CHS', N'对帐含税金额', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'TotleBaseTaxAmount', N'CHS', N'本位币含税', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'PaymentPeriod', N'CHS', N'结算方式', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'PaymentDate', N'CHS', N'计划付款日期', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'InvoicedAmount', N'CHS', N'已开票金额', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'InvoicedTax', N'CHS', N'已开票税额', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'InvoicedTaxAmount', N'CHS', N'已开票含税金额', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'InvoicedUnbilledAmount', N'CHS', N'未开票金额', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'InvoicedUnbilledTaxAmount', N'CHS', N'未开票含税金额', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'ReceivableAmount', N'CHS', N'已付款', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'UnbilledRecevableAmount', N'CHS', N'未付款', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'IsLock', N'CHS', N'锁单', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'LockkMsg', N'CHS', N'锁单信息', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'Note1', N'CHS', N'备注1', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'Note2', N'CHS', N'备注2', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'Created', N'CHS', N'创建人', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'PurchaseCheck', N'CreateTime', N'CHS', N'创建时间', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'InvoiceNo', N'CHS', N'发票号码', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'InvoiceDate', N'CHS', N'开票日期', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'CustomerID', N'CHS', N'客户代码', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'CustomerName', N'CHS', N'客户名称', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'SALES', N'CHS', N'业务员', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'OSN', N'CHS', N'单号', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'ProductDescription', N'CHS', N'产品信息', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Qty', N'CHS', N'数量', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Price', N'CHS', N'单价', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Amount', N'CHS', N'金额', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Tax', N'CHS', N'税额', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'TaxAmount', N'CHS', N'含税金额', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'BaseAmount', N'CHS', N'本位币金额', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'BaseTax', N'CHS', N'本位币税额', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'BaseTaxAmount', N'CHS', N'本位币价税合计', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Remark', N'CHS', N'备注', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'CurrencyID', N'CHS', N'币别', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'ExchangeRate', N'CHS', N'汇率', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'TaxRate', N'CHS', N'税率', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'InvoiceType', N'CHS', N'发票类型', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'TotleAmount', N'CHS', N'金额合计', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'TotleTax', N'CHS', N'税额合计', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'TotleTaxAmount', N'CHS', N'价税合计', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Node', N'CHS', N'备注', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'IsLock', N'CHS', N'锁单', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'LockMsg', N'CHS', N'锁单信息', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'Created', N'CHS', N'创建人', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CASaleInvoiceList', N'CreateTime', N'CHS', N'创建日期', 0, 28)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'InvoiceNo', N'CHS', N'发票号码', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'InvoiceDate', N'CHS', N'开票日期', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'VendorID', N'CHS', N'供应商代码', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'VendorName', N'CHS', N'供应商名称', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'OSN', N'CHS', N'单号', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'ProductDescription', N'CHS', N'产品信息', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Qty', N'CHS', N'数量', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Price', N'CHS', N'单价', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Amount', N'CHS', N'金额', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Tax', N'CHS', N'税额', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'TaxAmount', N'CHS', N'含税金额', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'BaseAmount', N'CHS', N'本位币金额', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'BaseTax', N'CHS', N'本位币税额', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'BaseTaxAmount', N'CHS', N'本位币价税合计', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Remark', N'CHS', N'备注', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'CurrencyID', N'CHS', N'币别', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'ExchangeRate', N'CHS', N'汇率', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'TaxRate', N'CHS', N'税率', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'InvoiceType', N'CHS', N'发票类型', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'TotleAmount', N'CHS', N'金额合计', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'TotleTax', N'CHS', N'税额合计', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'TotleTaxAmount', N'CHS', N'价税合计', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Node', N'CHS', N'备注', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'IsLock', N'CHS', N'锁单', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'LockMsg', N'CHS', N'锁单信息', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'Created', N'CHS', N'创建人', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPurchaseInvoiceList', N'CreateTime', N'CHS', N'创建日期', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'Sn', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'ReceiptDate', N'CHS', N'收款日期', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'CustomID', N'CHS', N'客户代码', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'CustomerName', N'CHS', N'客户名称', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'PaymentMethod', N'CHS', N'收款方式', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'PaymentType', N'CHS', N'收款类型', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'OSN', N'CHS', N'单号', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'ProductDescription', N'CHS', N'内容描述', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'Amount', N'CHS', N'金额', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'AmountFor', N'CHS', N'本位币金额', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'Remark', N'CHS', N'备注', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'CurrencyID', N'CHS', N'币别', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'ExchangeRate', N'CHS', N'汇率', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'TotalAmount', N'CHS', N'收款金额', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'TotalBaseAmount', N'CHS', N'收款金额(本位币)', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'Nodes', N'CHS', N'备注1', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'Nodes2', N'CHS', N'备注2', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'IsLock', N'CHS', N'锁单', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'LockMsg', N'CHS', N'锁单信息', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'Created', N'CHS', N'创建人', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAReceivablesList', N'CreateTime', N'CHS', N'创建时间', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'Sn', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'ReceiptDate', N'CHS', N'付款日期', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'VendorID', N'CHS', N'供应商代码', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'VendorName', N'CHS', N'供应商名称', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'PaymentMethod', N'CHS', N'付款方式', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'PaymentType', N'CHS', N'付款类型', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'OSN', N'CHS', N'单号', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'ProductDescription', N'CHS', N'内容描述', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'Amount', N'CHS', N'金额', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'AmountFor', N'CHS', N'本位币金额', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'Remark', N'CHS', N'备注', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'CurrencyID', N'CHS', N'币别', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'ExchangeRate', N'CHS', N'汇率', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'TotalAmount', N'CHS', N'付款金额', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'TotalBaseAmount', N'CHS', N'付款金额(本位币)', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'Nodes', N'CHS', N'备注1', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'Nodes2', N'CHS', N'备注2', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'IsLock', N'CHS', N'锁单', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'LockMsg', N'CHS', N'锁单信息', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'Created', N'CHS', N'创建人', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'CAPaymentList', N'CreateTime', N'CHS', N'创建时间', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CUSTOMER_ID', N'CHS', N'客户编号', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'SNAME', N'CHS', N'客户', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'TYPE', N'CHS', N'类型', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'IS_LOCK', N'CHS', N'锁单', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'LOCK_MSG', N'CHS', N'锁单信息', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'STORAGE_ID', N'CHS', N'仓库', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'MATERIAL_ID', N'CHS', N'料号', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'SIZE', N'CHS', N'规格', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'OSN', N'CHS', N'来源单号', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CSN', N'CHS', N'客户单号', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CUSTOMER_M_CODE', N'CHS', N'客户料号', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'LENGTH', N'CHS', N'长度', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'WIDTH', N'CHS', N'宽度', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'QTY', N'CHS', N'数量', 0, 15)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'PRICE', N'CHS', N'单价', 0, 16)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'AMOUNT', N'CHS', N'金额', 0, 17)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'BASE_QTY', N'CHS', N'基本计量数量', 0, 18)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'BASE_UNIT_ID', N'CHS', N'基本计量单位', 0, 19)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CURRENCY_ID', N'CHS', N'币别', 0, 20)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'TAX_RATE', N'CHS', N'税率', 0, 21)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'RATE', N'CHS', N'汇率', 0, 22)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'BASE_CURRENCY_AMOUNT', N'CHS', N'本位币金额(含)', 0, 23)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CostPrice', N'CHS', N'成本单价', 0, 24)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'Cost', N'CHS', N'成本', 0, 25)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'SaleAmount', N'CHS', N'销售金额(未)', 0, 26)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'GrossProfit', N'CHS', N'毛利润', 0, 27)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'REMAKE', N'CHS', N'备注', 0, 28)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'IS_REC', N'CHS', N'对帐', 0, 29)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CREATED', N'CHS', N'创建人', 0, 30)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'CREATE_TIME', N'CHS', N'创建时间', 0, 31)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfit', N'UNIT_ID', N'CHS', N'单位', 0, 32)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfitToday', N'CREATE_TIME', N'CHS', N'日期', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfitToday', N'BASE_QTY', N'CHS', N'基本数量', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfitToday', N'BASE_CURRENCY_AMOUNT', N'CHS', N'本位币金额', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfitToday', N'SaleAmount', N'CHS', N'销售金额(不含税)', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfitToday', N'Cost', N'CHS', N'成本', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmSaleGrossProfitToday', N'GrossProfit', N'CHS', N'毛利', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'SN', N'CHS', N'单号', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'AdjustType', N'CHS', N'盘点类型', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'StorageID', N'CHS', N'仓库', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'Created', N'CHS', N'创建者', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'CreateTime', N'CHS', N'创建时间', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'IsLock', N'CHS', N'锁单', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'LockMsg', N'CHS', N'锁单信息', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'StockAdjust', N'Node', N'CHS', N'备注', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'CustomerID', N'CHS', N'客户代码', 0, 1)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'CustomerName', N'CHS', N'客户名称', 0, 2)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'SN', N'CHS', N'对帐单号', 0, 3)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'CreateTime', N'CHS', N'对帐日期', 0, 4)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'PaymentPeriod', N'CHS', N'付款条件', 0, 5)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'PaymentDate', N'CHS', N'收款日期', 0, 6)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'CurrencyID', N'CHS', N'币别', 0, 7)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'ExchangeRate', N'CHS', N'汇率', 0, 8)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'TotleTaxAmount', N'CHS', N'应收金额', 0, 9)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'ReceivableAmount', N'CHS', N'已收金额', 0, 10)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'UnbilledRecevableAmount', N'CHS', N'未收金额', 0, 11)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'BaseTotleTaxAmount', N'CHS', N'应收金额(本位币)', 0, 12)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'BaseReceivableAmount', N'CHS', N'已收金额(本位币)', 0, 13)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'BaseUnbilledRecevableAmount', N'CHS', N'未收金额(本位币)', 0, 14)
INSERT INTO dbo.SYS_TABLE_COLUMN (TABLE_ID, COLUMN_ID, DIALECT_ID, NAME, IS_PRIMARY, SORT) VALUES (N'frmCAReceivablePlanBaseCurrency', N'IsLock', N'CHS', N'锁单', 0, 15)
GO
