/*
 * WCF contract whose one operation returns an address key as object.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenAddresses
    {
        [OperationContract]
        object GetAddresses();
    }
}
