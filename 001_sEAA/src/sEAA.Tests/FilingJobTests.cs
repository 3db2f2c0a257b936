/*
 * Checks that XmlSerializer maps a whole clEAA document onto FilingJob and back. The inline
 * document is read, then serialized again. The same assertions then run on the first read and on a
 * second read of the written XML, so a field that reads but fails to write, or the reverse, makes
 * the test fail.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace sEAA.Tests
{
    public class FilingJobTests
    {
        /// <summary>
        /// The sample fills Step01 to Step03, repeats card01 and Kad_Item elements to exercise
        /// arrays, and leaves itm03, Step04 and Step05 as empty elements.
        /// </summary>
        const string Document = @"<clEAA>
  <mBrowser>chrome</mBrowser><mSpeed>1500</mSpeed><mCloseOnComplete>true</mCloseOnComplete><mUsername>agrotis</mUsername>
  <Step01><itm01><hmerominiaApografis>15/03/2024</hmerominiaApografis><pKrii>2</pKrii><aKrii>3</aKrii><erot01>1</erot01></itm01></Step01>
  <Step02>
    <itm02a><P_LegalName>ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΕΩΡΓΙΟΣ</P_LegalName><P_TaxCode>123456789</P_TaxCode></itm02a>
    <itm02b>
      <card01><CS_LegalName>ΠΑΠΑΔΟΠΟΥΛΟΣ</CS_LegalName><CS_TaxCode>123456789</CS_TaxCode></card01>
      <card02><Kad_Item><KadEnumID>01.41</KadEnumID><StartDate>01/01/2015</StartDate></Kad_Item><Kad_Item><KadEnumID>01.45</KadEnumID></Kad_Item></card02>
      <card03><CNT_StakodDescription>Κτηνοτροφία</CNT_StakodDescription></card03>
      <card04><CI_LastName>ΝΙΚΟΛΑΟΥ</CI_LastName><CI_Fax_1>2651012345</CI_Fax_1></card04>
      <card05><IntVal1>1</IntVal1><Comments2>Καμία</Comments2></card05>
    </itm02b>
    <itm02c><CI_LastName>ΓΕΩΡΓΙΟΥ</CI_LastName><CI_City>Ιωάννινα</CI_City></itm02c>
  </Step02>
  <Step03>
    <itm02>
      <card01><AA>1</AA><MapCode>5204101</MapCode><OwnershipPct>100</OwnershipPct></card01>
      <card01><AA>2</AA><MapCode>5204102</MapCode></card01>
      <card02><AA>1</AA><FarmCode>EL52GR</FarmCode><IsGoatAndSheep>1</IsGoatAndSheep></card02>
      <card03><AA>1</AA><CattleCount>40</CattleCount></card03>
      <card04><AA>1</AA><ProductionMethod>2</ProductionMethod></card04>
    </itm02>
    <itm03 />
  </Step03>
  <Step04 /><Step05 />
</clEAA>";

        /// <summary>
        /// A fresh serializer is built on each call; it reads both the inline document and the text
        /// written back.
        /// </summary>
        static FilingJob Read(TextReader reader) => (FilingJob)new XmlSerializer(typeof(FilingJob)).Deserialize(reader);

        [Fact]
        public void ReadsEverySectionOfAClEAADocumentAndWritesItBack()
        {
            FilingJob job = Read(new StringReader(Document));

            var writer = new StringWriter();
            new XmlSerializer(typeof(FilingJob)).Serialize(writer, job);
            // The root must still be written as clEAA, and the fax must be written under CI_Fax_1
            // even though the test reads it through the Fax property.
            Assert.Contains("<clEAA", writer.ToString());
            Assert.Contains("<CI_Fax_1>2651012345</CI_Fax_1>", writer.ToString());

            foreach (FilingJob j in new[] { job, Read(new StringReader(writer.ToString())) })
            {
                Assert.Equal("chrome", j.mBrowser);
                // mSpeed and mCloseOnComplete must come back typed, as the number 1500 and the
                // bool true, not as text.
                Assert.Equal(1500, j.mSpeed);
                Assert.True(j.mCloseOnComplete);
                Assert.Equal("agrotis", j.mUsername);
                // Step01's itm01 is read through Details; its values stay strings, so the date
                // keeps its slash-separated text.
                Assert.Equal("15/03/2024", j.Step01.Details.hmerominiaApografis);
                Assert.Equal("2", j.Step01.Details.pKrii);
                Assert.Equal("3", j.Step01.Details.aKrii);
                Assert.Equal("1", j.Step01.Details.erot01);
                // Within Step02, itm02a is read as CompanyDetails, itm02b as ShareholderCards and
                // itm02c as ContactPerson.
                Assert.Equal("ΠΑΠΑΔΟΠΟΥΛΟΣ ΓΕΩΡΓΙΟΣ", j.Step02.CompanyDetails.P_LegalName);
                Assert.Equal("123456789", j.Step02.CompanyDetails.P_TaxCode);
                Assert.Equal("ΠΑΠΑΔΟΠΟΥΛΟΣ", j.Step02.ShareholderCards.card01.CS_LegalName);
                // Each Kad_Item inside card02 becomes one array entry, in document order; only the
                // first has a StartDate to check.
                Assert.Equal(new[] { "01.41", "01.45" }, System.Array.ConvertAll(j.Step02.ShareholderCards.card02, k => k.KadEnumID));
                Assert.Equal("01/01/2015", j.Step02.ShareholderCards.card02[0].StartDate);
                Assert.Equal("Κτηνοτροφία", j.Step02.ShareholderCards.card03.CNT_StakodDescription);
                Assert.Equal("ΝΙΚΟΛΑΟΥ", j.Step02.ShareholderCards.card04.CI_LastName);
                Assert.Equal("2651012345", j.Step02.ShareholderCards.card04.Fax);
                Assert.Equal("Καμία", j.Step02.ShareholderCards.card05.Comments2);
                Assert.Equal("Ιωάννινα", j.Step02.ContactPerson.CI_City);
                // The AA element is read as SerialNumber; the two card01 elements give entries 1
                // and 2.
                Assert.Equal(new[] { "1", "2" }, System.Array.ConvertAll(j.Step03.Farming.card01, c => c.SerialNumber));
                Assert.Equal("5204102", j.Step03.Farming.card01[1].MapCode);
                Assert.Equal("100", j.Step03.Farming.card01[0].OwnershipPct);
                Assert.Equal("1", j.Step03.Farming.card02[0].IsGoatAndSheep);
                Assert.Equal("40", j.Step03.Farming.card03[0].CattleCount);
                Assert.Equal("2", j.Step03.Farming.card04[0].ProductionMethod);
                // The empty itm03, Step04 and Step05 elements must still yield objects, not null,
                // after both reads.
                Assert.NotNull(j.Step03.Production);
                Assert.NotNull(j.Step04);
                Assert.NotNull(j.Step05);
            }
        }
    }
}
