/*
 * Logs in to the Hansen web services with credentials from the application settings and hands the
 * session ticket back to callers. Both public methods follow the same steps: initialise logging,
 * set the Hansen proxy base URI from configuration, then call the login service. That call returns
 * a result object and passes the ticket out through an out parameter. HansenLogin returns the
 * ticket and the result together in a HansenTicket, while GetTicket returns only the ticket string
 * and writes the result's fields to the log. Exceptions are logged between star banners and turned
 * into a return value rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using Hansen.Core.Security.WebServices;
using System.Configuration;


namespace HansenAccelaServices.Business
{
    public class HansenAuthentication
    {
        /// <summary>
        /// Returns null rather than a HansenTicket when any step throws, so callers must check for
        /// null before reading ticket or WSResults.
        /// </summary>
        public HansenTicket HansenLogin()
        {
            
            try
            {
                Logger.InitLogger();
                Logger.log.Info("HansenLogin...");
                // The first Info message above is issued before log4net loads its XML
                // configuration here.
                log4net.Config.XmlConfigurator.Configure();

                //Set Up Hansen Proxy Settings
                Hansen.Core.WebServices.Proxy.Client.WebServiceProxyBase.BaseUri = ConfigurationManager.AppSettings["HansenBaseUri"];

                LoginService loginService = new LoginService();
                HansenTicket newTicket = new HansenTicket();
                String ticket = string.Empty;
                
                // ServiceLogin takes provider, user and password in that order; the ticket comes
                // back only through the out parameter, and the returned result records success or
                // failure.
                newTicket.WSResults = loginService.ServiceLogin(ConfigurationManager.AppSettings["HansenProvider"], ConfigurationManager.AppSettings["HansenWSUser"], ConfigurationManager.AppSettings["HansenWSPassword"], out ticket);
                newTicket.ticket = ticket;
                // Only whether a ticket arrived is logged, never its text; a null or empty ticket
                // logs as none.
                Logger.log.Info("ticket: " + (string.IsNullOrEmpty(newTicket.ticket) ? "none" : "received"));
                return newTicket;
            }

            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodInfo.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                // Any exception ends here, so a caller sees only null and must read the log for
                // the cause.
                return null;
            }

        }
        /// <summary>
        /// Failure comes back as an ordinary string beginning with ERROR followed by the exception
        /// message, so callers must inspect the text to tell it from a real ticket.
        /// </summary>
        public string GetTicket()
        {
            try
            {
                Logger.InitLogger();
                Logger.log.Info("Begin GetTicket");
                log4net.Config.XmlConfigurator.Configure();

                //Set Up Hansen Proxy Settings
                Hansen.Core.WebServices.Proxy.Client.WebServiceProxyBase.BaseUri = ConfigurationManager.AppSettings["HansenBaseUri"];

                LoginService loginService = new LoginService();

                String hansenUser = ConfigurationManager.AppSettings["HansenWSUser"];
                String hansenPassword = ConfigurationManager.AppSettings["HansenWSPassword"];
                String hansenProvider = ConfigurationManager.AppSettings["HansenProvider"];

                String ticket = string.Empty;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = loginService.ServiceLogin(hansenProvider, hansenUser, hansenPassword, out ticket);

                // The login result is written to the log, and the ticket is returned whether or
                // not that result reports success.
                logWebServiceResult(wsResult, "GetTicket", hansenUser, hansenPassword);
                return ticket;
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodInfo.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return "ERROR " + ex.Message;
            }
        }
        /// <summary>
        /// List the test results of a Web Service test
        /// </summary>
        /// <param name="wsResults"></param>
        private void logWebServiceResult(Hansen.Core.WebServiceUtilities.WebServiceResult wsResults, string method, string userName, string password)
        {
            // Writes every field of the login result between begin and end markers labelled with
            // the calling method's name.
            Logger.log.Info("..............." + "Begin " + method + " Test Output...............");
            Logger.log.Info("Code: " + wsResults.Code);
            Logger.log.Info("Date: " + wsResults.Date);
            Logger.log.Info("Has Failed: " + wsResults.HasFailed);
            Logger.log.Info("Is No Data Found: " + wsResults.IsNoDataFound);
            Logger.log.Info("Is Success: " + wsResults.IsSuccess);
            Logger.log.Info("Message: " + wsResults.Message);
            Logger.log.Info("Reference: " + wsResults.Reference); //logged-out hansen ticket is returned in reference
            Logger.log.Info("Severity: " + wsResults.Severity);
            Logger.log.Info("Stack: " + wsResults.Stack);
            Logger.log.Info("..............." + "End " + method + " Test Output...............");
        }
    }

    /// <summary>
    /// Holds the outcome of HansenLogin: the ticket text and the web service result that came with
    /// it.
    /// </summary>
    public class HansenTicket
    {
        private string _ticket;
        private Hansen.Core.WebServiceUtilities.WebServiceResult _WSResult;

        public string ticket
        {
            get { return _ticket; }
            set { _ticket = value; }
        }

        public Hansen.Core.WebServiceUtilities.WebServiceResult WSResults
        {
            get { return _WSResult; }
            set { _WSResult = value; }
        }
    }
}
