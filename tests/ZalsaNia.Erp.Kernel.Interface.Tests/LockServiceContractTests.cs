/*
 * Checks the WCF contract metadata built from the lock interfaces. It covers the contract names,
 * the operation count, LockByList's single parameter, and exactly which operations are one-way.
 */
using System.Linq;
using System.ServiceModel.Description;
using Xunit;
using ZalsaNia.Erp.Kernel.Interface.Lock;

namespace ZalsaNia.Erp.Kernel.Interface.Tests
{
	public class LockServiceContractTests
	{
		private static string[] OneWay(ContractDescription contract)
		{
			// Names are sorted so the comparison does not depend on the order in which operations
			// are declared.
			return contract.Operations.Where(o => o.IsOneWay).Select(o => o.Name).OrderBy(n => n).ToArray();
		}

		[Fact]
		public void ContractsCarryTheirNamesAndOneWayFlags()
		{
			var service = ContractDescription.GetContract(typeof(ILockService));
			Assert.Equal("ILockService", service.Name);
			// Adding or removing an operation on ILockService changes this count and the one-way
			// list below.
			Assert.Equal(19, service.Operations.Count);
			Assert.Single(service.Operations.Find("LockByList").SyncMethod.GetParameters());
			Assert.Equal(new[] { "CleanClients", "Clear", "Unlock", "UnlockClient", "UnlockMachineUserName", "UnlockSession", "UnsubscribeClient", "UnsubscribeSession" }, OneWay(service));

			var callback = ContractDescription.GetContract(typeof(ILockServiceCallback));
			Assert.Equal("ILockServiceCallback", callback.Name);
			Assert.Equal(new[] { "NotifyLockChanged" }, OneWay(callback));
		}
	}
}
