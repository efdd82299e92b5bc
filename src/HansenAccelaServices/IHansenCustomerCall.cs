/*
 * WCF contract that lists customer calls as ClassServiceRequest records.
 */
using System.ServiceModel;

namespace HansenAccelaServices
{
    [ServiceContract]
    public interface IHansenCustomerCall
    {
        [OperationContract]
        System.Collections.Generic.List<Data.ClassServiceRequest> GetCustomerCall();
    }
}
