/*
 * Implements IHansenAccessUser by creating a new Hansen2Accela on each call and returning its
 * access-user result.
 */
using HansenAccelaServices.Business;


namespace HansenAccelaServices
{
    public class HansenAccessUser:HansenAccelaServices.IHansenAccessUser
    {
        public object GetAccessUser()
        {
            Hansen2Accela h2a = new Hansen2Accela();
            return h2a.GetAccessUser();
        }
    }

}
