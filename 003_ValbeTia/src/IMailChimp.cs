/*
 * Newtonsoft.Json contract types for the MailChimp API. Member is the body sent for a list member,
 * MemberResponse is the full member record returned, and MemberAndError pairs a member with an
 * error. EmailResponse, ErrorResponse, errors and GroupResponse hold other replies, and
 * GroupRequest carries a group id, title and type. Several nested types reuse names (MergField,
 * Location) with different fields, so each must be referenced through its enclosing class.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace ValbeTia
{
	public class IMailChimp
	{
		public IMailChimp() { }

		#region MailChimp Request
		public class EmailRequest
		{
			public EmailRequest()
			{

			}

		}

		public class EmailResponse
		{
			[JsonProperty("email_address")]
			public string Email { get; set; }

			[JsonProperty("status")]
			public string Status { get; set; }

			[JsonProperty("reject_reason")]
			public string RejectReason { get; set; }

			[JsonProperty("_id")]
			public string ID { get; set; }

		}

		public class ErrorResponse
		{
			[JsonProperty("status")]
			public string Status { get; set; }

			[JsonProperty("code")]
			public string Code { get; set; }

			[JsonProperty("name")]
			public string Name { get; set; }

			[JsonProperty("message")]
			public string Message { get; set; }


		}

		/// <summary>
		/// MemberRating and VIP are value types, so under default serializer settings they are
		/// always written, as 0 and false when never set.
		/// </summary>
		public class Member
		{
			[JsonProperty("email_address")]
			public string EmailAddress { get; set; }

			[JsonProperty("status")]
			public string Status { get; set; }

			[JsonProperty("merge_fields")]
			public MergField MergFields { get; set; }

			[JsonProperty("member_rating")]
			public int MemberRating { get; set; }

			[JsonProperty("vip")]
			public bool VIP { get; set; }

			public class Location
			{
				[JsonProperty("latitude")]
				public float latitude { get; set; }

				[JsonProperty("longitude")]
				public float longitude { get; set; }

			}

			/// <summary>
			/// Holds only first and last name, written as the FNAME and LNAME merge fields. The
			/// response-side MergField also has BIRTHDAY, and the two types are not
			/// interchangeable.
			/// </summary>
			public class MergField
			{
				[JsonProperty("FNAME")]
				public string FirstName { get; set; }

				[JsonProperty("LNAME")]
				public string LastName { get; set; }
			}
		}

		/// <summary>
		/// Error shape with title, status and detail; MemberAndError carries it beside the member.
		/// </summary>
		public class errors
		{
			[JsonProperty("title")]
			public string Title { get; set; }

			[JsonProperty("status")]
			public string status { get; set; }

			[JsonProperty("detail")]
			public string Detail { get; set; }

		}

		public class MemberResponse
		{
			[JsonProperty("id")]
			public string ID { get; set; }

			[JsonProperty("email_address")]
			public string EmailAddress { get; set; }

			[JsonProperty("unique_email_id")]
			public string EmailID { get; set; }

			[JsonProperty("email_type")]
			public string EmailType { get; set; }

			[JsonProperty("status")]
			public string status { get; set; }

			[JsonProperty("merge_fields")]
			public MergField MergeFields { get; set; }

			/// <summary>
			/// Interest has no JsonProperty attributes, so its keys are matched by the names objec
			/// and bolValue.
			/// </summary>
			[JsonProperty("interests")]
			public Interest[] Interests { get; set; }

			[JsonProperty("stats")]
			public Stat Stats { get; set; }

			[JsonProperty("ip_signup")]
			public string IPSignUP { get; set; }

			[JsonProperty("timestamp_signup")]
			public string TimeStampSignUp { get; set; }

			[JsonProperty("ip_opt")]
			public string IPOpt { get; set; }

			[JsonProperty("timestamp_opt")]
			public string TimeStampOpt { get; set; }

			[JsonProperty("member_rating")]
			public int MemberRating { get; set; }

			/// <summary>
			/// Refers to MemberResponse.Location, which adds time offset, country and time zone
			/// fields to the coordinates found in Member.Location.
			/// </summary>
			[JsonProperty("location")]
			public Location Loca { get; set; }

			[JsonProperty("list_id")]
			public string ListID { get; set; }

			[JsonProperty("last_changed")]
			public string LastChanged { get; set; }

			[JsonProperty("language")]
			public string Language { get; set; }

			[JsonProperty("vip")]
			public bool VIP { get; set; }

			[JsonProperty("email_client")]
			public string EmailClient { get; set; }

			/// <summary>
			/// Bound to the JSON key "_link"; each entry is a _Links object with rel, href, method
			/// and schema strings.
			/// </summary>
			[JsonProperty("_link")]
			public List<_Links> Links { get; set; }


			public class MergField
			{
				[JsonProperty("FNAME")]
				public string FirstName { get; set; }

				[JsonProperty("LNAME")]
				public string LastName { get; set; }

				[JsonProperty("BIRTHDAY")]
				public string Birthday { get; set; }
			}

			public class Interest
			{
				public string objec { get; set; }
				public bool bolValue { get; set; }
			}

			public class Stat
			{
				[JsonProperty("avg_open_rate")]
				public int AvgOpenRate { get; set; }
				[JsonProperty("avg_click_rate")]
				public int AvgClickRate { get; set; }
			}

			public class Location
			{

				[JsonProperty("latitude")]
				public float latitude { get; set; }

				[JsonProperty("longitude")]
				public float longitude { get; set; }

				[JsonProperty("gmtoff")]
				public int GMTOff { get; set; }

				[JsonProperty("dstoff")]
				public int DSTOff { get; set; }

				[JsonProperty("country_code")]
				public string CountyCode { get; set; }

				[JsonProperty("timezone")]
				public string TimeZone { get; set; }

			}

			public class _Links
			{
				[JsonProperty("rel")]
				public string Rel { get; set; }

				[JsonProperty("href")]
				public string HRef { get; set; }

				[JsonProperty("method")]
				public string Method { get; set; }

				[JsonProperty("targetSchema")]
				public string TargetSchema{ get; set; }

				[JsonProperty("schema")]
				public string Schema { get; set; }
			}
		}

		public class MemberAndError
		{
			/// <summary>
			/// Reads the member from key "member"; errors has no attribute and so uses the key
			/// "errors".
			/// </summary>
			[JsonProperty("member")]
			public Member Member { get; set; }

			public errors errors { get; set; }
		}

		public class GroupRequest
		{
			/// <summary>
			/// ID is an int, so a non-numeric id in the JSON cannot be read into this type.
			/// </summary>
			[JsonProperty("id")]
			public int ID { get; set; }

			[JsonProperty("title")]
			public string Title { get; set; }

			[JsonProperty("type")]
			public string Type { get; set; }

		}

		public class GroupResponse
		{
			/// <summary>
			/// Without an attribute, this property maps to the key "Title". A lowercase "title" key
			/// exactly matches the property below, so it fills that one instead.
			/// </summary>
			public string Title { get; set; }

			[JsonProperty("title")]
			public string title { get; set; }

			/// <summary>
			/// Status is an int here but a string in ErrorResponse and errors, so a non-numeric
			/// status value fails to deserialize into this type.
			/// </summary>
			[JsonProperty("status")]
			public int Status { get; set; }

			[JsonProperty("detail")]
			public string Detail { get; set; }

			[JsonProperty("instance")]
			public string Instance { get; set; }




		}

		public class OfferRequest
		{
			public OfferRequest()
			{
				
			}
		}

		public class OfferRespond
		{
			public OfferRespond()
			{

			}
		}
	
		#endregion


	}
}
