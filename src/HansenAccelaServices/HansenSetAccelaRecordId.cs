using HansenAccelaServices.Business;
using log4net;


namespace HansenAccelaServices
{
    public class HansenSetAccelaRecordId:HansenAccelaServices.IHansenSetAccelaRecordId
    {
        public bool SetAccelaRecordId(string serviceRequestNumber, string AccelaRecordId)
        {
            Hansen2Accela Ha = new Hansen2Accela();
           Logger.InitLogger();
                return Ha.SetAccelaRecordId(serviceRequestNumber, AccelaRecordId);
        }
    }

}
