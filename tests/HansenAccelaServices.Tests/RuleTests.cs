/*
 * Tests the mapping lookups, the date conversion and the priority default, and checks that create,
 * record-id marking, status update and login stop without writing anything when their input has no
 * match. Each test starts from the fresh folder, case database and empty Hansen store that
 * Workspace builds. A test seeds the Hansen store through Keep or the case database through
 * AddFlaggedCase, runs one job class, then reads back what was stored.
 */
using System;
using System.IO;
using Hansen.CRM;
using HansenAccelaServices.Business;
using HansenAccelaServices.Data;
using Xunit;

namespace HansenAccelaServices.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public class RuleTests : Workspace
    {
        [Fact]
        public void Mapping_lookups_read_the_sections_and_give_nothing_for_an_unmapped_value()
        {
            Hansen2Accela h2a = new Hansen2Accela();

            Assert.Equal("JUNKVEH", h2a.getHansenRequestType("Junk Vehicle"));
            // An unmapped request type gives an empty string, but an unmapped complaint or
            // priority gives null, so callers have to test for each differently.
            Assert.Equal(string.Empty, h2a.getHansenRequestType("Noise"));
            Assert.Equal("Trash and Debris", h2a.getAccelaComplaint("TRASH"));
            Assert.Null(h2a.getAccelaComplaint("NOISE"));
            Assert.Equal("3", h2a.getHansenPriority("Low"));
            Assert.Null(h2a.getHansenPriority("Urgent"));
        }

        [Fact]
        public void A_case_date_days_old_gets_the_time_of_day_of_now()
        {
            // A day in the past, printed with the short date pattern, carries no time of day, so
            // the conversion has to supply one.
            DateTime day = DateTime.Today.AddDays(-3);

            DateTime converted = new Hansen2Accela().convertDateTimeForRequest(day.ToString("d"));

            // For example, a date three days back at 00:00 converted at 14:05 should come out as
            // that day at 14:05; the two-minute window absorbs the time between the conversion and
            // this check.
            Assert.InRange((converted - day.Add(DateTime.Now.TimeOfDay)).TotalMinutes, -2, 2);
        }

        [Fact]
        public void Create_gives_Medium_the_default_medium_priority()
        {
            // Create looks up the request type and inspector contact in the store, so both are
            // seeded first.
            KeepRequestTypeAndInspector();

            new HansenServiceRequestCreate().CreateHansenServiceRequest(new ClassServiceRequest { RequestType = "High Weeds and Grass", Priority = "Medium" });

            Assert.Equal("2", StoredOnly<ServiceRequest>().Priority);
        }

        [Fact]
        public void An_unmapped_or_unknown_request_type_creates_nothing_and_leaves_the_case_flagged()
        {
            KeepRequestTypeAndInspector();
            AddFlaggedCase("Noise");

            // Junk Vehicle maps to JUNKVEH, which is not among the kept request types, so create
            // returns -1.
            Assert.Equal(-1, new HansenServiceRequestCreate().CreateHansenServiceRequest(new ClassServiceRequest { RequestType = "Junk Vehicle" }));
            new Hansen2Accela().AddHansenSRs();

            Assert.Empty(Hansen8ClientProxies.Store.Read<ServiceRequest>());
            // The flagged case's complaint, Noise, has no mapping, so no request is made and the
            // Hansen SR# checkbox keeps its empty comment.
            Assert.Equal(string.Empty, CheckboxComment("Hansen SR#"));
        }

        [Fact]
        public void An_unknown_request_number_is_neither_marked_nor_updated()
        {
            Keep(new ServiceRequest { ServiceRequestNumber = 1005, Comments = "old" });

            // 999 matches no stored request number, since only 1005 is kept.
            Assert.False(new HansenSetAccelaRecordId().SetAccelaRecordId("999", "CE-2016-0042"));
            new HansenUpdateStatus().UpdateStatusHansenServiceRequest(new ClassServiceRequest { ReferenceNumber = "999", RequestComments = "Towed" });

            // The unchanged comment shows that the update was skipped.
            Assert.Equal("old", StoredOnly<ServiceRequest>().Comments);
        }

        [Fact]
        public void Without_credentials_the_login_gives_no_ticket_and_nothing_is_loaded()
        {
            // A stored request, so an export count of zero comes from the failed login rather than
            // from an empty store.
            Keep(new ServiceRequest { ServiceRequestNumber = 1005, Responsibility = "HINSPE", AddedDateTime = DateTime.Now, HasCase = true });
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // Copies the test config into the current test folder with the HansenWSPassword value
            // blanked.
            File.WriteAllText("NoCredentials.config", File.ReadAllText(config).Replace("key=\"HansenWSPassword\" value=\"hansenws\"", "key=\"HansenWSPassword\" value=\"\""));
            // The second domain gets the altered file as its configuration, so the code it runs
            // reads the blank password without touching this domain's settings.
            AppDomain domain = AppDomain.CreateDomain("NoCredentials", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = Path.GetFullPath("NoCredentials.config")
            });
            // The domain is not unloaded: Mono 6.8 sometimes aborts the test host after an unload.
            domain.DoCallBack(LogInAndExport);

            // The callback runs in the other domain, so its results come back through that
            // domain's data slots.
            Assert.Null(domain.GetData("ticket"));
            Assert.Equal(0, domain.GetData("exported"));
        }

        /// <summary>
        /// Static and free of captured state because DoCallBack runs it inside the other domain.
        /// </summary>
        private static void LogInAndExport()
        {
            AppDomain.CurrentDomain.SetData("ticket", new HansenAuth().GetTicket());
            AppDomain.CurrentDomain.SetData("exported", new HansenServiceRequests().GetHansenServiceReq().Count);
        }
    }
}
