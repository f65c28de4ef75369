// Stands in for the storm-data web service (http://webservice.jalralor.com/Services/TropicalStorms.asmx,
// SOAP namespace http://www.jalralor.com/services) that SELDAVIK's proxy TropicalStormInfo calls.
// It answers HelloWorld, GetStormNames (the storms of a region) and Storms (the storms named in a
// "~"-separated list ending in "Version-2", for a region, with their fixes and forecast tracks) from the
// storm data file (storms.txt), writing the elements of the proxy's types Storm, STORM and Coordinate.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace ServiceStandIn
{
    class StormData
    {
        public string Name, Region;
        public int Year;
        public List<string[]> Fixes = new List<string[]>(), Forecast = new List<string[]>();
        public string NameYear => Name + " " + Year;
    }

    class StormService
    {
        public const string Ns = "http://www.jalralor.com/services";
        readonly List<StormData> storms = new List<StormData>();

        /// <summary>Reads the data file (its format is told at its top); a fix is kept as its six fields.</summary>
        public StormService(string file)
        {
            StormData storm = null;
            List<string[]> fixes = null;
            int number = 0;
            foreach (string raw in File.ReadAllLines(file))
            {
                number++;
                string line = raw.Trim();
                string[] f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (line == "" || line.StartsWith("#")) continue;
                if (f[0] == "storm" && f.Length >= 4)
                {
                    storms.Add(storm = new StormData { Name = f[1], Year = int.Parse(f[2]), Region = string.Join(" ", f.Skip(3)) });
                    fixes = storm.Fixes;
                }
                else if (f[0] == "forecast" && storm != null)
                    fixes = storm.Forecast;
                else if (f.Length == 6 && fixes != null && DateTime.TryParse(f[0], CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time))
                    fixes.Add(new[] { XmlConvert.ToString(time, XmlDateTimeSerializationMode.Unspecified),
                        XmlConvert.ToString(double.Parse(f[1], CultureInfo.InvariantCulture)), XmlConvert.ToString(double.Parse(f[2], CultureInfo.InvariantCulture)),
                        XmlConvert.ToString(int.Parse(f[3])), XmlConvert.ToString(int.Parse(f[4])), XmlConvert.ToString(int.Parse(f[5])) });
                else
                    throw new FormatException(file + " line " + number + " is not a storm, forecast or fix: " + line);
            }
        }

        /// <summary>Writes the content of the operation's Result element.</summary>
        public void Answer(string operation, Args a, XmlWriter w)
        {
            switch (operation)
            {
                case "HelloWorld":
                    w.WriteString("Hello World");
                    break;
                case "GetStormNames": // (username, password, region) -> STORM[]
                    foreach (StormData s in InRegion(a.Text("region")))
                    {
                        w.WriteStartElement("STORM", Ns);
                        Names(w, s.Name, s.Year, s.Region);
                        w.WriteEndElement();
                    }
                    break;
                case "Storms": // (username, password, StormsToDownload, region, withImageLinks, activeOnly, lastCoordinateOnly, omitForecastsToo) -> Storm[]
                    bool lastOnly = a.Bool("lastCoordinateOnly"), omitForecasts = a.Bool("omitForecastsToo");
                    foreach (StormData s in Requested(a.Text("StormsToDownload"), a.Text("region")))
                    {
                        // A forecast track comes just before its storm, so the storm ends the pair.
                        if (!omitForecasts && s.Forecast.Count > 0)
                            Storm(w, s.Name + " FORECAST", s.Year, s.Region, s.NameYear + " FORECAST", s.Forecast, lastOnly);
                        Storm(w, s.Name, s.Year, s.Region, s.NameYear, s.Fixes, lastOnly);
                    }
                    break;
                default:
                    throw new SoapFault("Server did not recognize the value of HTTP Header SOAPAction: " + Ns + "/" + operation + ".", "soap:Client");
            }
        }

        /// <summary>The storms of a region (of every region when it is blank), in the data file's order.</summary>
        IEnumerable<StormData> InRegion(string region) =>
            storms.Where(s => string.IsNullOrWhiteSpace(region) || string.Equals(s.Region, region.Trim(), StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The region's storms named in the "~"-separated list, in the list's order. An entry names a storm
        /// by its name ("KATRINA") or its key ("KATRINA 2005"), in any letter case; blank entries and the
        /// closing "Version-2" (the list format's version) name none.
        /// </summary>
        IEnumerable<StormData> Requested(string list, string region)
        {
            var found = new List<StormData>();
            foreach (string entry in (list ?? "").Split('~').Select(e => e.Trim()))
                if (entry != "" && !entry.StartsWith("Version-", StringComparison.OrdinalIgnoreCase))
                    found.AddRange(InRegion(region).Where(s => !found.Contains(s)
                        && (entry.Equals(s.Name, StringComparison.OrdinalIgnoreCase) || entry.Equals(s.NameYear, StringComparison.OrdinalIgnoreCase))));
            return found;
        }

        static void Names(XmlWriter w, string name, int year, string region)
        {
            w.WriteElementString("StormName", Ns, name);
            w.WriteElementString("StormYear", Ns, XmlConvert.ToString(year));
            w.WriteElementString("Region", Ns, region);
        }

        static readonly string[] FixFields = { "Time", "Latitude", "Longitude", "WindSpeed", "Pressure", "StormType" };

        static void Storm(XmlWriter w, string name, int year, string region, string nameYear, List<string[]> fixes, bool lastOnly)
        {
            w.WriteStartElement("Storm", Ns);
            Names(w, name, year, region);
            w.WriteElementString("NameYear", Ns, nameYear);
            w.WriteStartElement("Coordinates", Ns);
            foreach (string[] fix in lastOnly ? fixes.Skip(fixes.Count - 1) : fixes)
            {
                w.WriteStartElement("Coordinate", Ns);
                for (int i = 0; i < FixFields.Length; i++)
                    w.WriteElementString(FixFields[i], Ns, fix[i]);
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
