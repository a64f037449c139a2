/*
 * Hosts the WebService class over basic HTTP at a fixed local address and keeps it open until a
 * line is read from the console.
 */
using System;
using System.ServiceModel;
using WebServices_Interfaces;
using WebServices_Service;

namespace WebServices_Host
{
    public class Program
    {
        public const string Address = "http://localhost:8080/SaveData";

        public static void Main()
        {
            ServiceHost host = new ServiceHost(typeof(WebService));
            host.AddServiceEndpoint(typeof(ISaveData), new BasicHttpBinding(), Address);
            host.Open();
            Console.WriteLine(Address);
            // Blocks on console input, and requests are served only while this call waits.
            Console.ReadLine();
            host.Close();
        }
    }
}
