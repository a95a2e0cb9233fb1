/*
 * Holds the current conditions for a place as text fields, plus a list of daily forecasts.
 * Forecasts is not created by the constructor and stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class Weather
    {
        public Weather()
        {
        }

        public string City = "";
        public string State = "";
        public string Description = "";
        public string Temperature = "";
        public string RelativeHumidity  = "";
        public string Wind = "";
        public string Pressure = "";

        public int Zip;

        public List<Forecast> Forecasts;

        public class Forecast
        {
            public DateTime CurrentDate = DateTime.Now;
            public string Description = "";
            public string TempMorningLow = "";
            public string TempDaytimeHigh = "";
            public string WeatherID = "";
            public string DOW = "";
            public Forecast()
            {
                // Overrides the empty initializer, so a new forecast reads Unknown. DOW and
                // CurrentDate take the day and time of construction.
                Description = "Unknown";
                DOW = DateTime.Now.DayOfWeek.ToString();
            }
        }
    }
}
