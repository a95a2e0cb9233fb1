/*
 * Checks that JSON replies from the loyalty services load through Newtonsoft.Json into the
 * Sparkfly, Engage and IPaytronix types. Each test deserializes an inline reply and compares
 * tuples of the loaded fields, so one assert covers several members.
 */
using System;
using Newtonsoft.Json;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Loyalty offers and replies read from what the loyalty services return.
    /// </summary>
    public class LoyaltyOfferTests
    {
        [Fact]
        public void GetLoyaltyOffers_TakesEachStatesOfferNameValueAndExpiry()
        {
            string reply = "{\"page\":1,\"offer_states\":[" +
                "{\"offer_state\":{\"offer_state_id\":1,\"offer_id\":55,\"value\":5.5,\"offer_name\":\"Free Fries\",\"expires_at\":\"2027-01-31T00:00:00\"}}," +
                "{\"offer_state\":{\"offer_state_id\":2,\"offer_id\":56,\"offer_name\":\"Coffee\"}}]}";

            // GetLoyaltyOffers is called on the deserialized list, so the test covers both the
            // JSON mapping and the conversion of each offer state into an offer.
            var offers = JsonConvert.DeserializeObject<Sparkfly.OfferStatesList>(reply).GetLoyaltyOffers();

            // ID comes from offer_id (55), not offer_state_id (1), and the JSON number 5.5 arrives
            // as the decimal 5.5m.
            Assert.Equal((55, "Free Fries", 5.5m, (DateTime?)new DateTime(2027, 1, 31)), (offers[0].ID, offers[0].Description, offers[0].Amount, offers[0].Expiration));
            // The second state has no value or expires_at, so its Amount is expected to be 0m and
            // its Expiration null.
            Assert.Equal((56, "Coffee", 0m, (DateTime?)null), (offers[1].ID, offers[1].Description, offers[1].Amount, offers[1].Expiration));
        }

        [Fact]
        public void OffersList_LoadsAnOfferWithATextRewardDescription()
        {
            string reply = "{\"page\":1,\"offers\":[{\"offer\":{\"id\":42,\"name\":\"Coffee\",\"reward_item_description\":\"One small coffee\"}}]}";

            var offer = Assert.Single(JsonConvert.DeserializeObject<Sparkfly.OffersList>(reply).Offers);

            // ToString joins the id and name with " - ", so 42 and "Coffee" give "42 - Coffee".
            Assert.Equal("42 - Coffee", offer.ToString());
            Assert.Equal("One small coffee", offer.Offer.RewardItemDescription);
        }

        [Fact]
        public void ServiceReplies_LoadWithATextOfferDescriptionOrErrorMessage()
        {
            var offer = JsonConvert.DeserializeObject<Engage.Offer>("{\"OfferID\":7,\"Description\":\"Free dessert\"}");
            var response = JsonConvert.DeserializeObject<IPaytronix.Response>("{\"result\":\"failure\",\"errorCode\":12,\"errorMessage\":\"Card not found\"}");

            Assert.Equal((7, "Free dessert"), (offer.OfferID, offer.Description));
            // The JSON integer errorCode 12 is read into a decimal, hence 12m.
            Assert.Equal((12m, "Card not found"), (response.ErrorCode, response.ErrorMessage));
        }
    }
}
