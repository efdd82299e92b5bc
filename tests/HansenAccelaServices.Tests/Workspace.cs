/*
 * Sets up the environment that every rule test runs in. The constructor makes a uniquely named
 * temp folder, makes it the current directory, builds Accela73.db there from the schema script
 * shipped beside the test assembly, and points the web service proxies at the configured base URI.
 * Dispose restores the directory and deletes the folder. Because the current directory is
 * process-wide, test parallelization is turned off. The helpers seed the Hansen store by reading a
 * whole collection, appending to it and writing it back. They also add rows to the case database
 * through Accela73Entities, and build one flagged case whose key fields tie its rows together.
 */
using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Hansen.Core.WebServices.Proxy.Client;
using Hansen8ClientProxies;
using HansenAccelaServices.Data;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HansenAccelaServices.Tests
{
    /// <summary>
    /// Each test runs in a new folder of its own, which App.config's relative paths point at: a case
    /// database made from the shipped schema and an empty Hansen store.
    /// </summary>
    public abstract class Workspace : IDisposable
    {
        /// <summary>
        /// Captured before the constructor changes the current directory, so that Dispose can put
        /// it back.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();
        /// <summary>
        /// The GUID keeps each test's folder apart from every other run.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "hansen-" + Guid.NewGuid());

        protected Workspace()
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Accela73.sql"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            // The relative data source resolves against the folder that has just been made
            // current, so each test gets its own new database.
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=Accela73.db"))
            {
                connection.Open();
                // The whole schema script runs as a single command.
                using (SQLiteCommand command = new SQLiteCommand(schema, connection))
                    command.ExecuteNonQuery();
            }
            WebServiceProxyBase.BaseUri = ConfigurationManager.AppSettings["HansenBaseUri"];
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            // The directory is restored first so that the folder is no longer the current
            // directory; the recursive delete removes the database and the store files.
            Directory.Delete(folder, true);
        }

        protected static void Keep<T>(params T[] records)
        {
            // Records are appended to whatever is already stored, and duplicates are not checked.
            var all = Store.Read<T>();
            all.AddRange(records);
            Store.Write(all);
        }

        protected static T StoredOnly<T>()
        {
            // Fails the test unless exactly one record of the type is stored.
            return Assert.Single(Store.Read<T>());
        }

        protected static void AddRows(params object[] rows)
        {
            using (Accela73Entities db = new Accela73Entities())
            {
                foreach (object row in rows)
                    db.Set(row.GetType()).Add(row);
                db.SaveChanges();
            }
        }

        /// <summary>The mapped request type WEEDS and the inspector identity named in App.config, with its contact 88.</summary>
        protected static void KeepRequestTypeAndInspector()
        {
            Keep(new Hansen.CRM.ServiceRequestType { RequestTypeKey = 1552, RequestType = "WEEDS", DetailPage = "weeds.aspx" });
            Keep(new Hansen.Resources.ContactIdentity { IdentityKey = 77, FirstName = "Code", LastName = "Inspector" });
            // Contact 88 points at identity 77 through its Identity field.
            Keep(new Hansen.Resources.Contact { ContactKey = 88, Identity = 77 });
        }

        /// <summary>A case flagged for the CRM, with its permit, detail, work, address, complaint and staff mapping.</summary>
        protected static void AddFlaggedCase(string complaint)
        {
            // Every row carries the same provider code and the same three-part record id, which is
            // what links the checkboxes and the address to the permit.
            AddRows(
                new B1PERMIT
                {
                    SERV_PROV_CODE = "CITY", B1_PER_ID1 = "16CAP", B1_PER_ID2 = "00000", B1_PER_ID3 = "00042",
                    B1_ALT_ID = "CE-2016-0042", REC_DATE = new DateTime(2016, 5, 3), REC_FUL_NAM = "jdoe",
                    BPERMIT_DETAIL = new BPERMIT_DETAIL { B1_ASGN_STAFF = "jdoe", B1_PRIORITY = "High" },
                    BWORKDE = new BWORKDE { B1_WORK_DESC = "Tall grass" }
                },
                Checkbox("Hansen SR#", ""),
                Checkbox("Complaint 1", complaint),
                new B3ADDRES { SERV_PROV_CODE = "CITY", B1_PER_ID1 = "16CAP", B1_PER_ID2 = "00000", B1_PER_ID3 = "00042", B1_ADDRESS_NBR = 1, B1_STR_NAME = "MAIN", L1_ADDRESS_NBR = 555 },
                AddressKeyAttribute(),
                new RBIZDOMAIN_VALUE { SERV_PROV_CODE = "CITY", BDV_SEQ_NBR = 1, BIZDOMAIN = "ACCELA_USERNAME_TO_EMPID", BIZDOMAIN_VALUE = "jdoe", VALUE_DESC = "EMP01" });
        }

        protected static BCHCKBOX Checkbox(string label, string comment)
        {
            // Each checkbox is of type HANSEN with status H_CASE on the shared case; the label
            // goes in the description and the value goes in the checklist comment.
            return new BCHCKBOX { SERV_PROV_CODE = "CITY", B1_PER_ID1 = "16CAP", B1_PER_ID2 = "00000", B1_PER_ID3 = "00042", B1_CHECKBOX_TYPE = "HANSEN", B1_CHECKBOX_DESC = label, B1_ACT_STATUS = "H_CASE", B1_CHECKLIST_COMMENT = comment };
        }

        /// <summary>The case-side address 555 carries the CRM address key 1806.</summary>
        protected static L3APO_ATTRIBUTE AddressKeyAttribute()
        {
            // The APO number "555" matches the L1_ADDRESS_NBR of the case address, which is how
            // the case address reaches the key 1806.
            return new L3APO_ATTRIBUTE { SOURCE_SEQ_NBR = 241, L1_APO_NBR = "555", L1_APO_TYPE = "Address", L1_ATTRIBUTE_NAME = "ADDRKEY", L1_ATTRIBUTE_VALUE = "1806" };
        }

        protected static string CheckboxComment(string label)
        {
            // Single throws if the label is missing or appears more than once.
            using (Accela73Entities db = new Accela73Entities())
                return db.BCHCKBOXes.Single(b => b.B1_CHECKBOX_DESC == label).B1_CHECKLIST_COMMENT;
        }
    }
}
