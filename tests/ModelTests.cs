/*
 * Checks how AppSession.SetData replaces a session's data, and how JavaScriptSerializer fills the
 * user record classes from a JSON sample.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using Xunit;

namespace Obsalin.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SetDataSwapsResultsAndLogsOnly()
        {
            var session = new AppSession("PropertyCoZw", "Property.co.zw", new AppSettings());
            var targets = session.Targets;
            targets.Add(new LeadTarget());
            // The insert count and a day-old timestamp are set first so the asserts can tell what
            // SetData changes and what it leaves alone.
            session.JmlInsert = 3;
            session.LastUpdate = DateTime.UtcNow.AddDays(-1);
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log() };

            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            // The timestamp must now be within a minute of the current UTC time, so SetData
            // refreshes LastUpdate while Targets and JmlInsert stay as they were.
            Assert.True(DateTime.UtcNow - session.LastUpdate < TimeSpan.FromMinutes(1));
            Assert.Same(targets, session.Targets);
            Assert.Single(session.Targets);
            Assert.Equal(3, session.JmlInsert);
        }

        [Fact]
        public void UserRecordReadsFromJson()
        {
            const string json = @"{""data"":{""about"":""Lettings"",""anonymous"":false,""has_phone"":true,""id"":42,
                ""images"":[{""url"":""a.jpg""},{""url"":""b.jpg""}],""is_banned"":false,""is_business"":true,
                ""is_phone_visible"":true,""lang"":""en"",""locations"":[{""name"":""Harare""}],""name"":""Agent"",
                ""name_provided"":true,""phone"":""0771234567"",""showroom_address"":{""city"":""Harare""},
                ""verification_status"":""verified""}}";

            // JavaScriptSerializer matches JSON keys to member names, so the snake_case members
            // line up with the keys. Nested objects are only checked for presence.
            var data = new JavaScriptSerializer().Deserialize<ZooplaCoUkUser>(json).data;

            Assert.Equal("Lettings", data.about);
            Assert.Equal(42, data.id);
            Assert.True(data.has_phone && data.is_business && data.is_phone_visible && data.name_provided);
            Assert.False(data.anonymous || data.is_banned);
            Assert.Equal("en", data.lang);
            Assert.Equal("Agent", data.name);
            Assert.Equal("0771234567", data.phone);
            Assert.Equal("verified", data.verification_status);
            Assert.Equal(2, data.images.Length);
            Assert.NotNull(data.showroom_address);
            Assert.NotNull(data.locations);
        }
    }
}
