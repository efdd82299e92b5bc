/*
 * WCF contract that creates a service request and returns its new number.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenServiceRequestCreate
    {
        [OperationContract]
        long CreateHansenServiceRequest(Data.ClassServiceRequest requestIn);
    }
}
