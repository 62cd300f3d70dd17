/*
 * Holds the settings a data provider reads when connecting: server, database, credentials, port,
 * protocol and TNS.
 */
namespace ZalsaNia.Erp.Kernel.Interface.DataProvider
{
	
	public interface IProviderParameters
	{
		string TNS
		{
			get;
			set;
		}
		
		string Server
		{
			get;
			set;
		}
		
		string DbName
		{
			get;
			set;
		}
		
		string DbUser
		{
			get;
			set;
		}
		
		string DbPassWord
		{
			get;
			set;
		}
		
		string Port
		{
			get;
			set;
		}
		
		string Protocol
		{
			get;
			set;
		}
	}
}
