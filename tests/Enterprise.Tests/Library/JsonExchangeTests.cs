/*
 * Round-trips objects through Json.NET with the two shared settings objects. JsonSettings embeds
 * type names so that a reply can be read back as object, while JsonSettingsV2 writes plain JSON.
 */
using DaldaLia;
using Newtonsoft.Json;
using ValbeTia;
using Xunit;

namespace Enterprise.Tests.Library
{
    /// <summary>
    /// Typed JSON exchange with EnterpriseSetting's settings, the form the services reply in.
    /// </summary>
    public class JsonExchangeTests
    {
        [Fact]
        public void LoginResult_TravelsWithItsUserAccountsAndProducts()
        {
            var sent = new LoginResult { Status = LoginResult.Statuses.Granted, AccessToken = "tok" };
            sent.User.LoginId = "manager@example.com";
            var account = new Account { Id = 12, Name = "Downtown Group" };
            account.Products.Add(new Product { Products = Products.GEMpos, URL = "pos.example.com" });
            sent.Accounts.Add(account);

            string json = JsonConvert.SerializeObject(sent, EnterpriseSetting.JsonSettings);
            // Reading as object still yields a LoginResult only because the "$type" entry names
            // the class and assembly, as the assertion below checks.
            var received = (LoginResult)JsonConvert.DeserializeObject<object>(json, EnterpriseSetting.JsonSettings);

            Assert.Contains("\"$type\":\"DaldaLia.LoginResult, ValbeTia\"", json);
            Assert.Equal(LoginResult.Statuses.Granted, received.Status);
            Assert.Equal("manager@example.com", received.User.LoginId);
            Assert.Equal("Downtown Group", Assert.Single(received.Accounts).Name);
            Assert.Equal("pos.example.com", received.Accounts[0].Products[0].URL);
            Assert.Equal(Products.GEMpos, received.Accounts[0].Products[0].Products);
        }

        [Fact]
        public void JsonSettingsV2_WritesPlainJsonAndSkipsUnknownMembers()
        {
            var site = new SimpleSite { ID = 1000000042, Name = "Main Street" };

            string json = JsonConvert.SerializeObject(site, EnterpriseSetting.JsonSettingsV2);
            // Inserts an unknown "Retired" member after each opening brace, and V2 must read past
            // it without failing.
            var received = JsonConvert.DeserializeObject<SimpleSite>(json.Replace("{", "{\"Retired\":true,"), EnterpriseSetting.JsonSettingsV2);

            Assert.DoesNotContain("$type", json);
            Assert.Equal((1000000042, "Main Street"), (received.ID, received.Name));
        }
    }
}
