using System;
using System.Runtime.InteropServices;

/// <summary>
/// No member has the value 2. An undefined value prints as its number.
/// </summary>
public enum AccessTypeEnum:int
{
  INTERNET_OPEN_TYPE_PRECONFIG                    = 0, // use registry configuration
  INTERNET_OPEN_TYPE_DIRECT                       = 1, // direct to net
  INTERNET_OPEN_TYPE_PROXY                        = 3, // via named proxy
  INTERNET_OPEN_TYPE_PRECONFIG_WITH_NO_AUTOPROXY  = 4, // prevent using java/script/INS
}
 
/// <summary>
/// Passed by ref to InternetQueryOption, so field order and types must match the native list.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct INTERNET_PER_CONN_OPTION_LIST
{
   public int Size;            // size of the INTERNET_PER_CONN_OPTION_LIST struct
   public IntPtr   Connection; // connection name to set/query options
   public int   OptionCount;   // number of options to set/query
   public int   OptionError;   // on error, which option failed
   public IntPtr   pOptions;   // array of options to set/query
}

[StructLayout(LayoutKind.Sequential)]
public class INTERNET_VERSION_INFO
{
    public int      dwMajorVersion;
    public int      dwMinorVersion;
}

/// <summary>
/// All members overlap at offset 0. dwValue is read for INTERNET_PER_CONN_FLAGS and pszValue for
/// the server and bypass strings. The size follows the largest member.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct OptionUnion
{
    [FieldOffset(0)] // for options PROXY_TYPE_DIRECT, PROXY_TYPE_AUTO_PROXY_URL, or PROXY_TYPE_AUTO_DETECT
    public int       dwValue;
    [FieldOffset(0)] // for option PROXY_TYPE_PROXY
    public IntPtr    pszValue;
    [FieldOffset(0)]
    public System.Runtime.InteropServices.ComTypes.FILETIME ftValue;
}
