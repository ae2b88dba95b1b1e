using System;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using AlneDex.POT.Services.Contracts.Pot;
using AlneDex.POT.Services.Implementation.Pot;

namespace AlneDex.POT.Services.Host
{
	/// <summary>
	/// The start of POT: it serves PotService at the address of the setting PotServiceAddress until Enter is pressed.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Runs until Enter is pressed; leaving the using block closes the host, so calls already
		/// in flight may be cut off.
		/// </summary>
		public static void Main()
		{
			// A missing setting gives null here, and new Uri(null) then throws before anything
			// listens.
			string address = ConfigurationManager.AppSettings["PotServiceAddress"];
			using (ServiceHost host = Open(address))
			{
				Console.WriteLine("PotService listening at " + address + " (basicHttpBinding, contract IPotService); press Enter to stop.");
				Console.ReadLine();
			}
		}

		/// <summary>
		/// Opens the singleton PotService at an address, with basicHttpBinding; its errors reach callers as faults that keep their details on the server.
		/// </summary>
		public static ServiceHost Open(string address)
		{
			// WCF accepts a service instance only if its class is marked
			// InstanceContextMode.Single, else Open throws; all calls then share this one
			// PotService.
			ServiceHost host = new ServiceHost(new PotService(), new Uri(address));
			// The empty relative address puts the endpoint at the base address itself.
			host.AddServiceEndpoint(typeof(IPotService), new BasicHttpBinding(), "");
			// This must be set before Open; with it false, callers get a plain FaultException
			// rather than FaultException<ExceptionDetail>.
			host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = false;
			host.Open();
			return host;
		}
	}
}
