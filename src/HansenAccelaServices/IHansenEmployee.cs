/*
 * WCF contract whose one operation returns employees, typed as object.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenEmployee
    {
        [OperationContract]
        object GetEmployee();
    }
}
