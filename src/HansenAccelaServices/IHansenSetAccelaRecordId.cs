/*
 * WCF contract that writes a case id onto a service request and reports success.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenSetAccelaRecordId
    {
        [OperationContract]
        bool SetAccelaRecordId(string serviceRequestNumber, string AccelaRecordId);
    }
}
