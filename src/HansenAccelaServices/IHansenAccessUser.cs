/*
 * WCF contract whose one operation returns access users, typed as object.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenAccessUser
    {
        [OperationContract]
        object GetAccessUser();
    }
}
