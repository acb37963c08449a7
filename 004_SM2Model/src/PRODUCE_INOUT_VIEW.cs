/*
 * Holds the header of a produce in/out document as a mutable object with no logic, where each
 * property only stores and returns its value. Its properties up to IS_VERIFY share names with the
 * header part of PRODUCE_INOUT_LIST_VIEW, which has no PRICE.
 */
using System;

namespace SM2.Model
{
    public class PRODUCE_INOUT_VIEW
    {
        private Guid _id;
        private string _sn;
        private string _type;
        private string _part_id;
        private string _storage_id;
        private string _created;
        private DateTime _create_time;
        private bool _is_verify;

        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string SN
        {
            get { return _sn; }
            set { _sn = value; }
        }

        public string TYPE
        {
            get { return _type; }
            set { _type = value; }
        }

        public string PART_ID
        {
            get { return _part_id; }
            set { _part_id = value; }
        }

        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }

        public string CREATED
        {
            get { return _created; }
            set { _created = value; }
        }

        public DateTime CREATE_TIME
        {
            get { return _create_time; }
            set { _create_time = value; }
        }

        public bool IS_VERIFY
        {
            get { return _is_verify; }
            set { _is_verify = value; }
        }
        /// <summary>
        /// Nullable, so an unpriced header reads null instead of 0; nothing here derives it from
        /// line quantities.
        /// </summary>
        public double? PRICE
        {
            get;
            set;
        }
    }
}
