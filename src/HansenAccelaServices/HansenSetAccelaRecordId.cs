/*
 * Implements IHansenSetAccelaRecordId by linking a service request number to an Accela record id
 * through Hansen2Accela, initialising logging after construction and before the call.
 */
using HansenAccelaServices.Business;
using log4net;


namespace HansenAccelaServices
{
    public class HansenSetAccelaRecordId:HansenAccelaServices.IHansenSetAccelaRecordId
    {
        public bool SetAccelaRecordId(string serviceRequestNumber, string AccelaRecordId)
        {
            Hansen2Accela h2a = new Hansen2Accela();
           Logger.InitLogger();
                return h2a.SetAccelaRecordId(serviceRequestNumber, AccelaRecordId);
        }
    }

}
