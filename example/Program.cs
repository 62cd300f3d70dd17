/*
 * Validates two invoice amounts with the DataAnnotations validator, a positive one and a negative
 * one, and prints the outcome of each. It then fills a lock item and its client info and prints
 * the lock description and the callback address that client info builds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZalsaNia.Erp.Kernel.Interface;
using ZalsaNia.Erp.Kernel.Interface.Lock;

foreach (var amount in new[] { 120.50m, -5m })
{
	var invoice = new Invoice { Amount = amount };
	var results = new List<ValidationResult>();
	// validateAllProperties: true makes the validator run property attributes such as
	// MustBePositiveValue, not only Required.
	var isValid = Validator.TryValidateObject(invoice, new ValidationContext(invoice), results, validateAllProperties: true);
	// results[0] is read only on the invalid branch, where the failing attribute has added a
	// result. For -5 that is the only result.
	Console.WriteLine("Amount {0}: {1}", amount, isValid ? "valid" : "invalid, " + results[0].ErrorMessage);
}

var lockItem = new LockItemBase { EntityName = "Invoice", IdEntity = 42, IdUser = 7, UserName = "alice", AtDate = new DateTime(2026, 12, 14, 9, 30, 0), LockSessionId = "session-1" };
lockItem.LockClientInfo.LockClientId = "client-1";
lockItem.LockClientInfo.MachineName = "ws-01";
lockItem.LockClientInfo.DatabaseId = "erp";
lockItem.LockClientInfo.CallbackProtocol = LockProtocol.NetTcp;
Console.WriteLine(lockItem);
Console.WriteLine("Callback address: {0}", lockItem.LockClientInfo.Address());

public class Invoice
{
	[MustBePositiveValue]
	public decimal Amount { get; set; }
}
