/*
 * WCF contract that exports service requests as a list of ClassServiceRequest records.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenServiceRequests
    {
        [OperationContract]
        System.Collections.Generic.List<Data.ClassServiceRequest> GetHansenServiceReq();
    }
}
