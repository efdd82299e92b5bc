// Stand-in for Hansen's client proxies: access users.
using Hansen8ClientProxies;

namespace Hansen.Core.AccessControl
{
    public class AccessUser
    {
        public string UserName { get; set; }
    }

    public class AccessUserCollection : RecordCollection<AccessUser> { }
}

namespace Hansen.Core.AccessControl.WebServices
{
    public class AccessUserCollectionService : CollectionService<AccessUserCollection, AccessUser> { }
}
