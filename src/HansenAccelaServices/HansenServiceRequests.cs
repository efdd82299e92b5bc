
/*
 * Fetches service requests by delegating to a new Hansen2Accela business object after setting up
 * logging.
 */
namespace HansenAccelaServices
{
    public class HansenServiceRequests : IHansenServiceRequests
    {
        public System.Collections.Generic.List<HansenAccelaServices.Data.ClassServiceRequest> GetHansenServiceReq()
        {
            HansenAccelaServices.Business.Hansen2Accela h2a = new HansenAccelaServices.Business.Hansen2Accela();

            // Runs on every call, before Logger.log is used below.
            Logger.InitLogger();
            Logger.log.Info("Prepping to call h2a.GetHansenServiceReq()");

            return h2a.GetHansenServiceReq();

        }
    }
}
