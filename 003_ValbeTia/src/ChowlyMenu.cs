/*
 * Describes a menu as plain nested data: a menu holds sections, a section holds subsections and
 * per-day service availability, a subsection holds items, and an item holds customizations with
 * their options. The types carry values only and do no validation, conversion or lookups. Every
 * constructor except ChowlyMenu's own sets strings to empty or null and every nested list to an
 * empty list. Times and suspension values are kept as raw strings, and SubSection adds an integer
 * SectionID alongside the string ids.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class ChowlyMenu
    {
        /// <summary>
        /// A public field with no initializer, so a new ChowlyMenu has null here until a caller
        /// assigns a list.
        /// </summary>
        public List<Section> sections;

        #region Section Class
        public class Section
        {
            public string id
            { get; set; }
            public string title
            { get; set; }
            public string subtitle
            { get; set; }
            /// <summary>
            /// Starts empty. Items are reached through these subsections, not directly from the
            /// section.
            /// </summary>
            public List<SubSection> subsections
            { get; set; }
            /// <summary>
            /// Availability is held per day of the week on the section. Each entry carries its own
            /// enabled flag and time periods.
            /// </summary>
            public List<ServiceAvailability> service_availability
            { get; set; }
            public DateTime ModifiedOn
            { get; set; }

            public Section()
            {
                this.id = string.Empty;
                this.title = string.Empty;
                this.subtitle = string.Empty;
                this.subsections = new List<SubSection>();
                this.service_availability = new List<ServiceAvailability>();
                this.ModifiedOn = DateTime.MinValue;
            }
        }
        #endregion

        #region Subsection Class
        public class SubSection
        {
            public string id
            { get; set; }
            public string title
            { get; set; }
            public List<Item> items
            { get; set; }
            /// <summary>
            /// An integer section key stored alongside the string id. Nothing here ties it to
            /// Section.id.
            /// </summary>
            public int SectionID { get; set; }
            public DateTime ModifiedOn
            { get; set; }

            public SubSection()
            {
                this.id = string.Empty;
                this.title = string.Empty;
                this.items = new List<Item>();
                this.SectionID = 0;
                this.ModifiedOn = DateTime.MinValue;
            }
        }
        #endregion

        #region Item Class
        /// <summary>
        /// One menu entry with price, tax rate and alcohol flag as plain values. The price is not
        /// checked against currency_code or tax_rate here.
        /// </summary>
        public class Item
        {
            public string title
            { get; set; }
            public string item_description
            { get; set; }
            public decimal price
            { get; set; }
            public string plu
            { get; set; }
            public string currency_code
            { get; set; }
            public bool is_alcohol
            { get; set; }
            public decimal tax_rate
            { get; set; }
            public string suspend_until
            { get; set; }
            public string image_url
            { get; set; }
            public List<Customization> customizations
            { get; set; }

            public Item()
            {
                this.title = string.Empty;
                // item_description, suspend_until and image_url default to null rather than empty,
                // while the other strings start as string.Empty. Code that reads an Item should
                // expect null in these three.
                this.item_description = null;
                this.price = 0.0M;
                this.plu = string.Empty;
                this.currency_code = string.Empty;
                this.is_alcohol = false;
                this.tax_rate = 0.0M;
                this.suspend_until = null;
                this.image_url = null;
                this.customizations = new List<Customization>();
            }
        }
        #endregion

        #region Customization Class
        public class Customization
        {
            public string id
            { get; set; }
            public string title
            { get; set; }
            /// <summary>
            /// max_permitted and min_permitted both start at 0. Nothing here checks that
            /// min_permitted is not above max_permitted or that the option count falls between
            /// them.
            /// </summary>
            public int max_permitted
            { get; set; }
            public int min_permitted
            { get; set; }
            public List<CustomizationOption> customization_options
            { get; set; }

            public Customization()
            {
                this.id = string.Empty;
                this.title = string.Empty;
                this.max_permitted = 0;
                this.min_permitted = 0;
                this.customization_options = new List<CustomizationOption>();
            }
        }
        #endregion

        #region CustomizationOption Class
        public class CustomizationOption
        {
            public string plu
            { get; set; }
            public string title
            { get; set; }
            public decimal price
            { get; set; }
            /// <summary>
            /// Kept as a raw string that defaults to null. No date parsing happens in this class.
            /// </summary>
            public string suspend_until
            { get; set; }

            public CustomizationOption()
            {
                this.plu = string.Empty;
                this.title = string.Empty;
                this.price = 0.0M;
                this.suspend_until = null;
            }
        }
        #endregion

        #region ServiceAvailability Class
        public class ServiceAvailability
        {
            public bool enabled { get; set; }

            public List<TimePeriod> time_periods
            { get; set; }
            public string day_of_week
            { get; set; }

            public ServiceAvailability()
            {
                // A new availability entry is enabled by default, unlike most flags in these
                // types, which start false.
                this.enabled = true;
                this.time_periods = new List<TimePeriod>();
                this.day_of_week = string.Empty;
            }
        }
        #endregion

        #region TimePeriod Class
        public class TimePeriod
        {
            /// <summary>
            /// Start and end times are stored as unparsed strings that default to empty. Nothing
            /// here checks their format or that start comes before end.
            /// </summary>
            public string start_time
            { get; set; }
            public string end_time
            { get; set; }

            public TimePeriod()
            {
                this.start_time = string.Empty;
                this.end_time = string.Empty;
            }
        }
        #endregion




    }







}
