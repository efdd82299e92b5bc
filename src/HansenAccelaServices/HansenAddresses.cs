/*
 * Implements IHansenAddresses by returning TestGetGenericAddressFromAddress from a fresh
 * Hansen2Accela instance on every call.
 */
using HansenAccelaServices.Business;


namespace HansenAccelaServices
{
    public class HansenAddresses:HansenAccelaServices.IHansenAddresses
    {
        public object GetAddresses()
        {
            Hansen2Accela h2a = new Hansen2Accela();
            return h2a.TestGetGenericAddressFromAddress();
        }
    }

}
