// Stand-in for Hansen's client proxies: CRM service requests, their types, customer calls, logs and areas.
using System;
using Hansen8ClientProxies;

namespace Hansen.CRM
{
    public class ServiceRequest
    {
        public long ServiceRequestNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public long Address { get; set; }
        public long Parcel { get; set; }
        public long RequestType { get; set; }
        public long CustomerCalls { get; set; }
        public string Responsibility { get; set; }
        public string Area { get; set; }
        public string SubArea { get; set; }
        public string Location { get; set; }
        public string TakenBy { get; set; }
        public string Inspector { get; set; }
        public string Priority { get; set; }
        public string Resolution { get; set; }
        public string Comments { get; set; }
        public bool HasCase { get; set; }
        public DateTime InitiatedDateTime { get; set; }
        public DateTime IncidentDateTime { get; set; }
        public DateTime AddedDateTime { get; set; }
        public DateTime ResolvedDateTime { get; set; }
    }

    public class ServiceRequestType
    {
        public long RequestTypeKey { get; set; }
        public string RequestType { get; set; }
        public string DetailPage { get; set; }
    }

    public class CustomerCall
    {
        public long CustomerCallKey { get; set; }
        public long ServiceRequest { get; set; }
        public long Contact { get; set; }
        public bool IsInitialCaller { get; set; }
        public string Comments { get; set; }
        public string AddedBy { get; set; }
        public string TakenBy { get; set; }
        public DateTime AddedDateTime { get; set; }
        public DateTime CallDateTime { get; set; }
    }

    public class ServiceRequestLog
    {
        public long ServiceRequest { get; set; }
        public DateTime AddedDateTime { get; set; }
    }

    public class CRMArea
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class CRMSubArea
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class CRMResponsibility { }

    public class ServiceRequestCollection : RecordCollection<ServiceRequest> { }
    public class ServiceRequestTypeCollection : RecordCollection<ServiceRequestType> { }
    public class CustomerCallCollection : RecordCollection<CustomerCall> { }
    public class ServiceRequestLogCollection : RecordCollection<ServiceRequestLog> { }
    public class CRMAreaCollection : RecordCollection<CRMArea> { }
    public class CRMSubAreaCollection : RecordCollection<CRMSubArea> { }
}

namespace Hansen.CRM.WebServices
{
    using Hansen.Core.WebServiceUtilities;
    using Hansen.Core.WebServices.Proxy.Client;

    public class ServiceRequestService : WebServiceProxyBase
    {
        /// <summary>Replaces the stored request that has this number.</summary>
        public WebServiceResult Update(ref ServiceRequest serviceRequest)
        {
            WebServiceResult result = CheckTicket();
            if (result.HasFailed)
                return result;
            long number = serviceRequest.ServiceRequestNumber;
            var requests = Store.Read<ServiceRequest>();
            int index = requests.FindIndex(r => r.ServiceRequestNumber == number);
            if (index < 0)
                return WebServiceResult.Failed("No service request " + number + ".");
            requests[index] = serviceRequest;
            Store.Write(requests);
            return result;
        }

        /// <summary>Stores the request under the next number and the call, linked to it, under the next call key.</summary>
        public WebServiceResult SaveSubmittedRequestAndCustCall(ref ServiceRequest serviceRequest, CustomerCall customerCall)
        {
            WebServiceResult result = CheckTicket();
            if (result.HasFailed)
                return result;
            Store.Add(serviceRequest, "ServiceRequestNumber");
            customerCall.ServiceRequest = serviceRequest.ServiceRequestNumber;
            Store.Add(customerCall, "CustomerCallKey");
            return result;
        }
    }

    public class CustomerCallService : WebServiceProxyBase
    {
        public WebServiceResult Add(ref CustomerCall customerCall)
        {
            return AddRecord(customerCall, "CustomerCallKey");
        }
    }

    public class CRMResponsibilityService : WebServiceProxyBase { }

    public class ServiceRequestCollectionService : CollectionService<ServiceRequestCollection, ServiceRequest> { }
    public class ServiceRequestTypeCollectionService : CollectionService<ServiceRequestTypeCollection, ServiceRequestType> { }
    public class CustomerCallCollectionService : CollectionService<CustomerCallCollection, CustomerCall> { }
    public class ServiceRequestLogCollectionService : CollectionService<ServiceRequestLogCollection, ServiceRequestLog> { }
    public class CRMAreaCollectionService : CollectionService<CRMAreaCollection, CRMArea> { }
    public class CRMSubAreaCollectionService : CollectionService<CRMSubAreaCollection, CRMSubArea> { }
}
