/*
 * Tests the attributes through the paths callers use. MustBePositiveValue is checked through the
 * DataAnnotations Validator on a nullable decimal. The marker attributes are stacked on one
 * property and read back by reflection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Xunit;
using ZalsaNia.Erp.Kernel.Interface;

namespace ZalsaNia.Erp.Kernel.Interface.Tests
{
	public class AttributeTests
	{
		private class Entity
		{
			[MustBePositiveValue]
			public decimal? Amount { get; set; }

			[Logical(new[] { "Qty", "Price" })]
			[Computed]
			[DisplayedItem]
			[Securable]
			public decimal Total { get; set; }
		}

		/// <summary>
		/// Validates a new Entity that holds only the given amount. Total defaults to 0 and has no
		/// validation attribute, so every result comes from Amount.
		/// </summary>
		private static List<ValidationResult> Validate(decimal? amount)
		{
			var entity = new Entity { Amount = amount };
			var results = new List<ValidationResult>();
			Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
			return results;
		}

		[Fact]
		public void MustBePositiveValueRejectsOnlyNegativeValues()
		{
			var error = Assert.Single(Validate(-0.01m));
			// The expected message comes from the attribute itself, so the test follows the
			// default DataAnnotations text for the member name Amount.
			Assert.Equal(new MustBePositiveValue().FormatErrorMessage("Amount"), error.ErrorMessage);
			// Zero is the boundary value and passes; only values below zero fail.
			Assert.Empty(Validate(0m));
			Assert.Empty(Validate(12.5m));
			Assert.Empty(Validate(null));
		}

		[Fact]
		public void MarkersAreReadBackFromTheProperty()
		{
			var property = typeof(Entity).GetProperty(nameof(Entity.Total));
			Assert.Equal(new[] { "Qty", "Price" }, property.GetCustomAttribute<Logical>().Dependencies);
			Assert.NotNull(property.GetCustomAttribute<Computed>());
			Assert.NotNull(property.GetCustomAttribute<DisplayedItem>());
			Assert.NotNull(property.GetCustomAttribute<Securable>());
		}
	}
}
