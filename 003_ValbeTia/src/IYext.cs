/*
 * Plain data classes that Newtonsoft.Json reads from and writes to JSON. Each property is bound to
 * a JSON key by its JsonProperty attribute rather than by its own name, and the outer IYext class
 * only groups them. Location carries address, contact, link, category and menu-ID fields plus a
 * nested Logo. YextSearchResponse wraps a count, a NextPageToken string and a list of locations.
 * YextResponse, Meta and Error hold a uuid, a response string and a list of error codes and
 * messages. Menus nests Section, Item and per-item photo, Calories, Cost and Option objects.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValbeTia
{
    public class IYext
    {
        public IYext()
        {
        }
        /// <summary>
        /// Most fields are kept as raw strings, Hours included. The two ID lists are string arrays
        /// and only the logo is a nested object.
        /// </summary>
        public class Location
        {

            [JsonProperty("id")]
            public string ID { get; set; }

            [JsonProperty("locationType")]
            public string Locationtype { get; set; }

            [JsonProperty("locationName")]
            public string LocationName { get; set; }

            [JsonProperty("address")]
            public string Address { get; set; }

            [JsonProperty("address2")]
            public string Address2 { set; get; }

            [JsonProperty("city")]
            public string City { get; set; }

            [JsonProperty ("state")]
            public string State { get; set; }

            [JsonProperty("zip")]
            public string Zip { get; set; }

            /// <summary>
            /// The property name differs from the key: the JSON "countryCode" value lands in
            /// Country.
            /// </summary>
            [JsonProperty("countryCode")]
            public string Country { get; set; }

            [JsonProperty("phone")]
            public string Phone { get; set; }

            /// <summary>
            /// A JSON null or a missing key leaves this null, not an empty array.
            /// </summary>
            [JsonProperty("categoryIds")]
            public string[] CategoryID { get; set; }

            [JsonProperty("featuredMessage")]
            public string FeaturedMessage { set; get; }

            [JsonProperty("websiteUrl")]
            public string WebSiteURL { get; set; }

            [JsonProperty("reservationUrl")]
            public string ReservationURL { get; set; }

            [JsonProperty("menuUrl")]
            public string MenuURL { get; set; }

            [JsonProperty("orderUrl")]
            public String OrderURL { set; get; }

            [JsonProperty("logo")]
            public Logo LocationLogo { get; set; }

            [JsonProperty("hours")]
            public string Hours { get; set; }

            [JsonProperty("menuIds")]
            public string[] MenuIDs { get; set; }

            /// <summary>
            /// Bound from the object under "logo". Its property names have no effect on JSON
            /// binding, which uses the attribute keys.
            /// </summary>
            public class Logo
            {
                [JsonProperty("url")]
                public string url { get; set; }

                [JsonProperty("description")]
                public string Description { set; get; }

                [JsonProperty("details")]
                public string Details { set; get; }

                [JsonProperty("alternateText")]
                public string alteranteText { set; get; }

            }
        }
        
        /// <summary>
        /// store the error data message ?
        /// </summary>
        public class YextResponse
        {
            /// <summary>
            /// Only the "meta" block is bound, and other top-level members are skipped on read
            /// under Json.NET's default missing-member handling.
            /// </summary>
            [JsonProperty("meta")]
            public Meta meta { get; set; }
        }

        /// <summary>
        /// Meta data
        /// </summary>
        public class Meta
        {
            [JsonProperty("uuid")]
            public string UuID { get; set; }

            /// <summary>
            /// Null when the JSON has no "errors" key; an empty JSON array gives an empty list.
            /// </summary>
            [JsonProperty("errors")]
            public List<Error> Errors { get; set; }

            [JsonProperty("response")]
            public string Response { get; set; }
        }

        /// <summary>
        /// show what kind of error occured
        /// </summary>
        public class Error
        {
            [JsonProperty("code")]
            public int Code { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }
        }
                    
        public class YextSearchResponse
        {
            /// <summary>
            /// Read from the JSON as given and not computed from locations, so it need not equal
            /// locations.Count.
            /// </summary>
            [JsonProperty("count")]
            public int Count { get; set; }

            [JsonProperty("nextPageToken")]
            public string NextPageToken { get; set; }

            [JsonProperty("locations")]
            public List<Location> locations { get; set; }
        }

        /// <summary>
        /// Forms a tree: each Section holds Items, and each Item has one photo, one Calories and
        /// one Cost, with each Cost holding a list of Options.
        /// </summary>
        public class Menus
        {
            [JsonProperty("id")]
            public string ID { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("title")]
            public string Title { get; set; }

            [JsonProperty("publish")]
            public bool Publish { get; set; }

            [JsonProperty("language")]
            public string Language { get; set; }

            [JsonProperty("currency")]
            public string Currency { get; set; }

            [JsonProperty("sourceUrl")]
            public string SourceURL { get; set; }

            [JsonProperty("sections")]
            public List<Section> Sections { get; set; }

            public class Section
            {
                /// <summary>
                /// The key is spelled "Id" with a capital I, unlike the "id" in Menus and Location.
                /// Json.NET writes it that way and, when reading, falls back to a case-insensitive
                /// match, so "id" still binds.
                /// </summary>
                [JsonProperty("Id")]
                public string ID { get; set; }

                [JsonProperty("name")]
                public string Name { get; set; }

                [JsonProperty("description")]
                public string description { get; set; }

                [JsonProperty("items")]
                public List<Item> Items { get; set; }

                public class Item
                {
                    [JsonProperty("Id")]
                    public string ID { get; set; }

                    [JsonProperty("name")]
                    public string Name { get; set; }

                    [JsonProperty("description")]
                    public string description { get; set; }

                    /// <summary>
                    /// Holds a single photo object, so the "photos" value must be a JSON object,
                    /// not an array, for reading to succeed.
                    /// </summary>
                    [JsonProperty("photos")]
                    public photo Photos { get; set; }

                    [JsonProperty("calories")]
                    public Calories calories { get; set; }

                    [JsonProperty("cost")]
                    public Cost Costs { get; set; }

                    public class photo
                    {
                        [JsonProperty("url")]
                        public string URL { get; set; }

                        [JsonProperty("height")]
                        public int Height { get; set; }

                        [JsonProperty("width")]
                        public int Width { get; set; }

                        [JsonProperty("alternateText")]
                        public string AlternateText { get; set; }
                    }

                    public class Calories
                    {
                        [JsonProperty("type")]
                        public string Type { get; set; }

                        /// <summary>
                        /// Calorie and RangeTo are ints, so a missing key leaves them 0, the same
                        /// as a real 0.
                        /// </summary>
                        [JsonProperty("calorie")]
                        public int Calorie { get; set; }

                        [JsonProperty("rangeTo")]
                        public int RangeTo { get; set; }

                    }

                    public class Cost
                    {
                        [JsonProperty("type")]
                        public string Type { get; set; }

                        /// <summary>
                        /// Cost values are all strings, so prices stay as text rather than parsed
                        /// numbers.
                        /// </summary>
                        [JsonProperty("price")]
                        public string Price { get; set; }

                        [JsonProperty("unit")]
                        public string Unit { get; set; }

                        [JsonProperty("rangeTo")]
                        public string RangeTo { get; set; }

                        [JsonProperty("other")]
                        public string Other { get; set; }

                        [JsonProperty("options")]
                        public List<Option> Options { get; set; }

                    }

                    /// <summary>
                    /// Price and Calorie are strings here, unlike Calories.Calorie, which is an
                    /// int.
                    /// </summary>
                    public class Option
                    {
                        [JsonProperty("name")]
                        public string name { get; set; }

                        [JsonProperty("price")]
                        public string Price { get; set; }

                        [JsonProperty("calorie")]
                        public string Calorie { get; set; }

                    }
                }
            }
        }
    }
}
