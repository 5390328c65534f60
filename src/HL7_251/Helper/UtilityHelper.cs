/*
 * Turns model objects into HL7 field text and converts a few values to and from HL7 form. The
 * field formatters cut each value to a fixed maximum length with StringFormat and join the values
 * with the component, sub-component or repeat delimiter from Delimiter. They finish with
 * RemoveUnusedSucceedingDelimiter, so empty tail positions disappear while empty middle positions
 * keep their delimiters. Designators nested inside one component go through SubDesignatorFormat,
 * and list formatters separate items with the repeat delimiter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace mileRel.HL7_251.Helper
{
    public class UtilityHelper
    {
        /// <summary>
        /// Null or empty input gives "", and longer text keeps only its first maxLength characters,
        /// so "ABCDEFG" with 3 gives "ABC"; a maxLength of 0 empties any value.
        /// </summary>
        public static string StringFormat(string val, int maxLength)
        {
            if (String.IsNullOrEmpty(val))
                return "";
            else
            {
                if (val.Length > maxLength)
                    return val.Substring(0, maxLength);
                else
                    return val;
            }
        }

        /// <summary>
        /// Splits at the first comma only and trims no spaces, so "A,B,C" gives "A" and "B,C". Text
        /// without a comma gives itself and "", and null or empty gives two empty strings, so
        /// callers can always read both elements.
        /// </summary>
        public static string[] UserFormat(string val)
        {
            string[] arrVal = new string[2];
            if (!String.IsNullOrEmpty(val))
            {
                if (val.Contains(","))
                {
                    arrVal = val.Split(new string[] { "," }, 2, StringSplitOptions.None);
                }
                else
                {
                    arrVal[0] = val;
                    arrVal[1] = String.Empty;
                }
            }
            else
            {
                arrVal[0] = String.Empty;
                arrVal[1] = String.Empty;
            }
            return arrVal;
        }

        /// <summary>
        /// Removes trailing copies of one character, one at a time, so with "*" the text "A*B**"
        /// becomes "A*B" while "A**B" is unchanged; a null or empty msg is returned as is.
        /// </summary>
        public static System.String RemoveUnusedSucceedingDelimiter(System.String msg, System.String charRemove)
        {
            if (!String.IsNullOrEmpty(msg))
            {
                // charRemove must have at least one character, because only charRemove[0] is
                // compared.
                while (msg[msg.Length - 1] == charRemove[0])
                {
                    msg = msg.Substring(0, msg.Length - 1);
                    // Without this break, a string made only of the delimiter, such as "***",
                    // would be indexed once it is empty; with the break the result is "".
                    if (String.IsNullOrEmpty(msg))
                        break;
                }
            }
            return msg;
        }

        /// <summary>
        /// Any date in year 1, the year of default(DateTime), counts as unset and gives "". Other
        /// dates are written as yyyyMMdd, or with includeTime as yyyyMMddHHmmss followed by the zzz
        /// offset.
        /// </summary>
        public static string DateFormat(System.DateTime date, Boolean includeTime)
        {
            String strDate;
            DateTime dtTemp = new DateTime();
            if (dtTemp.Year == date.Year)
                return string.Empty;
            else if (includeTime)
            {
                strDate = string.Format("{0:yyyyMMddHHmmsszzz}", date);
                // Strips the colon from the zzz offset, so "+05:30" ends up as "+0530"; the date
                // and time digits hold no colons.
                return strDate.Replace(":", String.Empty);
            }
            else
            {
                return string.Format("{0:yyyyMMdd}", date);
            }
        }

        /// <summary>
        /// Tries the full timestamp with offset first, then a date-only yyyyMMdd, both with the
        /// invariant culture. When both fail the caller gets DateTime.MinValue, which TryParseExact
        /// assigns to result on failure.
        /// </summary>
        public static System.DateTime ParseHL7DateTimeString(System.String dateString)
        {
            DateTime result = DateTime.MinValue;
            Boolean success = System.DateTime.TryParseExact(dateString, "yyyyMMddHHmmsszzz", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result);
            if (!success)
            {
                // An eight-digit date-only string fails the first pattern and is read here with a
                // midnight time.
                success = System.DateTime.TryParseExact(dateString, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out result);
            }
            return result;
        }

        /// <summary>
        /// Splitting on each non-digit and joining the pieces with no separator keeps only the
        /// digits in order, so "(12) 3-4" gives "1234".
        /// </summary>
        public static System.String ExtractNumber(System.String phoneNumber)
        {
            return String.Join(null, System.Text.RegularExpressions.Regex.Split(phoneNumber, "[^\\d]"));
        }
        /// <summary>
        /// Writes three components capped at 20, 199 and 6 characters. A null designator, or one
        /// with every part empty, gives "" once the two bare delimiters are trimmed; a designator
        /// with only NamespaceId "X" gives "X".
        /// </summary>
        public static string DesignatorFormat(Designator designator)
        {
            string strVal = String.Empty;
            if (designator != null)
            {
                strVal = StringFormat(designator.NamespaceId, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(designator.UniversalId, 199);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(designator.UniversalIdType, 6);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }
        /// <summary>
        /// Uses the sub-component delimiter so the result can be nested inside a component of a
        /// larger field; trailing empty sub-components are trimmed.
        /// </summary>
        public static string SubDesignatorFormat(Designator designator)
        {
            string strVal = String.Empty;
            if (designator != null)
            {
                strVal = StringFormat(designator.NamespaceId, 20);
                strVal += Delimiter.SubComponentDelimiter;
                strVal += StringFormat(designator.UniversalId, 199);
                strVal += Delimiter.SubComponentDelimiter;
                strVal += StringFormat(designator.UniversalIdType, 6);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.SubComponentDelimiter);
        }
        /// <summary>
        /// Writes the date only, through DateFormat without time; a null object, a null DateTime or
        /// a year-1 date each give "".
        /// </summary>
        public static string BirthDateFormat(DateFormat birthDate)
        {
            string strVal = string.Empty;
            if (birthDate != null && birthDate.DateTime != null)
            {
                strVal = DateFormat(birthDate.DateTime.Value, false);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }
        /// <summary>
        /// Writes the code, trigger event and structure capped at 3, 3 and 7 characters, and trims
        /// empty tail components.
        /// </summary>
        public static string MsgFormat(Msg msg)
        {
            string strVal = String.Empty;
            if (msg != null)
            {
                strVal = StringFormat(msg.Code, 3);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(msg.TriggerEvent, 3);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(msg.MsgStructure, 7);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }

        /// <summary>
        /// Each item's four components are trimmed of trailing component delimiters before the
        /// repeat delimiter is added, so an entirely empty item keeps its place as a bare repeat
        /// delimiter. Items (A) and (B, N) give A, repeat, B, component, N. The final trim drops
        /// the last repeat delimiter and those of any empty items at the end. A null element throws
        /// when its EntityId is read.
        /// </summary>
        public static string EntityIdentifierFormat(List<EntityIdentifier> entityList)
        {
            string strVal = String.Empty;
            if (entityList != null)
            {
                foreach (EntityIdentifier e in entityList)
                {
                    strVal += StringFormat(e.EntityId, 199);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(e.NamespaceId, 20);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(e.UniversalId, 199);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(e.UniversalIdType, 6);
                    strVal = RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
                    strVal += Delimiter.RepeatDelimiter;
                }
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.RepeatDelimiter);
        }

        /// <summary>
        /// Uses the same per-item scheme as EntityIdentifierFormat with five components. The
        /// assigning authority is nested fourth through SubDesignatorFormat, which has already
        /// trimmed its sub-component delimiters, and a null authority leaves that position empty.
        /// </summary>
        public static string PersonInfoFormat(List<PersonInfo> infoList)
        {
            string strVal = String.Empty;
            if (infoList != null)
            {
                foreach (PersonInfo info in infoList)
                {
                    strVal += StringFormat(info.PID31_Id, 15);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(info.PID32_CheckDigit, 199);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(info.PID33_CheckDigitScheme, 6);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += SubDesignatorFormat(info.PID34_AssignedAuthority);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(info.PID35_IdTypeCode, 5);
                    strVal = RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
                    strVal += Delimiter.RepeatDelimiter;
                }
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.RepeatDelimiter);
        }

        /// <summary>
        /// Unlike EntityIdentifierFormat, items are not trimmed per component, so every name
        /// carries all seven positions: a name with only LastName X gives X followed by six
        /// component delimiters. Only trailing repeat delimiters are removed at the end.
        /// </summary>
        public static string PersonNameFormat(List<PersonName> nameList)
        {
            string strVal = String.Empty;
            if (nameList != null)
            {
                foreach (PersonName name in nameList)
                {
                    strVal += StringFormat(name.LastName, 194);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(name.FirstName, 30);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(name.SecondGivenName, 30);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(name.Suffix, 20);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(name.Prefix, 20);
                    strVal += Delimiter.ComponentDelimiter;
                    // A maxLength of 0 keeps this sixth position empty whatever Unused1 holds.
                    strVal += StringFormat(name.Unused1, 0);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(name.TypeCode, 1);
                    strVal += Delimiter.RepeatDelimiter;
                }
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.RepeatDelimiter);
        }

        /// <summary>
        /// Puts OriginalText in the ninth component; a value holding only Id X gives X once the
        /// empty tail is trimmed.
        /// </summary>
        public static string CE_Format(CE ce)
        {
            string strVal = String.Empty;
            if (ce != null)
            {
                strVal = StringFormat(ce.Id, 50);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(ce.Text, 199);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(ce.CodingSystem, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(ce.AltId, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(ce.AltText, 199);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(ce.AltCodingSystem, 20);
                strVal += Delimiter.ComponentDelimiter;
                // These two extra delimiters leave components seven and eight empty, so
                // OriginalText sits ninth.
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(ce.OriginalText, 199);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }

        /// <summary>
        /// Address lines, city, state, zip, country and type fill components one to seven,
        /// component eight stays empty and County is ninth; empty tail components are trimmed.
        /// </summary>
        public static string AddressFormat(Address address)
        {
            string strVal = String.Empty;
            if (address != null)
            {
                strVal = StringFormat(address.Address1, 184);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.Address2, 120);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.City, 50);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.State, 50);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.Zip, 12);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.Country, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.Type, 1);
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(address.County, 20);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }

        /// <summary>
        /// Writes seven components per phone, with component five left empty. As in
        /// PersonNameFormat, items are not trimmed per component, so each keeps its six component
        /// delimiters and only trailing repeat delimiters are removed.
        /// </summary>
        public static string PhoneInfoFormat(List<PhoneInfo> phoneList)
        {
            string strVal = String.Empty;
            if (phoneList != null)
            {
                foreach (PhoneInfo phone in phoneList)
                {
                    strVal += StringFormat(phone.Unused1, 20);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(phone.UseCode, 5);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(phone.EquipmentType, 5);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(phone.Email, 50);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(phone.AreaCode, 5);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(phone.LocalNumber, 12);
                    strVal += Delimiter.RepeatDelimiter;
                }
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.RepeatDelimiter);
        }
        /// <summary>
        /// Spreads the provider over 21 fixed positions using runs of bare delimiters: the
        /// assigning authority is ninth, the name type code tenth, the id type code thirteenth and
        /// Degree 21st; empty tail components are trimmed.
        /// </summary>
        public static string ProviderInfoFormat(ProviderInfo provider)
        {
            string strVal = String.Empty;
            if (provider != null)
            {
                strVal = StringFormat(provider.Id, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(provider.LastName, 50);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(provider.FirstName, 50);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(provider.MiddleInitial, 50);
                strVal += Delimiter.ComponentDelimiter;
                // Components five to eight stay empty.
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += SubDesignatorFormat(provider.AssigningAuthority);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(provider.NameTypeCode, 5);
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(provider.IdTypeCode, 3);
                // These eight delimiters leave components 14 through 20 empty ahead of Degree.
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(provider.Degree, 3);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }

        /// <summary>
        /// Writes three short components plus a nested designator as the fourth. The final trim
        /// always removes the delimiter added after it, along with any empty components just before
        /// it.
        /// </summary>
        public static string FacilityLocationFormat(FacilityLocation fclLocation)
        {
            string strVal = String.Empty;
            if (fclLocation != null)
            {
                strVal = StringFormat(fclLocation.Unused1, 3);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(fclLocation.Unused2, 3);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(fclLocation.Unused3, 3);
                strVal += Delimiter.ComponentDelimiter;
                strVal += SubDesignatorFormat(fclLocation.UniversalIdType);
                strVal += Delimiter.ComponentDelimiter;
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }
        /// <summary>
        /// Writes ten components, each value capped at 20 characters: the assigning authority is
        /// nested sixth, components eight and nine stay empty, and OrganizationId is tenth.
        /// </summary>
        public static string OrgNameInfoFormat(OrganizationNameInfo orgInfo)
        {
            string strVal = String.Empty;
            if (orgInfo != null)
            {
                strVal = StringFormat(orgInfo.Name, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(orgInfo.NameTypeCode, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(orgInfo.Id, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(orgInfo.CheckDigit, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(orgInfo.CheckDigitScheme, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += SubDesignatorFormat(orgInfo.AssigningAuthority);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(orgInfo.IdTypeCode, 20);
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(orgInfo.OrganizationId, 20);
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }
        /// <summary>
        /// Writes three components capped at 10, 50 and 10 characters; the trailing delimiter is
        /// always trimmed, along with any empty tail.
        /// </summary>
        public static string EnteringOrganizationInfoFormat(EnteringOrganizationInfo eOrg)
        {
            string strVal = String.Empty;
            if (eOrg != null)
            {
                strVal = StringFormat(eOrg.Id, 10);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(eOrg.Text, 50);
                strVal += Delimiter.ComponentDelimiter;
                strVal += StringFormat(eOrg.NameOfCodingSystem, 10);
                strVal += Delimiter.ComponentDelimiter;
            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.ComponentDelimiter);
        }

        /// <summary>
        /// Writes two components per item, capped at 20 and 50 characters, unlike
        /// EntityIdentifierFormat. Items are not trimmed per component, so an item with only
        /// EntityId A gives A followed by a component delimiter.
        /// </summary>
        public static string EntityIdentifierInfoformat(List<EntityIdentifier> entityIdentifierList)
        {
            string strVal = String.Empty;
            if (entityIdentifierList != null)
            {
                foreach (EntityIdentifier entityIdentifier in entityIdentifierList)
                {
                    strVal += StringFormat(entityIdentifier.EntityId, 20);
                    strVal += Delimiter.ComponentDelimiter;
                    strVal += StringFormat(entityIdentifier.NamespaceId, 50);
                    strVal += Delimiter.RepeatDelimiter;

                }

            }
            return RemoveUnusedSucceedingDelimiter(strVal, Delimiter.RepeatDelimiter);
        }
    }
}
