/*
 * Holds one record of detail values as plain mutable state. Each private field is read and written
 * only through its same-named public property, with no validation, conversion or computation in
 * between. The object acts on nothing by itself and needs no call order. Until assigned, strings
 * and nullable numbers and dates read as null, and the one non-nullable REC_DATE reads as
 * DateTime.MinValue. The B1PERMIT property links the record to a B1PERMIT object, but nothing here
 * keeps that object in step with the identifying strings.
 */
namespace HansenAccelaServices.Data
{
    /// <summary>
    /// The class has no constructor logic, so a new instance has every field at its default until a
    /// caller assigns it. It defines no copy or equality members, so two instances holding equal
    /// values still compare unequal under object's default reference equality.
    /// </summary>
    public class BPERMIT_DETAIL
    {
        /// <summary>
        /// BWORKDE declares the same four string fields. Neither class combines them into one
        /// value, so comparing records by them means comparing each string, and == treats null and
        /// the empty string as different.
        /// </summary>
        private string _SERV_PROV_CODE;
        private string _B1_PER_ID1;
        private string _B1_PER_ID2;
        private string _B1_PER_ID3;
        private string _B1_CREATOR_DEPT;
        private string _APP_STATUS;
        private string _DISPOSITION;
        /// <summary>
        /// Stored apart from _TOTAL_FEE and _TOTAL_PAY. Setting either total leaves this value
        /// untouched, so if the three should agree, a caller must set all three.
        /// </summary>
        private decimal? _BALANCE;
        private System.DateTime? _APP_STATUS_DATE;
        private System.DateTime? _DISPOSITION_DATE;
        private System.DateTime? _BALANCE_DATE;
        private string _REC_STATUS;
        /// <summary>
        /// The only non-nullable date in the class, so an unset instance reports DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime _REC_DATE;
        private string _REC_FUL_NAM;
        /// <summary>
        /// The counts are long? rather than int?, so values above int.MaxValue fit. Null means
        /// unset and stays distinct from zero.
        /// </summary>
        private long? _HOUSE_COUNT;
        private long? _BUILDING_COUNT;
        private string _PUBLIC_OWNED;
        private string _CONST_TYPE_CODE;
        private string _ACTION;
        private string _GA_AGENCY_CODE;
        private string _GA_BUREAU_CODE;
        private string _GA_DIVISION_CODE;
        private string _GA_OFFICE_CODE;
        private string _GA_SECTION_CODE;
        private string _GA_GROUP_CODE;
        private string _GA_FNAME;
        private string _GA_MNAME;
        private string _GA_LNAME;
        private decimal? _TOTAL_FEE;
        private decimal? _TOTAL_PAY;
        private string _B1_APPL_SUB_STATUS;
        private string _B1_SHORT_NOTES;
        private System.DateTime? _B1_CLOSED_DATE;
        private string _B1_CLOSEDBY;
        private string _B1_REPORTED_CHANNEL;
        private string _B1_ASGN_DEPT;
        private string _B1_ASGN_STAFF;
        private string _B1_PRIORITY;
        private string _B1_SEVERITY;
        private System.DateTime? _B1_ASGN_DATE;
        private decimal? _TOTAL_JOB_COST;
        private string _B1_CLOSED_DEPT;
        private string _B1_COMPLETE_BY;
        private string _B1_COMPLETE_DEPT;
        private System.DateTime? _B1_COMPLETE_DATE;
        private System.DateTime? _B1_SCHEDULED_DATE;
        private decimal? _PERCENT_COMPLETE;
        private string _GF_FEE_CODE;
        /// <summary>
        /// Unlike the long? counts, this is int?. Assigning a long needs an explicit cast, and in
        /// an unchecked context that cast wraps instead of failing.
        /// </summary>
        private int? _PM_SCHEDULE_SEQ;
        private string _B1_CREATED_BY;
        private System.DateTime? _B1_TRACK_START_DATE;
        private System.DateTime? _B1_ESTIMATED_DUE_DATE;
        private decimal? _B1_IN_POSSESSION_TIME;
        private decimal? _B1_OVERALL_APPLICATION_TIME;
        private decimal? _B1_EST_PROD_UNITS;
        private decimal? _B1_ACTUAL_PROD_UNITS;
        private decimal? _B1_EST_COST_PER_UNIT;
        private decimal? _B1_COST_PER_UNIT;
        private decimal? _B1_EST_JOB_COST;
        private string _B1_PROD_UNIT_TYPE;
        /// <summary>
        /// These flags are strings, not bool, so any text, an empty string or null is accepted.
        /// Code reading them decides which strings count as set.
        /// </summary>
        private string _C6_ANONYMOUS_FLAG;
        private string _C6_REFERENCE_TYPE;
        /// <summary>
        /// Kept apart from _C6_APPEARANCE_DD and not derived from it, so the day name and the date
        /// can disagree.
        /// </summary>
        private string _C6_APPEARANCE_DAYOFWEEK;
        private System.DateTime? _C6_APPEARANCE_DD;
        private string _C6_BOOKING_FLAG;
        private string _C6_DFNDT_SIGNATURE_FLAG;
        private string _C6_ENFORCE_OFFICER_ID;
        private string _C6_ENFORCE_OFFICER_NAME;
        private string _C6_INFRACTION_FLAG;
        private string _C6_INSPECTOR_ID;
        private string _C6_MISDEMEANOR_FLAG;
        private string _C6_OFFN_WITNESSED_FLAG;
        private string _C6_INSPECTOR_NAME;
        private string _C6_ENFORCE_DEPT;
        private string _C6_INSPECTOR_DEPT;
        private string _APP_STATUS_REASON;
        private System.DateTime? _FIRST_ISSUED_DATE;
        private decimal? _UNDISTRIBUTED_JOB_COST;
        private string _B1_ASIGROUP_CODE;
        private string _B1_ASITABLEGROUP_CODE;
        /// <summary>
        /// Neither this nor _B1_VAL_EXTRA_AMT is applied to any other field here; both are stored
        /// values only.
        /// </summary>
        private decimal? _B1_VAL_MULTIPLIER;
        private decimal? _B1_VAL_EXTRA_AMT;
        private long? _PRIMARY_TRUST_ACCOUNT_NUM;
        private string _URL;
        private string _GENERATED_BY_CLONING;
        /// <summary>
        /// Setting this reference does not copy its identifying strings into the four fields above.
        /// Changing those strings does not update it either.
        /// </summary>
        private B1PERMIT _B1PERMIT;

        /// <summary>
        /// Like every property below, the getter returns the field as stored, and the setter
        /// assigns without trimming, case folding or null checks. Whitespace and case therefore
        /// survive a round trip unchanged.
        /// </summary>
        public string SERV_PROV_CODE
        {
            get
            {
                return this._SERV_PROV_CODE;
            }
            set
            {
                this._SERV_PROV_CODE = value;
            }
        }

        /// <summary>
        /// Held as a string, so "01" and "1" are distinct values. Numeric-looking ids are not
        /// normalised before comparison.
        /// </summary>
        public string B1_PER_ID1
        {
            get
            {
                return this._B1_PER_ID1;
            }
            set
            {
                this._B1_PER_ID1 = value;
            }
        }

        public string B1_PER_ID2
        {
            get
            {
                return this._B1_PER_ID2;
            }
            set
            {
                this._B1_PER_ID2 = value;
            }
        }

        public string B1_PER_ID3
        {
            get
            {
                return this._B1_PER_ID3;
            }
            set
            {
                this._B1_PER_ID3 = value;
            }
        }

        public string B1_CREATOR_DEPT
        {
            get
            {
                return this._B1_CREATOR_DEPT;
            }
            set
            {
                this._B1_CREATOR_DEPT = value;
            }
        }

        /// <summary>
        /// Any string is accepted. The class defines no set of allowed values, so an unrecognised
        /// status is stored and returned unchanged.
        /// </summary>
        public string APP_STATUS
        {
            get
            {
                return this._APP_STATUS;
            }
            set
            {
                this._APP_STATUS = value;
            }
        }

        public string DISPOSITION
        {
            get
            {
                return this._DISPOSITION;
            }
            set
            {
                this._DISPOSITION = value;
            }
        }

        /// <summary>
        /// Reading BALANCE.Value throws InvalidOperationException when no value is set. HasValue or
        /// GetValueOrDefault() avoid the throw; the latter returns 0 for null.
        /// </summary>
        public decimal? BALANCE
        {
            get
            {
                return this._BALANCE;
            }
            set
            {
                this._BALANCE = value;
            }
        }

        /// <summary>
        /// Nothing ties this date to APP_STATUS. Assigning a new status leaves the date as it was
        /// unless the caller sets both.
        /// </summary>
        public System.DateTime? APP_STATUS_DATE
        {
            get
            {
                return this._APP_STATUS_DATE;
            }
            set
            {
                this._APP_STATUS_DATE = value;
            }
        }

        public System.DateTime? DISPOSITION_DATE
        {
            get
            {
                return this._DISPOSITION_DATE;
            }
            set
            {
                this._DISPOSITION_DATE = value;
            }
        }

        public System.DateTime? BALANCE_DATE
        {
            get
            {
                return this._BALANCE_DATE;
            }
            set
            {
                this._BALANCE_DATE = value;
            }
        }

        public string REC_STATUS
        {
            get
            {
                return this._REC_STATUS;
            }
            set
            {
                this._REC_STATUS = value;
            }
        }

        /// <summary>
        /// The type is DateTime, not DateTime?, so callers cannot store null. An unset value reads
        /// back as DateTime.MinValue, which compares earlier than any assigned date, so an
        /// ascending sort by this property puts unset records first.
        /// </summary>
        public System.DateTime REC_DATE
        {
            get
            {
                return this._REC_DATE;
            }
            set
            {
                this._REC_DATE = value;
            }
        }

        public string REC_FUL_NAM
        {
            get
            {
                return this._REC_FUL_NAM;
            }
            set
            {
                this._REC_FUL_NAM = value;
            }
        }

        /// <summary>
        /// The setter does no range check, so negative counts are accepted. Null and 0 stay
        /// distinct, so code that sums counts must decide how to treat null.
        /// </summary>
        public long? HOUSE_COUNT
        {
            get
            {
                return this._HOUSE_COUNT;
            }
            set
            {
                this._HOUSE_COUNT = value;
            }
        }

        public long? BUILDING_COUNT
        {
            get
            {
                return this._BUILDING_COUNT;
            }
            set
            {
                this._BUILDING_COUNT = value;
            }
        }

        /// <summary>
        /// A string rather than bool. == on strings is ordinal and case-sensitive, so the same
        /// letters in different casing do not match.
        /// </summary>
        public string PUBLIC_OWNED
        {
            get
            {
                return this._PUBLIC_OWNED;
            }
            set
            {
                this._PUBLIC_OWNED = value;
            }
        }

        public string CONST_TYPE_CODE
        {
            get
            {
                return this._CONST_TYPE_CODE;
            }
            set
            {
                this._CONST_TYPE_CODE = value;
            }
        }

        public string ACTION
        {
            get
            {
                return this._ACTION;
            }
            set
            {
                this._ACTION = value;
            }
        }

        /// <summary>
        /// The six code properties starting here are independent strings. Nothing checks them
        /// against one another, so any combination can be stored.
        /// </summary>
        public string GA_AGENCY_CODE
        {
            get
            {
                return this._GA_AGENCY_CODE;
            }
            set
            {
                this._GA_AGENCY_CODE = value;
            }
        }

        public string GA_BUREAU_CODE
        {
            get
            {
                return this._GA_BUREAU_CODE;
            }
            set
            {
                this._GA_BUREAU_CODE = value;
            }
        }

        public string GA_DIVISION_CODE
        {
            get
            {
                return this._GA_DIVISION_CODE;
            }
            set
            {
                this._GA_DIVISION_CODE = value;
            }
        }

        public string GA_OFFICE_CODE
        {
            get
            {
                return this._GA_OFFICE_CODE;
            }
            set
            {
                this._GA_OFFICE_CODE = value;
            }
        }

        public string GA_SECTION_CODE
        {
            get
            {
                return this._GA_SECTION_CODE;
            }
            set
            {
                this._GA_SECTION_CODE = value;
            }
        }

        public string GA_GROUP_CODE
        {
            get
            {
                return this._GA_GROUP_CODE;
            }
            set
            {
                this._GA_GROUP_CODE = value;
            }
        }

        /// <summary>
        /// The name parts are kept apart and no property joins them. Any caller building a full
        /// name must handle a null GA_MNAME, for example by joining only the non-null parts.
        /// </summary>
        public string GA_FNAME
        {
            get
            {
                return this._GA_FNAME;
            }
            set
            {
                this._GA_FNAME = value;
            }
        }

        public string GA_MNAME
        {
            get
            {
                return this._GA_MNAME;
            }
            set
            {
                this._GA_MNAME = value;
            }
        }

        public string GA_LNAME
        {
            get
            {
                return this._GA_LNAME;
            }
            set
            {
                this._GA_LNAME = value;
            }
        }

        /// <summary>
        /// Nullable decimal operators are lifted. TOTAL_FEE - TOTAL_PAY yields null when either
        /// side is null: 120.00 minus null gives null, not 120.00. Use GetValueOrDefault() where a
        /// missing amount should count as zero.
        /// </summary>
        public decimal? TOTAL_FEE
        {
            get
            {
                return this._TOTAL_FEE;
            }
            set
            {
                this._TOTAL_FEE = value;
            }
        }

        public decimal? TOTAL_PAY
        {
            get
            {
                return this._TOTAL_PAY;
            }
            set
            {
                this._TOTAL_PAY = value;
            }
        }

        public string B1_APPL_SUB_STATUS
        {
            get
            {
                return this._B1_APPL_SUB_STATUS;
            }
            set
            {
                this._B1_APPL_SUB_STATUS = value;
            }
        }

        public string B1_SHORT_NOTES
        {
            get
            {
                return this._B1_SHORT_NOTES;
            }
            set
            {
                this._B1_SHORT_NOTES = value;
            }
        }

        /// <summary>
        /// Independent of B1_CLOSEDBY and B1_CLOSED_DEPT. Setting one leaves the others unchanged,
        /// so a record can carry a closing date with no closer recorded.
        /// </summary>
        public System.DateTime? B1_CLOSED_DATE
        {
            get
            {
                return this._B1_CLOSED_DATE;
            }
            set
            {
                this._B1_CLOSED_DATE = value;
            }
        }

        public string B1_CLOSEDBY
        {
            get
            {
                return this._B1_CLOSEDBY;
            }
            set
            {
                this._B1_CLOSEDBY = value;
            }
        }

        public string B1_REPORTED_CHANNEL
        {
            get
            {
                return this._B1_REPORTED_CHANNEL;
            }
            set
            {
                this._B1_REPORTED_CHANNEL = value;
            }
        }

        public string B1_ASGN_DEPT
        {
            get
            {
                return this._B1_ASGN_DEPT;
            }
            set
            {
                this._B1_ASGN_DEPT = value;
            }
        }

        public string B1_ASGN_STAFF
        {
            get
            {
                return this._B1_ASGN_STAFF;
            }
            set
            {
                this._B1_ASGN_STAFF = value;
            }
        }

        /// <summary>
        /// Priority and severity are strings, so ordering by them sorts as text. Under ordinal
        /// comparison "10" comes before "9" because '1' sorts below '9'.
        /// </summary>
        public string B1_PRIORITY
        {
            get
            {
                return this._B1_PRIORITY;
            }
            set
            {
                this._B1_PRIORITY = value;
            }
        }

        public string B1_SEVERITY
        {
            get
            {
                return this._B1_SEVERITY;
            }
            set
            {
                this._B1_SEVERITY = value;
            }
        }

        public System.DateTime? B1_ASGN_DATE
        {
            get
            {
                return this._B1_ASGN_DATE;
            }
            set
            {
                this._B1_ASGN_DATE = value;
            }
        }

        /// <summary>
        /// Not computed from B1_EST_JOB_COST or UNDISTRIBUTED_JOB_COST. Each is a separate stored
        /// amount that changes only when assigned.
        /// </summary>
        public decimal? TOTAL_JOB_COST
        {
            get
            {
                return this._TOTAL_JOB_COST;
            }
            set
            {
                this._TOTAL_JOB_COST = value;
            }
        }

        public string B1_CLOSED_DEPT
        {
            get
            {
                return this._B1_CLOSED_DEPT;
            }
            set
            {
                this._B1_CLOSED_DEPT = value;
            }
        }

        public string B1_COMPLETE_BY
        {
            get
            {
                return this._B1_COMPLETE_BY;
            }
            set
            {
                this._B1_COMPLETE_BY = value;
            }
        }

        public string B1_COMPLETE_DEPT
        {
            get
            {
                return this._B1_COMPLETE_DEPT;
            }
            set
            {
                this._B1_COMPLETE_DEPT = value;
            }
        }

        public System.DateTime? B1_COMPLETE_DATE
        {
            get
            {
                return this._B1_COMPLETE_DATE;
            }
            set
            {
                this._B1_COMPLETE_DATE = value;
            }
        }

        public System.DateTime? B1_SCHEDULED_DATE
        {
            get
            {
                return this._B1_SCHEDULED_DATE;
            }
            set
            {
                this._B1_SCHEDULED_DATE = value;
            }
        }

        /// <summary>
        /// The setter does no range check, so values such as 150 or -5 are stored as given. Whether
        /// 50 or 0.5 is used for half depends on the writer, not on this class.
        /// </summary>
        public decimal? PERCENT_COMPLETE
        {
            get
            {
                return this._PERCENT_COMPLETE;
            }
            set
            {
                this._PERCENT_COMPLETE = value;
            }
        }

        public string GF_FEE_CODE
        {
            get
            {
                return this._GF_FEE_CODE;
            }
            set
            {
                this._GF_FEE_CODE = value;
            }
        }

        /// <summary>
        /// Casting a long into this property wraps silently in an unchecked context. For example,
        /// 2147483648L cast to int becomes -2147483648, which then reads back as a valid-looking
        /// value.
        /// </summary>
        public int? PM_SCHEDULE_SEQ
        {
            get
            {
                return this._PM_SCHEDULE_SEQ;
            }
            set
            {
                this._PM_SCHEDULE_SEQ = value;
            }
        }

        public string B1_CREATED_BY
        {
            get
            {
                return this._B1_CREATED_BY;
            }
            set
            {
                this._B1_CREATED_BY = value;
            }
        }

        /// <summary>
        /// No ordering is enforced between this and B1_ESTIMATED_DUE_DATE, so a due date earlier
        /// than the start date is accepted.
        /// </summary>
        public System.DateTime? B1_TRACK_START_DATE
        {
            get
            {
                return this._B1_TRACK_START_DATE;
            }
            set
            {
                this._B1_TRACK_START_DATE = value;
            }
        }

        public System.DateTime? B1_ESTIMATED_DUE_DATE
        {
            get
            {
                return this._B1_ESTIMATED_DUE_DATE;
            }
            set
            {
                this._B1_ESTIMATED_DUE_DATE = value;
            }
        }

        /// <summary>
        /// Stored as a decimal, not a TimeSpan, and not computed from any of the dates in this
        /// class.
        /// </summary>
        public decimal? B1_IN_POSSESSION_TIME
        {
            get
            {
                return this._B1_IN_POSSESSION_TIME;
            }
            set
            {
                this._B1_IN_POSSESSION_TIME = value;
            }
        }

        public decimal? B1_OVERALL_APPLICATION_TIME
        {
            get
            {
                return this._B1_OVERALL_APPLICATION_TIME;
            }
            set
            {
                this._B1_OVERALL_APPLICATION_TIME = value;
            }
        }

        public decimal? B1_EST_PROD_UNITS
        {
            get
            {
                return this._B1_EST_PROD_UNITS;
            }
            set
            {
                this._B1_EST_PROD_UNITS = value;
            }
        }

        public decimal? B1_ACTUAL_PROD_UNITS
        {
            get
            {
                return this._B1_ACTUAL_PROD_UNITS;
            }
            set
            {
                this._B1_ACTUAL_PROD_UNITS = value;
            }
        }

        public decimal? B1_EST_COST_PER_UNIT
        {
            get
            {
                return this._B1_EST_COST_PER_UNIT;
            }
            set
            {
                this._B1_EST_COST_PER_UNIT = value;
            }
        }

        public decimal? B1_COST_PER_UNIT
        {
            get
            {
                return this._B1_COST_PER_UNIT;
            }
            set
            {
                this._B1_COST_PER_UNIT = value;
            }
        }

        /// <summary>
        /// Not derived from the unit fields. After setting B1_EST_PROD_UNITS to 10 and
        /// B1_EST_COST_PER_UNIT to 5, this still reads null until a caller assigns 50 or another
        /// value itself.
        /// </summary>
        public decimal? B1_EST_JOB_COST
        {
            get
            {
                return this._B1_EST_JOB_COST;
            }
            set
            {
                this._B1_EST_JOB_COST = value;
            }
        }

        public string B1_PROD_UNIT_TYPE
        {
            get
            {
                return this._B1_PROD_UNIT_TYPE;
            }
            set
            {
                this._B1_PROD_UNIT_TYPE = value;
            }
        }

        public string C6_ANONYMOUS_FLAG
        {
            get
            {
                return this._C6_ANONYMOUS_FLAG;
            }
            set
            {
                this._C6_ANONYMOUS_FLAG = value;
            }
        }

        public string C6_REFERENCE_TYPE
        {
            get
            {
                return this._C6_REFERENCE_TYPE;
            }
            set
            {
                this._C6_REFERENCE_TYPE = value;
            }
        }

        public string C6_APPEARANCE_DAYOFWEEK
        {
            get
            {
                return this._C6_APPEARANCE_DAYOFWEEK;
            }
            set
            {
                this._C6_APPEARANCE_DAYOFWEEK = value;
            }
        }

        /// <summary>
        /// A DateTime carries a time of day as well, so a value meant as a bare date may still hold
        /// a nonzero time. Its DayOfWeek need not match the text in C6_APPEARANCE_DAYOFWEEK.
        /// </summary>
        public System.DateTime? C6_APPEARANCE_DD
        {
            get
            {
                return this._C6_APPEARANCE_DD;
            }
            set
            {
                this._C6_APPEARANCE_DD = value;
            }
        }

        public string C6_BOOKING_FLAG
        {
            get
            {
                return this._C6_BOOKING_FLAG;
            }
            set
            {
                this._C6_BOOKING_FLAG = value;
            }
        }

        public string C6_DFNDT_SIGNATURE_FLAG
        {
            get
            {
                return this._C6_DFNDT_SIGNATURE_FLAG;
            }
            set
            {
                this._C6_DFNDT_SIGNATURE_FLAG = value;
            }
        }

        /// <summary>
        /// The officer id and name are stored separately with no lookup between them, so changing
        /// one leaves the other as it was.
        /// </summary>
        public string C6_ENFORCE_OFFICER_ID
        {
            get
            {
                return this._C6_ENFORCE_OFFICER_ID;
            }
            set
            {
                this._C6_ENFORCE_OFFICER_ID = value;
            }
        }

        public string C6_ENFORCE_OFFICER_NAME
        {
            get
            {
                return this._C6_ENFORCE_OFFICER_NAME;
            }
            set
            {
                this._C6_ENFORCE_OFFICER_NAME = value;
            }
        }

        public string C6_INFRACTION_FLAG
        {
            get
            {
                return this._C6_INFRACTION_FLAG;
            }
            set
            {
                this._C6_INFRACTION_FLAG = value;
            }
        }

        /// <summary>
        /// Inspector fields are kept apart from the enforcement officer fields above and from
        /// C6_INSPECTOR_DEPT; none is filled from another.
        /// </summary>
        public string C6_INSPECTOR_ID
        {
            get
            {
                return this._C6_INSPECTOR_ID;
            }
            set
            {
                this._C6_INSPECTOR_ID = value;
            }
        }

        public string C6_MISDEMEANOR_FLAG
        {
            get
            {
                return this._C6_MISDEMEANOR_FLAG;
            }
            set
            {
                this._C6_MISDEMEANOR_FLAG = value;
            }
        }

        public string C6_OFFN_WITNESSED_FLAG
        {
            get
            {
                return this._C6_OFFN_WITNESSED_FLAG;
            }
            set
            {
                this._C6_OFFN_WITNESSED_FLAG = value;
            }
        }

        public string C6_INSPECTOR_NAME
        {
            get
            {
                return this._C6_INSPECTOR_NAME;
            }
            set
            {
                this._C6_INSPECTOR_NAME = value;
            }
        }

        public string C6_ENFORCE_DEPT
        {
            get
            {
                return this._C6_ENFORCE_DEPT;
            }
            set
            {
                this._C6_ENFORCE_DEPT = value;
            }
        }

        public string C6_INSPECTOR_DEPT
        {
            get
            {
                return this._C6_INSPECTOR_DEPT;
            }
            set
            {
                this._C6_INSPECTOR_DEPT = value;
            }
        }

        public string APP_STATUS_REASON
        {
            get
            {
                return this._APP_STATUS_REASON;
            }
            set
            {
                this._APP_STATUS_REASON = value;
            }
        }

        /// <summary>
        /// The setter overwrites any earlier value, so keeping the first one assigned is up to
        /// callers.
        /// </summary>
        public System.DateTime? FIRST_ISSUED_DATE
        {
            get
            {
                return this._FIRST_ISSUED_DATE;
            }
            set
            {
                this._FIRST_ISSUED_DATE = value;
            }
        }

        public decimal? UNDISTRIBUTED_JOB_COST
        {
            get
            {
                return this._UNDISTRIBUTED_JOB_COST;
            }
            set
            {
                this._UNDISTRIBUTED_JOB_COST = value;
            }
        }

        /// <summary>
        /// Two separate group codes. Setting one neither sets nor clears the other.
        /// </summary>
        public string B1_ASIGROUP_CODE
        {
            get
            {
                return this._B1_ASIGROUP_CODE;
            }
            set
            {
                this._B1_ASIGROUP_CODE = value;
            }
        }

        public string B1_ASITABLEGROUP_CODE
        {
            get
            {
                return this._B1_ASITABLEGROUP_CODE;
            }
            set
            {
                this._B1_ASITABLEGROUP_CODE = value;
            }
        }

        /// <summary>
        /// A null multiplier times any amount gives null under lifted operators, so null * 1000m is
        /// null, not 1000 or 0. The same holds when adding a null B1_VAL_EXTRA_AMT.
        /// </summary>
        public decimal? B1_VAL_MULTIPLIER
        {
            get
            {
                return this._B1_VAL_MULTIPLIER;
            }
            set
            {
                this._B1_VAL_MULTIPLIER = value;
            }
        }

        public decimal? B1_VAL_EXTRA_AMT
        {
            get
            {
                return this._B1_VAL_EXTRA_AMT;
            }
            set
            {
                this._B1_VAL_EXTRA_AMT = value;
            }
        }

        /// <summary>
        /// Held as long?, so leading zeros in any textual form are lost: "00123" parsed to long
        /// becomes 123. Formatting for display must add them back if needed.
        /// </summary>
        public long? PRIMARY_TRUST_ACCOUNT_NUM
        {
            get
            {
                return this._PRIMARY_TRUST_ACCOUNT_NUM;
            }
            set
            {
                this._PRIMARY_TRUST_ACCOUNT_NUM = value;
            }
        }

        /// <summary>
        /// A plain string with no format check. Relative text, an empty string or null are all
        /// stored as given.
        /// </summary>
        public string URL
        {
            get
            {
                return this._URL;
            }
            set
            {
                this._URL = value;
            }
        }

        /// <summary>
        /// Text like the other flags, so a test on it must match the exact strings writers store,
        /// including case.
        /// </summary>
        public string GENERATED_BY_CLONING
        {
            get
            {
                return this._GENERATED_BY_CLONING;
            }
            set
            {
                this._GENERATED_BY_CLONING = value;
            }
        }

        /// <summary>
        /// Virtual, so a subclass can override these accessors. The base getter returns the stored
        /// reference, which is null until assigned.
        /// </summary>
        public virtual B1PERMIT B1PERMIT
        {
            get
            {
                return this._B1PERMIT;
            }
            set
            {
                this._B1PERMIT = value;
            }
        }
    }
}
