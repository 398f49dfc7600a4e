// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Mail): no mail is sent here.
// INIConditionSRV only casts its stored type number to SendTypeCode and back, so the enum
// needs no members of its own.
namespace lorrevia.com.Bridge.Mail
{
    /// <summary>Mail sender (stand-in: only the type code that INIConditionSRV casts to)</summary>
    public class SendMail
    {
        /// <summary>Send type code, stored as its number</summary>
        public enum SendTypeCode
        {
        }
    }
}
