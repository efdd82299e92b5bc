/*
 * Implements IHansenAuth by returning HansenAuthentication.GetTicket, which yields a ticket or a
 * string beginning with ERROR.
 */
using HansenAccelaServices.Business;


namespace HansenAccelaServices
{
    public class HansenAuth : HansenAccelaServices.IHansenAuth
    {
        public string GetTicket()
        {
            HansenAuthentication hansenAuth = new HansenAuthentication();
            return hansenAuth.GetTicket();
        }

    }


}
