using System;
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
        /// <summary>
        /// This is the same object PortalRun deserialized once for the whole test process.
        /// </summary>
        static readonly ependyseisAA51 Sample = PortalRun.Shipped;

        // Each value of the item is in the row's field of its name, less an "erot02d_1_" prefix (selGen: P_TaxOffice_Text).
        static void AssertRow(object item, JToken row, string skip = null)
        {
            foreach (var property in item.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.Name != skip))
            {
                // A property named selGen is checked against P_TaxOffice_Text. Any other name
                // loses a prefix such as erot02c_1_, so erot02c_1_KadEnumID is checked against the
                // row's KadEnumID field.
                string field = property.Name == "selGen" ? "P_TaxOffice_Text" : Regex.Replace(property.Name, @"^erot\d+[a-z]?_\d+_", "");
                // The field name goes into both tuples, so a failure message shows which field
                // differed; a field the row lacks reads as null.
                Assert.Equal((field, (string)property.GetValue(item)), (field, (string)row[field]));
            }
        }

        [Fact]
        public void TheWindowLogsInAndOpensTheFirstSubmissionForEditing()
        {
            using (var run = new PortalRun())
            {
                // The log file is deleted first, so the later checks see only the lines this run
                // writes.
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

                // Single requires each one-row section to hold exactly one saved row after the
                // run.
                AssertRow(Sample.Step02.itm02, run.Rows(2, "2.0").Single());
                AssertRow(Sample.Step02.itm02b, run.Rows(2, "3.0").Single());
                AssertRow(Sample.Step02.itm02c, run.Rows(2, "4.0").Single());
                JArray otherKads = run.Rows(2, "4.1");
                // Other activities must gain one row per kad_loipon_drast entry, in the same
                // order.
                Assert.Equal(Sample.Step02.itm02c.kad_loipon_drast.Length, otherKads.Count);
                for (int i = 0; i < otherKads.Count; i++)
                    AssertRow(Sample.Step02.itm02c.kad_loipon_drast[i], otherKads[i]);
                AssertRow(Sample.Step02.itm02d, run.Rows(2, "5.0").Single());
                AssertRow(Sample.Step02.itm02e, run.Rows(2, "6.0").Single());
                AssertRow(Sample.Step02.itm02f, run.Rows(2, "7.0").Single());

                // The second run sends only a new main activity to a page that shows its table
                // late (2000 ms). Single then requires the existing 4.0 row to be overwritten
                // rather than a second row added.
                var mainKad = new ependyseisStep02Itm02c { erot02c_1_KadEnumID = "01.45.10.00", erot02c_2_StartDate = "01/03/2020" };
                settings.Step02 = new ependyseisStep02 { itm02c = mainKad };
                run.RenderDelay(2000);
                run.Start(settings);
                AssertRow(mainKad, run.Rows(2, "4.0").Single());
            }
        }

        [Fact]
        public void StartFillsBothStep03QuestionnaireRows()
        {
            using (var run = PortalRun.Started(settings => settings.Step03 = Sample.Step03))
            {
                JArray rows = run.Rows(3, "2.0");
                // Properties ending in b belong to the second questionnaire row. For example,
                // Comments2b is checked against row 1's Comments2, and Comments2 against row 0's.
                foreach (var property in typeof(ependyseisStep03Itm03).GetProperties())
                {
                    bool second = property.Name.EndsWith("b");
                    string field = property.Name.TrimEnd('b');
                    Assert.Equal((field, (string)property.GetValue(Sample.Step03.itm03)), (field, (string)rows[second ? 1 : 0][field]));
                }
            }
        }

        [Fact]
        public void StartEditsTheNthFarmRowWithTheNthStep04Item()
        {
            using (var run = PortalRun.Started(settings => settings.Step04 = Sample.Step04))
            {
                // The farm rows exist before the run, so item i must land in row i, which is an
                // edit rather than an addition.
                JArray rows = run.Rows(4, "2.0");
                for (int i = 0; i < Sample.Step04.Length; i++)
                    AssertRow(Sample.Step04[i], rows[i]);
            }
        }

        [Fact]
        public void StartFillsStep05OnBothTabs()
        {
            using (var run = PortalRun.Started(settings => settings.Step05 = Sample.Step05))
            {
                JToken identity = run.Rows(5, "2.0").Single();
                Assert.Equal(Sample.Step05.itm05.Comments1, (string)identity["Comments1"]);
                Assert.Equal(Sample.Step05.itm05.Comments2, (string)identity["Comments2"]);
                // Comments1b goes to the Comments1 field of the second tab (4.0), not to the first
                // tab's row.
                Assert.Equal(Sample.Step05.itm05.Comments1b, (string)run.Rows(5, "4.0").Single()["Comments1"]);
            }
        }

        [Fact]
        public void StartAddsAnExpenseRowPerStep06Item()
        {
            using (var run = PortalRun.Started(settings => settings.Step06 = Sample.Step06))
            {
                JArray rows = run.Rows(6, "2.0");
                Assert.Equal(Sample.Step06.Length, rows.Count);
                for (int i = 0; i < rows.Count; i++)
                    AssertRow(Sample.Step06[i], rows[i], nameof(ependyseisItm06.CID_Specifications));
                Assert.Equal(new[] { "1", "2" }, rows.Select(r => (string)r["CID_Specifications"]));

                var settings = run.Settings();
                settings.Step06 = new[] { Sample.Step06[0] };
                run.RenderDelay(2000);
                // A second run with the first item alone, against a late-showing table, must
                // append it as a third row at index 2, after the two saved before.
                run.Start(settings);
                AssertRow(Sample.Step06[0], run.Rows(6, "2.0")[2], nameof(ependyseisItm06.CID_Specifications));
            }
        }

        [Fact]
        public void StartFillsStep07()
        {
            // The last argument makes every step page show its table 2000 ms after load, so the
            // program has to wait for it.
            using (var run = PortalRun.Started(settings => settings.Step07 = Sample.Step07, 2000))
            {
                AssertRow(Sample.Step07.itm07, run.Rows(7, "2.0").Single());
            }
        }

        [Fact]
        public void StartUploadsEveryStep08AttachmentAndAcceptsTheTerms()
        {
            // The sample names attachment files relative to the exe folder, so they are made
            // absolute here before sample.xml is written.
            foreach (var item in Sample.Step08.itm08)
                item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUpload = Path.Combine(PortalRun.Dir, item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUpload);
            using (var run = PortalRun.Started(settings => settings.Step08 = Sample.Step08, 2000))
            {
                // Attachments are compared in upload order. The saved content is base64 in the
                // JSON and must equal the file's bytes.
                var attachments = (JArray)run.State()["submissions"][0]["attachments"];
                Assert.Equal(Sample.Step08.itm08.Length, attachments.Count);
                for (int i = 0; i < attachments.Count; i++)
                {
                    var item = Sample.Step08.itm08[i];
                    Assert.Equal(item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_cmbADS_DocumentCode, (string)attachments[i]["documentCode"]);
                    Assert.Equal(item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_Description, (string)attachments[i]["description"]);
                    Assert.Equal(item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_Comments, (string)attachments[i]["comments"]);
                    Assert.Equal(Path.GetFileName(item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUpload), (string)attachments[i]["fileName"]);
                    Assert.Equal(File.ReadAllBytes(item.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUpload),
                        Convert.FromBase64String((string)attachments[i]["content"]));
                }
                AssertRow(Sample.Step08.itm08b, run.Rows(8, "2.1").Single());
            }
        }

        [Fact]
        public void StartStopsAtAMissingOrMalformedSampleXml()
        {
            using (var run = new PortalRun())
            {
                // The mSpeed value is not a number, so reading sample.xml fails and a message box
                // must report the wrong format.
                File.WriteAllText(PortalRun.SampleFile, "<ependyseisAA51><mSpeed>fast</mSpeed></ependyseisAA51>");
                Assert.Contains("MessageBox: Tο αρχείο sample.xml δεν έχει την αναμενόμενη μορφή!", run.Start());

                File.Delete(PortalRun.SampleFile);
                Assert.Contains("MessageBox: Δεν βρέθηκε το αρχείο sample.xml!", run.Start());
                Assert.Contains("Δεν βρέθηκε το αρχείο sample.xml!", File.ReadAllText(PortalRun.LogFile));
                // An empty portal log shows that neither bad sample.xml led to any request to the
                // portal.
                Assert.Empty(run.State()["log"]);
            }
        }
    }
}
