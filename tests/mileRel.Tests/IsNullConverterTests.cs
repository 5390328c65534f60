using System;
using System.Globalization;
using Xunit;

namespace mileRel.Tests
{
    // In the database collection: the SQL Server stand-in also supplies the WPF converter interface.
    [Collection("Database")]
    public class IsNullConverterTests
    {
        [Fact]
        public void FillsOnlyAMissingValue()
        {
            IsNullConverter converter = new IsNullConverter();
            DateTime given = new DateTime(2024, 3, 1);
            Assert.Equal(given, converter.Convert(given, typeof(DateTime), null, CultureInfo.InvariantCulture));
            Assert.IsType<DateTime>(converter.Convert(null, typeof(DateTime), null, CultureInfo.InvariantCulture));
        }
    }
}
