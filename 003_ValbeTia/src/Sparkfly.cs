/*
 * Json.NET binding types for the JSON responses of an offers and membership service, nested inside
 * an otherwise empty outer class. Most list responses share one paged envelope of page, per_page,
 * total_entries and total_pages, plus an array whose entries each wrap one resource under its own
 * key beside an errors object. The JsonProperty names are the keys that must appear in the JSON
 * for a value to bind. Members without the attribute bind by their own names. OfferStatesList also
 * turns its offer states into LoyaltyStat.Offer objects through GetLoyaltyOffers.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace ValbeTia
{
    public class Sparkfly
    {
        /// <summary>
        /// The outer class holds no state. The nested types are reached through the outer class
        /// name and need no instance of it.
        /// </summary>
        public Sparkfly()
        {
        }

        // List member_lists
        public class ListMemberLists
        {
            /// <summary>
            /// The paging values are read as long, and a key missing from the response leaves the
            /// value at 0.
            /// </summary>
            [JsonProperty("page")]
            public long Page { get; set; }

            [JsonProperty("per_page")]
            public long PerPage { get; set; }

            [JsonProperty("total_entries")]
            public long TotalEntries { get; set; }

            [JsonProperty("total_pages")]
            public long TotalPages { get; set; }

            /// <summary>
            /// Each array element is a wrapper object, so a list itself is reached as
            /// MemberLists[i].MemberList, with the wrapper's errors beside it.
            /// </summary>
            [JsonProperty("member_lists")]
            public MemberLists[] MemberLists { get; set; }

        }

        // This is used by List member_lists (ListMemberLists class)
        [JsonObject("member_lists")]
        public class MemberLists
        {
            /// <summary>
            /// The id given in this class's JsonObject attribute does not choose which key binds
            /// here. The key member_list comes from this JsonProperty on the wrapper.
            /// </summary>
            [JsonProperty("member_list")]
            public MemberList MemberList { get; set; }

            /// <summary>
            /// This member has no JsonProperty, so Json.NET matches it to the JSON key errors by
            /// its property name.
            /// </summary>
            public errors errors { get; set; }
        }

        /// <summary>
        /// This type has no members, so an errors object in the JSON is accepted but none of its
        /// contents are kept.
        /// </summary>
        public class errors
        {
        }

        // Used by member_lists (MemberLists)
        [JsonObject("member_list")]
        public class MemberList
        {
            [JsonProperty("id")]
            public long ID { get; set; }

            /// <summary>
            /// The member_ids property below has no attribute and binds by its own name. It is
            /// int[], whereas MemberListMemberElement reads member ids as long[].
            /// </summary>
            [JsonProperty("name")]
            public string Name { get; set; }

            // Array of Member ID's
            public int[] member_ids { get; set; }

            /// <summary>
            /// Returns the list's Name, so using a MemberList where text is needed shows its name.
            /// The result is null if Name was never set.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        // Used by Members List
        public class MembersList
        {
            [JsonProperty("page")]
            public long Page { get; set; }

            [JsonProperty("per_page")]
            public long PerPage { get; set; }

            [JsonProperty("total_entries")]
            public long TotalEntries { get; set; }

            [JsonProperty("total_pages")]
            public long TotalPages { get; set; }

            /// <summary>
            /// Each entry wraps a Member under the key member beside errors, the same shape as the
            /// member-list entries.
            /// </summary>
            [JsonProperty("members")]
            public MemberAndError[] Members { get; set; }
        }

        // Used by Members List (MembersList)
        public class MemberAndError
        {
            [JsonProperty("member")]
            public Member Member { get; set; }

            public errors errors { get; set; }
        }

        // Used by Members List (MemberAndError)
        public class Member
        {
            [JsonProperty("identifier")]
            public string Identifier { get; set; }

            [JsonProperty("notification_mode")]
            public string NotificationMode { get; set; }

            [JsonProperty("id")]
            public long ID { get; set; }

            /// <summary>
            /// created_at and updated_at are non-nullable here, so a missing key leaves
            /// DateTime.MinValue. Offer uses DateTime? for the same keys, so there a missing key
            /// stays null.
            /// </summary>
            [JsonProperty("created_at")]
            public DateTime Created { get; set; }

            [JsonProperty("updated_at")]
            public DateTime Update { get; set; }
        }

        // Used by Member List Members
        public class MemberListMember
        {
            /// <summary>
            /// The response nests the ids under member_list, so they are reached as Members.Members
            /// on this object.
            /// </summary>
            [JsonProperty("member_list")]
            public MemberListMemberElement Members { get; set; }
        }

        // Used by Member List Members (MemberListMember)
        public class MemberListMemberElement
        {
            [JsonProperty("member_ids")]
            public long[] Members { get; set; }

            [JsonProperty("id")]
            public long ID { get; set; }
        }

        // Used by Offers List
        public class OffersList
        {
            [JsonProperty("page")]
            public long Page { get; set; }

            [JsonProperty("per_page")]
            public long PerPage { get; set; }

            [JsonProperty("total_entries")]
            public long TotalEntries { get; set; }

            [JsonProperty("total_pages")]
            public long TotalPages { get; set; }

            [JsonProperty("offers")]
            public OfferAndError[] Offers { get; set; }
        }

        // Used by Offers List (OffersList)
        public class OfferAndError
        {
            [JsonProperty("offer")]
            public Offer Offer { get; set; }

            public errors errors { get; set; }

            /// <summary>
            /// Joins the offer id and name with a spaced hyphen. For example, ID 42 and Name "Free
            /// coffee" give "42 - Free coffee". This method reads Offer directly, so Offer must be
            /// bound for it to work.
            /// </summary>
            public override string ToString()
            {
                return Offer.ID.ToString() + " - " + Offer.Name;
            }

        }

        // Used by Offers List (OffersList)
        public class Offer
        {
            /// <summary>
            /// Values that can be absent or null use nullable types and stay null in that case.
            /// QuestOnly and IsReward are plain bool, so a missing key reads as false.
            /// </summary>
            [JsonProperty("id")]
            public long ID { get; set; }

            [JsonProperty("merchant_id")]
            public long? MerchantID { get; set; }

            [JsonProperty("manufacturer_id")]
            public long? ManufacturerID { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("description")]
            public string Description { get; set; }

            [JsonProperty("offer_type")]
            public long? Type { get; set; }

            [JsonProperty("category")]
            public string Category { get; set; }

            [JsonProperty("offer_code")]
            public string Code { get; set; }

            [JsonProperty("pos_offer_code")]
            public string POSOfferCode { get; set; }

            /// <summary>
            /// Criteria has no members, so any criteria object binds while none of its contents are
            /// kept.
            /// </summary>
            [JsonProperty("criteria")]
            public Criteria Criteria { get; set; }

            [JsonProperty("points_earning_value")]
            public long? PointsEarningValue { get; set; }

            [JsonProperty("points_required_value")]
            public long? PointsRequiredValue { get; set; }

            /// <summary>
            /// Read as text, matching the description the service sends.
            /// </summary>
            [JsonProperty("reward_item_description")]
            public string RewardItemDescription { get; set; }

            [JsonProperty("reward_item_value")]
            public long? RewardItemValue { get; set; }

            [JsonProperty("terms_and_conditions")]
            public string TermsAndConditions { get; set; }

            [JsonProperty("quest_only")]
            public bool QuestOnly { get; set; }

            [JsonProperty("merchant_name")]
            public string MerchantName { get; set; }

            [JsonProperty("external_reward")]
            public long? ExternalReward { get; set; }

            [JsonProperty("is_reward")]
            public bool IsReward { get; set; }

            /// <summary>
            /// locked is read here as bool?, while OfferStatesList.OfferState reads the same key as
            /// text.
            /// </summary>
            [JsonProperty("locked")]
            public bool? Locked { get; set; }

            [JsonProperty("activates_at")]
            public DateTime? ActivatesAt { get; set; }

            [JsonProperty("expires_at")]
            public DateTime? ExpiresAt { get; set; }

            [JsonProperty("stop_offering_at")]
            public DateTime? StopOfferingAt { get; set; }

            [JsonProperty("max_amount")]
            public long? MAXAmount { get; set; }

            [JsonProperty("min_spend_amount")]
            public long? MinSpendAmount { get; set; }

            [JsonProperty("max_redemptions")]
            public long? MaxRedemptions { get; set; }

            [JsonProperty("max_redemptions_per_member")]
            public long? MaxRedemptionsPerMember { get; set; }

            [JsonProperty("status")]
            public string Status { get; set; }

            [JsonProperty("created_at")]
            public DateTime? Created { get; set; }

            [JsonProperty("updated_at")]
            public DateTime? Update { get; set; }
        }

        // Used by Offers List (OffersList.Offers)
        public class Criteria
        {
        }

        // Used by Offer Member
        public class OfferMemberList
        {
            /// <summary>
            /// The response nests the offer under offer, so its member-list ids are reached as
            /// Members.MemberList.
            /// </summary>
            [JsonProperty("offer")]
            public OfferMemberListElement Members { get; set; }
        }

        // Used by Offer Member (OfferMemberList)
        public class OfferMemberListElement
        {
            [JsonProperty("member_list_ids")]
            public long[] MemberList { get; set; }

            [JsonProperty("id")]
            public long ID { get; set; }
        }

        // Used by Channels List
        public class ChannelsList
        {
            [JsonProperty("page")]
            public long Page { get; set; }

            [JsonProperty("per_page")]
            public long PerPage { get; set; }

            [JsonProperty("total_entries")]
            public long TotalEntries { get; set; }

            [JsonProperty("total_pages")]
            public long TotalPages { get; set; }

            /// <summary>
            /// Each entry wraps a Channel under channel beside errors, the same shape as the other
            /// paged lists.
            /// </summary>
            [JsonProperty("channels")]
            public ChannelsAndError[] Channels { get; set; }
        }

        // Used by Channels List (ChannelsList)
        public class ChannelsAndError
        {
            [JsonProperty("channel")]
            public Channel Channel { get; set; }

            public errors errors { get; set; }
        }

        // Used by Channels List (ChannelsList.Channels)
        public class Channel
        {
            [JsonProperty("id")]
            public long ID { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("allow_sms_keyword")]
            public bool allow_sms_keyword { get; set; }

            /// <summary>
            /// allow_hmac is read as a string, while allow_sms_keyword beside it is read as a bool.
            /// </summary>
            [JsonProperty("allow_hmac")]
            public string allow_hmac { get; set; }

            [JsonProperty("conversion_callback_url")]
            public string conversion_callback_url { get; set; }
        }

        // Used by Credentials List
        public class Credentials
        {
            [JsonProperty("page")]
            public long Page { get; set; }

            [JsonProperty("per_page")]
            public long PerPage { get; set; }

            [JsonProperty("total_entries")]
            public long TotalEntries { get; set; }

            [JsonProperty("total_pages")]
            public long TotalPages { get; set; }

            /// <summary>
            /// The property shares its name with its element type, so entries are reached as
            /// CredentialsAndError[i].Credential.
            /// </summary>
            [JsonProperty("credentials")]
            public CredentialsAndError[] CredentialsAndError { get; set; }
        }

        // Used by Credentials List
        public class CredentialsAndError
        {
            /// <summary>
            /// This property is declared as Credential, so a credential entry is bound onto the
            /// Credential fields.
            /// </summary>
            [JsonProperty("credential")]
            public Credential Credential { get; set; }

            public errors errors { get; set; }
        }

        public class Credential
        {
            /// <summary>
            /// The ids are non-nullable long, so a missing key reads as 0, while offer_ids stays
            /// null when its key is absent.
            /// </summary>
            [JsonProperty("id")]
            public long ID { get; set; }

            [JsonProperty("account_id")]
            public long account_id { get; set; }

            [JsonProperty("created_at")]
            public DateTime Created { get; set; }

            [JsonProperty("updated_at")]
            public DateTime Update { get; set; }

            [JsonProperty("identifier")]
            public string Identifier { get; set; }

            [JsonProperty("member_id")]
            public long member_id { get; set; }

            [JsonProperty("store_id")]
            public long store_id { get; set; }

            [JsonProperty("channel_id")]
            public long channel_id { get; set; }

            [JsonProperty("offer_ids")]
            public long[] offer_ids { get; set; }

            [JsonProperty("annotations")]
            public string annotations { get; set; }

            [JsonProperty("code_lifetime")]
            public bool code_lifetime { get; set; }

            [JsonProperty("supports_barcode")]
            public bool supports_barcode { get; set; }

            [JsonProperty("merchant_id")]
            public long merchant_id { get; set; }

            [JsonProperty("offer_name")]
            public string offer_name { get; set; }

            [JsonProperty("merchant_name")]
            public string merchant_name { get; set; }

            [JsonProperty("location_address")]
            public string location_address { get; set; }

            [JsonProperty("url")]
            public string url { get; set; }
        }

        // Used by Offer States List
        public class OfferStatesList
        {
            /// <summary>
            /// This class uses public fields instead of properties, which Json.NET binds the same
            /// way. The paging values here are int rather than long.
            /// </summary>
            [JsonProperty("page")]
            public int Page;

            [JsonProperty("per_page")]
            public int PerPage;

            [JsonProperty("total_entries")]
            public int TotalEntries;

            [JsonProperty("total_pages")]
            public int TotalPages;

            [JsonProperty("offer_states")]
            public OfferStateAndError[] OfferStates;

            /// <summary>
            /// The error member here uses the nested Errors type, not the outer errors class. The
            /// two types are distinct even though both have no members.
            /// </summary>
            public class OfferStateAndError
            {
                [JsonProperty("offer_state")]                
                public OfferState OfferState { get; set; }

                public Errors errors { get; set; }
            }

            // Offer States List
            public class OfferState
            {
                /// <summary>
                /// offer_state_id identifies the state record itself and is separate from offer_id.
                /// GetLoyaltyOffers takes offer_id, not this value.
                /// </summary>
                [JsonProperty("offer_state_id")]                
                public int ID;

                [JsonProperty("offer_id")]                
                public int OfferID;

                [JsonProperty("member_id")]                
                public int MemberID;

                [JsonProperty("status")]                
                public string Status;

                /// <summary>
                /// value and offer_value_required are decimal?, so both stay null when the key is
                /// absent or null.
                /// </summary>
                [JsonProperty("value")]                
                public decimal? Value;

                [JsonProperty("offer_name")]                
                public string Name;

                [JsonProperty("offer_value_required")]                
                public decimal? ValueRequired;

                /// <summary>
                /// locked is read as text here, while Offer reads the same key as bool?.
                /// </summary>
                [JsonProperty("locked")]                
                public string Locked;

                [JsonProperty("is_reward")]                
                public bool IsReward;

                [JsonProperty("activates_at")]                
                public DateTime? ActivatedAt;

                [JsonProperty("expires_at")]                
                public DateTime? ExpiresAt;
            }

            public class Errors
            {
            }

            /// <summary>
            /// Builds one LoyaltyStat.Offer for each entry of OfferStates, keeping the array order,
            /// so an empty array gives an empty list. Each offer takes the offer id (not
            /// offer_state_id), the offer name as Description, value as Amount and expires_at as
            /// Expiration. Status, ValueRequired, IsReward, Locked and ActivatedAt are not carried
            /// over.
            /// </summary>
            public List<LoyaltyStat.Offer> GetLoyaltyOffers()
            {
                List<LoyaltyStat.Offer> temp = new List<LoyaltyStat.Offer>();
                foreach (OfferStateAndError offerAndError in OfferStates)
                {
                    LoyaltyStat.Offer offer = new LoyaltyStat.Offer();
                    offer.ID = offerAndError.OfferState.OfferID;
                    offer.Description = offerAndError.OfferState.Name;
                    // A missing value becomes 0.0M. For example, a state with value null gives
                    // Amount 0.0, and one with value 2.50 gives Amount 2.50.
                    offer.Amount = offerAndError.OfferState.Value == null ? 0.0M : (decimal)offerAndError.OfferState.Value;
                    // ExpiresAt is copied unchanged, so a state with no expires_at gives a null
                    // Expiration.
                    offer.Expiration = offerAndError.OfferState.ExpiresAt;
                    temp.Add(offer);
                }
                return temp;
            }
        }
    }
}
