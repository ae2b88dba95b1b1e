/*
 * Checks the security management model twice: once by calling PotService directly, and once
 * through the WCF host over a basic HTTP channel. The second test opens the host on a fixed local
 * port, so that port must be free while it runs.
 */
using System.Linq;
using System.ServiceModel;
using AlneDex.POT.Services.Contracts.Pot;
using AlneDex.POT.Services.Host;
using AlneDex.POT.Services.Implementation.Pot;
using Xunit;

namespace AlneDex.POT.Tests
{
	public class SecurityManagementTests
	{
		[Fact]
		public void InitSecurityManagementModelSelectsTheFirstMarketplace()
		{
			InitSecurityManagementModelResponseMessage model = new PotService().InitSecurityManagementModel(new InitSecurityManagementModelRequestMessage());

			// Called directly, the databases are checked by their keys, with the first one
			// selected.
			Assert.Equal(new[] { "POT", "POTArchive" }, model.Databases.Select(d => d.DatabaseName));
			Assert.Equal("POT", model.DatabaseSelected);
			Assert.NotNull(model.SearchCriteria);
			Assert.Empty(model.InterestSelected);
			Assert.Null(model.ProcedureRequest);
		}

		[Fact]
		public void TheHostServesPotServiceOverWcf()
		{
			const string address = "http://localhost:18080/PotService";
			using (ServiceHost host = Program.Open(address))
			using (ChannelFactory<IPotService> factory = new ChannelFactory<IPotService>(new BasicHttpBinding(), address))
			{
				IPotService channel = factory.CreateChannel();
				InitSecurityManagementModelResponseMessage model = channel.InitSecurityManagementModel(new InitSecurityManagementModelRequestMessage());

				// Over the wire, the same two databases are checked by their display names.
				Assert.Equal(new[] { "AlneDex Marketplace", "AlneDex Archive" }, model.Databases.Select(d => d.Name));
				Assert.Equal("POT", model.DatabaseSelected);
				Assert.Empty(model.ReplyAnalysisSelected);
				// A lookup of an unknown id fails on the server and reaches the client as a fault.
				FaultException fault = Assert.ThrowsAny<FaultException>(() => channel.InitPOTDisplayModel(new InitPOTDisplayModelRequestMessage { Id = 0 }));
				// The fault must not carry ExceptionDetail, so the server's exception details stay
				// out of the reply.
				Assert.IsNotType<FaultException<ExceptionDetail>>(fault);
			}
		}
	}
}
