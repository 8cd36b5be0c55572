/*
 * Checks two HandyTicketDE parts on their own, without starting the app: how an HTDConfiguration
 * picks KVP and PV for a stop id, and how HTDPurchaseIDResponseHandler reads a request id or an
 * error from a response envelope.
 */
using System.Collections.Generic;
using HandyTicketDE;
using Xunit;

namespace VelnoTra.Tests
{
    public class HandyTicketRulesTests
    {
        /// <summary>
        /// The configuration's own values are KVP 7 and PV 3. Stop ids from 20050000 to 20059999
        /// map to KVP 21 and PV 1 instead.
        /// </summary>
        static HTDConfiguration Configuration() => new HTDConfiguration
        {
            KVP = 7,
            PV = 3,
            StopIDToKVPEntries = new List<HTDConfiguration.StopID2KVPEntry>
            {
                new HTDConfiguration.StopID2KVPEntry { KVP = 21, PV = 1, FromStopID = 20050000, ToStopID = 20059999 },
            },
        };

        /// <summary>
        /// The cases are an id inside the range, the first id just past its upper end, and a
        /// non-numeric id. The last two both fall back to the configuration's values rather than
        /// failing.
        /// </summary>
        [Theory]
        [InlineData("20050123", 21, 1)]
        [InlineData("20060000", 7, 3)]
        [InlineData("de:05913:123", 7, 3)]
        public void KvpAndPvComeFromTheStopRangeElseFromTheConfiguration(string stopId, int kvp, int pv)
        {
            var configuration = Configuration();

            Assert.Equal(kvp, configuration.GetKVPFor(stopId));
            Assert.Equal(pv, configuration.GetPVFor(stopId));
        }

        [Fact]
        public void PurchaseIdResponseGivesRequestIdOrError()
        {
            var ok = new HTDPurchaseIDResponseHandler();
            ok.ParseResponse("<Envelope><Body><response><requestID>R-42</requestID></response></Body></Envelope>");
            Assert.Equal("R-42", ok.RequestId);
            // Without an errorID element, ErrorId stays at -1.
            Assert.Equal(-1, ok.ErrorId);

            var error = new HTDPurchaseIDResponseHandler();
            error.ParseResponse("<Envelope><Body><response><errorID>12</errorID><errorText>gebiet fehlt</errorText></response></Body></Envelope>");
            Assert.Equal(12, error.ErrorId);
            Assert.Equal("gebiet fehlt", error.ErrorText);
            Assert.Null(error.RequestId);

            // An errorID that is not a number leaves ErrorId at -1.
            var notANumber = new HTDPurchaseIDResponseHandler();
            notANumber.ParseResponse("<Envelope><errorID>x1</errorID></Envelope>");
            Assert.Equal(-1, notANumber.ErrorId);
        }
    }
}
