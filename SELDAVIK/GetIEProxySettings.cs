/*
 * Reads WinInet's proxy configuration in two ways and prints the results to the console.
 * GetProxySettings writes an array of per-connection option records into unmanaged memory and
 * queries all three at once. It then copies the array back and decodes the flag bits and the ANSI
 * strings. IE4Method asks for the proxy option with a one-byte buffer to learn the size it needs,
 * queries again, and decodes the bytes with MyCopy. Both methods catch every exception and print
 * it instead of rethrowing.
 */
using System;
using System.Runtime.InteropServices;

public class Constants
{
  public const int MAX_HOSTNAME_LEN = 128;
  /// <summary>
  /// Option codes passed as OptionFlag to InternetQueryOption.
  /// </summary>
  public const int INTERNET_OPTION_PROXY=38;
  public const int INTERNET_OPTION_VERSION=40;
  public const int INTERNET_OPTION_PER_CONNECTION_OPTION=75;
  /// <summary>
  /// Per-connection option identifiers, placed in dwOption of each INTERNET_PER_CONN_OPTION.
  /// </summary>
  public const int INTERNET_PER_CONN_FLAGS=1;
  public const int INTERNET_PER_CONN_PROXY_SERVER=2;
  public const int	INTERNET_PER_CONN_PROXY_BYPASS=3;
  /// <summary>
  /// Independent bit flags tested against the value returned for INTERNET_PER_CONN_FLAGS.
  /// </summary>
  public const int PROXY_TYPE_DIRECT=0x00000001;   
  public const int PROXY_TYPE_PROXY=0x00000002; 
  public const int PROXY_TYPE_AUTO_PROXY_URL=0x00000004;   
  public const int PROXY_TYPE_AUTO_DETECT=0x00000008;  
}

/// <summary>
/// Filled by MyCopy from a raw byte buffer: a 4-byte access type, then two pointers to ANSI
/// strings. Either string stays null when its pointer is zero.
/// </summary>
public class InternetProxyInfo
{
   [MarshalAs(UnmanagedType.U4)]
   public AccessTypeEnum  AccessType;

   public string  Proxy;
   public string  ProxyBypass;
}

/// <summary>
/// With sequential layout, StructureToPtr writes dwOption and then the 8-byte union. That is 12
/// bytes in a 32-bit process and 16 in a 64-bit one, where four bytes of padding align the IntPtr.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class INTERNET_PER_CONN_OPTION
{
  public int          dwOption;
  public OptionUnion  Value;
} 

public class WinInet
{  

  /// <summary>
  /// All three imports bind to the same export and differ only in how the option buffer is
  /// marshalled.
  /// </summary>
  [DllImport("wininet.dll", EntryPoint="InternetQueryOption")]
  public static extern bool InternetQueryOption(
    int Handle,
    int OptionFlag,
    byte[] OptionInfo,
    ref int size);

  [DllImport("wininet.dll", EntryPoint="InternetQueryOption")]
  public static extern bool InternetQueryOptionList(
    int Handle,
    int OptionFlag,
    ref INTERNET_PER_CONN_OPTION_LIST OptionList,
    ref int size);

  [DllImport("wininet.dll", EntryPoint="InternetQueryOption")]
  public static extern bool InternetQueryVersion(
    int Handle,
    int OptionFlag,
    ref INTERNET_VERSION_INFO Version,
    ref int size);

}



public class GetIeProxySettings
{
  /// <summary>
  /// Queries flags, proxy server and bypass list in one call through an unmanaged array of three
  /// options. A proxy server found is handed back in ProxyURL.
  /// </summary>
  public void GetProxySettings(ref string ProxyURL)
  {
    // Buffer starts at zero so the finally block can free it even when allocation throws, because
    // freeing a zero pointer does nothing.
    IntPtr Buffer            = IntPtr.Zero;
    try
    {
      Console.WriteLine("\nIE5+ Method...");
      INTERNET_PER_CONN_OPTION_LIST    list;
      int    dwBufSize         = 0;
      list                     = new INTERNET_PER_CONN_OPTION_LIST();
      INTERNET_PER_CONN_OPTION[]   Options
                          =  new INTERNET_PER_CONN_OPTION [3];
      Options[0]               = new INTERNET_PER_CONN_OPTION();
      Options[0].dwOption      = Constants.INTERNET_PER_CONN_FLAGS;
      Options[1]               = new INTERNET_PER_CONN_OPTION();
      Options[1].dwOption      = Constants.INTERNET_PER_CONN_PROXY_SERVER;
      Options[2]               = new INTERNET_PER_CONN_OPTION();
      Options[2].dwOption      = Constants.INTERNET_PER_CONN_PROXY_BYPASS;	

      // Room for three records back to back, for example 3 × 16 = 48 bytes in a 64-bit process.
      Buffer = Marshal.AllocCoTaskMem(Marshal.SizeOf(Options[0]) +
                                      Marshal.SizeOf(Options[1]) +
                                      Marshal.SizeOf(Options[2]));

      IntPtr Current_Buffer;
      Current_Buffer = Buffer;
      for(int i=0; i < Options.Length;  i++)
      {
        // Passing false is correct here because the memory is fresh and holds no earlier structure
        // to release.
        Marshal.StructureToPtr(Options[i], Current_Buffer, false);
        Current_Buffer = (IntPtr)((long)Current_Buffer + Marshal.SizeOf(Options[i]));
      }

      // The records exist only in unmanaged memory from here on. WinInet fills the unions there,
      // not in the managed Options array.
      list.pOptions        = Buffer;
      // Size must hold the list struct's own size: 20 bytes in a 32-bit process, 32 in a 64-bit
      // one.
      list.Size            = Marshal.SizeOf(list);
      list.Connection      = IntPtr.Zero;
      list.OptionCount     = Options.Length;
      list.OptionError     = 0;
      // The size argument describes the list struct, not the option array it points to.
      dwBufSize            = Marshal.SizeOf(list);
      
      bool        rc       = WinInet.InternetQueryOptionList(
                             /*Handle*/       0,
                             /*OptionFlag*/   Constants.INTERNET_OPTION_PER_CONNECTION_OPTION,
                             /*OptionList*/   ref list,
                             /*size*/         ref dwBufSize);
      if(rc)
      {
        // The buffer is walked again with the same stride, so each record is read back into the
        // Options element it came from.
        Current_Buffer = Buffer;
        for(int i=0; i < Options.Length; i++)
        {
          // This overload fills the existing class instance, so Options[i] now carries the union
          // value WinInet wrote.
          Marshal.PtrToStructure(Current_Buffer, Options[i]);
          Current_Buffer = (IntPtr)((long)Current_Buffer + Marshal.SizeOf(Options[i])); 
        }
        // The bits are independent, so more than one of these lines can print.
        if ((Options[0].Value.dwValue & Constants.PROXY_TYPE_DIRECT) == Constants.PROXY_TYPE_DIRECT) 
           Console.WriteLine("\tUses no Proxy (Direct connection)...");  
        if ((Options[0].Value.dwValue & Constants.PROXY_TYPE_AUTO_PROXY_URL) == Constants.PROXY_TYPE_AUTO_PROXY_URL)
           Console.WriteLine("\tWill Download config script...");  
        if ((Options[0].Value.dwValue & Constants.PROXY_TYPE_AUTO_DETECT) == Constants.PROXY_TYPE_AUTO_DETECT)
           Console.WriteLine("\tWill Auto Detect Proxy Settings..."); 
        if ((Options[0].Value.dwValue & Constants.PROXY_TYPE_PROXY) == Constants.PROXY_TYPE_PROXY) 
        {
          Console.WriteLine("\tUses a Proxy Server...");  
          // A zero pointer means no server string is set, and ProxyURL then keeps its incoming
          // value.
          if(Options[1].Value.pszValue != IntPtr.Zero)
          {
             String pszVal = Marshal.PtrToStringAnsi(Options[1].Value.pszValue); 
             Console.WriteLine("\tProxy Server: {0}", pszVal); 
			 ProxyURL = pszVal;
          }
          // The bypass list is printed but not returned to the caller.
          if(Options[2].Value.pszValue != IntPtr.Zero)
          {
             String pszVal = Marshal.PtrToStringAnsi(Options[2].Value.pszValue); 
             Console.WriteLine("\tBypass list: {0}", pszVal); 
          }
        }	
      }
    }
    catch ( Exception e )
    {
      // The exception is reported and swallowed, so the caller cannot tell a failure from a setup
      // without a proxy.
      Console.WriteLine("Exception: {0}", e);  
    }
    finally
    {
      Marshal.FreeCoTaskMem(Buffer);
    }
  }
 

  //-----------------------------------------------
  //IE4 Method
  //-----------------------------------------------
  public static  void MyCopy(InternetProxyInfo info, byte[] b)
  {
    // Rebuilds little-endian ints from the bytes. For example, 03 00 00 00 gives 3, which is
    // INTERNET_OPEN_TYPE_PROXY. The pointers follow at the pointer size's alignment: bytes 4 and
    // 8 in a 32-bit process, 8 and 16 in a 64-bit one, so it needs 12 or 24 bytes.
    info.AccessType = (AccessTypeEnum)(b[0] + b[1]*0x100 + b[2]*0x10000 + b[3]*0x1000000);
    // Only the pointers are read with BitConverter, which uses the machine's byte order. The
    // access type is built from the bytes by hand.
    long proxyPtr    = IntPtr.Size == 8 ? BitConverter.ToInt64(b, 8) : BitConverter.ToInt32(b, 4);
    long proxyPtrBypass = IntPtr.Size == 8 ? BitConverter.ToInt64(b, 16) : BitConverter.ToInt32(b, 8);
    if(proxyPtr != 0)
      info.Proxy = Marshal.PtrToStringAnsi(new IntPtr(proxyPtr)); 
    if(proxyPtrBypass != 0)
      info.ProxyBypass = Marshal.PtrToStringAnsi(new IntPtr(proxyPtrBypass)); 
  }

  public static bool IE4Method()
  {
    try
    {
      Console.WriteLine("\nIE4 Method...");
      int dwBufferLength      = 0;
      // The one-byte buffer is meant to be too small, so the first call fails and writes the
      // length it needs into dwBufferLength.
      byte[] infoBytes        = new byte[1];
      dwBufferLength          = infoBytes.Length;
      bool returnval          = WinInet.InternetQueryOption(
                                 /*Handle*/ 0,
                                 /*OptionFlag*/Constants.INTERNET_OPTION_PROXY,
                                 /*OptionInfo*/ infoBytes,
                                 /*size*/ ref dwBufferLength);
      // A retry happens only if the first call failed and reported a different length. For
      // example, a reported 24 leads to a 24-byte buffer and a second call.
      if(!returnval && (dwBufferLength !=infoBytes.Length))
      {
        infoBytes       = new byte[dwBufferLength];
        dwBufferLength  = infoBytes.Length;
        returnval       = WinInet.InternetQueryOption(
                           /*Handle*/ 0,
                           /*OptionFlag*/Constants.INTERNET_OPTION_PROXY,
                           /*OptionInfo*/ infoBytes,
                           /*size*/ ref dwBufferLength);
      }
      // If the first call succeeded with the one-byte buffer, MyCopy would read past its end and
      // throw, and that exception is caught below.
      if(returnval) 
      {
        InternetProxyInfo info = new InternetProxyInfo();       
        MyCopy(info, infoBytes);
        Console.WriteLine("\tAccessType: {0}", info.AccessType);
        if(info.Proxy != null) Console.WriteLine("\tProxy Server: {0}", info.Proxy);
        if(info.ProxyBypass != null) Console.WriteLine("\tBypass list: {0}", info.ProxyBypass);
      }
    }
    catch(Exception e2)
    {
      Console.WriteLine("Exception!: {0}", e2);

    }
    // The result is true whether or not the query succeeded or threw.
    return true;
  }
}
