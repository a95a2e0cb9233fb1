/*
 * Holds a three-level settings tree for a site: a SiteSetting owns a list of ServingPeriod
 * objects, and each ServingPeriod owns a list of ScreenAvailability objects. Serialization
 * recurses down this tree. Each Serialize writes its own scalars, then hands its child list to
 * WriteList with the same dataVersion. Each Deserialize reads the scalars in the same order, then
 * fills a new list through ReadList. The IsSame methods compare chosen fields of two instances and
 * return at the first difference. The outer class only groups the three types.
 */
using System;
using System.Collections.Generic;

namespace ValbeTia
{
    public class GEM2go
    {
        /// <summary>
        /// Top of the tree, owning the site's serving periods in ServingPeriods.
        /// </summary>
        public class SiteSetting : IServiceData
        {
            public int SiteId { get; set; }
            public bool Active { get; set; }
            public int DefaultEmployeeId { get; set; }
            public int ScreenSetId { get; set; }
            public int DestinationId { get; set; }
            public int ConceptId { get; set; }
            public string ConceptName { get; set; }
            public int APITokenId { get; set; }

            public List<ServingPeriod> ServingPeriods { get; set; }

            /// <summary>
            /// Active and DestinationId are not assigned here, so they start at false and 0.
            /// ServingPeriods starts as an empty list rather than null, so callers can add to it at
            /// once.
            /// </summary>
            public SiteSetting()
            {
                SiteId = 0;
                DefaultEmployeeId = 0;
                ScreenSetId = 0;
                ConceptId = 0;
                ConceptName = "";
                APITokenId = 0;
                ServingPeriods = new List<ServingPeriod>();
            }

            #region Service Implementation
            /// <summary>
            /// The list is written last, after the eight scalars; Deserialize relies on this by
            /// reading the scalars first.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(SiteId);
                serializer.WriteBool(Active);
                serializer.WriteInt32(DefaultEmployeeId);
                serializer.WriteInt32(ScreenSetId);
                serializer.WriteInt32(DestinationId);
                serializer.WriteInt32(ConceptId);
                serializer.WriteString(ConceptName);
                serializer.WriteInt32(APITokenId);

                // The dataVersion given to this method is handed to WriteList along with the child
                // list.
                serializer.WriteList(ServingPeriods, dataVersion);
            }

            /// <summary>
            /// Every property is overwritten from buffer, with the values coming in the order
            /// Serialize writes them.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                SiteId = serializer.ReadInt32(buffer);
                Active = serializer.ReadBool(buffer);
                DefaultEmployeeId = serializer.ReadInt32(buffer);
                ScreenSetId = serializer.ReadInt32(buffer);
                DestinationId = serializer.ReadInt32(buffer);
                ConceptId = serializer.ReadInt32(buffer);
                ConceptName = serializer.ReadString(buffer);
                APITokenId = serializer.ReadInt32(buffer);

                // A new list replaces the existing one before ReadList fills it, so periods held
                // before the call are dropped rather than merged.
                ServingPeriods = new List<ServingPeriod>();
                serializer.ReadList(buffer, ServingPeriods);
           }
            #endregion
        }

        /// <summary>
        /// One named time window for a site, with a prep time, per-weekday flags and a list of
        /// ScreenAvailability entries.
        /// </summary>
        public class ServingPeriod : IServiceData
        {
            public int Id { get; set; }
            public int SiteId { get; set; }
            public string Name { get; set; }
            public string Display { get; set; }
            public int PrepTime { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime EndTime { get; set; }
            public bool Monday { get; set; }
            public bool Tuesday { get; set; }
            public bool Wednesday { get; set; }
            public bool Thursday { get; set; }
            public bool Friday { get; set; }
            public bool Saturday { get; set; }
            public bool Sunday { get; set; }

            public List<ScreenAvailability> ScreenAvailabilities { get; set; }

            /// <summary>
            /// Every weekday flag starts true, so a new period has all seven days set until flags
            /// are cleared. StartTime and EndTime start at DateTime.MinValue.
            /// </summary>
            public ServingPeriod()
            {
                Id = 0;
                SiteId = 0;
                Name = "";
                Display = "";
                PrepTime = 0;
                StartTime = DateTime.MinValue;
                EndTime = DateTime.MinValue;
                Monday = true;
                Tuesday = true;
                Wednesday = true;
                Thursday = true;
                Friday = true;
                Saturday = true;
                Sunday = true;

                ScreenAvailabilities = new List<ScreenAvailability>();
            }

            // Internal Use Only
            public bool IsSame(ServingPeriod compareServingPeriod)
            {
                // Compares the fourteen scalar properties in declaration order and returns false
                // at the first that differs. ScreenAvailabilities is not compared, so periods with
                // different screen lists still count as the same. Name and Display use string
                // equality, which is case-sensitive. compareServingPeriod must be non-null.
                if (Id != compareServingPeriod.Id)
                    return false;
                else if (SiteId != compareServingPeriod.SiteId)
                    return false;
                else if (Name != compareServingPeriod.Name)
                    return false;
                else if (Display != compareServingPeriod.Display)
                    return false;
                else if (PrepTime != compareServingPeriod.PrepTime)
                    return false;
                else if (StartTime != compareServingPeriod.StartTime)
                    return false;
                else if (EndTime != compareServingPeriod.EndTime)
                    return false;
                else if (Monday != compareServingPeriod.Monday)
                    return false;
                else if (Tuesday != compareServingPeriod.Tuesday)
                    return false;
                else if (Wednesday != compareServingPeriod.Wednesday)
                    return false;
                else if (Thursday != compareServingPeriod.Thursday)
                    return false;
                else if (Friday != compareServingPeriod.Friday)
                    return false;
                else if (Saturday != compareServingPeriod.Saturday)
                    return false;
                else if (Sunday != compareServingPeriod.Sunday)
                    return false;
                else
                    return true;
            }

            #region Service Implementation
            /// <summary>
            /// Writes fourteen scalars, then the child list; Deserialize must keep the same
            /// sequence.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Id);
                serializer.WriteInt32(SiteId);
                serializer.WriteString(Name);
                serializer.WriteString(Display);
                serializer.WriteInt32(PrepTime);
                serializer.WriteDateTime(StartTime);
                serializer.WriteDateTime(EndTime);
                serializer.WriteBool(Monday);
                serializer.WriteBool(Tuesday);
                serializer.WriteBool(Wednesday);
                serializer.WriteBool(Thursday);
                serializer.WriteBool(Friday);
                serializer.WriteBool(Saturday);
                serializer.WriteBool(Sunday);

                serializer.WriteList(ScreenAvailabilities, dataVersion);
            }

            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Id = serializer.ReadInt32(buffer);
                SiteId = serializer.ReadInt32(buffer);
                Name = serializer.ReadString(buffer);
                Display = serializer.ReadString(buffer);
                PrepTime = serializer.ReadInt32(buffer);
                StartTime = serializer.ReadDateTime(buffer);
                EndTime = serializer.ReadDateTime(buffer);
                Monday = serializer.ReadBool(buffer);
                Tuesday = serializer.ReadBool(buffer);
                Wednesday = serializer.ReadBool(buffer);
                Thursday = serializer.ReadBool(buffer);
                Friday = serializer.ReadBool(buffer);
                Saturday = serializer.ReadBool(buffer);
                Sunday = serializer.ReadBool(buffer);

                // Replaced with a new list before ReadList, so screen entries held before the call
                // are discarded.
                ScreenAvailabilities = new List<ScreenAvailability>();
                serializer.ReadList(buffer, ScreenAvailabilities);
            }
            #endregion
        }

        /// <summary>
        /// Links one screen to one serving period at a site, carrying the site, screen and period
        /// names beside their ids.
        /// </summary>
        public class ScreenAvailability : IServiceData
        {
            public int Id { get; set; }
            public int SiteId { get; set; }
            public string SiteName { get; set; }
            public int ScreenSetId { get; set; }
            public int ScreenId { get; set; }
            public string ScreenName { get; set; }
            public int ServingPeriodId { get; set; }
            public string ServingPeriodName { get; set; }

            /// <summary>
            /// ScreenSetId is not assigned and starts at 0.
            /// </summary>
            public ScreenAvailability()
            {
                Id = 0;
                SiteId = 0;
                ScreenId = 0;
                SiteName = "";
                ScreenName = "";
                ServingPeriodId = 0;
                ServingPeriodName = "";
            }

            // Internal Use Only
            public bool IsSame(ScreenAvailability originalServingPeriod)
            {
                // Only Id, SiteId, ScreenId and ServingPeriodId are compared. ScreenSetId and the
                // three name strings are not, so two entries that differ only in those still count
                // as the same.
                if (Id != originalServingPeriod.Id)
                    return false;
                else if (SiteId != originalServingPeriod.SiteId)
                    return false;
                else if (ScreenId != originalServingPeriod.ScreenId)
                    return false;
                else if (ServingPeriodId != originalServingPeriod.ServingPeriodId)
                    return false;
                else
                    return true;
            }

            #region Service Implementation
            /// <summary>
            /// Writes eight values in declaration order, ScreenSetId included even though IsSame
            /// skips it; there is no child list at this level.
            /// </summary>
            public void Serialize(IWSerializer serializer, short dataVersion)
            {
                serializer.WriteInt32(Id);
                serializer.WriteInt32(SiteId);
                serializer.WriteString(SiteName);
                serializer.WriteInt32(ScreenSetId);
                serializer.WriteInt32(ScreenId);
                serializer.WriteString(ScreenName);
                serializer.WriteInt32(ServingPeriodId);
                serializer.WriteString(ServingPeriodName);
            }

            /// <summary>
            /// Reads the eight values in the order Serialize writes them.
            /// </summary>
            public void Deserialize(IWSerializer serializer, byte[] buffer, short dataVersion)
            {
                Id = serializer.ReadInt32(buffer);
                SiteId = serializer.ReadInt32(buffer);
                SiteName = serializer.ReadString(buffer);
                ScreenSetId = serializer.ReadInt32(buffer);
                ScreenId = serializer.ReadInt32(buffer);
                ScreenName = serializer.ReadString(buffer);
                ServingPeriodId = serializer.ReadInt32(buffer);
                ServingPeriodName = serializer.ReadString(buffer);
            }
            #endregion
        }
    }
}
