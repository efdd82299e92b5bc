/*
 * Implements IHansenServiceRequestCreate by initialising logging, noting that a request arrived,
 * then handing it to a new Hansen2Accela and returning the long it produces.
 */
using HansenAccelaServices.Business;
using log4net;


namespace HansenAccelaServices
{
    public class HansenServiceRequestCreate : HansenAccelaServices.IHansenServiceRequestCreate
    {
        public long CreateHansenServiceRequest(HansenAccelaServices.Data.ClassServiceRequest requestIn )
        {
            Logger.InitLogger();
           Logger.log.Info("New Hansen Request Received...");
            Hansen2Accela h2a = new Hansen2Accela();
            return h2a.CreateHansenServiceRequest(requestIn);

        }

    }

}
