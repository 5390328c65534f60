/*
 * Converts between display labels and short codes for vaccination fields: injection site, route,
 * unit, record-source note and refusal reason in both directions where both methods exist, plus
 * code-to-label lookups for relationship and completion status. The five list fields hold label
 * sets; each Get...Code method maps a label to its code by exact, case-sensitive match, and each
 * Get...Desc method maps a code back. Any input that matches no case, including null or an empty
 * string, yields an empty string, never null. The lists are mutable public fields, and the methods
 * read no instance state.
 */
using System.Collections.Generic;
using System.Linq;

namespace mileRel
{
    public class VaccineHelper
    {
        #region Code Segments for tables

        /// <summary>
        /// The twelve labels are spelled exactly like the GetSiteCode cases, so every entry
        /// converts to a code; a label added to this list at run time has no case and converts to
        /// an empty string.
        /// </summary>
        public List<string> codeSetSiteList_Local = new List<string>
        {
            "Left Arm",
            "Left Deltoid",
            "Left Gluteus Medius",
            "Left Lower Forearm",
            "Left Thigh",
            "Left Vastus Lateralis",
            "Right Arm",
            "Right Deltoid",
            "Right Gluteus Medius",
            "Right Lower Forearm",
            "Right Thigh",
            "Right Vastus Lateralis"
        };

        /// <summary>
        /// The nine labels match the GetRouteCode cases exactly; for example "Intramuscular"
        /// becomes "C28161", and GetRouteDesc turns that back into "Intramuscular".
        /// </summary>
        public List<string> codeSetNcitList_Local = new List<string>
        {
           "Intradermal",
           "Intramuscular",
           "Nasal",
           "Intravenous",
           "Oral",
           "Other/Miscellaneous",
           "Percutaneous",
           "Subcutaneous",
           "Transdermal"
        };

        /// <summary>
        /// A single unit label, which GetUnitCode turns into "mL".
        /// </summary>
        public List<string> codeSetUcumList_Local = new List<string>
        {
            "MilliLiter"
        };
        /// <summary>
        /// List order is not code order: "Historical information - from other provider" is the
        /// second-to-last entry yet has code "02", so a list index cannot stand in for the code.
        /// The "parent’s" labels use a typographic apostrophe, and GetNoteCode only matches that
        /// exact character; with a straight apostrophe they return an empty string.
        /// </summary>
        public List<string> codeSetNip001List_Local = new List<string>
        {
            "New immunization record" ,
            "Historical information - source unspecified",
            "Historical information - from school record",
            "Historical information - from public agency" ,
            "Historical information - from parent’s written record",
            "Historical information - from parent’s recall" ,
            "Historical information - from other registry" ,
            "Historical information - from other provider" ,
            "Historical information - from birth certificate"
        };
        /// <summary>
        /// Of these five labels, "Decline to specify" has no case in GetReasonCode and converts to
        /// an empty string; the other four map to "00" through "03", again not in list order.
        /// </summary>
        public List<string> codeSetNip002List_Local = new List<string>
        {
            "Decline to specify" ,
            "Other",
            "Parental decision" ,
            "Patient decision",
            "Religious exemption"
        };

        #endregion

        #region Lookup Methods
        /// <summary>
        /// Matching is exact, including case and spaces: "left arm" or "Left Arm " with a trailing
        /// space fall to the default branch and return an empty string.
        /// </summary>
        public string GetSiteCode(string desc)
        {
            string code = string.Empty;
            switch (desc)
            {
                case "Left Arm":
                    code = "LA";
                    break;
                case "Left Deltoid":
                    code = "LD";
                    break;
                case "Left Gluteus Medius":
                    code = "LG";
                    break;
                case "Left Lower Forearm":
                    code = "LLFA";
                    break;
                case "Left Thigh":
                    code = "LT";
                    break;
                case "Left Vastus Lateralis":
                    code = "LVL";
                    break;
                case "Right Arm":
                    code = "RA";
                    break;
                case "Right Deltoid":
                    code = "RD";
                    break;
                case "Right Gluteus Medius":
                    code = "RG";
                    break;
                case "Right Lower Forearm":
                    code = "RLFA";
                    break;
                case "Right Thigh":
                    code = "RT";
                    break;
                case "Right Vastus Lateralis":
                    code = "RVL";
                    break;
                // A null label also lands here, since null matches none of the constant cases.
                default:
                    code = string.Empty;
                    break;
            }
            return code;
        }
        /// <summary>
        /// Returns the route code for a label from codeSetNcitList_Local; each of the nine labels
        /// has its own code, and anything else returns an empty string.
        /// </summary>
        public string GetRouteCode(string desc)
        {
            string code = string.Empty;
            switch (desc)
            {
                case "Intradermal":
                    code = "C38238";
                    break;
                case "Intramuscular":
                    code = "C28161";
                    break;
                case "Nasal":
                    code = "C38284";
                    break;
                case "Intravenous":
                    code = "C38276";
                    break;
                case "Oral":
                    code = "C38288";
                    break;
                case "Other/Miscellaneous":
                    code = "C38290";
                    break;
                case "Percutaneous":
                    code = "C38676";
                    break;
                case "Subcutaneous":
                    code = "C38299";
                    break;
                case "Transdermal":
                    code = "C38305";
                    break;
                default:
                    code = string.Empty;
                    break;
            }
            return code;
        }
        /// <summary>
        /// Only "MilliLiter" with this exact capitalisation yields "mL"; "Milliliter" returns an
        /// empty string.
        /// </summary>
        public string GetUnitCode(string desc)
        {
            string code = string.Empty;
            switch (desc)
            {
                case "MilliLiter":
                    code = "mL";
                    break;
                default:
                    code = string.Empty;
                    break;
            }
            return code;
        }
        /// <summary>
        /// Codes are two-digit strings, so the leading zero is kept: "Historical information - from
        /// parent’s recall" returns "04", not "4".
        /// </summary>
        public string GetNoteCode(string desc)
        {
            string code = string.Empty;
            switch (desc)
            {

                case "New immunization record":
                    code = "00";
                    break;
                case "Historical information - source unspecified":
                    code = "01";
                    break;
                case "Historical information - from other provider":
                    code = "02";
                    break;
                case "Historical information - from parent’s written record":
                    code = "03";
                    break;
                case "Historical information - from parent’s recall":
                    code = "04";
                    break;
                case "Historical information - from other registry":
                    code = "05";
                    break;
                case "Historical information - from birth certificate":
                    code = "06";
                    break;
                case "Historical information - from school record":
                    code = "07";
                    break;
                case "Historical information - from public agency":
                    code = "08";
                    break;
                default:
                    code = string.Empty;
                    break;
            }
            return code;

        }
        /// <summary>
        /// Maps four refusal labels to codes; any other label, such as "Decline to specify" from
        /// codeSetNip002List_Local, returns an empty string.
        /// </summary>
        public string GetReasonCode(string desc)
        {
            string code = string.Empty;
            switch (desc)
            {

                case "Parental decision":
                    code = "00";
                    break;
                case "Religious exemption":
                    code = "01";
                    break;
                case "Other":
                    code = "02";
                    break;
                case "Patient decision":
                    code = "03";
                    break;
                default:
                    code = string.Empty;
                    break;
            }
            return code;
        }
        /// <summary>
        /// Inverse of GetSiteCode for all twelve codes: "RLFA" gives "Right Lower Forearm", and
        /// GetSiteCode of that label gives "RLFA" again. Codes are matched case-sensitively, so
        /// "rlfa" returns an empty string.
        /// </summary>
        public string GetSiteDesc(string code)
        {
            string desc = string.Empty;
            switch (code)
            {
                case "LA":
                    desc = "Left Arm";
                    break;
                case "LD":
                    desc = "Left Deltoid";
                    break;
                case "LG":
                    desc = "Left Gluteus Medius";
                    break;
                case "LLFA":
                    desc = "Left Lower Forearm";
                    break;
                case "LT":
                    desc = "Left Thigh";
                    break;
                case "LVL":
                    desc = "Left Vastus Lateralis";
                    break;
                case "RA":
                    desc = "Right Arm";
                    break;
                case "RD":
                    desc = "Right Deltoid";
                    break;
                case "RG":
                    desc = "Right Gluteus Medius";
                    break;
                case "RLFA":
                    desc = "Right Lower Forearm";
                    break;
                case "RT":
                    desc = "Right Thigh";
                    break;
                case "RVL":
                    desc = "Right Vastus Lateralis";
                    break;
                default:
                    desc = string.Empty;
                    break;
            }
            return desc;
        }
        /// <summary>
        /// Each code maps to one label.
        /// </summary>
        public string GetRouteDesc(string code)
        {
            // Round-trips with GetRouteCode for all nine codes; an unknown code, such as a
            // lowercase "c28161", leaves desc empty.
            string desc = string.Empty;
            switch (code)
            {
                case "C38238":
                    desc = "Intradermal";
                    break;
                case "C28161":
                    desc = "Intramuscular";
                    break;
                case "C38284":
                    desc = "Nasal";
                    break;
                case "C38276":
                    desc = "Intravenous";
                    break;
                case "C38288":
                    desc = "Oral";
                    break;
                case "C38290":
                    desc = "Other/Miscellaneous";
                    break;
                case "C38676":
                    desc = "Percutaneous";
                    break;
                case "C38299":
                    desc = "Subcutaneous";
                    break;
                case "C38305":
                    desc = "Transdermal";
                    break;
                default:
                    desc = string.Empty;
                    break;
            }
            return desc;
        }
        /// <summary>
        /// Only "mL" is recognised; "ML" or "ml" returns an empty string.
        /// </summary>
        public string GetUnitDesc(string code)
        {
            string desc = string.Empty;
            switch (code)
            {
                case "mL":
                    desc = "MilliLiter";
                    break;
                default:
                    desc = string.Empty;
                    break;
            }
            return desc;
        }
        /// <summary>
        /// Has no label-to-code counterpart and no label list in this class, so it only translates
        /// one way. The general "PAR" and the more specific "FTH" and "MTH" are separate codes,
        /// each with its own label; unknown or null codes return an empty string.
        /// </summary>
        public string GetRelationShipDesc(string code)
        {
            string desc = string.Empty;

            switch (code)
            {
                case "BRO":
                    desc = "Brother";
                    break;
                case "CGV":
                    desc = "Care giver";
                    break;
                case "CHD":
                    desc = "Child";
                    break;
                case "FCH":
                    desc = "Foster child";
                    break;
                case "FTH":
                    desc = "Father";
                    break;
                case "GRD":
                    desc = "Guardian";
                    break;
                case "GRP":
                    desc = "Grandparent";
                    break;
                case "MTH":
                    desc = "Mother";
                    break;
                case "OTH":
                    desc = "Other";
                    break;
                case "PAR":
                    desc = "Parent";
                    break;
                case "SCH":
                    desc = "Stepchild";
                    break;
                case "SEL":
                    desc = "Self";
                    break;
                case "SIB":
                    desc = "Sibling";
                    break;
                case "SIS":
                    desc = "Sister";
                    break;
                case "SPO":
                    desc = "Spouse";
                    break;
                default:
                    desc = string.Empty;
                    break;
            }
            return desc;

        }
        /// <summary>
        /// Translates the four completion status codes to labels; as with the other Desc methods, a
        /// code that matches none of them yields an empty string rather than null.
        /// </summary>
        public string GetCompletionStatusDesc(string code)
        {
            string desc = string.Empty;
            switch (code)
            {
                case "CP":
                    desc = "Complete";
                    break;
                case "PA":
                    desc = "Partially Administered";
                    break;
                case "RE":
                    desc = "Refused";
                    break;
                case "NA":
                    desc = "Not Administered";
                    break;
                default:
                    desc = string.Empty;
                    break;
            }
            return desc;
        }

        #endregion
    }
}
