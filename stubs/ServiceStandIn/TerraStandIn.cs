// Stands in for the USGS TerraService (http://terraservice.net/TerraService2.asmx, SOAP namespace
// http://terraservice-usa.com/) that SELDAVIK's proxy TerraService calls from USGCControl.
// GetAreaFromPt works out the grid of 200-pixel tiles around a point (the UTM zone is the tile's Scene;
// tile X and Y are the UTM easting and northing divided by the tile's size in metres at the scale) and
// answers a fault outside the contiguous United States; GetTile draws a tile as a 200x200 PNG placeholder
// with its theme, X, Y, scale and zone printed on it.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace ServiceStandIn
{
    class TerraStandIn
    {
        public const string Ns = "http://terraservice-usa.com/";
        const int TilePixels = 200;
        static readonly object drawing = new object();

        /// <summary>Writes the content of the operation's Result element.</summary>
        public void Answer(string operation, Args a, XmlWriter w)
        {
            switch (operation)
            {
                case "GetAreaFromPt": // (center, theme, scale, displayPixWidth, displayPixHeight) -> AreaBoundingBox
                {
                    XmlElement center = a.Element("center");
                    double lon = a.Double("Lon", center), lat = a.Double("Lat", center);
                    int theme = a.Int("theme"), width = a.Int("displayPixWidth"), height = a.Int("displayPixHeight");
                    string scale = a.Text("scale");
                    double mpp = MetresPerPixel(scale);
                    ThemeName(theme);
                    if (center == null || lat < 24.5 || lat > 49.5 || lon < -125 || lon > -66.9)
                        throw new SoapFault("There is no data at longitude " + lon + ", latitude " + lat + ": the service covers the contiguous United States.");
                    if (width <= 0 || height <= 0)
                        throw new SoapFault("The display must be at least one pixel wide and high.", "soap:Client");
                    Utm(lon, lat, out int zone, out double east, out double north);
                    double halfW = width / 2.0 * mpp, halfH = height / 2.0 * mpp;
                    Corner(w, "NorthWest", theme, scale, zone, mpp, east - halfW, north + halfH);
                    Corner(w, "NorthEast", theme, scale, zone, mpp, east + halfW, north + halfH);
                    Corner(w, "SouthWest", theme, scale, zone, mpp, east - halfW, north - halfH);
                    Corner(w, "SouthEast", theme, scale, zone, mpp, east + halfW, north - halfH);
                    Corner(w, "Center", theme, scale, zone, mpp, east, north, lon, lat);
                    break;
                }
                case "GetTile": // (id) -> base64 image
                {
                    XmlElement id = a.Element("id");
                    int theme = a.Int("Theme", id), scene = a.Int("Scene", id), x = a.Int("X", id), y = a.Int("Y", id);
                    string scale = a.Text("Scale", id);
                    MetresPerPixel(scale);
                    string themeName = ThemeName(theme);
                    if (id == null || scene < 1 || scene > 60 || x < 0 || y < 0)
                        throw new SoapFault("There is no tile " + theme + "/" + scale + "/" + scene + "/" + x + "/" + y + ".");
                    byte[] png = Draw(themeName, scale, scene, x, y);
                    w.WriteBase64(png, 0, png.Length);
                    break;
                }
                default:
                    throw new SoapFault("Server did not recognize the value of HTTP Header SOAPAction: " + Ns + operation + ".", "soap:Client");
            }
        }

        static string ThemeName(int theme)
        {
            switch (theme)
            {
                case 1: return "Photo (DOQ)";
                case 2: return "Topo (DRG)";
                default: throw new SoapFault("Theme " + theme + " is not served.", "soap:Client");
            }
        }

        /// <summary>The ground size of one pixel for a Scale name such as Scale8m, Scale512m or Scale2km.</summary>
        static double MetresPerPixel(string scale)
        {
            Match m = Regex.Match(scale ?? "", @"^Scale(\d+)(mm|m|km)$");
            if (!m.Success) throw new SoapFault("Scale '" + scale + "' is not known.", "soap:Client");
            return int.Parse(m.Groups[1].Value) * (m.Groups[2].Value == "mm" ? 0.001 : m.Groups[2].Value == "km" ? 1000 : 1);
        }

        /// <summary>An AreaCoordinate: the tile holding the UTM point, and the point's pixel offset in it from the tile's north-west corner.</summary>
        static void Corner(XmlWriter w, string name, int theme, string scale, int zone, double mpp, double east, double north, double? lon = null, double? lat = null)
        {
            double size = TilePixels * mpp;
            int x = (int)Math.Floor(east / size), y = (int)Math.Floor(north / size);
            w.WriteStartElement(name, Ns);
            w.WriteStartElement("TileMeta", Ns);
            w.WriteStartElement("Id", Ns);
            Elements(w, "Theme", theme, "Scale", scale, "Scene", zone, "X", x, "Y", y);
            w.WriteEndElement();
            Elements(w, "TileExists", true);
            w.WriteEndElement();
            w.WriteStartElement("Offset", Ns);
            if (lon != null)
            {
                w.WriteStartElement("Point", Ns);
                Elements(w, "Lon", lon.Value, "Lat", lat.Value);
                w.WriteEndElement();
            }
            Elements(w, "XOffset", (int)((east - x * size) / mpp), "YOffset", (int)(((y + 1) * size - north) / mpp));
            w.WriteEndElement();
            w.WriteEndElement();
        }

        /// <summary>Writes elements from pairs of name and value, the values as XML Schema writes them.</summary>
        static void Elements(XmlWriter w, params object[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2)
                w.WriteElementString((string)pairs[i], Ns, pairs[i + 1] is bool b ? XmlConvert.ToString(b) : pairs[i + 1] is double d ? XmlConvert.ToString(d) : pairs[i + 1].ToString());
        }

        /// <summary>Longitude and latitude (degrees, WGS84) to UTM zone, easting and northing (metres), by the standard series.</summary>
        public static void Utm(double lon, double lat, out int zone, out double east, out double north)
        {
            const double a = 6378137, f = 1 / 298.257223563, k0 = 0.9996;
            double e2 = f * (2 - f), ep2 = e2 / (1 - e2);
            zone = (int)Math.Floor((lon + 180) / 6) + 1;
            double phi = lat * Math.PI / 180, dLam = (lon - ((zone - 1) * 6 - 180 + 3)) * Math.PI / 180;
            double sin = Math.Sin(phi), cos = Math.Cos(phi), tan = Math.Tan(phi);
            double n = a / Math.Sqrt(1 - e2 * sin * sin), t = tan * tan, c = ep2 * cos * cos, A = cos * dLam;
            double m = a * ((1 - e2 / 4 - 3 * e2 * e2 / 64 - 5 * e2 * e2 * e2 / 256) * phi
                - (3 * e2 / 8 + 3 * e2 * e2 / 32 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(2 * phi)
                + (15 * e2 * e2 / 256 + 45 * e2 * e2 * e2 / 1024) * Math.Sin(4 * phi)
                - 35 * e2 * e2 * e2 / 3072 * Math.Sin(6 * phi));
            east = 500000 + k0 * n * (A + (1 - t + c) * Math.Pow(A, 3) / 6 + (5 - 18 * t + t * t + 72 * c - 58 * ep2) * Math.Pow(A, 5) / 120);
            north = k0 * (m + n * tan * (A * A / 2 + (5 - t + 9 * c + 4 * c * c) * Math.Pow(A, 4) / 24
                + (61 - 58 * t + t * t + 600 * c - 330 * ep2) * Math.Pow(A, 6) / 720));
            if (lat < 0) north += 10000000;
        }

        static byte[] Draw(string theme, string scale, int zone, int x, int y)
        {
            lock (drawing)
                using (var bitmap = new Bitmap(TilePixels, TilePixels))
                using (Graphics g = Graphics.FromImage(bitmap))
                using (var font = new Font(FontFamily.GenericSansSerif, 10))
                using (var bytes = new MemoryStream())
                {
                    g.Clear(theme.StartsWith("Topo") ? Color.FromArgb(238, 232, 205) : Color.FromArgb(200, 210, 195));
                    g.DrawRectangle(Pens.Gray, 0, 0, TilePixels - 1, TilePixels - 1);
                    g.DrawString(theme + "\nX " + x + "\nY " + y + "\n" + scale + "\nZone " + zone, font, Brushes.Black, 10, 10);
                    bitmap.Save(bytes, ImageFormat.Png);
                    return bytes.ToArray();
                }
        }
    }
}
