/*
 * Loads one FilingJob from the XML file named by the first command-line argument, or from
 * clEAA.xml in the working directory when no argument is given, and prints selected job, company,
 * contact and field values to the console.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using sEAA;

// Reads a clEAA filing job into FilingJob and prints some of its values.
class Program
{
    static void Main(string[] args)
    {
        FilingJob job;
        // The using block closes the file even if Deserialize throws on malformed XML. The cast is
        // needed because Deserialize returns object.
        using (var reader = new StreamReader(args.Length > 0 ? args[0] : "clEAA.xml"))
            job = (FilingJob)new XmlSerializer(typeof(FilingJob)).Deserialize(reader);

        Console.WriteLine("Browser: {0}, speed: {1} ms, user: {2}", job.mBrowser, job.mSpeed, job.mUsername);
        Console.WriteLine("Inventory date: {0}", job.Step01.Details.hmerominiaApografis);
        Console.WriteLine("Company: {0} ({1})", job.Step02.CompanyDetails.P_LegalName, job.Step02.CompanyDetails.P_TaxCode);
        foreach (var kad in job.Step02.ShareholderCards.card02)
            Console.WriteLine("KAD: {0} since {1}", kad.KadEnumID, kad.StartDate);
        Console.WriteLine("Contact: {0} {1}", job.Step02.ContactPerson.CI_FirstName, job.Step02.ContactPerson.CI_LastName);
        foreach (var field in job.Step03.Farming.card01)
            Console.WriteLine("Field {0}: map code {1}, {2} stremmata", field.SerialNumber, field.MapCode, field.Surface);
    }
}
