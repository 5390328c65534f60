// Stand-in for NHapi.Model.V251 (the NHapi HL7 library is not served by NuGet here).
namespace NHapi.Model.V251.Message
{
    /// <summary>A version 2.5.1 acknowledgement, as PipeParser returns it.</summary>
    public class ACK : NHapi.Base.Model.IMessage
    {
    }
}

namespace NHapi.Model.V251.Group
{
    /// <summary>Placeholder: HL7_251/Segment/QPD.cs imports this namespace and uses nothing from it.</summary>
    internal static class GroupNamespace
    {
    }
}
