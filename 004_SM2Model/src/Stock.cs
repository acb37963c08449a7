/*
 * Holds plain in-memory records for stock bills, bill lines, inventory rows, subledger rows and an
 * inventory alarm. Each property reads or writes its own private field directly, with no
 * validation, defaulting, change tracking or derived values. Each class carries IsNew and IsModify
 * flags, and they change only when a caller assigns them; setting any other property leaves them
 * as they were. STOCK_BILL_LINE, STOCK_INVENTORY and STOCK_SUBLEDAGER share most of their property
 * names, and a shared name has the same type in each. No call order is required, and no class here
 * holds a reference to another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;

namespace SM2.Model
{
    /// <summary>
    /// A flat record of scalar properties with no reference to STOCK_BILL_LINE or to any
    /// collection, so nothing in this class ties lines to a bill.
    /// </summary>
    public class STOCK_BILL
    {
        /// <summary>
        /// Both flags start false and change only through their setters. Assigning other
        /// properties, such as SN, leaves IsModify false, so any code that relies on it has to set
        /// it explicitly.
        /// </summary>
        bool _IsNew;
        bool _IsModify;

        /// <summary>
        /// A non-nullable Guid that nothing in this class generates, so an instance keeps whatever
        /// value the caller assigns.
        /// </summary>
        System.Guid _ID;
        string _TYPE;
        string _SN;
        string _CREATED;
        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue instead of null. The line,
        /// inventory and subledger classes use a nullable DateTime for CREATE_TIME, so copying from
        /// one of them into this class needs an explicit choice for null.
        /// </summary>
        System.DateTime _CREATE_TIME;
        string _STORAGE_ID;
        /// <summary>
        /// Defaults to false. The class puts no rule on when it becomes true, and it does not block
        /// changes to other properties afterwards.
        /// </summary>
        bool _IS_VERIFY;
        string _REMAKE;

        public bool IsNew
        {
            get { return this._IsNew; }
            set { this._IsNew = value; }
        }

        public bool IsModify
        {
            get { return this._IsModify; }
            set { this._IsModify = value; }
        }

        public System.Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string TYPE
        {
            get { return _TYPE; }
            set { _TYPE = value; }
        }

        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        public string CREATED
        {
            get { return _CREATED; }
            set { _CREATED = value; }
        }

        public System.DateTime CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }

        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        public bool IS_VERIFY
        {
            get { return _IS_VERIFY; }
            set { _IS_VERIFY = value; }
        }

        public string REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }
    }

    /// <summary>
    /// Has the same properties as STOCK_INVENTORY minus BALANCE and BASE_BALANCE, plus
    /// SIZE_CALC_TYPE, so no balance is kept per line.
    /// </summary>
    public class STOCK_BILL_LINE
    {
        bool _IsNew;

        public bool IsNew
        {
            get { return this._IsNew; }
            set { this._IsNew = value; }
        }

        bool _IsModify;

        public bool IsModify
        {
            get { return this._IsModify; }
            set { this._IsModify = value; }
        }

        /// <summary>
        /// ID is a non-nullable Guid, while PID and OID are nullable. An unset PID or OID reads
        /// null, and reading its .Value then throws InvalidOperationException, so check HasValue
        /// first.
        /// </summary>
        Guid _ID;
        Guid? _PID;
        string _SN;
        int _ROWID;
        string _STORAGE_ID;
        Guid? _OID;
        string _O_BILL_TYPE;
        string _OSN;
        string _FLOW_NAME;
        string _MATERIAL_ID;
        /// <summary>
        /// LENGTH, WIDTH, THICKNESS and DENSITY are plain doubles that default to 0, so an unset
        /// dimension looks the same as a real zero. Any product that uses one of them, such as 2.0
        /// * 0 * 1.5, gives 0.
        /// </summary>
        double _LENGTH;
        double _WIDTH;
        double _THICKNESS;
        /// <summary>
        /// SIZE is a separate string with no link to the numeric dimensions; changing LENGTH or
        /// WIDTH does not update it.
        /// </summary>
        string _SIZE;
        /// <summary>
        /// Quantities are nullable, so null is distinct from zero. Lifted arithmetic carries null
        /// through: IN_QTY 5.0 minus an OUT_QTY of null gives null, not 5.0, unless the caller
        /// applies ?? 0 first.
        /// </summary>
        double? _IN_QTY;
        double? _OUT_QTY;
        string _UNIT_ID;
        /// <summary>
        /// The BASE_ quantities and BASE_UNIT_ID sit beside IN_QTY, OUT_QTY and UNIT_ID with no
        /// conversion between the two sets. Each is assigned on its own, and nothing here keeps
        /// them consistent.
        /// </summary>
        double? _BASE_IN_QTY;
        double? _BASE_OUT_QTY;
        string _BASE_UNIT_ID;
        string _REMAKE;
        /// <summary>
        /// Kept as plain text; this class never parses or evaluates it.
        /// </summary>
        string _FORMULA;
        double _DENSITY;
        /// <summary>
        /// Nullable here, unlike STOCK_BILL.CREATE_TIME, so an unset time reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _CREATE_TIME;
        string _MATERIAL_NAME;
        /// <summary>
        /// Only the line class has SIZE_CALC_TYPE. STOCK_INVENTORY and STOCK_SUBLEDAGER have no
        /// such property, so a property-by-property copy of a line into either one drops it.
        /// </summary>
        string _SIZE_CALC_TYPE;


        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid? PID
        {
            get { return _PID; }
            set { _PID = value; }
        }

        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        public int ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }

        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        public Guid? OID
        {
            get { return _OID; }
            set { _OID = value; }
        }

        public string O_BILL_TYPE
        {
            get { return _O_BILL_TYPE; }
            set { _O_BILL_TYPE = value; }
        }

        public string OSN
        {
            get { return _OSN; }
            set { _OSN = value; }
        }

        public string FLOW_NAME
        {
            get { return _FLOW_NAME; }
            set { _FLOW_NAME = value; }
        }

        public string MATERIAL_ID
        {
            get { return _MATERIAL_ID; }
            set { _MATERIAL_ID = value; }
        }

        public double LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }

        public double WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }

        public double THICKNESS
        {
            get { return _THICKNESS; }
            set { _THICKNESS = value; }
        }

        public string SIZE
        {
            get { return _SIZE; }
            set { _SIZE = value; }
        }

        public double? IN_QTY
        {
            get { return _IN_QTY; }
            set { _IN_QTY = value; }
        }

        public double? OUT_QTY
        {
            get { return _OUT_QTY; }
            set { _OUT_QTY = value; }
        }

        public string UNIT_ID
        {
            get { return _UNIT_ID; }
            set { _UNIT_ID = value; }
        }

        public double? BASE_IN_QTY
        {
            get { return _BASE_IN_QTY; }
            set { _BASE_IN_QTY = value; }
        }

        public double? BASE_OUT_QTY
        {
            get { return _BASE_OUT_QTY; }
            set { _BASE_OUT_QTY = value; }
        }

        public string BASE_UNIT_ID
        {
            get { return _BASE_UNIT_ID; }
            set { _BASE_UNIT_ID = value; }
        }

        public string REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }

        public string FORMULA
        {
            get { return _FORMULA; }
            set { _FORMULA = value; }
        }

        public double DENSITY
        {
            get { return _DENSITY; }
            set { _DENSITY = value; }
        }

        public DateTime? CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }


        public string MATERIAL_NAME
        {
            get { return _MATERIAL_NAME; }
            set { _MATERIAL_NAME = value; }
        }

        public string SIZE_CALC_TYPE
        {
            get { return _SIZE_CALC_TYPE; }
            set { _SIZE_CALC_TYPE = value; }
        }
    }

    /// <summary>
    /// Has the STOCK_BILL_LINE properties except SIZE_CALC_TYPE, plus BALANCE and BASE_BALANCE.
    /// STOCK_SUBLEDAGER has exactly the same property names and types.
    /// </summary>
    public class STOCK_INVENTORY
    {
        bool _IsNew;
        bool _IsModify;

        Guid _ID;
        Guid? _PID;
        Guid? _OID;
        string _SN;
        string _MATERIAL_ID;
        string _SIZE;
        string _STORAGE_ID;
        string _O_BILL_TYPE;
        string _OSN;
        string _FLOW_NAME;
        double _LENGTH;
        double _WIDTH;
        double? _IN_QTY;
        double? _OUT_QTY;
        /// <summary>
        /// BALANCE is stored, not derived. Changing IN_QTY or OUT_QTY leaves it at its old value
        /// until it is assigned again; 10 in and 4 out reads 6 only once 6 is set.
        /// </summary>
        double? _BALANCE;
        string _UNIT_ID;
        double? _BASE_IN_QTY;
        double? _BASE_OUT_QTY;
        /// <summary>
        /// BASE_BALANCE is likewise independent of BASE_IN_QTY, BASE_OUT_QTY and BALANCE.
        /// </summary>
        double? _BASE_BALANCE;
        string _BASE_UNIT_ID;
        string _REMAKE;
        /// <summary>
        /// Non-nullable int that defaults to 0. Nothing here enforces uniqueness or ordering across
        /// rows.
        /// </summary>
        int _ROWID;
        string _FORMULA;
        /// <summary>
        /// Unlike the quantities, THICKNESS and DENSITY are non-nullable, so they read 0 when unset
        /// instead of null.
        /// </summary>
        double _THICKNESS;
        double _DENSITY;
        DateTime? _CREATE_TIME;
        string _MATERIAL_NAME;

        public bool IsNew
        {
            get { return this._IsNew; }
            set { this._IsNew = value; }
        }

        public bool IsModify
        {
            get { return this._IsModify; }
            set { this._IsModify = value; }
        }

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid? PID
        {
            get { return _PID; }
            set { _PID = value; }
        }

        public Guid? OID
        {
            get { return _OID; }
            set { _OID = value; }
        }

        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        public string MATERIAL_ID
        {
            get { return _MATERIAL_ID; }
            set { _MATERIAL_ID = value; }
        }

        public string SIZE
        {
            get { return _SIZE; }
            set { _SIZE = value; }
        }

        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        public string O_BILL_TYPE
        {
            get { return _O_BILL_TYPE; }
            set { _O_BILL_TYPE = value; }
        }

        public string OSN
        {
            get { return _OSN; }
            set { _OSN = value; }
        }

        public string FLOW_NAME
        {
            get { return _FLOW_NAME; }
            set { _FLOW_NAME = value; }
        }

        public double LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }

        public double WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }

        public double? IN_QTY
        {
            get { return _IN_QTY; }
            set { _IN_QTY = value; }
        }

        public double? OUT_QTY
        {
            get { return _OUT_QTY; }
            set { _OUT_QTY = value; }
        }

        public double? BALANCE
        {
            get { return _BALANCE; }
            set { _BALANCE = value; }
        }

        public string UNIT_ID
        {
            get { return _UNIT_ID; }
            set { _UNIT_ID = value; }
        }

        public double? BASE_IN_QTY
        {
            get { return _BASE_IN_QTY; }
            set { _BASE_IN_QTY = value; }
        }

        public double? BASE_OUT_QTY
        {
            get { return _BASE_OUT_QTY; }
            set { _BASE_OUT_QTY = value; }
        }

        public double? BASE_BALANCE
        {
            get { return _BASE_BALANCE; }
            set { _BASE_BALANCE = value; }
        }

        public string BASE_UNIT_ID
        {
            get { return _BASE_UNIT_ID; }
            set { _BASE_UNIT_ID = value; }
        }

        public string REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }

        public int ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }

        public string FORMULA
        {
            get { return _FORMULA; }
            set { _FORMULA = value; }
        }

        public double THICKNESS
        {
            get { return _THICKNESS; }
            set { _THICKNESS = value; }
        }

        public double DENSITY
        {
            get { return _DENSITY; }
            set { _DENSITY = value; }
        }

        public DateTime? CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }

        public string MATERIAL_NAME
        {
            get { return _MATERIAL_NAME; }
            set { _MATERIAL_NAME = value; }
        }
    }

    /// <summary>
    /// Matches STOCK_INVENTORY property for property, including the nullable quantities and the
    /// stored balances, so the notes on those fields apply here too. Only the field declaration
    /// order differs, and that does not change how the properties behave.
    /// </summary>
    public class STOCK_SUBLEDAGER
    {
        bool _IsNew;
        bool _IsModify;

        Guid _ID;
        Guid? _PID;
        Guid? _OID;
        string _MATERIAL_ID;
        string _SIZE;
        string _STORAGE_ID;
        string _O_BILL_TYPE;
        string _OSN;
        string _FLOW_NAME;
        double _LENGTH;
        double _WIDTH;
        double? _IN_QTY;
        double? _OUT_QTY;
        /// <summary>
        /// As in STOCK_INVENTORY, nothing here computes BALANCE from IN_QTY and OUT_QTY; it changes
        /// only when assigned.
        /// </summary>
        double? _BALANCE;
        string _UNIT_ID;
        double? _BASE_IN_QTY;
        double? _BASE_OUT_QTY;
        double? _BASE_BALANCE;
        string _BASE_UNIT_ID;
        string _REMAKE;
        int _ROWID;
        string _FORMULA;
        double _THICKNESS;
        double _DENSITY;
        string _SN;
        /// <summary>
        /// Nullable, so an unset time reads null.
        /// </summary>
        DateTime? _CREATE_TIME;
        string _MATERIAL_NAME;

        public bool IsNew
        {
            get { return this._IsNew; }
            set { this._IsNew = value; }
        }

        public bool IsModify
        {
            get { return this._IsModify; }
            set { this._IsModify = value; }
        }

        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public Guid? PID
        {
            get { return _PID; }
            set { _PID = value; }
        }

        public Guid? OID
        {
            get { return _OID; }
            set { _OID = value; }
        }

        public string MATERIAL_ID
        {
            get { return _MATERIAL_ID; }
            set { _MATERIAL_ID = value; }
        }

        public string SIZE
        {
            get { return _SIZE; }
            set { _SIZE = value; }
        }

        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        public string O_BILL_TYPE
        {
            get { return _O_BILL_TYPE; }
            set { _O_BILL_TYPE = value; }
        }

        public string OSN
        {
            get { return _OSN; }
            set { _OSN = value; }
        }

        public string FLOW_NAME
        {
            get { return _FLOW_NAME; }
            set { _FLOW_NAME = value; }
        }

        public double LENGTH
        {
            get { return _LENGTH; }
            set { _LENGTH = value; }
        }

        public double WIDTH
        {
            get { return _WIDTH; }
            set { _WIDTH = value; }
        }

        public double? IN_QTY
        {
            get { return _IN_QTY; }
            set { _IN_QTY = value; }
        }

        public double? OUT_QTY
        {
            get { return _OUT_QTY; }
            set { _OUT_QTY = value; }
        }

        public double? BALANCE
        {
            get { return _BALANCE; }
            set { _BALANCE = value; }
        }

        public string UNIT_ID
        {
            get { return _UNIT_ID; }
            set { _UNIT_ID = value; }
        }

        public double? BASE_IN_QTY
        {
            get { return _BASE_IN_QTY; }
            set { _BASE_IN_QTY = value; }
        }

        public double? BASE_OUT_QTY
        {
            get { return _BASE_OUT_QTY; }
            set { _BASE_OUT_QTY = value; }
        }

        public double? BASE_BALANCE
        {
            get { return _BASE_BALANCE; }
            set { _BASE_BALANCE = value; }
        }

        public string BASE_UNIT_ID
        {
            get { return _BASE_UNIT_ID; }
            set { _BASE_UNIT_ID = value; }
        }

        public string REMAKE
        {
            get { return _REMAKE; }
            set { _REMAKE = value; }
        }

        public int ROWID
        {
            get { return _ROWID; }
            set { _ROWID = value; }
        }

        public string FORMULA
        {
            get { return _FORMULA; }
            set { _FORMULA = value; }
        }

        public double THICKNESS
        {
            get { return _THICKNESS; }
            set { _THICKNESS = value; }
        }

        public double DENSITY
        {
            get { return _DENSITY; }
            set { _DENSITY = value; }
        }

        public string SN
        {
            get { return _SN; }
            set { _SN = value; }
        }

        public DateTime? CREATE_TIME
        {
            get { return _CREATE_TIME; }
            set { _CREATE_TIME = value; }
        }

        public string MATERIAL_NAME
        {
            get { return _MATERIAL_NAME; }
            set { _MATERIAL_NAME = value; }
        }

    }

    /// <summary>
    /// Carries only the IsNew and IsModify flags and no data properties, so an instance holds state
    /// flags without anything that identifies a record.
    /// </summary>
    public class STOCK_INVENTORY_ALARM
    {
        bool _IsNew;
        bool _IsModify;

        public bool IsNew
        {
            get { return this._IsNew; }
            set { this._IsNew = value; }
        }

        public bool IsModify
        {
            get { return this._IsModify; }
            set { this._IsModify = value; }
        }
    }

}
