// Stand-in for Hansen's client proxies: addresses.
using Hansen8ClientProxies;

namespace Hansen.Property
{
    public class GenericAddress
    {
        public long AddressKey { get; set; }
        public string Street2Name { get; set; }
        public string Street3Name { get; set; }
        public string AddedBy { get; set; }
        public string AddedDateTime { get; set; }
        public string AddressAttachments { get; set; }
        public string AddressContactLinks { get; set; }
        public string AddressLiens { get; set; }
        public string AddressLocale { get; set; }
        public string AddressNotices { get; set; }
        public string AddressParcelLinks { get; set; }
        public string AddressStatus { get; set; }
        public string Alerts { get; set; }
        public string AllowDuplicateServices { get; set; }
        public string Area { get; set; }
        public string AssetAddresses { get; set; }
        public string AssetLocations { get; set; }
        public string Block { get; set; }
        public string City { get; set; }
        public string CityName { get; set; }
        public string CompassDirection { get; set; }
        public string ComplexName { get; set; }
        public string ComplexNumber { get; set; }
        public string County { get; set; }
        public string EffectiveDate { get; set; }
        public string ElementTypeName { get; set; }
        public string ExpireDate { get; set; }
        public string Flat { get; set; }
        public string GPSXCoordinate { get; set; }
        public string GPSYCoordinate { get; set; }
        public string GPSZCoordinate { get; set; }
        public string HoldingNumber { get; set; }
        public string HouseName { get; set; }
        public string HouseNoSortAs { get; set; }
        public string HouseNumber { get; set; }
        public string HouseNumberHigh { get; set; }
        public string HouseNumberSortAs { get; set; }
        public string HouseNumberSortAsHigh { get; set; }
        public string InOutServiceArea { get; set; }
        public string IsCurrent { get; set; }
        public string IsEffective { get; set; }
        public string IsLoaded { get; set; }
        public string IsReadOnly { get; set; }
        public string LastModifiedBy { get; set; }
        public string LastModifiedDateTime { get; set; }
        public string LastNameFirstNameTitle { get; set; }
        public string LegalDescription { get; set; }
        public string LegalOwner { get; set; }
        public string Locality { get; set; }
        public string LocationHistories { get; set; }
        public string Lot { get; set; }
        public string ManagementGroup { get; set; }
        public string MapNumber { get; set; }
        public string OptionA { get; set; }
        public string OptionB { get; set; }
        public string OptionC { get; set; }
        public string OptionD { get; set; }
        public string Portion { get; set; }
        public string PostalCode { get; set; }
        public string PostCode { get; set; }
        public string PostDirection { get; set; }
        public string PreDirection { get; set; }
        public string PropertyAddressLinks { get; set; }
        public string PropertyUse { get; set; }
        public string Province { get; set; }
        public string StandNumber { get; set; }
        public string State { get; set; }
        public string Street2PostDirection { get; set; }
        public string Street2PreDirection { get; set; }
        public string Street2Suffix { get; set; }
        public string Street2Type { get; set; }
        public string Street3PostDirection { get; set; }
        public string Street3PreDirection { get; set; }
        public string Street3Suffix { get; set; }
        public string Street3Type { get; set; }
        public string StreetName { get; set; }
        public string StreetNoSortAs { get; set; }
        public string StreetNumber { get; set; }
        public string StreetNumberHigh { get; set; }
        public string StreetNumberSortAs { get; set; }
        public string StreetNumberSortAsHigh { get; set; }
        public string StreetSubDesignation { get; set; }
        public string StreetSuffix { get; set; }
        public string StreetType { get; set; }
        public string SubArea { get; set; }
        public string SubArea_Building_Block { get; set; }
        public string SubDivisionCode { get; set; }
        public string SubDivisionDescription { get; set; }
        public string SubUnitHouseName { get; set; }
        public string Suburb { get; set; }
        public string Suffix { get; set; }
        public string Town { get; set; }
        public string Township { get; set; }
        public string TownshipCode { get; set; }
        public string TownshipExtension { get; set; }
        public string Version { get; set; }
        public string ZIP { get; set; }
    }

    public class GenericAddressCollection : RecordCollection<GenericAddress> { }
}

namespace Hansen.Property.WebServices
{
    public class GenericAddressCollectionService : CollectionService<GenericAddressCollection, GenericAddress> { }
}
