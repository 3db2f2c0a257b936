using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sEpendyseis_AA51.Tests
{
    public class StartButtonTests
    {
        static readonly ependyseisAA51 Sample = PortalRun.Shipped;

        // Each value of the item is in the row's field of its name, less an "erot02d_1_" prefix (selGen: P_TaxOffice_Text).
        static void AssertRow(object item, JToken row)
        {
            foreach (var property in item.GetType().GetProperties().Where(p => p.PropertyType == typeof(string)))
            {
                string field = property.Name == "selGen" ? "P_TaxOffice_Text" : Regex.Replace(property.Name, @"^erot\d+[a-z]?_\d+_", "");
                Assert.Equal((field, (string)property.GetValue(item)), (field, (string)row[field]));
            }
        }

        [Fact]
        public void TheWindowLogsInAndOpensTheFirstSubmissionForEditing()
        {
            using (var run = new PortalRun())
            {
                File.Delete(PortalRun.LogFile);
                string window = run.Start(run.Settings());
                Assert.Contains("Ependyseis AA51 - v.", window);

                var requests = run.State()["log"].Select(l => (string)l).ToList();
                Assert.Contains("login: " + Sample.mUsername, requests);
                Assert.Contains("GET /sub/1/edit", requests);
                foreach (string line in new[] { "Procedure Started", "Logged In!" })
                {
                    Assert.Contains(line, window);
                    Assert.Contains(line, File.ReadAllText(PortalRun.LogFile));
                }
            }
        }

        [Fact]
        public void StartFillsStep02AndEditsAnExistingMainKad()
        {
            using (var run = new PortalRun())
            {
                var settings = run.Settings();
                settings.Step02 = Sample.Step02;
                run.Start(settings);

                AssertRow(Sample.Step02.itm02, run.Rows(2, "2.0").Single());
                AssertRow(Sample.Step02.itm02b, run.Rows(2, "3.0").Single());
                AssertRow(Sample.Step02.itm02c, run.Rows(2, "4.0").Single());
                JArray otherKads = run.Rows(2, "4.1");
                Assert.Equal(Sample.Step02.itm02c.kad_loipon_drast.Length, otherKads.Count);
                for (int i = 0; i < otherKads.Count; i++)
                    AssertRow(Sample.Step02.itm02c.kad_loipon_drast[i], otherKads[i]);
                AssertRow(Sample.Step02.itm02d, run.Rows(2, "5.0").Single());
                AssertRow(Sample.Step02.itm02e, run.Rows(2, "6.0").Single());
                AssertRow(Sample.Step02.itm02f, run.Rows(2, "7.0").Single());

                var mainKad = new ependyseisStep02Itm02c { erot02c_1_KadEnumID = "01.45.10.00", erot02c_2_StartDate = "01/03/2020" };
                settings.Step02 = new ependyseisStep02 { itm02c = mainKad };
                run.Start(settings);
                AssertRow(mainKad, run.Rows(2, "4.0").Single());
            }
        }

        [Fact]
        public void StartStopsAtAMissingOrMalformedSampleXml()
        {
            using (var run = new PortalRun())
            {
                File.WriteAllText(PortalRun.SampleFile, "<ependyseisAA51><mSpeed>fast</mSpeed></ependyseisAA51>");
                Assert.Contains("MessageBox: Tο αρχείο sample.xml δεν έχει την αναμενόμενη μορφή!", run.Start());

                File.Delete(PortalRun.SampleFile);
                Assert.Contains("MessageBox: Δεν βρέθηκε το αρχείο sample.xml!", run.Start());
                Assert.Contains("Δεν βρέθηκε το αρχείο sample.xml!", File.ReadAllText(PortalRun.LogFile));
                Assert.Empty(run.State()["log"]);
            }
        }
    }
}
