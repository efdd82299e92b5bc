/*
 * Opens the hosts one at a time in array order, then runs the transfer pass on the main thread.
 * The services already answer calls while that pass runs.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using HansenAccelaServices.Business;

namespace HansenAccelaServices
{
    /// <summary>
    /// Hosts the nine services at the addresses in system.serviceModel, runs one transfer pass,
    /// then serves until Enter is pressed.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            Type[] services =
            {
                typeof(HansenAuth), typeof(HansenServiceRequestCreate), typeof(HansenUpdateStatus),
                typeof(HansenSetAccelaRecordId), typeof(HansenServiceRequests), typeof(HansenCustomerCall),
                typeof(HansenAddresses), typeof(HansenAccessUser), typeof(HansenEmployee)
            };
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (Type service in services)
            {
                // ServiceHost takes its endpoints and base addresses from the config service
                // element named with this type's full name.
                ServiceHost host = new ServiceHost(service);
                host.Open();
                hosts.Add(host);
                // BaseAddresses[0] throws if config gives this service no base address.
                Console.WriteLine("Serving " + service.Name + " at " + host.BaseAddresses[0]);
            }

            // The stop prompt appears only after this pass returns.
            new Hansen2Accela().AddHansenSRs();

            Console.WriteLine("Press Enter to stop.");
            Console.ReadLine();
            foreach (ServiceHost host in hosts)
                host.Close();
        }
    }
}
