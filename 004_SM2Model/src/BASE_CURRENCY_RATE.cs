/*
 * Holds one currency rate row: a Guid key, currency and period strings, an optional start and end
 * date, an optional numeric value and two edit-state flags, each as a plain get/set pair over a
 * private field with no checks.
 */
using System;

namespace SM2.Model
{
    /// <summary>
    /// Base_Currency_Rate前台类
    /// </summary>
    public class BASE_CURRENCY_RATE
    {
        #region 构造函数
        public BASE_CURRENCY_RATE() { }
        #endregion

        #region 参数定义
        private Guid _id;
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _currency_id;
        /// <summary>
        /// CURRENCY_ID
        /// </summary>
        public string CURRENCY_ID
        {
            get { return this._currency_id; }
            set { this._currency_id = value; }
        }
        private string _period;
        /// <summary>
        /// PERIOD
        /// </summary>
        public string PERIOD
        {
            get { return this._period; }
            set { this._period = value; }
        }
        /// <summary>
        /// Both dates are nullable and stored as given, so a row may have neither, one or both, and
        /// nothing here orders START_DATE before END_DATE.
        /// </summary>
        private DateTime? _start_date;
        /// <summary>
        /// START_DATE
        /// </summary>
        public DateTime? START_DATE
        {
            get { return this._start_date; }
            set { this._start_date = value; }
        }
        private DateTime? _end_date;
        /// <summary>
        /// END_DATE
        /// </summary>
        public DateTime? END_DATE
        {
            get { return this._end_date; }
            set { this._end_date = value; }
        }
        /// <summary>
        /// VALUE is a nullable double, so a missing rate reads as null rather than 0, and lifted
        /// arithmetic on it, such as VALUE * 2, yields null while it is unset.
        /// </summary>
        private double? _value;
        /// <summary>
        /// VALUE
        /// </summary>
        public double? VALUE
        {
            get { return this._value; }
            set { this._value = value; }
        }
        private bool _isNewRow;
        public bool IsNewRow
        {
            get { return _isNewRow; }
            set { _isNewRow = value; }
        }
        private bool _isModify;
        public bool IsModify
        {
            get { return _isModify; }
            set { _isModify = value; }
        }
        #endregion
    }
}
