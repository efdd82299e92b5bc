/*
 * Holds one service request as a flat record of plain values: the request's identity and
 * classification, caller and contact details, a street address split into components with its
 * districts, and inspector information. Every property is a direct get/set pair over its own
 * private field, with no validation, conversion or logic linking one field to another, so whatever
 * a caller assigns is returned unchanged. Each property is tagged with DataMemberAttribute, which
 * marks it for System.Runtime.Serialization data-contract serialization under its own property
 * name. Instances share no state, and properties can be assigned in any order.
 */
namespace HansenAccelaServices.Data
{
    /// <summary>
    /// The class declares no constructor, so a new instance has every long member at 0 and every
    /// string member at null until something assigns it. Code that reads a partly filled request
    /// must expect those defaults.
    /// </summary>
    public class ClassServiceRequest
    {
        #region Declarations
        /// <summary>
        /// _serviceRequestNumber is the request's only numeric identifier. _referenceNumber is kept
        /// as text, so it can hold characters that a long could not.
        /// </summary>
        private long _serviceRequestNumber;
        private string _referenceNumber;
        private string _addedBy;
        private string _requestType;
        private string _complaint;
        private string _priority;
        /// <summary>
        /// This field and _callDateTime store their timestamps as strings. No date parsing or
        /// time-zone handling happens in this class, and the format is whatever the assigning code
        /// produced.
        /// </summary>
        private string _initiatedDateTime;
        private string _inspector;
        /// <summary>
        /// These three address identifiers are independent longs. Nothing here keeps AddressKey,
        /// AddressId and ReferenceAddressId consistent with each other or with the text address
        /// fields below.
        /// </summary>
        private long _addressKey;
        private long _addressId;
        private long _referenceAddressId;
        private string _detailPage;
        private string _parcel;
        private string _resolution;
        private string _area;
        private string _subArea;
        private string _requestComments;
        private string _callDateTime;
        /// <summary>
        /// Unlike the address keys, _contactKey and _customerCallKey are strings, so they are
        /// compared and serialized as text rather than as numbers.
        /// </summary>
        private string _contactKey;
        private string _customerCallKey;
        private string _primaryCaller;
        private string _callComments;
        /// <summary>
        /// _customerCalls is a single string, not a collection. Any set of calls has to be packed
        /// into it by whoever assigns it, and read back the same way.
        /// </summary>
        private string _customerCalls;
        private string _contactNameFirst;
        private string _contactNameMiddle;
        private string _contactNameLast;
        private string _contactType;
        private string _contactPhoneHome;
        private string _contactPhoneMobile;
        private string _contactPhoneBusiness;
        private string _contactEmail;
        private string _contactAddress;
        private string _contactCity;
        private string _contactState;
        private string _contactZip;
        /// <summary>
        /// The site address is held as separate parts: number, pre-directional, name,
        /// sub-designation, suffix, post-directional, city, state and zip. This class never joins
        /// them into one line, and any part may be null on its own.
        /// </summary>
        private string _streetNumber;
        private string _preDir;
        private string _streetName;
        private string _subDesignation;
        private string _suffix;
        private string _postDir;
        private string _city;
        private string _state;
        private string _zip;
        /// <summary>
        /// The Coss-prefixed fields hold a street name, suffix and post-directional, but no number
        /// or pre-directional. They are stored apart from the main street parts and are not checked
        /// against them.
        /// </summary>
        private string _cossStreetName;
        private string _cossStreetSuffix;
        private string _cossStreetPostDir;
        /// <summary>
        /// The district fields are plain strings. They are not checked against any list or code
        /// table here.
        /// </summary>
        private string _planningDistrict;
        private string _historicDistrict;
        private string _location;
        private string _additionalInformation;
        private string _inspectorContactInfo;
        #endregion

        #region Properties
        /// <summary>
        /// DataMemberAttribute with no arguments uses the member name as the serialized name.
        /// Renaming this or any other property therefore changes the name that serialized data must
        /// match, while renaming a backing field has no such effect.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ServiceRequestNumber
        {
            get { return _serviceRequestNumber; }
            set { _serviceRequestNumber = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set { _referenceNumber = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddedBy
        {
            get { return _addedBy; }
            set { _addedBy = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestType
        {
            get { return _requestType; }
            set { _requestType = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Complaint
        {
            get { return _complaint; }
            set { _complaint = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        /// <summary>
        /// The setter stores the text exactly as given. A value in an unexpected format is not
        /// rejected here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InitiatedDateTime
        {
            get { return _initiatedDateTime; }
            set { _initiatedDateTime = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inspector
        {
            get { return _inspector; }
            set { _inspector = value; }
        }

        /// <summary>
        /// Because this is a long value type, an unset key reads as 0 rather than null. An
        /// unassigned AddressKey therefore cannot be told apart from one explicitly set to 0, and
        /// the same holds for AddressId and ReferenceAddressId.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long AddressKey
        {
            get { return _addressKey; }
            set { _addressKey = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long AddressId
        {
            get { return _addressId; }
            set { _addressId = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ReferenceAddressId
        {
            get { return _referenceAddressId; }
            set { _referenceAddressId = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DetailPage
        {
            get { return _detailPage; }
            set { _detailPage = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Parcel
        {
            get { return _parcel; }
            set { _parcel = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Resolution
        {
            get { return _resolution; }
            set { _resolution = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area
        {
            get { return _area; }
            set { _area = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubArea
        {
            get { return _subArea; }
            set { _subArea = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestComments
        {
            get { return _requestComments; }
            set { _requestComments = value; }
        }

        /// <summary>
        /// CallDateTime is independent of InitiatedDateTime. No code here requires one to come
        /// before the other or to use the same format.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallDateTime
        {
            get { return _callDateTime; }
            set { _callDateTime = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactKey
        {
            get { return _contactKey; }
            set { _contactKey = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCallKey
        {
            get { return _customerCallKey; }
            set { _customerCallKey = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryCaller
        {
            get { return _primaryCaller; }
            set { _primaryCaller = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CallComments
        {
            get { return _callComments; }
            set { _callComments = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCalls
        {
            get { return _customerCalls; }
            set { _customerCalls = value; }
        }

        /// <summary>
        /// The contact name is kept as three separate parts, and no property combines them. Any
        /// display code must join them itself and handle a null first, middle or last part.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactNameFirst
        {
            get { return _contactNameFirst; }
            set { _contactNameFirst = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactNameMiddle
        {
            get { return _contactNameMiddle; }
            set { _contactNameMiddle = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactNameLast
        {
            get { return _contactNameLast; }
            set { _contactNameLast = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactType
        {
            get { return _contactType; }
            set { _contactType = value; }
        }

        /// <summary>
        /// The home, mobile and business numbers are separate free-text strings. Nothing here picks
        /// a preferred number or checks that at least one is present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPhoneHome
        {
            get { return _contactPhoneHome; }
            set { _contactPhoneHome = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPhoneMobile
        {
            get { return _contactPhoneMobile; }
            set { _contactPhoneMobile = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPhoneBusiness
        {
            get { return _contactPhoneBusiness; }
            set { _contactPhoneBusiness = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactEmail
        {
            get { return _contactEmail; }
            set { _contactEmail = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactAddress
        {
            get { return _contactAddress; }
            set { _contactAddress = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactCity
        {
            get { return _contactCity; }
            set { _contactCity = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactState
        {
            get { return _contactState; }
            set { _contactState = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactZip
        {
            get { return _contactZip; }
            set { _contactZip = value; }
        }

        /// <summary>
        /// StreetNumber is a string, so a value such as 12A or 10-14 fits without conversion. Code
        /// that needs a number must parse it and handle failure.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetNumber
        {
            get { return _streetNumber; }
            set { _streetNumber = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreDir
        {
            get { return _preDir; }
            set { _preDir = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StreetName
        {
            get { return _streetName; }
            set { _streetName = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubDesignation
        {
            get { return _subDesignation; }
            set { _subDesignation = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostDir
        {
            get { return _postDir; }
            set { _postDir = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip
        {
            get { return _zip; }
            set { _zip = value; }
        }

        /// <summary>
        /// Like every setter in this class, this one does no trimming, case changes or length
        /// checks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CossStreetName
        {
            get { return _cossStreetName; }
            set { _cossStreetName = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CossStreetSuffix
        {
            get { return _cossStreetSuffix; }
            set { _cossStreetSuffix = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CossStreetPostDir
        {
            get { return _cossStreetPostDir; }
            set { _cossStreetPostDir = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PlanningDistrict
        {
            get { return _planningDistrict; }
            set { _planningDistrict = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HistoricDistrict
        {
            get { return _historicDistrict; }
            set { _historicDistrict = value; }
        }

        /// <summary>
        /// Location and AdditionalInformation are free text with no enforced link to the structured
        /// address above. Either can be set while the address parts are empty, or the other way
        /// round.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalInformation
        {
            get { return _additionalInformation; }
            set { _additionalInformation = value; }
        }

        /// <summary>
        /// InspectorContactInfo is separate from Inspector. Setting one never updates the other, so
        /// callers that change the inspector must refresh this value themselves if it should match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InspectorContactInfo
        {
            get { return _inspectorContactInfo; }
            set { _inspectorContactInfo = value; }
        }

        #endregion
    }
}
