/*
 * xUnit facts that call each service class directly, without WCF, and check its result or the
 * records it leaves stored. The setup and read-back helpers, such as Keep and StoredOnly, come
 * from the Workspace base class. The facts pin the conversions in both directions, for example
 * priority High stored as "1" and exported back as High.
 */
using System;
using System.Linq;
using Hansen.Core.AccessControl;
using Hansen.CRM;
using Hansen.Property;
using Hansen.Resources;
using HansenAccelaServices.Business;
using HansenAccelaServices.Data;
using Xunit;

namespace HansenAccelaServices.Tests
{
    /// <summary>One test for each job, through the service class that the host serves.</summary>
    public class JobTests : Workspace
    {
        [Fact]
        public void GetTicket_logs_in_and_returns_a_ticket()
        {
            // Only a non-empty ticket is required; its form is not checked.
            Assert.False(string.IsNullOrEmpty(new HansenAuth().GetTicket()));
        }

        [Fact]
        public void CreateHansenServiceRequest_stores_the_request_and_its_initial_call()
        {
            KeepRequestTypeAndInspector();

            long number = new HansenServiceRequestCreate().CreateHansenServiceRequest(new ClassServiceRequest
            {
                ReferenceNumber = "CE-2016-0042", RequestType = "High Weeds and Grass", Priority = "High",
                AddressKey = 1806, Inspector = "EMP01", AddedBy = "EMP02", RequestComments = "Tall grass"
            });

            ServiceRequest request = StoredOnly<ServiceRequest>();
            Assert.True(number > 0);
            Assert.Equal(number, request.ServiceRequestNumber);
            // The request type given by name is stored as its key, 1552.
            Assert.Equal(1552, request.RequestType);
            Assert.Equal("1", request.Priority);
            Assert.Equal(1806, request.Address);
            Assert.Equal("EMP01", request.Inspector);
            // Responsibility and the call's contact 88 are not in the input, so they come from the
            // service or its setup.
            Assert.Equal("HINSPE", request.Responsibility);
            Assert.True(request.HasCase);
            // Stored comments end with the reference number, then " | ", then the request
            // comments.
            Assert.EndsWith("from Accela Case#: CE-2016-0042 | Tall grass", request.Comments);
            CustomerCall call = StoredOnly<CustomerCall>();
            Assert.Equal(number, call.ServiceRequest);
            Assert.Equal(88, call.Contact);
            Assert.True(call.IsInitialCaller);
        }

        [Fact]
        public void UpdateStatusHansenServiceRequest_puts_a_dated_status_line_before_the_comments()
        {
            Keep(new ServiceRequest { ServiceRequestNumber = 1005, Resolution = "OPEN", Comments = "old" });

            // The request number is passed as text in ReferenceNumber.
            new HansenUpdateStatus().UpdateStatusHansenServiceRequest(new ClassServiceRequest { ReferenceNumber = "1005", Resolution = "CLOSED", RequestComments = "Towed" });

            string comments = StoredOnly<ServiceRequest>().Comments;
            // Expected layout: the date, old resolution, new resolution and status note joined by
            // " | ", then <br/> and the earlier comments.
            Assert.EndsWith(" | OPEN | CLOSED | Status Comments: Towed<br/>old", comments);
            // Only the leading part is checked, and only that it parses as a date, because it
            // carries the current time.
            Assert.True(DateTime.TryParse(comments.Substring(0, comments.IndexOf(" | ")), out _));
        }

        [Fact]
        public void SetAccelaRecordId_appends_the_case_number_to_the_comments()
        {
            Keep(new ServiceRequest { ServiceRequestNumber = 1005, Comments = "old" });

            Assert.True(new HansenSetAccelaRecordId().SetAccelaRecordId("1005", "CE-2016-0042"));

            ServiceRequest request = StoredOnly<ServiceRequest>();
            // The case number is appended after " | ", and HasCase becomes true.
            Assert.Equal("old | Accela Case#: CE-2016-0042", request.Comments);
            Assert.True(request.HasCase);
        }

        [Fact]
        public void GetHansenServiceReq_exports_the_requests_with_a_case_and_all_they_link_to()
        {
            // Only request 1005 has HasCase set, so 1006 must be left out of the export.
            Keep(new ServiceRequest { ServiceRequestNumber = 1005, Responsibility = "HINSPE", AddedDateTime = DateTime.Now, HasCase = true, RequestType = 1552, Address = 1806, Priority = "1", Comments = "<p>Tall</p>grass<br>", Area = "NORTH", SubArea = "N1" },
                 new ServiceRequest { ServiceRequestNumber = 1006, Responsibility = "HINSPE", AddedDateTime = DateTime.Now, HasCase = false, RequestType = 1552, Address = 1806 });
            Keep(new ServiceRequestType { RequestTypeKey = 1552, RequestType = "WEEDS" });
            // Two addresses are kept, so the export must pick the one whose key, 1806, the request
            // names.
            Keep(new GenericAddress { AddressKey = 1807, StreetName = "ELM" }, new GenericAddress { AddressKey = 1806, StreetNumber = "1007", StreetName = "MAIN" });
            Keep(new CustomerCall { CustomerCallKey = 1001, ServiceRequest = 1005, Contact = 88 });
            Keep(new Contact { ContactKey = 88, Identity = 77, PrimaryPhone = "555-0100" });
            Keep(new ContactIdentity { IdentityKey = 77, FirstName = "Pat" });
            AddRows(AddressKeyAttribute());

            ClassServiceRequest exported = Assert.Single(new HansenServiceRequests().GetHansenServiceReq());

            Assert.Equal(1005, exported.ServiceRequestNumber);
            Assert.Equal("WEEDS", exported.RequestType);
            // RequestType is the stored type's text, WEEDS, while Complaint turns key 1552 back
            // into the name that creation accepts.
            Assert.Equal("High Weeds and Grass", exported.Complaint);
            Assert.Equal("High", exported.Priority);
            Assert.Equal("MAIN", exported.StreetName);
            // Keys come back as text, for example call 1001.
            Assert.Equal("1001", exported.CustomerCallKey);
            Assert.Equal("555-0100", exported.ContactPhoneBusiness);
            Assert.Equal("Pat", exported.ContactNameFirst);
            Assert.Equal(555, exported.ReferenceAddressId);
            // Area stays null although the request stores NORTH.
            Assert.Null(exported.Area);
            // HTML becomes plain text: <p> is dropped, and both </p> and <br> become line breaks.
            Assert.Equal("Tall" + Environment.NewLine + "grass" + Environment.NewLine, exported.RequestComments);
        }

        [Fact]
        public void GetCustomerCall_lists_the_calls_of_its_request()
        {
            Keep(new CustomerCall { CustomerCallKey = 1001, ServiceRequest = 1256195, Contact = 88 },
                 new CustomerCall { CustomerCallKey = 1002, ServiceRequest = 1256195, Contact = 89 },
                 new CustomerCall { CustomerCallKey = 1003, ServiceRequest = 1005, Contact = 90 });

            // GetCustomerCall takes no argument, yet only request 1256195's calls are expected, in
            // the order 88, 89. So that number is set inside the service or its settings.
            Assert.Equal(new[] { "88", "89" }, new HansenCustomerCall().GetCustomerCall().Select(c => c.ContactKey));
        }

        [Fact]
        public void GetAddresses_finds_the_key_of_the_address()
        {
            Keep(new GenericAddress { AddressKey = 1805, PreDirection = "S", StreetNumber = "1007", StreetName = "MAIN", City = "TALNOLIN" },
                 new GenericAddress { AddressKey = 1806, PreDirection = "N", StreetNumber = "1007", StreetName = "MAIN", City = "TALNOLIN" });

            // The two addresses differ only in PreDirection, so the search must include N to
            // return 1806, as text.
            Assert.Equal("1806", new HansenAddresses().GetAddresses());
        }

        [Fact]
        public void GetAccessUser_lists_the_user_as_json()
        {
            Keep(new AccessUser { UserName = "user01" }, new AccessUser { UserName = "user02" });

            // Only user01 of the two stored users is expected, serialized as a JSON array.
            Assert.Equal("[{\"UserName\":\"user01\"}]", new HansenAccessUser().GetAccessUser());
        }

        [Fact]
        public void GetEmployee_lists_the_employee_as_json()
        {
            Keep(new Employee { EmployeeID = "EMP01" }, new Employee { EmployeeID = "EMP02" });

            // Likewise, only EMP01 of the two employees is expected.
            Assert.Equal("[{\"EmployeeID\":\"EMP01\"}]", new HansenEmployee().GetEmployee());
        }

        [Fact]
        public void AddHansenSRs_creates_a_request_for_a_flagged_case_once_and_writes_its_number_back()
        {
            KeepRequestTypeAndInspector();
            AddFlaggedCase("High Weeds and Grass");

            new Hansen2Accela().AddHansenSRs();
            // Two passes run; the fact's name says the case gets a request only once, and its
            // number must match the checkbox comment read below.
            new Hansen2Accela().AddHansenSRs();

            ServiceRequest request = StoredOnly<ServiceRequest>();
            Assert.Equal(request.ServiceRequestNumber.ToString(), CheckboxComment("Hansen SR#"));
            Assert.Equal(1552, request.RequestType);
            Assert.Equal("EMP01", request.Inspector);
            Assert.Equal("1", request.Priority);
            Assert.Equal(1806, request.Address);
            Assert.EndsWith("from Accela Case#: CE-2016-0042 | Tall grass", request.Comments);
        }
    }
}
