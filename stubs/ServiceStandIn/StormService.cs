// Stands in for the storm-data web service (http://webservice.jalralor.com/Services/TropicalStorms.asmx,
// SOAP namespace http://www.jalralor.com/services) that SELDAVIK's proxy TropicalStormInfo calls.
// It answers HelloWorld, GetStormNames (the storms of a region) and Storms (the storms named in a
// "~"-separated list ending in "Version-2", for a region, with their fixes and forecast tracks) from the
// storm data file (storms.xml), writing the elements the proxy's types (Storm, STORM, Coordinate) read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ServiceStandIn
{
    class Fix
    {
        public DateTime Time;
        public double Lat, Lon;
        public int Wind, Pressure, Type;
    }

    class StormData
    {
        public string Name, Region;
        public int Year;
        public List<Fix> Fixes = new List<Fix>(), Forecast = new List<Fix>();
        public string NameYear => Name + " " + Year;
    }

    class StormService
    {
        public const string Ns = "http://www.jalralor.com/services";
        readonly List<StormData> storms = new List<StormData>();

        /// <summary>Reads the data file: storms/storm(name, year, region)/fix(time, lat, lon, wind, pressure, type), and forecast/fix.</summary>
        public StormService(string file)
        {
            var doc = new XmlDocument();
            doc.Load(file);
            foreach (XmlElement s in doc.SelectNodes("/storms/storm"))
            {
                var storm = new StormData { Name = s.GetAttribute("name"), Year = XmlConvert.ToInt32(s.GetAttribute("year")), Region = s.GetAttribute("region") };
                foreach (XmlElement f in s.SelectNodes("fix|forecast/fix"))
                    (f.ParentNode.Name == "forecast" ? storm.Forecast : storm.Fixes).Add(new Fix
                    {
                        Time = XmlConvert.ToDateTime(f.GetAttribute("time"), XmlDateTimeSerializationMode.Unspecified),
                        Lat = XmlConvert.ToDouble(f.GetAttribute("lat")),
                        Lon = XmlConvert.ToDouble(f.GetAttribute("lon")),
                        Wind = XmlConvert.ToInt32(f.GetAttribute("wind")),
                        Pressure = XmlConvert.ToInt32(f.GetAttribute("pressure")),
                        Type = XmlConvert.ToInt32(f.GetAttribute("type")),
                    });
                storms.Add(storm);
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
                    foreach (StormData s in InRegion(a.S("region")))
                    {
                        w.WriteStartElement("STORM", Ns);
                        Names(w, s.Name, s.Year, s.Region);
                        w.WriteEndElement();
                    }
                    break;
                case "Storms": // (username, password, StormsToDownload, region, withImageLinks, activeOnly, lastCoordinateOnly, omitForecastsToo) -> Storm[]
                    bool lastOnly = a.B("lastCoordinateOnly"), omitForecasts = a.B("omitForecastsToo");
                    foreach (StormData s in Requested(a.S("StormsToDownload"), a.S("region")))
                    {
                        // A forecast track comes just before its storm, so the storm is the last one of the pair.
                        if (!omitForecasts && s.Forecast.Count > 0)
                            Storm(w, s.Name + " FORECAST", s.Year, s.Region, s.NameYear + " FORECAST", s.Forecast, lastOnly);
                        Storm(w, s.Name, s.Year, s.Region, s.NameYear, s.Fixes, lastOnly);
                    }
                    break;
                default:
                    throw new SoapFault("Server did not recognize the value of HTTP Header SOAPAction: " + Ns + "/" + operation + ".", "soap:Client");
            }
        }

        /// <summary>The storms of a region (any region when it is blank), in the data file's order.</summary>
        IEnumerable<StormData> InRegion(string region) =>
            storms.Where(s => string.IsNullOrWhiteSpace(region) || string.Equals(s.Region, region.Trim(), StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The storms of the region named in the "~"-separated list, in the list's order. An entry names a
        /// storm by its name ("KATRINA") or its key ("KATRINA 2005"), in any letter case; the closing
        /// "Version-2" (the list format's version) and blank entries name none.
        /// </summary>
        IEnumerable<StormData> Requested(string list, string region)
        {
            var found = new List<StormData>();
            foreach (string entry in (list ?? "").Split('~').Select(e => e.Trim()))
            {
                if (entry == "" || entry.StartsWith("Version-", StringComparison.OrdinalIgnoreCase)) continue;
                found.AddRange(InRegion(region).Where(s => !found.Contains(s)
                    && (string.Equals(entry, s.Name, StringComparison.OrdinalIgnoreCase) || string.Equals(entry, s.NameYear, StringComparison.OrdinalIgnoreCase))));
            }
            return found;
        }

        static void Names(XmlWriter w, string name, int year, string region)
        {
            w.WriteElementString("StormName", Ns, name);
            w.WriteElementString("StormYear", Ns, XmlConvert.ToString(year));
            w.WriteElementString("Region", Ns, region);
        }

        static void Storm(XmlWriter w, string name, int year, string region, string nameYear, List<Fix> fixes, bool lastOnly)
        {
            w.WriteStartElement("Storm", Ns);
            Names(w, name, year, region);
            w.WriteElementString("NameYear", Ns, nameYear);
            w.WriteStartElement("Coordinates", Ns);
            foreach (Fix f in lastOnly ? fixes.Skip(fixes.Count - 1) : fixes)
            {
                w.WriteStartElement("Coordinate", Ns);
                w.WriteElementString("Time", Ns, XmlConvert.ToString(f.Time, XmlDateTimeSerializationMode.Unspecified));
                w.WriteElementString("Latitude", Ns, XmlConvert.ToString(f.Lat));
                w.WriteElementString("Longitude", Ns, XmlConvert.ToString(f.Lon));
                w.WriteElementString("WindSpeed", Ns, XmlConvert.ToString(f.Wind));
                w.WriteElementString("Pressure", Ns, XmlConvert.ToString(f.Pressure));
                w.WriteElementString("StormType", Ns, XmlConvert.ToString(f.Type));
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}
