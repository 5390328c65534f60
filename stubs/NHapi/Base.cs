// Stand-in for NHapi.Base (the NHapi HL7 library is not served by NuGet here): a pipe parser that
// reads the message header and tells an acknowledgement from any other message.
using System;

namespace NHapi.Base
{
    public class HL7Exception : Exception
    {
        public HL7Exception(string message) : base(message)
        {
        }
    }
}

namespace NHapi.Base.Model
{
    public interface IMessage
    {
    }

    /// <summary>A parsed message of a type this stand-in has no class for.</summary>
    public class GenericMessage : IMessage
    {
    }
}

namespace NHapi.Base.Parser
{
    using NHapi.Base.Model;

    public class PipeParser
    {
        /// <summary>
        /// Reads an HL7 v2 message in pipe form: the MSH segment first, its fourth character the
        /// field separator, MSH-2 the encoding characters. MSH-9 and MSH-12 say which message it
        /// is: a version 2.5.1 ACK gives NHapi.Model.V251.Message.ACK.
        /// </summary>
        public IMessage Parse(string message)
        {
            if (message == null || message.Length < 8 || !message.StartsWith("MSH"))
                throw new HL7Exception("The message does not begin with an MSH segment.");

            char fieldSeparator = message[3];
            string[] msh = message.Split('\r', '\n')[0].Split(fieldSeparator);
            if (msh.Length < 12 || msh[1].Length == 0)
                throw new HL7Exception("The MSH segment has no message type or version.");

            char componentSeparator = msh[1][0];
            string messageType = msh[8].Split(componentSeparator)[0];
            string version = msh[11].Split(componentSeparator)[0];
            if (messageType.Length == 0)
                throw new HL7Exception("MSH-9 gives no message type.");

            if (messageType == "ACK" && version == "2.5.1")
                return new NHapi.Model.V251.Message.ACK();
            return new GenericMessage();
        }
    }
}
