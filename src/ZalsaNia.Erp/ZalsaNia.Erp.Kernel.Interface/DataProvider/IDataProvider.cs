/*
 * Declares a database connection contract. Implementers connect with stored or passed
 * IProviderParameters, report failure through a ref exception, and run transactions with
 * BeginTrans, Commit and RollBack.
 */
using System;

namespace ZalsaNia.Erp.Kernel.Interface.DataProvider
{
	
	public interface IDataProvider
	{
		object Connection();
		
		bool IsConnected();
		
		string ProviderId
		{
			get;
			set;
		}
		
		bool Connect(ref IProviderParameters Parameters_, ref Exception ex_);
		
		void Disconnect();
		
		bool BeginTrans();
		
		bool Commit();
		
		bool RollBack();
		
		bool Connect(ref Exception ex_);
		
		IProviderParameters ProviderParameters
		{
			get;
			set;
		}
		
		bool IsCompanyDependent
		{
			get;
			set;
		}
		
		void ApplyCompanyDependency();
	}
}
