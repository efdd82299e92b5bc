// Stand-in for Hansen's client proxies: the core web-service types, a sign-in stand-in and the search fields.
using System;

namespace Hansen.Core.WebServices.Proxy.Client
{
    using Hansen.Core.WebServiceUtilities;

    public abstract class WebServiceProxyBase
    {
        /// <summary>The folder that holds the stand-in's store.</summary>
        public static string BaseUri { get; set; }

        public string Ticket { get; set; }

        protected WebServiceResult CheckTicket()
        {
            if (string.IsNullOrEmpty(Ticket))
                return WebServiceResult.Failed("No ticket: log in first.");
            return new WebServiceResult { IsSuccess = true, Date = DateTime.Now };
        }

        /// <summary>Gives the record the next key and stores it.</summary>
        protected WebServiceResult AddRecord<T>(T record, string keyName)
        {
            WebServiceResult result = CheckTicket();
            if (!result.HasFailed)
                Hansen8ClientProxies.Store.Add(record, keyName);
            return result;
        }
    }
}

namespace Hansen.Core.Security.WebServices
{
    using Hansen.Core.WebServiceUtilities;

    /// <summary>Sign-in stand-in: any non-empty user and password get a new ticket.</summary>
    public class LoginService : Hansen.Core.WebServices.Proxy.Client.WebServiceProxyBase
    {
        public WebServiceResult ServiceLogin(string provider, string userName, string password, out string ticket)
        {
            ticket = null;
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                return WebServiceResult.Failed("User name and password are required.");
            ticket = Guid.NewGuid().ToString();
            return new WebServiceResult { IsSuccess = true, Date = DateTime.Now };
        }
    }
}

namespace Hansen.Core.WebServiceUtilities
{
    using Hansen.Core.Data;

    public class WebServiceResult
    {
        public int Code { get; set; }
        public DateTime Date { get; set; }
        public bool HasFailed { get; set; }
        public bool IsNoDataFound { get; set; }
        public bool IsSuccess { get; set; }
        public string Message { get; set; }
        public string Reference { get; set; }
        public string Severity { get; set; }
        public string Stack { get; set; }

        internal static WebServiceResult Failed(string message)
        {
            return new WebServiceResult { HasFailed = true, Code = 1, Severity = "Error", Message = message, Date = DateTime.Now };
        }
    }

    public class SearchFieldCollection
    {
        public SearchField[] Field { get; set; }
    }

    public class SearchField
    {
        public string FieldName { get; set; }
        public string Value { get; set; }
        public ComparisonOperator Operation { get; set; }
    }
}

namespace Hansen.Core.Data
{
    public enum ComparisonOperator
    {
        Equal,
        NotEqual,
        GreaterThanEquals,
        EqualIgnoreString,
        DateIsWithin
    }
}
