/*
 * Implements IHansenUpdateStatus by passing the incoming service request to a new Hansen2Accela's
 * status update; nothing is returned to callers.
 */
using HansenAccelaServices.Business;
using log4net;


namespace HansenAccelaServices
{
    public class HansenUpdateStatus : HansenAccelaServices.IHansenUpdateStatus
    {
        public void UpdateStatusHansenServiceRequest(HansenAccelaServices.Data.ClassServiceRequest requestIn)
        {
              Hansen2Accela h2a = new Hansen2Accela();
            h2a.UpdateStatusHansenServiceRequest(requestIn);
        }
    }
}
