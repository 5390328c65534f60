// Stand-in for the host program's talriraCmHL7 library: RegisteryEditForm only constructs it.
namespace talriraCmHL7
{
    public class HL7
    {
    }
}
