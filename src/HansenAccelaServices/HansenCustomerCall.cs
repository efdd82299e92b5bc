/*
 * Implements IHansenCustomerCall by returning the list of service requests built by a new
 * Hansen2Accela on each call.
 */
using HansenAccelaServices.Business;
using System.Collections.Generic;

namespace HansenAccelaServices
{
    public class HansenCustomerCall : HansenAccelaServices.IHansenCustomerCall
    {
        public List<Data.ClassServiceRequest> GetCustomerCall()
        {
            Hansen2Accela h2a = new Hansen2Accela();
            return h2a.GetCustomerCall();
        }

    }
}
