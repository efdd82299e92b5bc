/*
 * Moves service requests between the CRM web services and the case database behind
 * Accela73Entities, in both directions. AddHansenSRs reads checkbox rows not yet linked to a
 * request and fills a ClassServiceRequest from the record, its address and lookup rows. It passes
 * that to CreateHansenServiceRequest and writes the returned number back, so the row leaves the
 * pending query. GetHansenServiceReq goes the other way: it loads matching CRM requests and adds
 * area, address, type, call, contact and case-side address data. No state lives in fields; each
 * entry point logs in for a ticket and hands it to private lookups, and two config sections map
 * priorities and request types both ways.
 */
using HansenAccelaServices.Data;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Configuration;
using System.Collections.Specialized;
using System.Web.Script.Serialization;
using System.Linq;
using Hansen8ClientProxies;
using System.Text.RegularExpressions;
using System.Web;

namespace HansenAccelaServices.Business
{    
    /// <summary>
    /// Has no fields, so an instance carries nothing between calls and any method can run on a
    /// fresh instance. The login ticket is the only value threaded through a call chain, and it
    /// always travels as a parameter.
    /// </summary>
    public class Hansen2Accela
    {

        /// <summary>
        /// Checks only that logging works. It initializes the logger, writes begin and end lines
        /// and returns a fixed marker string without touching either back end.
        /// </summary>
        public string ExecuteLogTest()
        {
            Logger.InitLogger();

            Logger.log.Info("*****************************");
            Logger.log.Info("Begin ExecuteLogTest...");

            Logger.log.Info("End ExecuteLogTest...");


            return "TESTHANSENSR_123";
        }

        /// <summary>
        /// Records a status change on an existing CRM request by prepending one line to its
        /// comments and saving it. Nothing is returned, so a request that isn't found or an update
        /// that is rejected shows up only in the log. Any exception, including a failed login, is
        /// caught and logged together with the input's key fields.
        /// </summary>
        public void UpdateStatusHansenServiceRequest(HansenAccelaServices.Data.ClassServiceRequest requestIn)
        {
            try
            {
                Logger.InitLogger();

                Logger.log.Info("*****************************");
                Logger.log.Info("Begin UpdateStatusHansenServiceRequest...");
                HansenAuthentication hansenAuth = new HansenAuthentication();
                // Each call logs in anew, and the same ticket then serves both the lookup and the
                // update below.
                HansenTicket connector = hansenAuth.HansenLogin();

                Logger.log.Info("Getting existing service request...");
                Logger.log.Info("requestIn.ReferenceNumber: " + requestIn.ReferenceNumber);
                // getServiceRequest returns the first request with this number, or null when none
                // matches or its search throws, which is why the null check follows.
                Hansen.CRM.ServiceRequest serviceRequest = this.getServiceRequest(requestIn.ReferenceNumber, connector.ticket);
                if (serviceRequest != null)
                {
                    Logger.log.Info("serviceRequest.ServiceRequestNumber: " + serviceRequest.ServiceRequestNumber);
                    string commentsBuffer = serviceRequest.Comments;
                    // The newest entry goes first and is separated from older text by a <br/>,
                    // which scrubHtml turns into a line break on export. For existing comments
                    // "A", stored resolution "R1", incoming resolution "R2" and status comments
                    // "done", the text becomes the current time, " | R1 | R2 | Status Comments:
                    // done<br/>A". Only Comments changes: the stored resolution stays R1, and both
                    // values appear only in the text.
                    serviceRequest.Comments = DateTime.Now + " | " + serviceRequest.Resolution + " | " + requestIn.Resolution + " | Status Comments: " + requestIn.RequestComments + "<br/>" + commentsBuffer;                    

                    Hansen.CRM.WebServices.ServiceRequestService serviceRequestService = new Hansen.CRM.WebServices.ServiceRequestService();
                    serviceRequestService.Ticket = connector.ticket;
                    // Update takes the request by ref. Its result is only logged, so a rejected
                    // update does not throw and the caller gets no signal.
                    Hansen.Core.WebServiceUtilities.WebServiceResult result = serviceRequestService.Update(ref serviceRequest);
                    this.logWebServiceResult(result, "UpdateStatusHansenServiceRequest");
                }
                else
                {
                    Logger.log.Error("Service Request Not Found for SR#: " + requestIn.ReferenceNumber);
                }



                Logger.log.Info("Complete UpdateStatusHansenServiceRequest...");
                Logger.log.Info("*****************************");
            }
            catch(Exception ex)
            {
                // Logging the request fields here lets a failed call be matched to the input that
                // caused it.
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("requestIn.AddressKey: " + requestIn.AddressKey);
                Logger.log.Error("requestIn.Inspector: " + requestIn.Inspector);
                Logger.log.Error("requestIn.ReferenceNumber: " + requestIn.ReferenceNumber);
                Logger.log.Error("requestIn.Priority: " + requestIn.Priority);
                Logger.log.Error("requestIn.ContactKey: " + requestIn.ContactKey);
                Logger.log.Error("requestIn.RequestType: " + requestIn.RequestType);
                Logger.log.Error("**************************************************");
            }
        }

        /// <summary>
        /// Creates one CRM request plus its initial customer call from an incoming case and returns
        /// the new request number, or -1 when any step throws. The input's RequestType is
        /// overwritten with the mapped CRM code, so the caller's object changes and the catch logs
        /// the mapped value rather than the original. AddHansenSRs calls this for each pending row
        /// and counts any result of zero or less as a failure.
        /// </summary>
        public long CreateHansenServiceRequest(HansenAccelaServices.Data.ClassServiceRequest requestIn)
        {
            try
            {
                Logger.InitLogger();

                Logger.log.Info("*****************************");
                Logger.log.Info("Begin CreateHansenServiceRequest...");
                //BEGIN - Create Hansen Service Request
                // Perform Hansen login
                HansenAuthentication hansenAuth = new HansenAuthentication();
                // The login runs once per created request, so a batch from AddHansenSRs logs in
                // once for every row it handles.
                HansenTicket connector = hansenAuth.HansenLogin();

                // Create the request service and set the ticket
                Hansen.CRM.WebServices.ServiceRequestService request = new Hansen.CRM.WebServices.ServiceRequestService();
                request.Ticket = connector.ticket;

                // Setup the data to be inserted
                Hansen.CRM.ServiceRequest serviceRequest = new Hansen.CRM.ServiceRequest();

                // Set the address value
                Logger.log.Info("requestIn.AddressKey: " + requestIn.AddressKey);
                try
                {
                    // A non-numeric or out-of-range AddressKey is only logged. Address keeps its
                    // default, and creation goes on without a linked address.
                    serviceRequest.Address = Convert.ToInt32(requestIn.AddressKey);
                }
                catch (Exception ex)
                {
                    Logger.log.Error(ex.Message);
                    Logger.log.Error(ex.StackTrace);
                }


                //get the request type as mapped from accela complaint
                Logger.log.Info("requestIn.RequestType from Accela: " + requestIn.RequestType);
                // The incoming value is the complaint text from the case checkbox.
                // getHansenRequestType returns the first config key whose value equals it, or an
                // empty string; a section entry with key "ABC" and value "Noise" turns "Noise"
                // into "ABC".
                requestIn.RequestType = this.getHansenRequestType(requestIn.RequestType);
                Logger.log.Info("requestIn.RequestType after mapping: " + requestIn.RequestType);
                // The search matches the type code, not the key. When nothing matches it returns
                // null, and the next line then throws into the outer catch, so an unmapped
                // complaint makes the method return -1.
                Hansen.CRM.ServiceRequestType hansenServiceRequestType = this.getHansenServiceRequestTypeFromType(requestIn.RequestType, connector.ticket);

                serviceRequest.RequestType = hansenServiceRequestType.RequestTypeKey;
                Logger.log.Info("request.RequestType: " + serviceRequest.RequestType);

                //setting customer call data for service request
                Hansen.CRM.CustomerCall customerCall = new Hansen.CRM.CustomerCall();
                // The call comment comes from the AddedByComment app setting; a setting that isn't
                // present leaves the comment null.
                customerCall.Comments = ConfigurationManager.AppSettings["AddedByComment"];

                // The call's contact is chosen by the configured inspector names, not by anything
                // in the case. Only when both the identity and a contact linked to its key are
                // found is Contact set; otherwise the call is saved without one.
                Hansen.Resources.ContactIdentity contactIdentity = getInspectorCReatedIdentity(connector.ticket);
                if (contactIdentity != null)
                {
                    Logger.log.Info("contactIdentity.IdentityKey: " + contactIdentity.IdentityKey);
                    Logger.log.Info("contactIdentity.IDNumber: " + contactIdentity.IDNumber);
                    Logger.log.Info("contactIdentity.FirstName: " + contactIdentity.FirstName);
                    Logger.log.Info("contactIdentity.LastName: " + contactIdentity.LastName);
                    // The identity key is passed as text because search values are strings.
                    Hansen.Resources.Contact contact = getContactByIdentityKey(contactIdentity.IdentityKey.ToString(), connector.ticket);
                    if (contact != null)
                    {
                        customerCall.Contact = contact.ContactKey;
                    }
                }  
                

                Logger.log.Info("requestIn.AddedBy: " + requestIn.AddedBy);
                // AddedBy comes from the biz domain mapping in AddHansenSRs and is an empty string
                // when that mapping finds nothing.
                customerCall.AddedBy = requestIn.AddedBy;

                serviceRequest.TakenBy = requestIn.AddedBy;
                // This fixed responsibility code is the value GetHansenServiceReq searches on, and
                // HasCase below is also one of its criteria. Requests created here can therefore
                // come back in that export when they were added after its configured date.
                serviceRequest.Responsibility = "HINSPE";

                Logger.log.Info("Setting Request Comments...");
                // For reference "C-1" and request comments "leak", the text is the time and the
                // fixed creation note ending in C-1, followed by " | leak". Empty request comments
                // add nothing after the reference.
                serviceRequest.Comments = DateTime.Now + " - Created by HansenAccelServices from Accela Case#: " + requestIn.ReferenceNumber;
                Logger.log.Info("Request Comments Set...");
                if (!string.IsNullOrEmpty(requestIn.RequestComments))
                    serviceRequest.Comments += " | " + requestIn.RequestComments;

                
                // Each DateTime.Now is read separately, so these times can differ by a few
                // milliseconds. A configured Resolution and a ResolvedDateTime are set at
                // creation, so the request is stored already carrying a resolution.
                serviceRequest.InitiatedDateTime = DateTime.Now;
                serviceRequest.IncidentDateTime = DateTime.Now;
                serviceRequest.AddedDateTime = DateTime.Now;
                serviceRequest.Resolution = ConfigurationManager.AppSettings["HansenDefaultResolutionCode"];
                serviceRequest.ResolvedDateTime = DateTime.Now;
                serviceRequest.Inspector = requestIn.Inspector;
                serviceRequest.HasCase = true;
                Logger.log.Info("requestIn.Priority: " + requestIn.Priority);
                // Only the exact, case-sensitive string "Medium" takes the configured default.
                // Anything else goes through the reverse priority lookup, which returns null for
                // an unmapped value such as "medium", leaving Priority null.
                if (requestIn.Priority == "Medium")
                {
                    serviceRequest.Priority = ConfigurationManager.AppSettings["HansenDefaultMediumPriority"];
                }
                else
                {
                    serviceRequest.Priority = this.getHansenPriority(requestIn.Priority);
                }

                Logger.log.Info("request.Priority: " + serviceRequest.Priority);

                Hansen.CRM.WebServices.CustomerCallService customerCallService = new Hansen.CRM.WebServices.CustomerCallService();
                customerCallService.Ticket = connector.ticket;
                // The call is marked as the initial caller and is given the same TakenBy as the
                // request.
                customerCall.IsInitialCaller = true;
                customerCall.TakenBy = requestIn.AddedBy;
                serviceRequest.CustomerCalls = customerCall.CustomerCallKey;
                Logger.log.Info("request.CustomerCalls: " + serviceRequest.CustomerCalls);

                //save request data
                Hansen.Core.WebServiceUtilities.WebServiceResult resultSR = request.SaveSubmittedRequestAndCustCall(ref serviceRequest, customerCall);
                // The save above stores the request and the call together, and its result is only
                // logged. Success is judged by the number read back from the ref parameter, so a
                // request that was not saved returns whatever number the object holds.
                this.logWebServiceResult(resultSR, "SaveSubmittedRequestAndCustCall");
                Logger.log.Info("request.ServiceRequestNumber: " + serviceRequest.ServiceRequestNumber);
                return serviceRequest.ServiceRequestNumber;
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("requestIn.AddressKey: " + requestIn.AddressKey);
                Logger.log.Error("requestIn.Inspector: " + requestIn.Inspector);
                Logger.log.Error("requestIn.ReferenceNumber: " + requestIn.ReferenceNumber);
                Logger.log.Error("requestIn.Priority: " + requestIn.Priority);
                Logger.log.Error("requestIn.ContactKey: " + requestIn.ContactKey);
                Logger.log.Error("requestIn.RequestType: " + requestIn.RequestType);
                Logger.log.Error("**************************************************");
                // -1 is the failure value AddHansenSRs checks for. In that case it leaves the
                // checkbox comment unchanged, so the case is tried again on the next run.
                return -1;
            }
        }

        /// <summary>
        /// Returns the input date with a time of day added, and that time of day is built from the
        /// hours elapsed since the date, less whole days. For example, 29.75 hours since then gives
        /// 5 hours and 0.75 × 60 = 45 minutes, so the result is dateIn plus 5:45.
        /// </summary>
        public DateTime convertDateTimeForRequest(string dateIn)
        {
            DateTime dateOut;
            try
            {
                // Convert.ToDateTime parses with the current culture. A null dateIn gives
                // DateTime.MinValue, and an unparseable string throws into the catch.
                DateTime accelaConvertedTime = Convert.ToDateTime(dateIn);

                Console.WriteLine(accelaConvertedTime.ToString());
                DateTime currentTime = DateTime.Now;
                // % keeps the sign of its left side, so a dateIn later than now gives a negative
                // value. For 2.5 hours in the future, totalHours is -2.5, Math.Floor gives -3 and
                // minutes is 30. The result is dateIn minus 3 hours plus 30 minutes, which lands
                // on the current time.
                double totalHours = (currentTime - accelaConvertedTime).TotalHours % 24;
                // Convert.ToInt32 rounds to the nearest whole number, with halves going to even. A
                // fraction of 0.995 hours gives 59.7 and becomes 60 minutes, which AddMinutes
                // carries into the next hour; seconds are dropped.
                int minutes = Convert.ToInt32((totalHours - Math.Floor(totalHours)) * 60);


                Console.WriteLine(totalHours);
                Console.WriteLine(minutes);

                dateOut = accelaConvertedTime.AddHours(Math.Floor(totalHours)).AddMinutes(minutes);
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");

                // The fallback parses the same string again, without the offset. If that parse is
                // what failed above, it throws again here and the exception leaves the method.
                dateOut = Convert.ToDateTime(dateIn);
            }

            return dateOut;
        }



        /// <summary>
        /// Reverse lookup. In the priority section the keys are CRM priority codes and the values
        /// are case priorities; the first key whose value matches is returned, or null.
        /// </summary>
        public string getHansenPriority(string AccelaPriority)
        {
            NameValueCollection nvc = (NameValueCollection)ConfigurationManager.GetSection("HansenAccelaPriorityMappings");

            // FirstOrDefault follows the key order of the section, so when two keys map to the
            // same case priority the first one listed wins. Keys "P1" and "P2" that both have the
            // value "High" return "P1" for "High". The comparison is exact and case-sensitive.
            return nvc.AllKeys.FirstOrDefault(key => nvc[key] == AccelaPriority);
        }

        public string getHansenRequestType(string AccelaComplaint)
        {
            // Reverse lookup over the request-type section that compares each key's first value
            // with the complaint text. Unlike the priority lookup, which returns null, it returns
            // an empty string when nothing matches.
            NameValueCollection nvc = (NameValueCollection)ConfigurationManager.GetSection("HansenAccelaReqTypeMappings");

            for (int i = 0; i < nvc.Count; i++)
            {
                if (nvc.GetValues(i)[0] == AccelaComplaint)
                {
                    return nvc.GetKey(i);
                }
            }
            return string.Empty;
        }

        public string getAccelaComplaint(string HansenSRTypeCode)
        {
            NameValueCollection nvc = (NameValueCollection)ConfigurationManager.GetSection("HansenAccelaReqTypeMappings");

            // Forward lookup on the same section as getHansenRequestType: the CRM type code is the
            // key and the complaint text is the value. An unknown code gives null.
            return nvc[HansenSRTypeCode];
        }

        /// <summary>
        /// Matches on street name only and returns just the first address found, or null.
        /// </summary>
        public Hansen.Property.GenericAddress SearchForAddress(string streetName, string ticket)
        {
            Hansen.Property.GenericAddressCollection addrCollection = new Hansen.Property.GenericAddressCollection();
            Hansen.Property.WebServices.GenericAddressCollectionService service = new Hansen.Property.WebServices.GenericAddressCollectionService();
            service.Ticket = ticket;
  
            Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
   
            Hansen.Core.WebServiceUtilities.SearchField searchField = new Hansen.Core.WebServiceUtilities.SearchField();
            searchField.FieldName = "StreetName";           
            searchField.Operation = Hansen.Core.Data.ComparisonOperator.Equal;
            searchField.Value = streetName;

            searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[] { searchField };
            Hansen.Core.WebServiceUtilities.WebServiceResult result = service.Load(ref addrCollection, searchFields);
            
            this.logWebServiceResult(result, "SearchByName");

            // The answer comes from the collection that Load filled through ref, while the service
            // result is only logged. An empty search returns null.
            return addrCollection.Item.FirstOrDefault();
            
        }

        /// <summary>
        /// Adds one customer call for a contact that getHansenContact finds or creates, and returns
        /// it wrapped in a one-item collection, or null if any step throws. The incoming request is
        /// not read: the comments and adder are fixed, and both times come from the clock.
        /// </summary>
        private Hansen.CRM.CustomerCallCollection createCustomerCall(ClassServiceRequest serviceRequest, string ticket)
        {
            try
            {
                Hansen.CRM.WebServices.CustomerCallService service = new Hansen.CRM.WebServices.CustomerCallService();
                service.Ticket = ticket;

                Hansen.CRM.CustomerCall customerCall = new Hansen.CRM.CustomerCall();
                customerCall.Contact = this.getHansenContact("", "", "", ticket).Identity;
                customerCall.Comments = "Created by HansenAccelaService";
                customerCall.AddedBy = "HansenAccelaService";
                customerCall.AddedDateTime = DateTime.Now;
                customerCall.CallDateTime = DateTime.Now;

                Hansen.Core.WebServiceUtilities.WebServiceResult result = service.Add(ref customerCall);
                this.logWebServiceResult(result, "createCustomerCall");

                // The collection initializer calls Add on the Item collection that
                // CustomerCallCollection already created, rather than assigning a new one. The
                // call added is the object that Add left behind through ref.
                return new Hansen.CRM.CustomerCallCollection { Item = { customerCall } };
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Finds an identity by last, middle and first name, creating one when the search reports
        /// no data. Returns a new Contact holding only that identity's key, or null if any step
        /// throws.
        /// </summary>
        private Hansen.Resources.Contact getHansenContact(string lastName, string firstName, string middleName, string ticket)
        {
            try
            {
                //Work-around to force all users to Anonymous until proxy is fixed/created
                lastName = "Doe0001";
                middleName = "Middle001";
                firstName = "John001";

                Hansen.Resources.WebServices.ContactIdentityCollectionService identityCollectionService = new Hansen.Resources.WebServices.ContactIdentityCollectionService();
                identityCollectionService.Ticket = ticket;

                Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
                searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[3];

                searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[0].FieldName = "LastName";
                searchFields.Field[0].Value = lastName;
                searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                searchFields.Field[1] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[1].FieldName = "MiddleName";
                searchFields.Field[1].Value = middleName;
                searchFields.Field[1].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                searchFields.Field[2] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[2].FieldName = "FirstName";
                searchFields.Field[2].Value = firstName;
                searchFields.Field[2].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                Hansen.Resources.ContactIdentityCollection identities = new Hansen.Resources.ContactIdentityCollection();
                Hansen.Core.WebServiceUtilities.WebServiceResult result = identityCollectionService.Load(ref identities, searchFields);
                this.logWebServiceResult(result, "getHansenContact - contactIdentityCollectionService.Load");

                Hansen.Resources.ContactIdentity identity = new Hansen.Resources.ContactIdentity();
                // Only IsNoDataFound leads to creating an identity. Any other result takes the
                // else branch and reads Item[0], the first identity returned; if the collection is
                // empty that read throws and the catch returns null.
                if (result.IsNoDataFound)
                {
                    //Create new identiy
                    identity.FirstName = firstName;
                    identity.MiddleName = middleName;
                    identity.LastName = lastName;
                    identity.Comments = "Created by HansenAccelaService";

                    Hansen.Resources.WebServices.ContactIdentityService contactIdentityService = new Hansen.Resources.WebServices.ContactIdentityService();
                    contactIdentityService.Ticket = ticket;
                    // Add takes the identity by ref, so the IdentityKey read at the return comes
                    // from the identity as Add left it.
                    result = contactIdentityService.Add(ref identity);
                    this.logWebServiceResult(result, "getHansenContact - contactIdentityService.Add");
                }
                else
                {
                    //found existing identity return as is
                    identity = identities.Item[0];
                }

                // The Contact returned is new and unsaved, and only its Identity is set;
                // createCustomerCall copies that key into the call's Contact.
                return new Hansen.Resources.Contact { Identity = identity.IdentityKey };
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }




        public string getHansenPriority(string priority, string ticket)
        {
            return "";
           
        }

        /// <summary>
        /// Updates Hansen SR with AccelaRecordId created for given Hansen SR
        /// </summary>
        /// <param name="serviceRequestNumber">The Hansen SR Number</param>
        /// <param name="AccelaRecordId">The Accela Record Id for newly created record</param>
        /// <returns></returns>
        public bool SetAccelaRecordId(string serviceRequestNumber, string AccelaRecordId)
        {
            Logger.InitLogger();
            Logger.log.Info("*****************************");
            Logger.log.Info("Begin SetAccelaRecordId...");
            Logger.log.Info("serviceRequestNumber: " + serviceRequestNumber);
            Logger.log.Info("AccelaRecordId: " + AccelaRecordId);

            HansenAuthentication hansenAuth = new HansenAuthentication();
            // The login runs before the try block, so a login failure goes to the caller as an
            // exception instead of producing false.
            HansenTicket connector = hansenAuth.HansenLogin();
            try
            {
                //GET SERVICE REQUEST
                //Create the service request
                Hansen.CRM.WebServices.ServiceRequestService serviceRequestService = new Hansen.CRM.WebServices.ServiceRequestService();
                serviceRequestService.Ticket = connector.ticket;
                Logger.log.Info("Ticket: " + serviceRequestService.Ticket);
                Hansen.CRM.ServiceRequest serviceRequest = this.getServiceRequest(serviceRequestNumber, connector.ticket);

                Hansen.Core.WebServiceUtilities.WebServiceResult result = new Hansen.Core.WebServiceUtilities.WebServiceResult();
                Logger.log.Info("serviceRequest.ServiceRequestNumber : " + serviceRequest.ServiceRequestNumber);
                Logger.log.Info("serviceRequest.Inspector : " + serviceRequest.Inspector);
                Logger.log.Info("serviceRequest.RequestType : " + serviceRequest.RequestType);
                Logger.log.Info("serviceRequest.AddedDateTime : " + serviceRequest.AddedDateTime);
                Logger.log.Info("serviceRequest.Resolution : " + serviceRequest.Resolution);

                if (serviceRequest != null)
                {
                    //Update the service request                
                    if (!string.IsNullOrEmpty(AccelaRecordId))
                        serviceRequest.HasCase = true;

                    // Existing comments get the case id appended after a " | " separator and a
                    // label. Empty comments are replaced by a shorter label and the id, so an
                    // empty id still adds the label.
                    if (!string.IsNullOrEmpty(serviceRequest.Comments))
                        serviceRequest.Comments += " | Accela Case#: " + AccelaRecordId;
                    else
                        serviceRequest.Comments = "Accela Case: " + AccelaRecordId;

                    serviceRequest.HasCase = true;
                    result = serviceRequestService.Update(ref serviceRequest);
                }
                this.logWebServiceResult(result, "SetAccelaRecordId");
                // Returns the update's IsSuccess, so a rejected update gives false without
                // throwing.
                return result.IsSuccess;

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return false;
            }
        }

        /// <summary>
        /// Returns a Hansen Service Request Log object for a given Service Request Number
        /// </summary>
        /// <param name="serviceRequestNumber">The Service Request Number of the Service Request Log to return</param>
        /// <returns></returns>
        private Hansen.CRM.ServiceRequestLog getServiceRequestLog(string serviceRequestNumber, string ticket)
        {
            try
            {
                Logger.log.Info("Beging getServiceRequestLog for Request Number: " + serviceRequestNumber);
                //Instantiate a new Collection Service for ServiceRequestLog.
                Hansen.CRM.WebServices.ServiceRequestLogCollectionService serviceRequestLogCollectionService = new Hansen.CRM.WebServices.ServiceRequestLogCollectionService();

                serviceRequestLogCollectionService.Ticket = ticket;

                //No we create a collection of Search Fields so we can use a complex search criteria.
                //Search Fields will assess the where clause and help us filter the data youre bringing back.

                Hansen.Core.WebServiceUtilities.SearchFieldCollection serviceRequestLogSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                //To create a Search Field Collection we need to tell the compiler the amounf of where clauses we're going to use. We just have one. We'll use an array with only one element. Which is 0.
                serviceRequestLogSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];

                serviceRequestLogSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();

                //Now that we have initialized the Search Field array we can start giving values to each element.
                serviceRequestLogSearchFields.Field[0].FieldName = "ServiceRequest.ServiceRequestNumber";
                serviceRequestLogSearchFields.Field[0].Value = serviceRequestNumber;
                serviceRequestLogSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                //We will be loading a ServiceRequestLog object with this line of code.
                Hansen.CRM.ServiceRequestLogCollection serviceRequestLogs = new Hansen.CRM.ServiceRequestLogCollection();
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = serviceRequestLogCollectionService.Load(ref serviceRequestLogs, serviceRequestLogSearchFields);
                this.logWebServiceResult(wsResult, "getServiceRequestLog");
                if (serviceRequestLogs != null && serviceRequestLogs.Item != null)
                {
                    Logger.log.Info(serviceRequestLogs.Item.Count);
                }
                // The loop returns on its first item, so only the first log entry for the request
                // comes back. With none, control falls through to the error log and null.
                foreach (Hansen.CRM.ServiceRequestLog sr in serviceRequestLogs.Item)
                {
                    Logger.log.Info("sr.ServiceRequest: " + sr.ServiceRequest);
                    Logger.log.Info("sr.ServiceRequest: " + sr.AddedDateTime);
                    return sr;
                }
                Logger.log.Error("ServiceRequestLog WAS NOT RETURNED FOR REQUEST NUMBER: " + serviceRequestNumber);
                return null;
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Returns the first request whose number equals the argument, or null when none matches or
        /// on any exception. The load result is not logged, so for callers a failed search looks
        /// the same as no match.
        /// </summary>
        private Hansen.CRM.ServiceRequest getServiceRequest(string serviceRequestNumber, string ticket)
        {
            try
            {
                //Instantiate a new Collection Service for ServiceRequest.
                Hansen.CRM.WebServices.ServiceRequestCollectionService serviceRequestCollectionService = new Hansen.CRM.WebServices.ServiceRequestCollectionService();

                serviceRequestCollectionService.Ticket = ticket;

                //No we create a collection of Search Fields so we can use a complex search criteria.
                //Search Fields will assess the where clause and help us filter the data youre bringing back.

                Hansen.Core.WebServiceUtilities.SearchFieldCollection serviceRequestSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                serviceRequestSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[3];

                //Lets start adding fields to search. We need the Key of the ServiceRecord and get ServiceRecord Generic Information.

                serviceRequestSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                serviceRequestSearchFields.Field[0].FieldName = "ServiceRequestNumber";                
                serviceRequestSearchFields.Field[0].Value = serviceRequestNumber;
                serviceRequestSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                //We will be loading a ServiceRequest object with this line of code.
                Hansen.CRM.ServiceRequestCollection serviceRequests = new Hansen.CRM.ServiceRequestCollection();

                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = serviceRequestCollectionService.Load(ref serviceRequests, serviceRequestSearchFields);

                // The loop exists only to return the first element.
                foreach (Hansen.CRM.ServiceRequest sr in serviceRequests.Item)
                {
                    return sr;
                }
                return null;
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Exports CRM requests as ClassServiceRequest objects for the case side. One login and one
        /// search pick the requests, and each is then enriched by further lookups that reuse the
        /// ticket; the address lookup is the one that logs in again. Partial failures leave fields
        /// empty and the item is still added. Only an exception outside the inner try blocks makes
        /// the whole method return null instead of a list.
        /// </summary>
        public List<HansenAccelaServices.Data.ClassServiceRequest> GetHansenServiceReq()
        {
            try
            {
                Logger.InitLogger();

                Logger.log.Info("*****************************");
                Logger.log.Info("Begin GetNewServiceRequets...");
                Logger.log.Info("Begin Hansen API Authentication...");
                //BEGIN - Get New Hansen Service Request
                HansenAuthentication hansenAuth = new HansenAuthentication();
                HansenTicket connector = hansenAuth.HansenLogin();
                Logger.log.Info("Hansen API Authentication complete...");

                //Create the service request
                Hansen.CRM.WebServices.ServiceRequestCollectionService serviceRequestService = new Hansen.CRM.WebServices.ServiceRequestCollectionService();
                serviceRequestService.Ticket = connector.ticket;
                Logger.log.Info("Ticket: " + serviceRequestService.Ticket);

                //START - Setup Service Request Search
                Hansen.Core.WebServiceUtilities.SearchFieldCollection serviceRequestSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
                serviceRequestSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[3];

                //Field[0] is where we'll be passing the Responsibility Code.
                serviceRequestSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                serviceRequestSearchFields.Field[0].FieldName = "Responsibility.Code";

                // The responsibility code is fixed here, unlike the date bound below, which comes
                // from configuration.
                serviceRequestSearchFields.Field[0].Value = "HINSPE";

                //The operation is going to be an Equal. For more existing options you can refer to the ComparisonOperator class in Framework.
                serviceRequestSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                //Field[1] is where we'll be passing the earliest Request Date.
                serviceRequestSearchFields.Field[1] = new Hansen.Core.WebServiceUtilities.SearchField();
                // The lower bound is the raw AddedDateTime app setting string and is sent to the
                // service as it is.
                serviceRequestSearchFields.Field[1].FieldName = "AddedDateTime";

                //This where the Request Date will be passed.
                serviceRequestSearchFields.Field[1].Value = ConfigurationManager.AppSettings["AddedDateTime"];

                //The operation is going to be a Greater Than Equals. For more existing options you can refer to the ComparisonOperator class in Framework.
                serviceRequestSearchFields.Field[1].Operation = Hansen.Core.Data.ComparisonOperator.GreaterThanEquals;

                //Field[2] filters on requests that have a case.
                serviceRequestSearchFields.Field[2] = new Hansen.Core.WebServiceUtilities.SearchField();

                // Matching "True" with EqualIgnoreString picks up the flag that
                // CreateHansenServiceRequest and SetAccelaRecordId both set.
                serviceRequestSearchFields.Field[2].FieldName = "HasCase";
                serviceRequestSearchFields.Field[2].Operation = Hansen.Core.Data.ComparisonOperator.EqualIgnoreString;
                serviceRequestSearchFields.Field[2].Value = "True";
                //END - Setup Service Request Search

                Hansen.CRM.ServiceRequestCollection serviceRequestCollection = new Hansen.CRM.ServiceRequestCollection();
                // Load fills the collection through ref. The result is not checked, so the loop
                // runs over whatever Item holds after the call.
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = serviceRequestService.Load(ref serviceRequestCollection, serviceRequestSearchFields);

                //BEGIN - New Service Requests

                List<HansenAccelaServices.Data.ClassServiceRequest> newRequests = new List<HansenAccelaServices.Data.ClassServiceRequest>();

                foreach (Hansen.CRM.ServiceRequest sr in serviceRequestCollection.Item)
                {
                    HansenAccelaServices.Data.ClassServiceRequest serviceRequest = new HansenAccelaServices.Data.ClassServiceRequest();
                    Logger.log.Info("sr.HasCase: " + sr.HasCase);
                    serviceRequest.ServiceRequestNumber = sr.ServiceRequestNumber;
                    serviceRequest.Inspector = sr.Inspector;
                    Logger.log.Info("sr.Priority: " + sr.Priority);
                    // getAccelaPriority is the forward lookup in the priority section; a CRM
                    // priority that has no key there exports as null.
                    serviceRequest.Priority = this.getAccelaPriority(sr.Priority);
                    Logger.log.Info("serviceRequest.Priority: " + sr.Priority);
                    serviceRequest.InitiatedDateTime = sr.InitiatedDateTime.ToString();
                    serviceRequest.Parcel = sr.Parcel.ToString();
                    serviceRequest.Location = sr.Location;     
               
                    if (!string.IsNullOrEmpty(sr.Comments))
                    {
                        Logger.log.Info("sr.Comments: " + sr.Comments);
                        // scrubHtml turns the <br/> separators written by
                        // UpdateStatusHansenServiceRequest into line breaks and strips the other
                        // tags.
                        serviceRequest.RequestComments = this.scrubHtml(sr.Comments);                        
                    }
                    serviceRequest.Location = sr.Location;
                    Logger.log.Info("sr.Area: " + sr.Area);
                    if (!string.IsNullOrEmpty(sr.Area))
                    {
                        // An area code with no match leaves the area empty.
                        Hansen.CRM.CRMArea crmArea = getHansenCrmAreaFromCode(sr.Area, connector.ticket);
                        serviceRequest.Area = crmArea?.Description;
                    }

                    Logger.log.Info("sr.SubArea: " + sr.SubArea);
                    if (!string.IsNullOrEmpty(sr.SubArea))
                    {
                        Hansen.CRM.CRMSubArea crmSubArea = getHansenCrmSubAreaFromCode(sr.SubArea, connector.ticket);
                        // Same pattern as the area: a sub-area code with no match, or a lookup
                        // that failed, leaves SubArea null.
                        serviceRequest.SubArea = crmSubArea?.Description;
                    }
                   

                    try
                    {
                        // The address lookup logs in again for every request. Any error here,
                        // such as no address with this key, leaves the address fields empty, and
                        // the export continues.
                        Hansen.Property.GenericAddress genAdd = GetGenericAddresses(sr.Address.ToString());
                        serviceRequest.StreetNumber = genAdd.StreetNumber;
                        serviceRequest.SubDesignation = genAdd.StreetSubDesignation;
                        serviceRequest.PreDir = genAdd.PreDirection;
                        serviceRequest.StreetName = genAdd.StreetName;
                        serviceRequest.Suffix = genAdd.Suffix;
                        serviceRequest.City = genAdd.City;
                        serviceRequest.State = genAdd.State;
                        serviceRequest.Zip = genAdd.ZIP;
                    }
                    catch (Exception ex)
                    {
                        Logger.log.Error("ERROR Attempting to set Address Info");
                        Logger.log.Error(ex.Message);
                        Logger.log.Error(ex.StackTrace);
                    }


                    // The type is looked up by RequestTypeKey, the numeric key stored on the
                    // request, passed as text. The type's code then keys the complaint lookup, so
                    // a code that is absent from the type section leaves Complaint null.
                    Hansen.CRM.ServiceRequestType serviceRequestType = getHansenServiceRequestTypeFromKey(sr.RequestType.ToString(), connector.ticket);
                    if (serviceRequestType != null)
                    {
                        serviceRequest.RequestType = serviceRequestType.RequestType;
                        serviceRequest.DetailPage = serviceRequestType.DetailPage;
                        serviceRequest.Complaint = this.getAccelaComplaint(serviceRequestType.RequestType);
                    }
                    // Only the first customer call found for the request number is used.
                    Hansen.CRM.CustomerCall customerCall = getCustomerCall(sr.ServiceRequestNumber.ToString(), connector.ticket);
                    if (customerCall != null)
                    {
                        serviceRequest.CallDateTime = customerCall.CallDateTime.ToString();
                        // ContactKey is stored as text and reused as the search value for
                        // getContact, so the contact lookup depends on this ToString form.
                        serviceRequest.ContactKey = customerCall.Contact.ToString();
                        serviceRequest.CustomerCallKey = customerCall.CustomerCallKey.ToString();
                        serviceRequest.PrimaryCaller = customerCall.CustomerCallKey.ToString();
                        if (!string.IsNullOrEmpty(customerCall.Comments))
                        {
                            Logger.log.Info("customerCall.Comments: " + customerCall.Comments);
                            serviceRequest.CallComments = this.scrubHtml(customerCall.Comments);
                        }

                        Hansen.Resources.Contact contact = getContact(serviceRequest.ContactKey, connector.ticket);
                        if (contact != null)
                        {
                            serviceRequest.ContactType = contact.ContactType;
                            // The names don't line up one to one: PrimaryPhone fills the business
                            // phone, EveningPhone the home phone and MobileNumber the mobile
                            // phone.
                            serviceRequest.ContactPhoneBusiness = contact.PrimaryPhone;
                            serviceRequest.ContactPhoneHome = contact.EveningPhone;
                            serviceRequest.ContactPhoneMobile = contact.MobileNumber;
                            serviceRequest.ContactAddress = contact.AddressLine1;
                            if (!string.IsNullOrEmpty(contact.AddressLine2))
                            {
                                // AddressLine2 is joined with a single space only when present, so
                                // "A" and "B" give "A B".
                                serviceRequest.ContactAddress = serviceRequest.ContactAddress + " " + contact.AddressLine2;
                            }
                            serviceRequest.ContactState = contact.State;
                            serviceRequest.ContactZip = contact.PostalCode;
                            serviceRequest.ContactEmail = contact.EMailAddress;

                            // The contact's identity key gives the caller's names.
                            Hansen.Resources.ContactIdentity contactIdentity = getContactIdentity(contact.Identity.ToString(), connector.ticket);
                            if (contactIdentity != null)
                            {
                                serviceRequest.ContactNameFirst = contactIdentity.FirstName;
                                serviceRequest.ContactNameMiddle = contactIdentity.MiddleName;
                                serviceRequest.ContactNameLast = contactIdentity.LastName;
                            }
                        }
                    }
                    // AddressKey is copied even when the address lookup above failed, so the
                    // case-side lookup below still runs.
                    serviceRequest.AddressKey = sr.Address;
                    Logger.log.Info("Query Accela for Address Attribute for Address Key value: " + sr.Address);
                    try
                    {
                        // A new context is opened for each request, and the using block disposes
                        // it before the next request is handled.
                        using (Accela73Entities acceladata = new Accela73Entities())
                        {
                            Logger.log.Info("Making the Entity Framework call");
                            // Finds the address attribute named ADDRKEY whose value is this CRM
                            // address key, then reads its L1_APO_NBR. AddHansenSRs walks the same
                            // table the other way, from L1_APO_NBR to the ADDRKEY value. When
                            // several rows share the value, FirstOrDefault takes the first one.
                            HansenAccelaServices.Data.L3APO_ATTRIBUTE l3ApoAttribute = acceladata.L3APO_ATTRIBUTE.Where(entity => entity.L1_ATTRIBUTE_NAME == "ADDRKEY" && entity.L1_ATTRIBUTE_VALUE == sr.Address.ToString()).FirstOrDefault();
                            Logger.log.Info("l3ApoAttribute is null: " + (l3ApoAttribute == null));
                            if (l3ApoAttribute != null)
                            {
                                // Convert.ToInt64 on a non-numeric L1_APO_NBR throws into the
                                // catch below. ReferenceAddressId then stays unset, while the
                                // request is still added.
                                serviceRequest.ReferenceAddressId = Convert.ToInt64(l3ApoAttribute.L1_APO_NBR);
                                Logger.log.Info("serviceRequest.ReferenceAddressId was successful: " + serviceRequest.ReferenceAddressId);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.log.Error("**************************************************");
                        Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                        Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                        Logger.log.Error(ex.Message);
                        Logger.log.Error(ex.StackTrace);
                        Logger.log.Error("**************************************************");                        
                    }

                    Logger.log.Info("Adding sr: " + sr.ReferenceNumber);
                    // Every request reaches this point unless an exception escapes the inner try
                    // blocks, so partly filled items are exported too.
                    newRequests.Add(serviceRequest);
                }

                Logger.log.Info("End GetNewServiceRequets...");
                return newRequests;
                //END - New Service Requests
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                // null on failure, against an empty list when the search matched nothing, so
                // callers must handle both.
                return null;
            }
        }

        /// <summary>
        /// Replaces line and block closing tags with a fixed marker string, removes every
        /// remaining tag, then turns the markers into line breaks. The non-greedy pattern deletes
        /// each tag on its own, so the text between tags is kept. For example,
        /// "a&lt;p&gt;b&lt;/p&gt;" becomes "ab" followed by a line break.
        /// </summary>
        private string scrubHtml(string htmlIn)
        {
            // Replace is ordinal and case-sensitive, so "<BR>", or "<br />" with a space, is not
            // turned into a marker. The regex later deletes it like any other tag, and no line
            // break results.
            htmlIn = htmlIn.Replace("<br>", "6C62284A-539B-428D-9DDB-371CEB05A208");
            htmlIn = htmlIn.Replace("<br/>", "6C62284A-539B-428D-9DDB-371CEB05A208");
            htmlIn = htmlIn.Replace("</ul>", "6C62284A-539B-428D-9DDB-371CEB05A208");
            htmlIn = htmlIn.Replace("</ol>", "6C62284A-539B-428D-9DDB-371CEB05A208");
            htmlIn = htmlIn.Replace("</p>", "6C62284A-539B-428D-9DDB-371CEB05A208");
            // Without RegexOptions.Singleline the dot stops at a newline, so a tag split over two
            // lines is left in place, and a lone "<" with no closing ">" is also kept. The marker
            // must not occur in real text, because every copy of it becomes a line break.
            return Regex.Replace(htmlIn, @"<.*?>", string.Empty).Replace("6C62284A-539B-428D-9DDB-371CEB05A208", Environment.NewLine);
        }

        private string getAccelaPriority(string hansenPriority)
        {
            //the keys of this map are our input values
            //and the return values represent the value in Accela

            NameValueCollection nvc = (NameValueCollection)ConfigurationManager.GetSection("HansenAccelaPriorityMappings");

            // The NameValueCollection indexer returns null for a code that has no key in the
            // section.
            return nvc[hansenPriority];
        }

        /// <summary>
        /// Returns the first CRM area whose Code equals the argument, or null when none matches or
        /// the search throws. GetHansenServiceReq reads only its Description.
        /// </summary>
        private Hansen.CRM.CRMArea getHansenCrmAreaFromCode(string code, string ticket)
        {
            try
            {
                Logger.log.Info("Service Request Type: " + code);
                Hansen.CRM.CRMAreaCollection crmAreaCollection = new Hansen.CRM.CRMAreaCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection crmAreaSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                crmAreaSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                crmAreaSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                crmAreaSearchFields.Field[0].FieldName = "Code";
                crmAreaSearchFields.Field[0].Value = code;
                crmAreaSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.CRM.WebServices.CRMAreaCollectionService crmAreaService = new Hansen.CRM.WebServices.CRMAreaCollectionService();
                crmAreaService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = crmAreaService.Load(ref crmAreaCollection, crmAreaSearchFields);
                this.logWebServiceResult(wsResult, "getHansenCrmAreaFromCode");

                if (crmAreaCollection.Item.Count() > 0)
                {
                    return crmAreaCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Same shape as the area lookup, run against sub-areas: the first exact Code match, or
        /// null.
        /// </summary>
        private Hansen.CRM.CRMSubArea getHansenCrmSubAreaFromCode(string code, string ticket)
        {
            try
            {
                Logger.log.Info("Service Request Type: " + code);
                Hansen.CRM.CRMSubAreaCollection crmSubAreaCollection = new Hansen.CRM.CRMSubAreaCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection crmSubAreaSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                crmSubAreaSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                crmSubAreaSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                crmSubAreaSearchFields.Field[0].FieldName = "Code";
                crmSubAreaSearchFields.Field[0].Value = code;
                crmSubAreaSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.CRM.WebServices.CRMSubAreaCollectionService crmSubAreaService = new Hansen.CRM.WebServices.CRMSubAreaCollectionService();
                crmSubAreaService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = crmSubAreaService.Load(ref crmSubAreaCollection, crmSubAreaSearchFields);
                this.logWebServiceResult(wsResult, "getHansenCrmAreaFromCode");

                if (crmSubAreaCollection.Item.Count() > 0)
                {
                    return crmSubAreaCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Searches by the RequestType code field, which is the value produced by the config
        /// mapping on the creation path. getHansenServiceRequestTypeFromKey below differs only in
        /// searching RequestTypeKey, the numeric key stored on a request, which is what the export
        /// path has.
        /// </summary>
        private Hansen.CRM.ServiceRequestType getHansenServiceRequestTypeFromType(string serviceRequestType, string ticket)
        {
            try
            {
                Logger.log.Info("Service Request Type: " + serviceRequestType);
                Hansen.CRM.ServiceRequestTypeCollection serviceRequestTypeCollection = new Hansen.CRM.ServiceRequestTypeCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection serviceRequestTypeSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                serviceRequestTypeSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                serviceRequestTypeSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                serviceRequestTypeSearchFields.Field[0].FieldName = "RequestType";
                serviceRequestTypeSearchFields.Field[0].Value = serviceRequestType;
                serviceRequestTypeSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.CRM.WebServices.ServiceRequestTypeCollectionService serviceRequestTypeService = new Hansen.CRM.WebServices.ServiceRequestTypeCollectionService();
                serviceRequestTypeService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = serviceRequestTypeService.Load(ref serviceRequestTypeCollection, serviceRequestTypeSearchFields);
                this.logWebServiceResult(wsResult, "getHansenServiceRequestTypeFromType");

                if (serviceRequestTypeCollection.Item.Count() > 0)
                {
                    return serviceRequestTypeCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Counterpart of the code search above, matching RequestTypeKey. The key arrives as text
        /// because search values are strings.
        /// </summary>
        private Hansen.CRM.ServiceRequestType getHansenServiceRequestTypeFromKey(string serviceRequestType, string ticket)
        {
            try
            {
                Logger.log.Info("Service Request Type: " + serviceRequestType);
                Hansen.CRM.ServiceRequestTypeCollection serviceRequestTypeCollection = new Hansen.CRM.ServiceRequestTypeCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection serviceRequestTypeSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                serviceRequestTypeSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                serviceRequestTypeSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                serviceRequestTypeSearchFields.Field[0].FieldName = "RequestTypeKey";
                serviceRequestTypeSearchFields.Field[0].Value = serviceRequestType;
                serviceRequestTypeSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.CRM.WebServices.ServiceRequestTypeCollectionService serviceRequestTypeService = new Hansen.CRM.WebServices.ServiceRequestTypeCollectionService();

                serviceRequestTypeService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = serviceRequestTypeService.Load(ref serviceRequestTypeCollection, serviceRequestTypeSearchFields);
                this.logWebServiceResult(wsResult, "getServiceRequestType");

                if (serviceRequestTypeCollection.Item.Count() > 0)
                {
                    return serviceRequestTypeCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Searches calls through the nested ServiceRequest.ServiceRequestNumber path and returns
        /// the first call, or null. The load result is not logged.
        /// </summary>
        private Hansen.CRM.CustomerCall getCustomerCall(string ServiceRequestNumber, string ticket)
        {
            try
            {
                Hansen.CRM.CustomerCallCollection customerCallCollection = new Hansen.CRM.CustomerCallCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection customerCallSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                customerCallSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                customerCallSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                customerCallSearchFields.Field[0].FieldName = "ServiceRequest.ServiceRequestNumber";
                customerCallSearchFields.Field[0].Value = ServiceRequestNumber;
                customerCallSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                Hansen.CRM.WebServices.CustomerCallCollectionService customerCallService = new Hansen.CRM.WebServices.CustomerCallCollectionService();

                customerCallService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = customerCallService.Load(ref customerCallCollection, customerCallSearchFields);

                if (customerCallCollection.Item.Count() > 0)
                {
                    return customerCallCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Finds a contact through its linked identity using the nested Identity.IdentityKey path
        /// and returns the first match, or null. CreateHansenServiceRequest uses it to go from the
        /// configured inspector's identity to a contact key.
        /// </summary>
        private Hansen.Resources.Contact getContactByIdentityKey(string ItendityKey, string ticket)
        {
            try
            {
                Hansen.Resources.ContactCollection contactCollection = new Hansen.Resources.ContactCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection contactSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                contactSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                contactSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                contactSearchFields.Field[0].FieldName = "Identity.IdentityKey";
                contactSearchFields.Field[0].Value = ItendityKey;
                contactSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.Resources.WebServices.ContactCollectionService contactService = new Hansen.Resources.WebServices.ContactCollectionService();

                contactService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = contactService.Load(ref contactCollection, contactSearchFields);
                this.logWebServiceResult(wsResult, "getContactByIdentityKey");

                if (contactCollection.Item.Count() > 0)
                {
                    return contactCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Exact search on ContactKey, given the text form of a customer call's Contact value;
        /// returns the first match, or null.
        /// </summary>
        private Hansen.Resources.Contact getContact(string ContactKey, string ticket)
        {
            try
            {
                Hansen.Resources.ContactCollection contactCollection = new Hansen.Resources.ContactCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection contactSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                contactSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                contactSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                contactSearchFields.Field[0].FieldName = "ContactKey";
                contactSearchFields.Field[0].Value = ContactKey;
                contactSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.Resources.WebServices.ContactCollectionService contactService = new Hansen.Resources.WebServices.ContactCollectionService();

                contactService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = contactService.Load(ref contactCollection, contactSearchFields);
                this.logWebServiceResult(wsResult, "getContact");

                if (contactCollection.Item.Count() > 0)
                {
                    return contactCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Looks up the identity whose last and first names equal the HansenInspectorLastName and
        /// HansenInspectorFirstName settings. The first match is used, so when two identities share
        /// those names the choice follows the order the service returns. A setting that isn't
        /// present sends null as the search value.
        /// </summary>
        private Hansen.Resources.ContactIdentity getInspectorCReatedIdentity(string ticket)
        {
            try
            {
                Hansen.Resources.ContactIdentityCollection contactIdentityCollection = new Hansen.Resources.ContactIdentityCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection contactIdentitySearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                contactIdentitySearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[2];
                contactIdentitySearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                contactIdentitySearchFields.Field[0].FieldName = "LastName";
                contactIdentitySearchFields.Field[0].Value = ConfigurationManager.AppSettings["HansenInspectorLastName"];
                contactIdentitySearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                contactIdentitySearchFields.Field[1] = new Hansen.Core.WebServiceUtilities.SearchField();
                contactIdentitySearchFields.Field[1].FieldName = "FirstName";
                contactIdentitySearchFields.Field[1].Value = ConfigurationManager.AppSettings["HansenInspectorFirstName"];
                contactIdentitySearchFields.Field[1].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

                Hansen.Resources.WebServices.ContactIdentityCollectionService contactIdentityService = new Hansen.Resources.WebServices.ContactIdentityCollectionService();
                contactIdentityService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = contactIdentityService.Load(ref contactIdentityCollection, contactIdentitySearchFields);
                this.logWebServiceResult(wsResult, "getInspectorCReatedIdentity");

                if (contactIdentityCollection.Item.Count() > 0)
                {
                    return contactIdentityCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Returns the identity with this key, or null; the export reads only its three name parts.
        /// </summary>
        private Hansen.Resources.ContactIdentity getContactIdentity(string IdentityKey, string ticket)
        {
            try
            {
                Hansen.Resources.ContactIdentityCollection contactIdentityCollection = new Hansen.Resources.ContactIdentityCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection contactIdentitySearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                contactIdentitySearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                contactIdentitySearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                contactIdentitySearchFields.Field[0].FieldName = "IdentityKey";
                contactIdentitySearchFields.Field[0].Value = IdentityKey;
                contactIdentitySearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.Resources.WebServices.ContactIdentityCollectionService contactIdentityService = new Hansen.Resources.WebServices.ContactIdentityCollectionService();

                contactIdentityService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = contactIdentityService.Load(ref contactIdentityCollection, contactIdentitySearchFields);

                if (contactIdentityCollection.Item.Count() > 0)
                {
                    return contactIdentityCollection.Item[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        /// <summary>
        /// Looks up an address by key with a ticket the caller supplies and logs a few street
        /// fields of the first match before returning it. Unlike GetGenericAddresses, it catches
        /// exceptions and returns null.
        /// </summary>
        private Hansen.Property.GenericAddress getGISInfo(string AddressKey, string ticket)
        {
            try
            {
                Hansen.Property.GenericAddressCollection genAddCollection = new Hansen.Property.GenericAddressCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection genAddSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                genAddSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                genAddSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                genAddSearchFields.Field[0].FieldName = "AddressKey";
                genAddSearchFields.Field[0].Value = AddressKey;
                genAddSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;


                Hansen.Property.WebServices.GenericAddressCollectionService propertyService = new Hansen.Property.WebServices.GenericAddressCollectionService();

                propertyService.Ticket = ticket;
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = propertyService.Load(ref genAddCollection, genAddSearchFields);


                if (genAddCollection.Item.Count() > 0)
                {
                    Logger.log.Info("GenericAddress: " + genAddCollection.Item[0].ToString());
                    Logger.log.Info("GenericAddress.AddressKey: " + genAddCollection.Item[0].AddressKey);
                    Logger.log.Info("GenericAddress.Street2Name: " + genAddCollection.Item[0].Street2Name);
                    Logger.log.Info("GenericAddress.Street3Name: " + genAddCollection.Item[0].Street3Name);
                    return genAddCollection.Item[0];
                }
                else
                {
                    return null;
                }


            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }


        /// <summary>
        /// Logs in on every call. Returns the address with exactly this key, or null.
        /// </summary>
        public Hansen.Property.GenericAddress GetGenericAddresses(string AddressKey)
        {                
            Hansen.Property.GenericAddressCollection genAddCollection = new Hansen.Property.GenericAddressCollection();
            Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
 
            searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
            searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[0].FieldName = "AddressKey";
            searchFields.Field[0].Value = AddressKey;
            searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;
            
            

            // Unlike the private lookups, this takes no ticket and has no try block, so a failed
            // login or search throws to the caller. GetHansenServiceReq wraps its call in a try
            // that absorbs such exceptions.
            HansenAuthentication hansenAuth = new HansenAuthentication();
            HansenTicket connector = hansenAuth.HansenLogin();

            Hansen.Property.WebServices.GenericAddressCollectionService property = new Hansen.Property.WebServices.GenericAddressCollectionService();

            property.Ticket = connector.ticket;

            // The result is not checked; the count of Item alone decides between the first address
            // and null.
            Hansen.Core.WebServiceUtilities.WebServiceResult result = property.Load(ref genAddCollection, searchFields);
            
            if (genAddCollection.Item.Count() > 0)
            {
                return genAddCollection.Item[0];
            }
            else
            {
                return null;
            }

           
        }


        /// <summary>
        /// Runs a fixed four-field address search and returns the first match's AddressKey as text,
        /// or null. The inputs never change, so every call makes the same search.
        /// </summary>
        public string TestGetGenericAddressFromAddress()
        {
            Hansen.Property.GenericAddressCollection genAddCollection = new Hansen.Property.GenericAddressCollection();
            Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

            searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[4];

            searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[0].FieldName = "PreDirection.Code";
            searchFields.Field[0].Value = "N";
            searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            searchFields.Field[1] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[1].FieldName = "StreetNumber";
            searchFields.Field[1].Value = "1007";
            searchFields.Field[1].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            searchFields.Field[2] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[2].FieldName = "StreetName";
            searchFields.Field[2].Value = "MAIN";
            searchFields.Field[2].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            searchFields.Field[3] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[3].FieldName = "City";
            searchFields.Field[3].Value = "TALNOLIN";
            searchFields.Field[3].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            HansenAuthentication hansenAuth = new HansenAuthentication();
            HansenTicket connector = hansenAuth.HansenLogin();

            Hansen.Property.WebServices.GenericAddressCollectionService property = new Hansen.Property.WebServices.GenericAddressCollectionService();

            property.Ticket = connector.ticket;

            Hansen.Core.WebServiceUtilities.WebServiceResult result = property.Load(ref genAddCollection, searchFields);

            this.logWebServiceResult(result, "TestGetGenericAddressFromAddress");
            if (genAddCollection.Item.Count() > 0)
            {
                return genAddCollection.Item[0].AddressKey.ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Finds an address from a request's pre-direction code, street number, street name and
        /// city, each compared for equality, and returns the first match or null. It does not call
        /// Logger.InitLogger, unlike the entry points that do, and a failed login or search throws
        /// to the caller.
        /// </summary>
        public Hansen.Property.GenericAddress GetGenericAddressFromAddress(ClassServiceRequest requestIn)
        {
            Hansen.Property.GenericAddressCollection genAddCollection = new Hansen.Property.GenericAddressCollection();
            Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

            searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[4];
            
            Logger.log.Info("Address ");
            Logger.log.Info("PreDir: " + requestIn.PreDir);
            Logger.log.Info("StreetNumber: " + requestIn.StreetNumber);
            Logger.log.Info("StreetName: " + requestIn.StreetName);
            Logger.log.Info("City: " + requestIn.City);

            searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
            // PreDirection is matched through its Code sub-field, so PreDir has to carry the
            // direction code; a null value is sent as it is.
            searchFields.Field[0].FieldName = "PreDirection.Code";
            searchFields.Field[0].Value = requestIn.PreDir;
            searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            searchFields.Field[1] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[1].FieldName = "StreetNumber";
            searchFields.Field[1].Value = requestIn.StreetNumber;
            searchFields.Field[1].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            searchFields.Field[2] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[2].FieldName = "StreetName";
            searchFields.Field[2].Value = requestIn.StreetName;
            searchFields.Field[2].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            searchFields.Field[3] = new Hansen.Core.WebServiceUtilities.SearchField();
            searchFields.Field[3].FieldName = "City";
            searchFields.Field[3].Value = requestIn.City;
            searchFields.Field[3].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

            HansenAuthentication hansenAuth = new HansenAuthentication();
            HansenTicket connector = hansenAuth.HansenLogin();

            Hansen.Property.WebServices.GenericAddressCollectionService propertyService = new Hansen.Property.WebServices.GenericAddressCollectionService();

            propertyService.Ticket = connector.ticket;
            Hansen.Core.WebServiceUtilities.WebServiceResult result = propertyService.Load(ref genAddCollection, searchFields);
            
            this.logWebServiceResult(result, "GetGenericAddressFromAddress");
            Logger.log.Info("outCollection.Item.Count(): " + genAddCollection.Item.Count());
            if (genAddCollection.Item.Count() > 0)
            {
                return genAddCollection.Item[0];
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Searches for addresses whose key is greater than or equal to a fixed value, logs every
        /// listed property of the first result and returns that result as object, or null when
        /// nothing matches. Only the first of possibly many matches is logged or returned, and with
        /// no try block any failure throws.
        /// </summary>
        public object GetAddresses()
        {
            Hansen.Property.GenericAddressCollection genAddCollection = new Hansen.Property.GenericAddressCollection();
            Hansen.Core.WebServiceUtilities.SearchFieldCollection genAddSearchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

            genAddSearchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
            genAddSearchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
            genAddSearchFields.Field[0].FieldName = "AddressKey";
            genAddSearchFields.Field[0].Value = "1806";
            genAddSearchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.GreaterThanEquals;

            HansenAuthentication hansenAuth = new HansenAuthentication();
            HansenTicket connector = hansenAuth.HansenLogin();

            Hansen.Property.WebServices.GenericAddressCollectionService propertyService = new Hansen.Property.WebServices.GenericAddressCollectionService();

            propertyService.Ticket = connector.ticket;

            Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = propertyService.Load(ref genAddCollection, genAddSearchFields);
            
            if (genAddCollection.Item.Count() > 0)
            {
                /*PROPERTIES*/
                Logger.log.Info("AddedBy: " + genAddCollection.Item[0].AddedBy);
                Logger.log.Info("AddedDateTime: " + genAddCollection.Item[0].AddedDateTime);
                Logger.log.Info("AddressAttachments: " + genAddCollection.Item[0].AddressAttachments);
                Logger.log.Info("AddressContactLinks: " + genAddCollection.Item[0].AddressContactLinks);
                Logger.log.Info("AddressKey: " + genAddCollection.Item[0].AddressKey);
                Logger.log.Info("AddressLiens: " + genAddCollection.Item[0].AddressLiens);
                Logger.log.Info("AddressLocale: " + genAddCollection.Item[0].AddressLocale);
                Logger.log.Info("AddressNotices: " + genAddCollection.Item[0].AddressNotices);
                Logger.log.Info("AddressParcelLinks: " + genAddCollection.Item[0].AddressParcelLinks);
                Logger.log.Info("AddressStatus: " + genAddCollection.Item[0].AddressStatus);
                Logger.log.Info("Alerts: " + genAddCollection.Item[0].Alerts);
                Logger.log.Info("AllowDuplicateServices: " + genAddCollection.Item[0].AllowDuplicateServices);
                Logger.log.Info("Area: " + genAddCollection.Item[0].Area);
                Logger.log.Info("AssetAddresses: " + genAddCollection.Item[0].AssetAddresses);
                Logger.log.Info("AssetLocations: " + genAddCollection.Item[0].AssetLocations);
                Logger.log.Info("Block: " + genAddCollection.Item[0].Block);
                Logger.log.Info("City: " + genAddCollection.Item[0].City);
                Logger.log.Info("CityName: " + genAddCollection.Item[0].CityName);
                Logger.log.Info("CompassDirection: " + genAddCollection.Item[0].CompassDirection);
                Logger.log.Info("ComplexName: " + genAddCollection.Item[0].ComplexName);
                Logger.log.Info("ComplexNumber: " + genAddCollection.Item[0].ComplexNumber);
                Logger.log.Info("County: " + genAddCollection.Item[0].County);
                Logger.log.Info("EffectiveDate: " + genAddCollection.Item[0].EffectiveDate);
                Logger.log.Info("ElementTypeName: " + genAddCollection.Item[0].ElementTypeName);
                Logger.log.Info("ExpireDate: " + genAddCollection.Item[0].ExpireDate);
                Logger.log.Info("Flat: " + genAddCollection.Item[0].Flat);
                Logger.log.Info("GPSXCoordinate: " + genAddCollection.Item[0].GPSXCoordinate);
                Logger.log.Info("GPSYCoordinate: " + genAddCollection.Item[0].GPSYCoordinate);
                Logger.log.Info("GPSZCoordinate: " + genAddCollection.Item[0].GPSZCoordinate);
                Logger.log.Info("HoldingNumber: " + genAddCollection.Item[0].HoldingNumber);
                Logger.log.Info("HouseName: " + genAddCollection.Item[0].HouseName);
                Logger.log.Info("HouseNoSortAs: " + genAddCollection.Item[0].HouseNoSortAs);
                Logger.log.Info("HouseNumber: " + genAddCollection.Item[0].HouseNumber);
                Logger.log.Info("HouseNumberHigh: " + genAddCollection.Item[0].HouseNumberHigh);
                Logger.log.Info("HouseNumberSortAs: " + genAddCollection.Item[0].HouseNumberSortAs);
                Logger.log.Info("HouseNumberSortAsHigh: " + genAddCollection.Item[0].HouseNumberSortAsHigh);
                Logger.log.Info("InOutServiceArea: " + genAddCollection.Item[0].InOutServiceArea);
                Logger.log.Info("IsCurrent: " + genAddCollection.Item[0].IsCurrent);
                Logger.log.Info("IsEffective: " + genAddCollection.Item[0].IsEffective);
                Logger.log.Info("IsLoaded: " + genAddCollection.Item[0].IsLoaded);
                Logger.log.Info("IsReadOnly: " + genAddCollection.Item[0].IsReadOnly);
                Logger.log.Info("LastModifiedBy: " + genAddCollection.Item[0].LastModifiedBy);
                Logger.log.Info("LastModifiedDateTime: " + genAddCollection.Item[0].LastModifiedDateTime);
                Logger.log.Info("LastNameFirstNameTitle: " + genAddCollection.Item[0].LastNameFirstNameTitle);
                Logger.log.Info("LegalDescription: " + genAddCollection.Item[0].LegalDescription);
                Logger.log.Info("LegalOwner: " + genAddCollection.Item[0].LegalOwner);
                Logger.log.Info("Locality: " + genAddCollection.Item[0].Locality);
                Logger.log.Info("LocationHistories: " + genAddCollection.Item[0].LocationHistories);
                Logger.log.Info("Lot: " + genAddCollection.Item[0].Lot);
                Logger.log.Info("ManagementGroup: " + genAddCollection.Item[0].ManagementGroup);
                Logger.log.Info("MapNumber: " + genAddCollection.Item[0].MapNumber);
                Logger.log.Info("OptionA: " + genAddCollection.Item[0].OptionA);
                Logger.log.Info("OptionB: " + genAddCollection.Item[0].OptionB);
                Logger.log.Info("OptionC: " + genAddCollection.Item[0].OptionC);
                Logger.log.Info("OptionD: " + genAddCollection.Item[0].OptionD);
                Logger.log.Info("Portion: " + genAddCollection.Item[0].Portion);
                Logger.log.Info("PostalCode: " + genAddCollection.Item[0].PostalCode);
                Logger.log.Info("PostCode: " + genAddCollection.Item[0].PostCode);
                Logger.log.Info("PostDirection: " + genAddCollection.Item[0].PostDirection);
                Logger.log.Info("PreDirection: " + genAddCollection.Item[0].PreDirection);
                Logger.log.Info("PropertyAddressLinks: " + genAddCollection.Item[0].PropertyAddressLinks);
                Logger.log.Info("PropertyUse: " + genAddCollection.Item[0].PropertyUse);
                Logger.log.Info("Province: " + genAddCollection.Item[0].Province);
                Logger.log.Info("StandNumber: " + genAddCollection.Item[0].StandNumber);
                Logger.log.Info("State: " + genAddCollection.Item[0].State);
                Logger.log.Info("Street2Name: " + genAddCollection.Item[0].Street2Name);
                Logger.log.Info("Street2PostDirection: " + genAddCollection.Item[0].Street2PostDirection);
                Logger.log.Info("Street2PreDirection: " + genAddCollection.Item[0].Street2PreDirection);
                Logger.log.Info("Street2Suffix: " + genAddCollection.Item[0].Street2Suffix);
                Logger.log.Info("Street2Type: " + genAddCollection.Item[0].Street2Type);
                Logger.log.Info("Street3Name: " + genAddCollection.Item[0].Street3Name);
                Logger.log.Info("Street3PostDirection: " + genAddCollection.Item[0].Street3PostDirection);
                Logger.log.Info("Street3PreDirection: " + genAddCollection.Item[0].Street3PreDirection);
                Logger.log.Info("Street3Suffix: " + genAddCollection.Item[0].Street3Suffix);
                Logger.log.Info("Street3Type: " + genAddCollection.Item[0].Street3Type);
                Logger.log.Info("StreetName: " + genAddCollection.Item[0].StreetName);
                Logger.log.Info("StreetNoSortAs: " + genAddCollection.Item[0].StreetNoSortAs);
                Logger.log.Info("StreetNumber: " + genAddCollection.Item[0].StreetNumber);
                Logger.log.Info("StreetNumberHigh: " + genAddCollection.Item[0].StreetNumberHigh);
                Logger.log.Info("StreetNumberSortAs: " + genAddCollection.Item[0].StreetNumberSortAs);
                Logger.log.Info("StreetNumberSortAsHigh: " + genAddCollection.Item[0].StreetNumberSortAsHigh);
                Logger.log.Info("StreetSubDesignation: " + genAddCollection.Item[0].StreetSubDesignation);
                Logger.log.Info("StreetSuffix: " + genAddCollection.Item[0].StreetSuffix);
                Logger.log.Info("StreetType: " + genAddCollection.Item[0].StreetType);
                Logger.log.Info("SubArea: " + genAddCollection.Item[0].SubArea);
                Logger.log.Info("SubArea_Building_Block: " + genAddCollection.Item[0].SubArea_Building_Block);
                Logger.log.Info("SubDivisionCode: " + genAddCollection.Item[0].SubDivisionCode);
                Logger.log.Info("SubDivisionDescription: " + genAddCollection.Item[0].SubDivisionDescription);
                Logger.log.Info("SubUnitHouseName: " + genAddCollection.Item[0].SubUnitHouseName);
                Logger.log.Info("Suburb: " + genAddCollection.Item[0].Suburb);
                Logger.log.Info("Suffix: " + genAddCollection.Item[0].Suffix);
                Logger.log.Info("Town: " + genAddCollection.Item[0].Town);
                Logger.log.Info("Township: " + genAddCollection.Item[0].Township);
                Logger.log.Info("TownshipCode: " + genAddCollection.Item[0].TownshipCode);
                Logger.log.Info("TownshipExtension: " + genAddCollection.Item[0].TownshipExtension);
                Logger.log.Info("Version: " + genAddCollection.Item[0].Version);
                Logger.log.Info("ZIP: " + genAddCollection.Item[0].ZIP);
                return genAddCollection.Item[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the users matching a fixed user name as a JSON string, or null on error.
        /// </summary>
        public object GetAccessUser()
        {
            Logger.InitLogger();

            Logger.log.Info("*****************************");
            Logger.log.Info("Begin GetAccessUser...");
            try
            {
                //START - Setup Search
                Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
                searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[0].FieldName = "UserName";
                searchFields.Field[0].Value = "user01";

                searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;

           

                //START - Get New Hansen Service Request
                HansenAuthentication hansenAuth = new HansenAuthentication();
                HansenTicket connector = hansenAuth.HansenLogin();

                //Create the service request
                Hansen.Core.AccessControl.WebServices.AccessUserCollectionService accessUserService = new Hansen.Core.AccessControl.WebServices.AccessUserCollectionService();
                accessUserService.Ticket = connector.ticket;

              
                Hansen.Core.AccessControl.AccessUserCollection accessUserCollection = new Hansen.Core.AccessControl.AccessUserCollection();
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = accessUserService.Load(ref accessUserCollection, searchFields);

                Logger.log.Info("Code: " + wsResult.Code);
                Logger.log.Info("Message: " + wsResult.Message);             
                Logger.log.Info("IsNoDataFound: " + wsResult.IsNoDataFound);
                List<object> users = new List<object>();

                JavaScriptSerializer js = new JavaScriptSerializer();

                foreach (Hansen.Core.AccessControl.AccessUser user in accessUserCollection.Item)
                {
                    Logger.log.Info("Adding record: ");

                    users.Add(user);

                }                
                // JavaScriptSerializer writes the public properties of each user, and with no
                // matches the result is "[]". A serialization error, such as a circular reference
                // between objects, is caught below and gives null.
                return js.Serialize(users);

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }

        }

        /// <summary>
        /// Same pattern as GetAccessUser, for employees with a fixed EmployeeID. Matches are
        /// serialized to a JSON array string, "[]" when there are none, and any exception gives
        /// null. The load result is not logged.
        /// </summary>
        public object GetEmployee()
        {
            Logger.InitLogger();

            Logger.log.Info("*****************************");
            Logger.log.Info("Begin GetEmployee...");
            try
            {
                //START - Setup Search
                Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
                searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[0].FieldName = "EmployeeID";
                searchFields.Field[0].Value = "EMP01";

                //The operation is going to be an Equal. For more existing options you can refer to the ComparisonOperator class in Framework.
                searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;



                //START - Get New Hansen Service Request
                HansenAuthentication hansenAuth = new HansenAuthentication();
                HansenTicket connector = hansenAuth.HansenLogin();

                //Create the service request
                Hansen.Resources.WebServices.EmployeeCollectionService employeeService = new Hansen.Resources.WebServices.EmployeeCollectionService();
                employeeService.Ticket = connector.ticket;


                Hansen.Resources.EmployeeCollection employeeCollection = new Hansen.Resources.EmployeeCollection();
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = employeeService.Load(ref employeeCollection, searchFields);

                List<object> emps = new List<object>();

                JavaScriptSerializer js = new JavaScriptSerializer();

                foreach (Hansen.Resources.Employee employee in employeeCollection.Item)
                {
                    Logger.log.Info("Adding record: ");
              

                    emps.Add(employee);

                }
                return js.Serialize(emps);

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }

        }

        /// <summary>
        /// Same pattern again, for request types with a fixed RequestTypeKey: a JSON array string,
        /// or null on error.
        /// </summary>
        public object GetServiceRequestType()
        {
            Logger.InitLogger();

            Logger.log.Info("*****************************");
            Logger.log.Info("Begin GetServiceRequestType...");
            try
            {
                //START - Setup Search
                Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();
                searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[0].FieldName = "RequestTypeKey";
                searchFields.Field[0].Value = "1552";

                //The operation is going to be an Equal. For more existing options you can refer to the ComparisonOperator class in Framework.
                searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;



                //START - Get New Hansen Service Request
                HansenAuthentication hansenAuth = new HansenAuthentication();
                HansenTicket connector = hansenAuth.HansenLogin();

                //Create the service request
                Hansen.CRM.WebServices.ServiceRequestTypeCollectionService serviceRequestTypeService = new Hansen.CRM.WebServices.ServiceRequestTypeCollectionService();
                serviceRequestTypeService.Ticket = connector.ticket;


                Hansen.CRM.ServiceRequestTypeCollection serviceRequestTypeCollection = new Hansen.CRM.ServiceRequestTypeCollection();
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = serviceRequestTypeService.Load(ref serviceRequestTypeCollection, searchFields);

                List<object> requestTypes = new List<object>();

                JavaScriptSerializer js = new JavaScriptSerializer();

                foreach (Hansen.CRM.ServiceRequestType requestType in serviceRequestTypeCollection.Item)
                {
                    Logger.log.Info("Adding record: ");
                    requestTypes.Add(requestType);
                }
                return js.Serialize(requestTypes);

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }

        }

        /// <summary>
        /// Loads the customer calls for one fixed request number and returns each call's time and
        /// contact key in a ClassServiceRequest. It returns null both when nothing matches and on
        /// error, never an empty list.
        /// </summary>
        public List<HansenAccelaServices.Data.ClassServiceRequest> GetCustomerCall()
        {
            Logger.InitLogger();

            Logger.log.Info("*****************************");
            Logger.log.Info("Begin GetCustomerCall...");
            try
            {
                //START - Setup Search
                Logger.log.Info("Setting input parameters...");
                Hansen.CRM.CustomerCallCollection customerCallCollection = new Hansen.CRM.CustomerCallCollection();
                Hansen.Core.WebServiceUtilities.SearchFieldCollection searchFields = new Hansen.Core.WebServiceUtilities.SearchFieldCollection();

                searchFields.Field = new Hansen.Core.WebServiceUtilities.SearchField[1];
                searchFields.Field[0] = new Hansen.Core.WebServiceUtilities.SearchField();
                searchFields.Field[0].FieldName = "ServiceRequest.ServiceRequestNumber";
                searchFields.Field[0].Value = "1256195";
                searchFields.Field[0].Operation = Hansen.Core.Data.ComparisonOperator.Equal;
                              
                Logger.log.Info("Authenticating...");
                //START - Get New Hansen Service Request
                HansenAuthentication hansenAuth = new HansenAuthentication();
                HansenTicket connector = hansenAuth.HansenLogin();
                Logger.log.Info("ticket: " + connector.ticket);
                Hansen.CRM.WebServices.CustomerCallCollectionService customerCallService = new Hansen.CRM.WebServices.CustomerCallCollectionService();
                customerCallService.Ticket = connector.ticket;

                Logger.log.Info("Making service call...");
                Hansen.Core.WebServiceUtilities.WebServiceResult wsResult = customerCallService.Load(ref customerCallCollection, searchFields);
                this.logWebServiceResult(wsResult, "GetCustomerCall");
                List<HansenAccelaServices.Data.ClassServiceRequest> requests = new List<HansenAccelaServices.Data.ClassServiceRequest>();

                if (customerCallCollection.Item.Count() > 0)
                {
                    foreach (Hansen.CRM.CustomerCall cCall in customerCallCollection.Item)
                    {

                        HansenAccelaServices.Data.ClassServiceRequest serviceRequest = new HansenAccelaServices.Data.ClassServiceRequest();
                        serviceRequest.CallDateTime = cCall.CallDateTime.ToString();
                        serviceRequest.ContactKey = cCall.Contact.ToString();

                        Logger.log.Info("serviceRequest.CallDateTime: " + serviceRequest.CallDateTime);
                        Logger.log.Info("serviceRequest.ContactKey: " + serviceRequest.ContactKey);

                        requests.Add(serviceRequest);
                    }
                    Logger.log.Info("Returning data...");
                    return requests;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }

        private void GetResponsibility()
        {
            Hansen.CRM.WebServices.CRMResponsibilityService rService = new Hansen.CRM.WebServices.CRMResponsibilityService();
            Hansen.CRM.CRMResponsibility res = new Hansen.CRM.CRMResponsibility();
        }

        /// <summary>
        /// Writes every status field of a service result between begin and end marker lines
        /// labelled with the caller's method name. Everything is at Info level, so service failures
        /// appear only there. It does not call Logger.InitLogger itself.
        /// </summary>
        private void logWebServiceResult(Hansen.Core.WebServiceUtilities.WebServiceResult wsResults, string method)
        {
            Logger.log.Info("..............." + "Begin " + method + " Test Output...............");
            Logger.log.Info("Code: " + wsResults.Code);
            Logger.log.Info("Date: " + wsResults.Date);
            Logger.log.Info("Has Failed: " + wsResults.HasFailed);
            Logger.log.Info("Is No Data Found: " + wsResults.IsNoDataFound);
            Logger.log.Info("Is Success: " + wsResults.IsSuccess);
            Logger.log.Info("Message: " + wsResults.Message);
            Logger.log.Info("Reference: " + wsResults.Reference);
            Logger.log.Info("Severity: " + wsResults.Severity);
            Logger.log.Info("Stack: " + wsResults.Stack);
            Logger.log.Info("..............." + "End " + method + " Test Output...............");
        }

        /// <summary>
        /// Creates one CRM request for each case checkbox row still waiting for one. Each row's
        /// record, staff mappings, complaint checkbox and first address row fill a
        /// ClassServiceRequest for CreateHansenServiceRequest, and a positive result is saved into
        /// the row's checklist comment. Saving row by row means earlier successes stay when a later
        /// row fails.
        /// </summary>
        internal void AddHansenSRs()
        {
            try
            {
                Logger.InitLogger();

                Logger.log.Info("*****************************");
                Logger.log.Info("Begin GetAccelaCapIds...");

                using (Accela73Entities agencyClient = new Accela73Entities())
                {
                    string serivceProviderCode = ConfigurationManager.AppSettings["AccelaServiceProviderCode"];
                    string hansenSRLabel = ConfigurationManager.AppSettings["AccelaHansenSRLabel"];

                    // Pending rows are those with status H_CASE and the configured label whose
                    // checklist comment sorts at or before "1" in the database's string
                    // comparison, such as "0" or "1". Once a request number such as "2345" or
                    // "1234" is stored, it sorts after "1" and the row leaves this query.
                    var capsNotInHansen = agencyClient.BCHCKBOXes
                        .Where(b => b.SERV_PROV_CODE.Equals(serivceProviderCode) &&
                            b.B1_ACT_STATUS.Equals("H_CASE") &&
                            b.B1_CHECKBOX_DESC.Equals(hansenSRLabel) &&
                            b.B1_CHECKLIST_COMMENT.CompareTo("1") <= 0
                            );

                    if (capsNotInHansen != null)
                    {
                        // Count() runs its own query against the database, separate from the
                        // ToList below.
                        Logger.log.Info("Number of Cases Not In Hansen: " + capsNotInHansen.Count());
                    }

                    // ToList loads all pending rows before the loop, so SaveChanges on the same
                    // context inside the loop does not disturb the enumeration. Each row changed
                    // in the loop is tracked by agencyClient.
                    foreach (BCHCKBOX cap in capsNotInHansen.ToList())
                    {
                        Logger.log.Info("cap.B1_PER_ID1: " + cap.B1_PER_ID1);
                        Logger.log.Info("cap.B1_PER_ID2: " + cap.B1_PER_ID2);
                        Logger.log.Info("cap.B1_PER_ID3: " + cap.B1_PER_ID3);

                        HansenAccelaServices.Data.ClassServiceRequest request = new HansenAccelaServices.Data.ClassServiceRequest();

                        // The record's alternate id becomes ReferenceNumber, which ends up in the
                        // new request's comments and in the error logs.
                        request.ReferenceNumber = cap.B1PERMIT.B1_ALT_ID;
                        Logger.log.Info("serviceRequest.ReferenceNumber: " + request.ReferenceNumber);

                        Logger.log.Info("cap.B1PERMIT.BPERMIT_DETAIL.B1_ASGN_STAFF: " + cap.B1PERMIT.BPERMIT_DETAIL.B1_ASGN_STAFF);
                        // The assigned staff name is mapped to an employee id through the fixed
                        // biz domain. A name with no entry there gives an empty string, so
                        // Inspector is then empty.
                        request.Inspector = this.getBizDomainValueByValue("ACCELA_USERNAME_TO_EMPID", cap.B1PERMIT.BPERMIT_DETAIL.B1_ASGN_STAFF);
                        Logger.log.Info("serviceRequest.Inspector: " + request.Inspector);

                        Logger.log.Info("cap.B1PERMIT.REC_FUL_NAM" + cap.B1PERMIT.REC_FUL_NAM);
                        // The same mapping turns REC_FUL_NAM into AddedBy, which creation uses as
                        // the call's AddedBy and as the TakenBy of both the call and the request.
                        request.AddedBy = this.getBizDomainValueByValue("ACCELA_USERNAME_TO_EMPID", cap.B1PERMIT.REC_FUL_NAM);
                        Logger.log.Info("serviceRequest.AddedBy: " + request.AddedBy);

                        // Priority is passed as stored. CreateHansenServiceRequest gives "Medium"
                        // a configured value and sends everything else through the reverse lookup.
                        request.Priority = cap.B1PERMIT.BPERMIT_DETAIL.B1_PRIORITY;
                        Logger.log.Info("cap.B1PERMIT.BPERMIT_DETAIL.B1_PRIORITY: " + cap.B1PERMIT.BPERMIT_DETAIL.B1_PRIORITY);

                        // Both times come from REC_DATE as text. CreateHansenServiceRequest reads
                        // neither of them and sets its own times from the clock.
                        request.CallDateTime = cap.B1PERMIT.REC_DATE.ToString();
                        Logger.log.Info("serviceRequest.CallDateTime: " + request.CallDateTime);

                        request.InitiatedDateTime = cap.B1PERMIT.REC_DATE.ToString();
                        Logger.log.Info("serviceRequest.InitiatedDateTime: " + request.InitiatedDateTime);

                        try
                        {
                            // If reading the work description throws, the exception is logged at
                            // Info level and RequestComments stays null, which creation treats as
                            // no extra comment.
                            request.RequestComments = cap.B1PERMIT.BWORKDE.B1_WORK_DESC;
                            Logger.log.Info("serviceRequest.RequestComments: " + request.RequestComments);
                        }
                        catch (Exception ex)
                        {
                            Logger.log.Info("**************************************************");
                            Logger.log.Info("ERROR Setting RequestComments: " + MethodBase.GetCurrentMethod());
                            Logger.log.Info(ex.GetType().Name + " - " + this.GetType().Name);
                            Logger.log.Info(ex.Message);
                            Logger.log.Info(ex.StackTrace);
                            Logger.log.Info("**************************************************");
                        }


                        // The complaint is the checklist comment of a second checkbox row on the
                        // same record, the one labelled by AccelaComplaint1Label. When that row is
                        // absent an empty string comes back, and the type mapping then has an
                        // empty string to look up.
                        request.RequestType = this.getAccelaComplaint1(cap.B1_PER_ID1, cap.B1_PER_ID2, cap.B1_PER_ID3);
                        Logger.log.Info("serviceRequest.RequestType: " + request.RequestType);

                        Logger.log.Info("Begin getB3Address...");
                        // A second context is used for the address reads; only the changes tracked
                        // by agencyClient are saved later.
                        using (Accela73Entities accelaDB = new Accela73Entities())
                        {
                            // Only the first address row of the record is used.
                            var b3Address = accelaDB.B3ADDRES
                                .Where(b => b.SERV_PROV_CODE.Equals(serivceProviderCode)
                                && b.B1_PER_ID1.Equals(cap.B1_PER_ID1)
                                && b.B1_PER_ID2.Equals(cap.B1_PER_ID2)
                                && b.B1_PER_ID3.Equals(cap.B1_PER_ID3)
                                )
                                .FirstOrDefault();

                            if (b3Address != null)
                            {
                                request.PreDir = b3Address.B1_STR_PREFIX;
                                try
                                {
                                    request.StreetNumber = b3Address.B1_HSE_NBR_START.ToString();
                                }
                                catch (Exception ex)
                                {
                                    Logger.log.Error("**************************************************");
                                    Logger.log.Error("ERROR Setting StreetNumber: " + MethodBase.GetCurrentMethod());
                                    Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                                    Logger.log.Error(ex.Message);
                                    Logger.log.Error(ex.StackTrace);
                                    Logger.log.Error("**************************************************");
                                }
                                request.StreetName = b3Address.B1_STR_NAME;
                                request.SubDesignation = b3Address.B1_UNIT_START;
                                request.Suffix = b3Address.B1_STR_SUFFIX;
                                request.City = b3Address.B1_SITUS_CITY;
                                request.State = b3Address.B1_SITUS_STATE;
                                request.Zip = b3Address.B1_SITUS_ZIP;

                                // The record's L1_ADDRESS_NBR leads to the ADDRKEY attribute,
                                // whose value is the CRM address key; this is the reverse of the
                                // attribute lookup in GetHansenServiceReq. Without a number or an
                                // attribute, AddressKey stays unset and creation goes on without
                                // an address.
                                if (b3Address.L1_ADDRESS_NBR != null)
                                {
                                    using (Accela73Entities agency = new Accela73Entities())
                                    {
                                        Logger.log.Info("Making the Entity Framework call");
                                        var l3ApoAttribute = agency.L3APO_ATTRIBUTE
                                            .Where(entity => entity.L1_ATTRIBUTE_NAME.Equals("ADDRKEY")
                                            && entity.L1_APO_NBR.Equals(b3Address.L1_ADDRESS_NBR.ToString()))
                                            .FirstOrDefault();

                                        if (l3ApoAttribute != null)
                                        {
                                            try
                                            {
                                                // Convert.ToInt32 throws on a non-numeric value. The
                                                // catch logs it and AddressKey keeps the value it
                                                // already had.
                                                request.AddressKey = Convert.ToInt32(l3ApoAttribute.L1_ATTRIBUTE_VALUE);
                                            }
                                            catch (Exception ex)
                                            {
                                                Logger.log.Error("**************************************************");
                                                Logger.log.Error("ERROR Setting AddressKey: " + MethodBase.GetCurrentMethod());
                                                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                                                Logger.log.Error(ex.Message);
                                                Logger.log.Error(ex.StackTrace);
                                                Logger.log.Error("**************************************************");
                                            }
                                        }

                                        Logger.log.Info("End getL3APOAttribute...");
                                    }
                                }

                            }
                            Logger.log.Info("End getB3Address...");
                            Logger.log.Info("serviceRequest.PreDir: " + request.PreDir);
                            Logger.log.Info("serviceRequest.StreetName: " + request.StreetName);
                            Logger.log.Info("serviceRequest.Suffix: " + request.Suffix);
                            Logger.log.Info("serviceRequest.City: " + request.City);
                            Logger.log.Info("serviceRequest.State: " + request.State);
                            Logger.log.Info("serviceRequest.Zip: " + request.Zip);
                            Logger.log.Info("serviceRequest.AddressKey: " + request.AddressKey);
                        }


                        //Call function to create the Hansen SR using the ID present in the checkbox table
                        long hansenSR = this.CreateHansenServiceRequest(request);
                        Logger.log.Info("hansenSR: " + hansenSR);
                        Logger.log.Info("cap.B1_CHECKLIST_COMMENT: " + cap.B1_CHECKLIST_COMMENT);
                        // Only a positive number counts as success. -1 from a caught error, or
                        // zero, leaves the checkbox unchanged, so the case comes back on the next
                        // run.
                        if (hansenSR > 0)
                        {
                            Logger.log.Info("Setting hansenSRString...");
                            // Storing this number as text in the checklist comment below is what
                            // removes the row from the pending query on later runs.
                            String hansenSRString = hansenSR.ToString();
                            Logger.log.Info("cap.B1_CHECKLIST_COMMENT before set: " + cap.B1_CHECKLIST_COMMENT);
                            //Hansen SR# added to came record - update the checkbox B1_CHECKLIST_COMMENT
                            cap.B1_CHECKLIST_COMMENT = hansenSRString;
                            Logger.log.Info("cap.B1_CHECKLIST_COMMENT after initial set: " + cap.B1_CHECKLIST_COMMENT);
                            cap.B1_CHECKLIST_COMMENT = cap.B1_CHECKLIST_COMMENT.Replace("\"", "");
                            Logger.log.Info("cap.B1_CHECKLIST_COMMENT after removing the double quotes: " + cap.B1_CHECKLIST_COMMENT);
                            // SaveChanges writes this row's change at once. An exception here goes
                            // to the outer catch, which ends the loop; rows not yet handled are
                            // picked up by the query on the next run.
                            int capSRSetResult = agencyClient.SaveChanges();
                            Logger.log.Info("cap.B1_CHECKLIST_COMMENT after set/save: " + cap.B1_CHECKLIST_COMMENT);
                            Logger.log.Info("setHansenSRNoInAccelaCase context.SaveChanges Code: " + capSRSetResult);
                            Logger.log.Info("End setHansenSRNoInAccelaCase...");
                        }
                        else
                        {
                            Logger.log.Error("**************************************************");
                            Logger.log.Error("Hansen SR creation failed!");
                            Logger.log.Error("Accela Case Number: " + request.ReferenceNumber);
                            Logger.log.Error("See Info logs for more details");
                            Logger.log.Error("**************************************************");
                        }
                    }



                    Logger.log.Info("End GetAccelaCapIds...");
                }
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error("Error Message: " + ex.Message);
                Logger.log.Error("Stack Trace: " + ex.StackTrace);
                // The inner exception is logged as well, because Entity Framework commonly wraps
                // database errors in an outer exception.
                Logger.log.Error("Inner Exception: " + ex.InnerException);
                Logger.log.Error("**************************************************");
            }
        }

        /// <summary>
        /// Writes a request number into the checklist comment of the first checkbox row for the
        /// record, filtered by provider code and the three ids but not by label or status.
        /// AddHansenSRs makes the same kind of update inline on its own tracked row. When no row
        /// matches, reading cap throws and the catch only logs, so nothing is saved.
        /// </summary>
        private void setHansenSRNoInAccelaCase(long hansenSRNo, string capPart1, string capPart2, string capPart3)
        {
            try
            {
                Logger.log.Info("Begin setHansenSRNoInAccelaCase...");
                using (Accela73Entities accelaDB = new Accela73Entities())
                {
                    string serivceProviderCode = ConfigurationManager.AppSettings["AccelaServiceProviderCode"];

                    var cap = accelaDB.BCHCKBOXes
                        .Where(b => b.SERV_PROV_CODE.Equals(serivceProviderCode)
                        && b.B1_PER_ID1.Equals(capPart1)
                        && b.B1_PER_ID2.Equals(capPart2)
                        && b.B1_PER_ID3.Equals(capPart3)
                        )
                        .FirstOrDefault();

                    Logger.log.Info("cap.B1_CHECKLIST_COMMENT before set: " + cap.B1_CHECKLIST_COMMENT);
                    cap.B1_CHECKLIST_COMMENT = hansenSRNo.ToString();
                    int capSRSetResult = accelaDB.SaveChanges();
                    Logger.log.Info("cap.B1_CHECKLIST_COMMENT after set/save: " + cap.B1_CHECKLIST_COMMENT);
                    Logger.log.Info("setHansenSRNoInAccelaCase context.SaveChanges Code: " + capSRSetResult);
                    Logger.log.Info("End setHansenSRNoInAccelaCase...");
                }
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
            }
        }

        /// <summary>
        /// Returns the ADDRKEY attribute row for an address number, or null when none exists or the
        /// query throws. The entity is materialized before the context is disposed. AddHansenSRs
        /// runs the same query inline.
        /// </summary>
        private HansenAccelaServices.Data.L3APO_ATTRIBUTE getL3APOAttribute(string L1APONbr)
        {
            HansenAccelaServices.Data.L3APO_ATTRIBUTE l3ApoAttribute = null;
            Logger.log.Info("Begin getL3APOAttribute...");
            try
            {
                using (Accela73Entities accelaDB = new Accela73Entities())
                {
                    Logger.log.Info("Making the Entity Framework call");
                    l3ApoAttribute = accelaDB.L3APO_ATTRIBUTE
                        .Where(entity => entity.L1_ATTRIBUTE_NAME.Equals("ADDRKEY") && entity.L1_APO_NBR.Equals(L1APONbr))
                        .FirstOrDefault();

                    Logger.log.Info("End getL3APOAttribute...");
                    return l3ApoAttribute;
                }
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return l3ApoAttribute;
            }
        }

        /// <summary>
        /// Returns the first address row for a record under the configured provider code, or null;
        /// this is the same query AddHansenSRs runs inline.
        /// </summary>
        private B3ADDRES getB3Address(string capPart1, string capPart2, string capPart3)
        {

            B3ADDRES b3Address = null;
            try
            {
                Logger.log.Info("Begin getB3Address...");
                using (Accela73Entities accelaDB = new Accela73Entities())
                {
                    string serivceProviderCode = ConfigurationManager.AppSettings["AccelaServiceProviderCode"];

                    b3Address = accelaDB.B3ADDRES
                            .Where(b => b.SERV_PROV_CODE.Equals(serivceProviderCode)
                            && b.B1_PER_ID1.Equals(capPart1)
                            && b.B1_PER_ID2.Equals(capPart2)
                            && b.B1_PER_ID3.Equals(capPart3)
                            )
                            .FirstOrDefault();

                    Logger.log.Info("End getB3Address...");
                    return b3Address;
                }

            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return b3Address;
            }
        }

        /// <summary>
        /// Reverse lookup in a biz domain table: finds the entry of the named domain whose
        /// BIZDOMAIN_VALUE equals the input and returns its VALUE_DESC. It returns an empty string
        /// both when nothing matches and on error, so callers cannot tell those cases apart.
        /// AddHansenSRs uses it to turn staff names into employee ids.
        /// </summary>
        private string getBizDomainValueByValue(string BizDomain, string BizDomainValue)
        {
            Logger.log.Info("Begin getBizDomainValueByValue...");
            RBIZDOMAIN_VALUE bizDomain = null;
            try
            {
                using (Accela73Entities accelaDB = new Accela73Entities())
                {
                    // FirstOrDefault materializes the row before the using block disposes the
                    // context, so VALUE_DESC can still be read afterwards.
                    bizDomain = accelaDB.RBIZDOMAIN_VALUE
                            .Where(b => b.BIZDOMAIN.Equals(BizDomain) && b.BIZDOMAIN_VALUE.Equals(BizDomainValue)
                                )
                            .FirstOrDefault();
                }
                Logger.log.Info("End getBizDomainValueByValue...");
                if (bizDomain != null)
                {
                    return bizDomain.VALUE_DESC;
                }
                else
                {
                    return string.Empty;
                }


            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the complaint text for a record from the checkbox row with the configured
        /// complaint label, status H_CASE and the three ids, and returns its checklist comment. It
        /// returns an empty string when the row isn't found or on error. The result is the text
        /// that getHansenRequestType maps to a CRM type code.
        /// </summary>
        private string getAccelaComplaint1(string capPart1, string capPart2, string capPart3)
        {
            BCHCKBOX complaint1 = null;
            try
            {
                Logger.log.Info("Begin getAccelaComplaint1...");

                using (Accela73Entities accelaDB = new Accela73Entities())
                {
                    string serivceProviderCode = ConfigurationManager.AppSettings["AccelaServiceProviderCode"];
                    string accelaComplaint1Label = ConfigurationManager.AppSettings["AccelaComplaint1Label"];
                    Logger.log.Info("SerivceProviderCode: " + serivceProviderCode);
                    Logger.log.Info("AccelaComplaint1Label: " + accelaComplaint1Label);
                    complaint1 = accelaDB.BCHCKBOXes
                           .Where(b => b.SERV_PROV_CODE.Equals(serivceProviderCode) &&
                               b.B1_ACT_STATUS.Equals("H_CASE") &&
                           b.B1_CHECKBOX_DESC.Equals(accelaComplaint1Label) &&
                           b.B1_PER_ID1.Equals(capPart1) &&
                           b.B1_PER_ID2.Equals(capPart2) &&
                           b.B1_PER_ID3.Equals(capPart3)
                           )
                           .FirstOrDefault();

                    if (complaint1 != null)
                    {
                        Logger.log.Info("complaint1.B1_CHECKLIST_COMMENT: " + complaint1.B1_CHECKLIST_COMMENT);
                        Logger.log.Info("End getAccelaComplaint1...");
                        return complaint1.B1_CHECKLIST_COMMENT;
                    }
                    else
                    {
                        Logger.log.Error("getAccelaComplaint1 failed to return record for cap " + capPart1 + ", " + capPart2 + ", " + capPart3);
                        Logger.log.Error("End getAccelaComplaint1...");
                        return string.Empty;
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds the same pending-row query that AddHansenSRs builds inline, logs its count and
        /// returns it; on error it logs and returns null.
        /// </summary>
        private IQueryable<BCHCKBOX> getAccelaCapIdsNotInHansen()
        {
            try
            {
                Logger.log.Info("Begin GetAccelaCapIds...");

                using (Accela73Entities agencyClient = new Accela73Entities())
                {

                    string agencyValue = ConfigurationManager.AppSettings["AccelaServiceProviderCode"];
                    string hansenSRLabel = ConfigurationManager.AppSettings["AccelaHansenSRLabel"];

                    var capsNotInHansen = agencyClient.BCHCKBOXes
                      .Where(b => b.SERV_PROV_CODE.Equals(agencyValue) &&
                              b.B1_ACT_STATUS.Equals("H_CASE") &&
                          b.B1_CHECKBOX_DESC.Equals(hansenSRLabel) &&
                          b.B1_CHECKLIST_COMMENT.CompareTo("1") <= 0
                          );
                    if (capsNotInHansen != null)
                    {

                        Logger.log.Info("Number of Cases Not In Hansen: " + capsNotInHansen.Count());
                    }

                    Logger.log.Info("End GetAccelaCapIds...");
                    return capsNotInHansen;
                }
            }
            catch (Exception ex)
            {
                Logger.log.Error("**************************************************");
                Logger.log.Error("ERROR: " + MethodBase.GetCurrentMethod());
                Logger.log.Error(ex.GetType().Name + " - " + this.GetType().Name);
                Logger.log.Error(ex.Message);
                Logger.log.Error(ex.StackTrace);
                Logger.log.Error("**************************************************");
                return null;
            }
        }
    }
}
