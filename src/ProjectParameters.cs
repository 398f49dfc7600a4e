/*
 * Two enums list option codes, each member given an explicit value in steps of 100.
 */
namespace lorrevia.com.UCS.Common
{
    public enum DNSRecoveryTypeCode
    {
        NoRecovery = 100,
        Retry = 200,
        Flush_Retry = 300
    }

    public enum HttpAutoRedirectTypeCode
    {
        NoRedirect = 100,
        Manual = 200,
        Auto = 300
    }
}
