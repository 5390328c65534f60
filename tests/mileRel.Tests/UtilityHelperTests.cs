/*
 * Checks the static UtilityHelper formatters that turn model values into HL7 field text, and the
 * parser that reads HL7 dates back. The tests fix layout rules the message builders depend on:
 * components keep fixed positions with empty slots between values, trailing empty components are
 * dropped, and repetitions are joined with ~. Nested authorities use & subcomponents, and null or
 * default input gives an empty string.
 */
using System;
using System.Collections.Generic;
using mileRel.HL7_251.Helper;
using Xunit;

namespace mileRel.Tests
{
    public class UtilityHelperTests
    {
        [Fact]
        public void StringFormat_TruncatesAndTurnsNullIntoEmpty()
        {
            // Text is cut to the given length, shorter text is kept, and null becomes empty.
            Assert.Equal("ABC", UtilityHelper.StringFormat("ABCDEF", 3));
            Assert.Equal("AB", UtilityHelper.StringFormat("AB", 3));
            Assert.Equal("", UtilityHelper.StringFormat(null, 3));
        }

        [Fact]
        public void RemoveUnusedSucceedingDelimiter_TrimsOnlyTrailingDelimiters()
        {
            // Only the trailing run of the given delimiter is removed; inner empty components
            // stay, and other characters such as | are left.
            Assert.Equal("A^^B", UtilityHelper.RemoveUnusedSucceedingDelimiter("A^^B^^^", "^"));
            Assert.Equal("", UtilityHelper.RemoveUnusedSucceedingDelimiter("^^^", "^"));
            Assert.Equal("A|", UtilityHelper.RemoveUnusedSucceedingDelimiter("A|", "^"));
        }

        [Fact]
        public void Designators_UseComponentsOrSubComponents()
        {
            var designator = new Designator { NamespaceId = "CAIR", UniversalId = "2.16.840", UniversalIdType = "ISO" };
            Assert.Equal("CAIR^2.16.840^ISO", UtilityHelper.DesignatorFormat(designator));
            // The & form lets a designator sit inside one component of a larger field.
            Assert.Equal("CAIR&2.16.840&ISO", UtilityHelper.SubDesignatorFormat(designator));
            // Missing parts are not padded: only the namespace is written.
            Assert.Equal("CAIR", UtilityHelper.DesignatorFormat(new Designator { NamespaceId = "CAIR" }));
            Assert.Equal("", UtilityHelper.DesignatorFormat(null));
        }

        [Fact]
        public void Repetitions_AreJoinedWithTheRepeatDelimiter()
        {
            var ids = new List<EntityIdentifier>
            {
                new EntityIdentifier { EntityId = "Z44", NamespaceId = "CDCPHINVS" },
                new EntityIdentifier { EntityId = "Z32" },
            };
            // The second identifier has no namespace, so its trailing ^ is dropped before the ~
            // join.
            Assert.Equal("Z44^CDCPHINVS~Z32", UtilityHelper.EntityIdentifierFormat(ids));

            var names = new List<PersonName>
            {
                new PersonName { LastName = "Doe", FirstName = "Jane", TypeCode = "L" },
                new PersonName { LastName = "Roe", TypeCode = "M" },
            };
            // The type code stays in component 7; Roe has no first name, so the empty slots before
            // it are kept.
            Assert.Equal("Doe^Jane^^^^^L~Roe^^^^^^M", UtilityHelper.PersonNameFormat(names));
        }

        [Fact]
        public void PersonInfo_NestsTheAssigningAuthorityInSubComponents()
        {
            var info = new List<PersonInfo>
            {
                new PersonInfo
                {
                    PID31_Id = "P100",
                    PID34_AssignedAuthority = new Designator { NamespaceId = "NIST-MPI-1", UniversalId = "2.16", UniversalIdType = "ISO" },
                    PID35_IdTypeCode = "MR"
                }
            };
            // The authority fills component 4, with its parts joined by &.
            Assert.Equal("P100^^^NIST-MPI-1&2.16&ISO^MR", UtilityHelper.PersonInfoFormat(info));
        }

        [Fact]
        public void Dates_AreWrittenInHL7FormAndReadBack()
        {
            var date = new DateTime(2011, 3, 5, 14, 7, 9);
            Assert.Equal("20110305", UtilityHelper.DateFormat(date, false));
            // With time, the text starts with yyyyMMddHHmmss and contains no colons.
            Assert.StartsWith("20110305140709", UtilityHelper.DateFormat(date, true));
            Assert.DoesNotContain(":", UtilityHelper.DateFormat(date, true));
            // default(DateTime) counts as no value and gives an empty string, as does an empty
            // DateFormat.
            Assert.Equal("", UtilityHelper.DateFormat(default(DateTime), true));
            Assert.Equal("", UtilityHelper.BirthDateFormat(new DateFormat()));

            Assert.Equal(new DateTime(2011, 3, 5), UtilityHelper.ParseHL7DateTimeString("20110305"));
            // Text that cannot be parsed gives DateTime.MinValue rather than an exception.
            Assert.Equal(DateTime.MinValue, UtilityHelper.ParseHL7DateTimeString("not a date"));
        }

        [Fact]
        public void Phone_KeepsDigitsAndPlacesAreaCodeAndNumber()
        {
            Assert.Equal("5551234567", UtilityHelper.ExtractNumber("(555) 123-4567"));
            var phones = new List<PhoneInfo> { new PhoneInfo { UseCode = "PRN", EquipmentType = "PH", AreaCode = "555", LocalNumber = "1234567" } };
            // Use code and equipment type fill components 2 and 3; area code and local number fill
            // 6 and 7.
            Assert.Equal("^PRN^PH^^^555^1234567", UtilityHelper.PhoneInfoFormat(phones));
        }

        [Fact]
        public void CodedElementsAndAddresses_KeepFixedComponentPositions()
        {
            var ce = new CE { Id = "08", Text = "HepB", CodingSystem = "CVX", OriginalText = "orig" };
            // OriginalText is component 9, so five empty components are kept before it; without
            // it, the text ends after the coding system.
            Assert.Equal("08^HepB^CVX^^^^^^orig", UtilityHelper.CE_Format(ce));
            Assert.Equal("08^HepB^CVX", UtilityHelper.CE_Format(new CE { Id = "08", Text = "HepB", CodingSystem = "CVX" }));

            var address = new Address { Address1 = "1 Main St", City = "Town", State = "CA", Zip = "90001", Type = "P", County = "037" };
            // Type P is component 7 and county 037 is component 9, with empty slots kept between.
            Assert.Equal("1 Main St^^Town^CA^90001^^P^^037", UtilityHelper.AddressFormat(address));

            // The degree is the 21st component.
            var provider = new ProviderInfo { Id = "D1", LastName = "Smith", FirstName = "John", Degree = "MD" };
            // Id, last and first name fill components 1 to 3, and the empty components up to the
            // degree are kept.
            Assert.Equal("D1^Smith^John" + new string('^', 18) + "MD", UtilityHelper.ProviderInfoFormat(provider));
        }
    }
}
