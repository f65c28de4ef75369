/*
 * Provides one lazily created proxy for the tropical storm web service, shared by every caller
 * through the Service property.
 */
using System;
using System.Windows.Forms;

// Used for creating web service
using SELDAVIK.com.jalralor.webservice;
using DateTime=System.DateTime;



namespace SELDAVIK
{
    static class JalraLor
    {
        private static string normal = "http://webservice.jalralor.com/Services/TropicalStorms.asmx";
        private static string backup = "http://webservice.jalralor.com/Services/TropicalStorms.asmx";

        private static TropicalStormInfo tsinfo = null;
        public static TropicalStormInfo Service
        {
            get 
            {
                if (tsinfo == null)
                {
                    tsinfo = new TropicalStormInfo();
                    tsinfo.Url = normal;

                    // The HelloWorld probe runs only on first access; any exception or unexpected
                    // reply switches the proxy to the backup URL, and later calls reuse that
                    // choice without probing again.
                    try
                    {
                        string downstatus = tsinfo.HelloWorld();
                        if (downstatus != "Hello World") throw new Exception("Use backup");
                    }
                    catch
                    {
                        tsinfo.Url = backup;
                    }
                }
                return tsinfo;
            }
        }
    }
}
