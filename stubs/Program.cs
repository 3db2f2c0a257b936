// Stand-in for the ependyseis.gr MIS portal (https://www.ependyseis.gr/mis/), which cannot be reached from here.
// It serves only what frmMain of sEpendyseis_AA51 drives, with the ids, classes, frame names and texts that it uses:
// the login, the MenuFrame/ContentFrame1 frameset, the user's AA 5.1 submissions and the step pages of a submission.
// Saved rows and uploaded files are kept per submission while it runs, shown by its pages, and GET /state returns
// them whole as JSON, with the log of the requests and logins it saw.
// POST /render-delay with a number of milliseconds makes each later step page show its #dataTable that much after it loads.
// Start: dotnet EpendyseisPortal.dll --urls http://127.0.0.1:5080 --user <name> --password <password>
using System.Net;
using System.Text;
using static Portal;

var app = WebApplication.CreateBuilder(args).Build();
string user = app.Configuration["user"] ?? "", password = app.Configuration["password"] ?? "";
var sessions = new HashSet<string>();
var log = new List<string>();
var submissions = new List<Submission> { new(1, "ΑΑ51Β-000123"), new(2, "ΑΑ51Β-000456") };
var gate = new SemaphoreSlim(1);
int renderDelay = 0;
const string Call = "AA 5.1 - ΕΠΕΝΔΥΣΕΙΣ ΠΡΟΛΗΨΗΣ (Β΄ Πρόσκληση)";

app.Use(async (ctx, next) =>
{
    await gate.WaitAsync();
    try
    {
        string path = ctx.Request.Path.Value ?? "/";
        if (path is not ("/state" or "/render-delay")) log.Add(ctx.Request.Method + " " + path);
        if (path is "/" or "/login" or "/state" or "/render-delay" || sessions.Contains(ctx.Request.Cookies["session"] ?? "")) await next();
        else ctx.Response.Redirect("/");
    }
    finally { gate.Release(); }
});

app.MapGet("/", () => Html("Είσοδος", LoginForm("")));
app.MapPost("/login", async (HttpContext ctx) =>
{
    var form = await ctx.Request.ReadFormAsync();
    string name = form["login"].ToString();
    if (user == "" || name != user || form["password"] != password)
    {
        log.Add("login refused: " + name);
        return Html("Είσοδος", LoginForm("<p class=error>Λανθασμένο όνομα χρήστη ή κωδικός πρόσβασης.</p>"));
    }
    log.Add("login: " + name);
    string session = Guid.NewGuid().ToString("N");
    sessions.Add(session);
    ctx.Response.Cookies.Append("session", session);
    return Results.Redirect("/main");
});
app.MapGet("/main", () => Results.Content("<!DOCTYPE html><html><head><meta charset=utf-8><title>ependyseis.gr - MIS</title></head>"
    + "<frameset cols=\"300,*\"><frame name=MenuFrame src=/menu><frame name=ContentFrame1 src=/welcome></frameset></html>", "text/html; charset=utf-8"));
app.MapGet("/menu", (string? call) => Html("Μενού", $"<a href=\"/menu?call=aa51\">{E(Call)}</a>"
    + (call == "aa51" ? "<ul><li><a class=cspbItm href=/submissions target=ContentFrame1>Οι Υποβολές μου</a></li></ul>" : "")));
app.MapGet("/welcome", () => Html("MIS", $"<p>Καλώς ήρθατε, {E(user)}.</p>"));
app.MapGet("/submissions", () => Html("Οι Υποβολές μου", "<table>" + string.Concat(submissions.Select(s =>
    $"<tr><td><a class=IndexGrid_ItemA href=/sub/{s.Id}>{E(s.Code)}</a></td><td>{E(Call)}</td><td>Σε επεξεργασία</td></tr>")) + "</table>"));
app.MapGet("/sub/{id:int}", (int id) => Html(Sub(id).Code, $"<h2>{E(Call)}</h2><p>Υποβολή {E(Sub(id).Code)}</p>"
    + $"<a class=cspbItm href=/sub/{id}>Προβολή</a> <a class=cspbItm href=/sub/{id}/edit>Επεξεργασία</a>"));
app.MapGet("/sub/{id:int}/edit", (int id) => Html("Επεξεργασία", $"<h2>Υποβολή {E(Sub(id).Code)}</h2><table>" + string.Concat(Sub(id).Steps.Select(st =>
    $"<tr><td class=formLabelStyle><a href=/sub/{id}/step/{st.Key}>{E(st.Value.Title)}</a></td></tr>")) + "</table>"));
app.MapGet("/sub/{id:int}/step/{no:int}/{key?}", (int id, int no, string? key) =>
    Html(Sub(id).Steps[no].Title, StepPage(Sub(id), no, key ?? Sub(id).Steps[no].Sections.Keys.First(), renderDelay)));
app.MapPost("/sub/{id:int}/step/{no:int}/{key}", async (HttpContext ctx, int id, int no, string key) =>
{
    var form = await ctx.Request.ReadFormAsync();
    var section = Sub(id).Steps[no].Sections[key];
    int row = int.Parse(form["row"].ToString());
    if (row < section.Rows.Count || (row == section.Rows.Count && row < section.Max))
    {
        if (row == section.Rows.Count) section.Rows.Add(new());
        foreach (var f in section.Fields.Take(section.Width(row))) section.Rows[row][f.Name] = form[f.Name].ToString();
    }
    return Results.Redirect($"/sub/{id}/step/{no}/{key}");
});
app.MapPost("/sub/{id:int}/attach", async (HttpContext ctx, int id) =>
{
    var form = await ctx.Request.ReadFormAsync();
    if (form.Files["file"] is { } file)
    {
        using var content = new MemoryStream();
        await file.CopyToAsync(content);
        Sub(id).Attachments.Add(new(form["DocumentCode"].ToString(), form["Description"].ToString(), form["Comments"].ToString(), file.FileName, content.ToArray()));
    }
    return Results.Redirect($"/sub/{id}/step/8/2.0");
});
app.MapPost("/render-delay", async (HttpContext ctx) => renderDelay = int.Parse(await new StreamReader(ctx.Request.Body).ReadToEndAsync()));
app.MapGet("/state", () => Results.Json(new
{
    log,
    submissions = submissions.Select(s => new
    {
        s.Id, s.Code, s.Attachments,
        Steps = s.Steps.ToDictionary(st => st.Key.ToString(), st => st.Value.Sections.ToDictionary(x => x.Key, x => x.Value.Rows)),
    }),
}));
app.Run();

Submission Sub(int id) => submissions.First(s => s.Id == id);

static IResult Html(string title, string body) => Results.Content(
    $"<!DOCTYPE html><html><head><meta charset=utf-8><title>{E(title)}</title></head><body>{body}</body></html>", "text/html; charset=utf-8");

static string LoginForm(string message) => $"<h2>ependyseis.gr - MIS</h2>{message}<form method=post action=/login>"
    + "<p>Όνομα χρήστη <input id=LoginControl1_txtLoginName name=login></p><p>Κωδικός <input id=LoginControl1_txtPassword name=password type=password></p>"
    + "<input type=submit id=LoginControl1_btnLogin value=Είσοδος></form>";

static string StepPage(Submission s, int no, string key, int delay)
{
    var step = s.Steps[no];
    var section = step.Sections[key];
    string tab = key.Split('.')[0];
    var html = new StringBuilder($"<h2>{E(step.Title)}</h2><p><a id=naviImage1 href=/sub/{s.Id}/edit>Αρχική</a>");
    foreach (var t in step.Sections.Where(x => x.Key.EndsWith(".0")))
        html.Append($" | <a id=naviImage{t.Key.Split('.')[0]} href=/sub/{s.Id}/step/{no}/{t.Key}>{E(t.Value.Title)}</a>");
    html.Append("</p><p>");
    var subTabs = step.Sections.Where(x => x.Key.StartsWith(tab + ".")).ToList();
    if (subTabs.Count > 1)
        foreach (var t in subTabs)
            html.Append($"<a id={step.Container}td{t.Key.Split('.')[1]} href=/sub/{s.Id}/step/{no}/{t.Key}>{E(t.Value.Title)}</a> ");
    html.Append($"</p><h3>{E(section.Title)}</h3>");
    return html + (section.Fields.Length == 0 ? Attachments(s) : Rows(section, $"/sub/{s.Id}/step/{no}/{key}", delay));
}

// A section: its rows in #dataTable, an edit button a row, #addNewRow while rows may be added; edit and add open
// #editTable from the row's template, and its update button posts the row back. After a delay, #dataTable comes in late.
static string Rows(Section section, string action, int delay)
{
    int editable = section.Rows.Count + (section.Rows.Count < section.Max ? 1 : 0);
    var html = new StringBuilder("<table id=dataTable border=1><thead><tr>");
    foreach (var f in section.Fields) html.Append($"<th>{f.Name}</th>");
    html.Append("<th></th></tr></thead><tbody>");
    for (int i = 0; i < section.Rows.Count; i++)
    {
        html.Append("<tr class=viewRow>");
        foreach (var f in section.Fields) html.Append($"<td class={f.Name}>{E(Show(f.List, section.Rows[i].GetValueOrDefault(f.Name, "")))}</td>");
        html.Append($"<td class=edit-button><button type=button onclick=edit({i})>Επεξεργασία</button></td></tr>");
    }
    if (editable > section.Rows.Count)
        html.Append($"<tr id=addNewRow><td class=addnew-button colspan={section.Fields.Length + 1}><button type=button onclick=edit({section.Rows.Count})>Προσθήκη</button></td></tr>");
    html.Append("</tbody></table>");
    if (delay > 0)
        html.Insert(0, "<template id=lateTable>").Append("</template><script>setTimeout(function () { var t = document.getElementById('lateTable'); "
            + $"t.replaceWith(t.content); }}, {delay});</script>");
    html.Append($"<form method=post action={action}><input type=hidden name=row id=row><div id=editArea></div></form>");
    for (int i = 0; i < editable; i++)
    {
        html.Append($"<template id=tpl{i}><table id=editTable>");
        foreach (var f in section.Fields.Take(section.Width(i)))
            html.Append($"<tr><td class={f.Name}>{f.Name} {Control(f, i < section.Rows.Count ? section.Rows[i].GetValueOrDefault(f.Name, "") : "")}</td></tr>");
        html.Append("<tr><td class=update-button><button type=submit>Αποθήκευση</button></td></tr></table></template>");
    }
    return html + "<script>function edit(i) { document.getElementById('row').value = i; "
        + "document.getElementById('editArea').innerHTML = document.getElementById('tpl' + i).innerHTML; }</script>";
}

// The attachment list: a header row and a row per file; the add button opens a new row numbered by the files before it.
static string Attachments(Submission s)
{
    const string P = "step8_uwtContainer__ctl0_tab8_1_";
    string c = $"{P}myListView_ctrl{s.Attachments.Count}_";
    var html = new StringBuilder($"<form method=post enctype=multipart/form-data action=/sub/{s.Id}/attach><table id={P}tablePanel border=1>"
        + "<tr><th>Έγγραφο</th><th>Περιγραφή</th><th>Σχόλια</th><th>Αρχείο</th><th>Μέγεθος</th></tr>");
    foreach (var a in s.Attachments)
        html.Append($"<tr><td>{E(Show(Lists["docs"], a.DocumentCode))}</td><td>{E(a.Description)}</td><td>{E(a.Comments)}</td><td>{E(a.FileName)}</td><td>{a.Size} bytes</td></tr>");
    html.Append($"</table></form><button type=button id={P}btnAdd onclick=\"document.getElementById('{P}tablePanel').insertRow(-1).innerHTML = "
        + "document.getElementById('newRow').innerHTML\">Νέο συνημμένο</button>");
    html.Append($"<template id=newRow><td>{Control(new("DocumentCode", "select", Lists["docs"], c + "cmbADS_DocumentCode"), "")}</td>"
        + $"<td>{Control(new("Description", "input", null, c + "txtADS_Description"), "")}</td><td>{Control(new("Comments", "input", null, c + "txtADS_Comments"), "")}</td>"
        + $"<td><input type=file name=file id={c}fileUpload></td><td><input type=submit id={c}ibtnInsert value=Καταχώρηση></td></template>");
    return html.ToString();
}

record Field(string Name, string Kind, string[][]? List = null, string? Id = null);

record Attachment(string DocumentCode, string Description, string Comments, string FileName, byte[] Content)
{
    public int Size => Content.Length;
}

record Step(string Title, string Container, Dictionary<string, Section> Sections);

class Section(string title, int max, Field[] fields, params int[] widths)
{
    public string Title => title;
    public int Max => max;
    public Field[] Fields => fields;
    public List<Dictionary<string, string>> Rows { get; } = new();
    public int Width(int row) => row < widths.Length ? widths[row] : fields.Length;

    // Rows the portal holds before the user edits them, each as its values separated by '|'.
    public Section Seed(params string[] rows)
    {
        foreach (string[] values in rows.Select(r => r.Split('|')))
            Rows.Add(fields.Take(Width(Rows.Count)).Select((f, i) => (f.Name, i < values.Length ? values[i] : "")).ToDictionary(x => x.Name, x => x.Item2));
        return this;
    }
}

class Submission(int id, string code)
{
    public int Id => id;
    public string Code => code;
    public Dictionary<int, Step> Steps { get; } = Portal.NewSteps();
    public List<Attachment> Attachments { get; } = new();
}

static class Portal
{
    public static readonly Dictionary<string, string[][]> Lists = new()
    {
        ["yesno"] = L("1=Ναι", "2=Όχι"),
        ["legal"] = L("1=Ατομική επιχείρηση", "2=Ομόρρυθμη εταιρεία (Ο.Ε.)", "3=Ετερόρρυθμη εταιρεία (Ε.Ε.)", "4=Ιδιωτική κεφαλαιουχική εταιρεία (Ι.Κ.Ε.)", "5=Ανώνυμη εταιρεία (Α.Ε.)"),
        ["doy"] = L("1104=Δ' ΑΘΗΝΩΝ", "4211=Α' ΘΕΣΣΑΛΟΝΙΚΗΣ", "5321=ΙΩΑΝΝΙΝΩΝ", "8110=ΗΡΑΚΛΕΙΟΥ"),
        ["books"] = L("1=Απλογραφικά βιβλία", "2=Διπλογραφικά βιβλία"),
        ["regions"] = L("EL30=Αττική", "EL52=Κεντρική Μακεδονία", "EL54=Ήπειρος", "EL43=Κρήτη"),
        ["municipalities"] = L("9186=Δήμος Αθηναίων", "9223=Δήμος Θεσσαλονίκης", "9067=Δήμος Ιωαννιτών", "9070=Δήμος Ζίτσας", "9340=Δήμος Ηρακλείου"),
        ["kad"] = L("01.24.10.00=Καλλιέργεια μήλων", "01.41.10.00=Εκτροφή γαλακτοπαραγωγών βοοειδών", "01.45.10.00=Εκτροφή αιγοπροβάτων", "10.51.40.00=Παραγωγή τυριών"),
        ["countries"] = L("GR=Ελλάδα", "CY=Κύπρος", "DE=Γερμανία"),
        ["crops"] = L("1110=Σκληρό σιτάρι", "2240=Μηλιές", "3100=Ελαιόδεντρα", "4200=Βοσκότοποι"),
        ["methods"] = L("1=Συμβατική", "2=Βιολογική", "3=Ολοκληρωμένη διαχείριση"),
        ["actions"] = L("511=Προληπτικές δράσεις σε επίπεδο γεωργικής εκμετάλλευσης", "512=Συλλογικές προληπτικές δράσεις"),
        ["expenses"] = L("11=Αντιχαλαζική προστασία", "12=Αντιπαγετική προστασία", "13=Αντιπλημμυρική προστασία"),
        ["specs"] = L("1=Δίχτυ HDPE με μεταλλικά στηρίγματα", "2=Αντιπαγετικός ανεμιστήρας με κινητήρα πετρελαίου", "3=Τοιχίο αντιστήριξης από οπλισμένο σκυρόδεμα"),
        ["suppliers"] = L("801234567=ΑΓΡΟΤΕΧΝΙΚΗ ΗΠΕΙΡΟΥ Α.Ε.", "802345678=ΘΕΡΜΟΚΗΠΙΑΚΑ ΣΥΣΤΗΜΑΤΑ Ι.Κ.Ε.", "803456789=ΚΑΤΑΣΚΕΥΑΣΤΙΚΗ ΖΙΤΣΑΣ Ο.Ε."),
        ["docs"] = L("01=Καταστατικό ή έναρξη εργασιών", "02=Φορολογική ενημερότητα", "03=Ασφαλιστική ενημερότητα", "04=Προσφορά προμηθευτή"),
    };

    static string[][] L(params string[] items) => items.Select(i => i.Split('=', 2)).ToArray();

    public static string Show(string[][]? list, string value) => list?.FirstOrDefault(o => o[0] == value)?[1] ?? value;

    // Fields as "Name" (input), "Name:textarea" or "Name:list" (a select holding that list).
    static Field[] F(string spec) => spec.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(':')).Select(p =>
        p.Length == 1 ? new Field(p[0], "input") : p[1] == "textarea" ? new Field(p[0], "textarea") : new Field(p[0], "select", Lists[p[1]])).ToArray();

    public static string Control(Field f, string value)
    {
        string attributes = $"name={f.Name}" + (f.Id == null ? "" : $" id={f.Id}");
        return f.Kind switch
        {
            "select" => $"<select {attributes}><option value=\"\"></option>" + string.Concat(f.List!.Select(o =>
                $"<option value=\"{E(o[0])}\"{(o[0] == value ? " selected" : "")}>{E(o[1])}</option>")) + "</select>",
            "textarea" => $"<textarea {attributes}>{E(value)}</textarea>",
            _ => $"<input {attributes} value=\"{E(value)}\">",
        };
    }

    public static string E(string s) => WebUtility.HtmlEncode(s);

    // The steps of a new submission, each with its sections by tab ("3.0") and sub-tab ("4.1").
    public static Dictionary<int, Step> NewSteps() => new()
    {
        [2] = new("ΣΤΟΙΧΕΙΑ ΔΙΚΑΙΟΥΧΟΥ – ΦΟΡΕΑ", "step23_uwtContainer", new()
        {
            ["2.0"] = new("Στοιχεία δικαιούχου", 1, F("P_TaxCode P_LegalNameEng:yesno P_LegalName CNT_DistinctName CNT_FoundingYear CNT_LegalTypeID:legal "
                + "P_TaxOffice_Text:doy CNT_StakodDescription CNT_TaxBookTypeID:books CNT_ActivitiesDescription CI_WebSite:yesno CI_Email_1:textarea "
                + "CNT_DistinctiveTitle:yesno CNT_CivicCompartment:regions CI_PostCode CI_Address CI_City:municipalities CI_Phone_1 CI_Fax_1")),
            ["3.0"] = new("Ημερομηνία έναρξης", 1, F("DateVal1")),
            ["4.0"] = new("Κύρια δραστηριότητα", 1, [new("KadEnumID", "select", Lists["kad"], "selGen"), .. F("StartDate")]),
            ["4.1"] = new("Λοιπές δραστηριότητες", 20, F("KadEnumID:kad StartDate")),
            ["5.0"] = new Section("Έδρα", 1, F("CI_Municipality_Code:municipalities CI_Address CN_Location CI_PostCode CI_Phone_1 CI_Fax_1 CI_Other CI_Email_1")).Seed(""),
            ["6.0"] = new("Νόμιμος εκπρόσωπος", 1, F("CI_LastName CI_FirstName CI_TIN:yesno CI_TaxCode CNT_VAT CI_CountryISO_Code:countries CI_AdtOrPassportNo "
                + "CI_CivicCompartment:regions CI_Municipality_Code:municipalities CI_Address CI_City CI_PostCode CI_Phone_1 CI_MobilePhone CI_Email_1")),
            ["7.0"] = new("Υπεύθυνος επικοινωνίας", 1, F("CI_LastName CI_FirstName CI_TIN:yesno CI_TaxCode CNT_VAT CI_CountryISO_Code:countries CI_AdtOrPassportNo "
                + "CI_CivicCompartment:regions CI_Address CI_City CI_PostCode CI_Phone_1 CI_MobilePhone CI_Email_1")),
        }),
        [3] = new("ΕΙΔΙΚΑ ΣΤΟΙΧΕΙΑ", "", new()
        {
            ["2.0"] = new Section("Ερωτηματολόγιο", 2, F(string.Join(" ", Enumerable.Range(1, 11).Select(i => $"IntVal{i}:yesno Comments{i}:textarea"))), 22, 8).Seed("", ""),
        }),
        [4] = new("ΣΤΟΙΧΕΙΑ ΓΕΩΡΓΙΚΗΣ ΕΚΜΕΤΑΛΛΕΥΣΗΣ", "", new()
        {
            ["2.0"] = new Section("Αγροτεμάχια", 3, F("IsExcluded Location:municipalities NewCode:crops DeploymentSurface OwnershipPct ProductionMethod:methods"))
                .Seed("0|9070|3100|8.2|100|1", "0|9070|1110|25|100|1", "1|9067|4200|40|100|1"),
        }),
        [5] = new("ΣΤΟΙΧΕΙΑ ΤΑΥΤΟΤΗΤΑΣ ΕΠΕΝΔΥΣΗΣ ή ΕΠΙΧΕΙΡΗΜΑΤΙΚΟΥ ΣΧΕΔΙΟΥ", "", new()
        {
            ["2.0"] = new("Τίτλος και τόπος", 1, F("Comments1 Comments2")),
            ["4.0"] = new("Περιγραφή", 1, F("Comments1:textarea")),
        }),
        [6] = new("ΑΙΤΟΥΜΕΝΕΣ ΔΑΠΑΝΕΣ ΕΠΕΝΔΥΤΙΚΟΥ ΣΧΕΔΙΟΥ", "", new()
        {
            ["2.0"] = new("Δαπάνες", 50, F("CE_CallActionID:actions CID_CallExpenseID:expenses CID_Specifications:specs CID_Description:textarea "
                + "CID_SupplierID:suppliers CID_Quantity CID_Value CID_EvaluatorComments")),
        }),
        [7] = new("ΧΡΗΜΑΤΟΔΟΤΙΚΟ ΣΧΗΜΑ ΕΠΕΝΔΥΣΗΣ ή ΕΠΙΧΕΙΡΗΜΑΤΙΚΟΥ ΣΧΕΔΙΟΥ / ΔΕΙΚΤΕΣ", "", new()
        {
            ["2.0"] = new("Χρηματοδοτικό σχήμα", 1, F("PrivateCapital Loan")),
        }),
        [8] = new("ΠΙΝΑΚΑΣ ΣΥΝΗΜΜΕΝΩΝ ΕΓΓΡΑΦΩΝ/ΑΠΟΔΟΧΗ ΟΡΩΝ ΚΑΙ ΠΡΟΫΠΟΘΕΣΕΩΝ", "step8_uwtContainer", new()
        {
            ["2.0"] = new("Συνημμένα έγγραφα", 0, []),
            ["2.1"] = new("Αποδοχή όρων και προϋποθέσεων", 1, F("IntVal1:yesno IntVal2:yesno IntVal3:yesno IntVal4:yesno IntVal5:yesno")),
        }),
    };
}
