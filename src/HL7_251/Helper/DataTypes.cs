/*
 * Plain data holders with no behavior: each class is a set of public members that other code fills
 * in and reads. Designator is the only type nested inside others, reused by PersonInfo,
 * ProviderInfo, OrganizationNameInfo and FacilityLocation for authority and identifier-type data.
 * Nothing checks formats or required values, so a member can be null or empty.
 */
namespace mileRel.HL7_251.Helper
{
    using System;

    /// <summary>
    /// Every property is a string that starts as null on a new instance, so callers must handle an
    /// absent name part.
    /// </summary>
    public class PersonName
    {
        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string SecondGivenName { get; set; }

        public string Suffix { get; set; }

        public string Prefix { get; set; }

        public string Unused1 { get; set; }

        public string TypeCode { get; set; }
    }

    public class DateFormat
    {
        /// <summary>
        /// The type is written as System.DateTime because inside this class the simple name
        /// DateTime would resolve to this property, not the struct. It is nullable, so an unset
        /// date reads as null rather than DateTime.MinValue.
        /// </summary>
        public System.DateTime? DateTime { get; set; }
    }

    public class Address
    {
        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        public string Country { get; set; }

        public string Type { get; set; }

        public string County { get; set; }
    }

    public class PersonInfo
    {
        public string PID31_Id { get; set; }

        public string PID32_CheckDigit { get; set; }

        public string PID33_CheckDigitScheme { get; set; }

        /// <summary>
        /// This is a reference that stays null until assigned, so reading
        /// PID34_AssignedAuthority.NamespaceId on a fresh instance throws.
        /// </summary>
        public Designator PID34_AssignedAuthority { get; set; }

        public string PID35_IdTypeCode { get; set; }
    }

    public class CE
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public string CodingSystem { get; set; }

        public string AltId { get; set; }

        public string AltText { get; set; }

        public string AltCodingSystem { get; set; }

        public string OriginalText { get; set; }
    }

    /// <summary>
    /// Value and Precision are independent; nothing ties the precision text to the date that is
    /// stored.
    /// </summary>
    public class DateTimeComponent
    {
        public System.DateTime? Value { get; set; }

        public string Precision { get; set; }
    }

    public class EntityIdentifier
    {
        public string EntityId { get; set; }

        public string NamespaceId { get; set; }

        public string UniversalId { get; set; }

        public string UniversalIdType { get; set; }
    }

    /// <summary>
    /// EntityIdentifier carries the same three strings plus EntityId but does not reuse this class.
    /// </summary>
    public class Designator
    {
        public string NamespaceId { get; set; }

        public string UniversalId { get; set; }

        public string UniversalIdType { get; set; }
    }

    public class Msg
    {
        public string Code { get; set; }

        public string TriggerEvent { get; set; }

        public string MsgStructure { get; set; }
    }

    public class ProviderInfo
    {
        public string Id { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleInitial { get; set; }

        public string SourceTable { get; set; }

        public Designator AssigningAuthority { get; set; }

        public string NameTypeCode { get; set; }

        public string IdCheckDigit { get; set; }

        public string CheckDigitScheme { get; set; }

        public string IdTypeCode { get; set; }

        /// <summary>
        /// Suffix, Prefix and Degree are public fields, not properties, and start as empty strings,
        /// so unlike the other members they are not null on a new instance. Type.GetProperties does
        /// not return them.
        /// </summary>
        public string Suffix = string.Empty;

        public string Prefix = string.Empty;

        public string Degree = string.Empty;
    }

    public class OrganizationNameInfo
    {
        public string Name { get; set; }

        public string NameTypeCode { get; set; }

        public string Id { get; set; }

        public string CheckDigit { get; set; }

        public string CheckDigitScheme { get; set; }

        public Designator AssigningAuthority { get; set; }

        public string IdTypeCode { get; set; }

        public string OrganizationId { get; set; }
    }

    public class EnteringOrganizationInfo
    {
        public string Id { get; set; }

        public string Text { get; set; }

        public string NameOfCodingSystem { get; set; }
    }

    public class PhoneInfo
    {
        public string Unused1 { get; set; }

        public string UseCode { get; set; }

        public string EquipmentType { get; set; }

        public string Email { get; set; }

        public string AreaCode { get; set; }

        public string LocalNumber { get; set; }
    }

    public class FacilityLocation
    {
        public string Unused1 { get; set; }

        public string Unused2 { get; set; }

        public string Unused3 { get; set; }

        /// <summary>
        /// Unlike Designator's own string UniversalIdType, this member holds a whole Designator
        /// object.
        /// </summary>
        public Designator UniversalIdType { get; set; }
    }
}
