/*
 * Declares plain data classes that XmlSerializer maps to XML elements in a single shared
 * namespace. Each public field becomes a child element of the same name. DayForecastInfo is the
 * building block that NineDayForecastInfo repeats nine times, and ExtendedWeatherInfo pairs it
 * with a WeatherInfo.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

#region WeatherInfo class
/// <summary>
/// The same namespace is set on all four types, so nested objects serialize into that one
/// namespace.
/// </summary>
[XmlType(Namespace = "http://ejse.com/WeatherService/")]
public class WeatherInfo
{
    public String Location;
    /// <summary>
    /// IconIndex is the only numeric field in WeatherInfo; every reading, including temperature and
    /// wind, is kept as text.
    /// </summary>
    public int IconIndex;
    public String Temprature;
    public String FeelsLike;
    public String Forecast;
    public String Visibility;
    public String Pressure;
    public String DewPoint;
    public String UVIndex;
    public String Humidity;
    public String Wind;
    public String ReportedAt;
    public String LastUpdated;
}
#endregion

#region NineDayForecastInfo class
[XmlType(Namespace = "http://ejse.com/WeatherService/")]
public class NineDayForecastInfo
{
    /// <summary>
    /// The nine days are separate fields rather than an array, so they serialize as nine sibling
    /// elements named Day1 through Day9.
    /// </summary>
    public DayForecastInfo Day1;
    public DayForecastInfo Day2;
    public DayForecastInfo Day3;
    public DayForecastInfo Day4;
    public DayForecastInfo Day5;
    public DayForecastInfo Day6;
    public DayForecastInfo Day7;
    public DayForecastInfo Day8;
    public DayForecastInfo Day9;
}
#endregion

#region DayForecastInfo class
[XmlType(Namespace = "http://ejse.com/WeatherService/")]
public class DayForecastInfo
{
    public String Day;
    public String Date;
    public int IconIndex;
    public String Forecast;
    public String High;
    public String Low;
    public String PrecipChance;
}
#endregion

#region ExtendedWeatherInfo class
[XmlType(Namespace = "http://ejse.com/WeatherService/")]
public class ExtendedWeatherInfo
{
    /// <summary>
    /// Info holds the current conditions and Day1 to Day9 follow it, matching the shape of
    /// NineDayForecastInfo.
    /// </summary>
    public WeatherInfo Info;
    public DayForecastInfo Day1;
    public DayForecastInfo Day2;
    public DayForecastInfo Day3;
    public DayForecastInfo Day4;
    public DayForecastInfo Day5;
    public DayForecastInfo Day6;
    public DayForecastInfo Day7;
    public DayForecastInfo Day8;
    public DayForecastInfo Day9;
}
#endregion
