/*
 * Declares attributes for properties: four markers that code reads back by reflection, of which
 * Logical also keeps an array of dependency names, and a validation attribute that rejects
 * negative values. Each may appear only once per property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.VisualBasic.CompilerServices;



namespace ZalsaNia.Erp.Kernel.Interface
{

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class Logical : Attribute
	{
		
		private string[] _Dependencies;
		
		public Logical(string[] Dependencies)
		{
			this.Dependencies = Dependencies;
		}
		public string[] Dependencies
		{
			get
			{
				return _Dependencies;
			}
			set
			{
				_Dependencies = value;
			}
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class Computed : Attribute
	{
		public Computed()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class DisplayedItem : Attribute
	{
		public DisplayedItem()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class Securable : Attribute
	{
		public Securable()
		{
		}
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class MustBePositiveValue : ValidationAttribute
	{
		public MustBePositiveValue()
		{
		}

		/// <summary>
		/// Null passes, so an unset nullable value is left to other rules. Any other value is
		/// converted with the Visual Basic runtime's ToDecimal and fails only below zero: 0 passes
		/// and -0.01 fails.
		/// </summary>
		public override bool IsValid(object value)
		{
			var ret = true;
			if (value == null)
			{
				ret = true;
			}
			else if (Conversions.ToDecimal(value) < 0)
			{
				ret = false;
			}
			return ret;
		}
	}
}
