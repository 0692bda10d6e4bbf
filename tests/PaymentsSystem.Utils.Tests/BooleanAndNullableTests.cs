/*
 * Checks the bool-to-flag mapping and the unwrapping of nullable values.
 */
namespace PaymentsSystem.Utils.Tests
{
    using System;
    using PaymentsSystem.Utils.Extensions;
    using Xunit;

    public class BooleanAndNullableTests
    {
        [Fact]
        public void YN_MapsTrueToYAndFalseToN()
        {
            Assert.Equal("Y", true.YN());
            Assert.Equal("N", false.YN());
        }

        [Fact]
        public void ValueOrDefault_GivesTheValueOrDefaultForNull()
        {
            Assert.Equal(7, ((int?)7).ValueOrDefault());
            // A null nullable gives default(T), which for DateTime is DateTime.MinValue rather
            // than an exception.
            Assert.Equal(DateTime.MinValue, ((DateTime?)null).ValueOrDefault());
        }
    }
}
