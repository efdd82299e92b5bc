// Stand-in for Hansen's client proxies: contacts, contact identities and employees.
using Hansen8ClientProxies;

namespace Hansen.Resources
{
    public class Contact
    {
        public long ContactKey { get; set; }
        public long Identity { get; set; }
        public string ContactType { get; set; }
        public string PrimaryPhone { get; set; }
        public string EveningPhone { get; set; }
        public string MobileNumber { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string EMailAddress { get; set; }
    }

    public class ContactIdentity
    {
        public long IdentityKey { get; set; }
        public string IDNumber { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Comments { get; set; }
    }

    public class Employee
    {
        public string EmployeeID { get; set; }
    }

    public class ContactCollection : RecordCollection<Contact> { }
    public class ContactIdentityCollection : RecordCollection<ContactIdentity> { }
    public class EmployeeCollection : RecordCollection<Employee> { }
}

namespace Hansen.Resources.WebServices
{
    using Hansen.Core.WebServiceUtilities;
    using Hansen.Core.WebServices.Proxy.Client;

    public class ContactIdentityService : WebServiceProxyBase
    {
        public WebServiceResult Add(ref ContactIdentity contactIdentity)
        {
            return AddRecord(contactIdentity, "IdentityKey");
        }
    }

    public class ContactCollectionService : CollectionService<ContactCollection, Contact> { }
    public class ContactIdentityCollectionService : CollectionService<ContactIdentityCollection, ContactIdentity> { }
    public class EmployeeCollectionService : CollectionService<EmployeeCollection, Employee> { }
}
