/*
 * WCF contract whose single operation signs in and returns a ticket string.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenAuth
    {
        [OperationContract]
        string GetTicket();
    }
}
