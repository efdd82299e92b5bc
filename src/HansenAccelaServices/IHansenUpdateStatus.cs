/*
 * WCF contract that updates a request's status; the void operation is still request-reply.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenUpdateStatus
    {
        [OperationContract]
        void UpdateStatusHansenServiceRequest(Data.ClassServiceRequest requestIn);
    }
}
