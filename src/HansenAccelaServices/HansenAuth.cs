using HansenAccelaServices.Business;


namespace HansenAccelaServices
{
    public class HansenAuth : HansenAccelaServices.IHansenAuth
    {
        public string GetTicket()
        {
            HansenAuthentication h2a = new HansenAuthentication();
            return h2a.GetTicket();
        }

    }


}
