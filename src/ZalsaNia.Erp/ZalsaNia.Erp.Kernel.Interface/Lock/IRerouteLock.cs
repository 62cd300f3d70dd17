/*
 * Declares ReRoute, which returns a string and int pair, the same shape as a lock's entity name
 * and id.
 */
using System;


namespace ZalsaNia.Erp.Kernel.Interface.Lock
{
    public interface IRerouteLock
	{
		
		Tuple<string, int> ReRoute();
	}
}
