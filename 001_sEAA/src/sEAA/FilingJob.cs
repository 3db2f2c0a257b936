/*
 * Maps one XML document, with root element clEAA, onto a tree of plain objects that
 * System.Xml.Serialization.XmlSerializer can read and write. FilingJob holds the top-level
 * settings as simple values and five step objects, Step01 to Step05, and each step nests further
 * records, single cards or arrays of cards. The serializer walks this tree through public
 * read/write properties, so the private backing fields never appear in the XML. Element names come
 * from the property names unless an XmlElement or XmlArrayItem attribute renames them. No member
 * here validates or converts anything: every getter returns its field and every setter stores the
 * value it is given, so all checking falls to the code that fills or reads these objects.
 */
using System.Xml.Serialization;

namespace sEAA {

    /// <summary>
    /// Root of the graph. XmlRoot maps it to element clEAA with no namespace, so Deserialize throws
    /// an InvalidOperationException for a document whose root has another name or a namespace.
    /// IsNullable=false keeps a null root from being written as an xsi:nil element.
    /// AnonymousType=true stops the type from being emitted as a named schema type but leaves
    /// element names unchanged. Serializable and DesignerCategory have no effect on XmlSerializer
    /// output. The serializer creates instances through the implicit public parameterless
    /// constructor, so a constructor with parameters can only be added alongside a parameterless
    /// one.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("clEAA", Namespace="", IsNullable=false)]
    public class FilingJob {
        
        /// <summary>
        /// Like every string field here it starts null. A null string property is left out when
        /// writing, so after a round trip a missing element and a null value cannot be told apart.
        /// </summary>
        private string mUserInfoField;
        
        private string mBrowserField;
        
        /// <summary>
        /// Unsigned 16-bit, so the element text must parse as a whole number from 0 to 65535. A
        /// value such as 65536 or -1 makes Deserialize throw an InvalidOperationException that
        /// wraps the parse error. If the element is missing, the value stays 0.
        /// </summary>
        private ushort mSpeedField;
        
        /// <summary>
        /// Read as xsd:boolean text, which accepts true, false, 1 and 0. Any other text makes
        /// deserialization fail, and a missing element leaves false.
        /// </summary>
        private bool mCloseOnCompleteField;
        
        private string mUsernameField;
        
        /// <summary>
        /// Written as plain element text named mPassword, the same as every other string property.
        /// </summary>
        private string mPasswordField;
        
        /// <summary>
        /// mDBServerName, mDBName and mDBUserName are written as three sibling string elements.
        /// mDBPassword, declared below, is the only database setting that is not a string.
        /// </summary>
        private string mDBServerNameField;
        
        private string mDBNameField;
        
        private string mDBUserNameField;
        
        /// <summary>
        /// Declared as object, which changes how it is written. The element carries an xsi:type
        /// attribute that names the runtime type, for example xsd:string when the value is a
        /// string. If the value has a runtime type the serializer was not told about, Serialize
        /// throws an InvalidOperationException.
        /// </summary>
        private object mDBPasswordField;
        
        /// <summary>
        /// Same parsing rules as mCloseOnComplete: true, false, 1 or 0, and false when the element
        /// is absent.
        /// </summary>
        private bool mAutostartField;
        
        /// <summary>
        /// Each step field starts null. A null step is left out when writing and stays null after
        /// reading a document that lacks it, so code that walks Step01.Details or any deeper path
        /// needs a null check at every level.
        /// </summary>
        private clAA63Step01 step01Field;
        
        private clAA63Step02 step02Field;
        
        private clAA63Step03 step03Field;
        
        private clAA63Step04 step04Field;
        
        private clAA63Step05 step05Field;
        
        /// <summary>
        /// FilingJob property names become element names exactly as written, leading m included,
        /// and the match is case-sensitive. Renaming any property here changes the XML that is
        /// written. Older documents then stop filling that property, with no error, because unknown
        /// elements are skipped on reading.
        /// </summary>
        public string mUserInfo {
            get {
                return this.mUserInfoField;
            }
            set {
                this.mUserInfoField = value;
            }
        }
        
        public string mBrowser {
            get {
                return this.mBrowserField;
            }
            set {
                this.mBrowserField = value;
            }
        }
        
        public ushort mSpeed {
            get {
                return this.mSpeedField;
            }
            set {
                this.mSpeedField = value;
            }
        }
        
        public bool mCloseOnComplete {
            get {
                return this.mCloseOnCompleteField;
            }
            set {
                this.mCloseOnCompleteField = value;
            }
        }
        
        public string mUsername {
            get {
                return this.mUsernameField;
            }
            set {
                this.mUsernameField = value;
            }
        }
        
        public string mPassword {
            get {
                return this.mPasswordField;
            }
            set {
                this.mPasswordField = value;
            }
        }
        
        public string mDBServerName {
            get {
                return this.mDBServerNameField;
            }
            set {
                this.mDBServerNameField = value;
            }
        }
        
        public string mDBName {
            get {
                return this.mDBNameField;
            }
            set {
                this.mDBNameField = value;
            }
        }
        
        public string mDBUserName {
            get {
                return this.mDBUserNameField;
            }
            set {
                this.mDBUserNameField = value;
            }
        }
        
        /// <summary>
        /// Because the getter returns object, a reader has to check the runtime type. An element
        /// carrying xsi:type xsd:string reads back as a string, and an element with no xsi:type
        /// reads back as an XmlNode array rather than text.
        /// </summary>
        public object mDBPassword {
            get {
                return this.mDBPasswordField;
            }
            set {
                this.mDBPasswordField = value;
            }
        }
        
        public bool mAutostart {
            get {
                return this.mAutostartField;
            }
            set {
                this.mAutostartField = value;
            }
        }
        
        /// <summary>
        /// Step01 to Step05 have no XmlElement attribute, so their elements are named Step01 to
        /// Step05 and sit directly under clEAA. The itm-prefixed names appear one level further
        /// down, inside the step classes.
        /// </summary>
        public clAA63Step01 Step01 {
            get {
                return this.step01Field;
            }
            set {
                this.step01Field = value;
            }
        }
        
        public clAA63Step02 Step02 {
            get {
                return this.step02Field;
            }
            set {
                this.step02Field = value;
            }
        }
        
        public clAA63Step03 Step03 {
            get {
                return this.step03Field;
            }
            set {
                this.step03Field = value;
            }
        }
        
        public clAA63Step04 Step04 {
            get {
                return this.step04Field;
            }
            set {
                this.step04Field = value;
            }
        }
        
        public clAA63Step05 Step05 {
            get {
                return this.step05Field;
            }
            set {
                this.step05Field = value;
            }
        }
    }

    /// <summary>
    /// A wrapper whose only content is Details. This extra level puts the detail fields two
    /// elements below Step01; hmerominiaApografis, for example, is read from
    /// Step01/itm01/hmerominiaApografis.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step01 {
        
        private StepOneDetails detailsField;
        
        /// <summary>
        /// Renames the element, so the XML uses itm01. An element named Details would be skipped on
        /// reading and leave this property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("itm01")]
        public StepOneDetails Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    /// <summary>
    /// Eleven string properties with no parsing. Values that look like dates or numbers, such as
    /// hmerominiaApografis, keep whatever text the XML held, in whatever format. The element names
    /// come from the properties. The order of the private fields, where erot01 and erot02 come
    /// first, has no effect on the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class StepOneDetails {
        
        private string erot01Field;
        
        private string erot02Field;
        
        private string hmerominiaApografisField;
        
        private string pAnoEtousField;
        
        private string pKriiField;
        
        private string pKatoEtousField;
        
        private string pLipaField;
        
        private string aAnoEtousField;
        
        private string aKriiField;
        
        private string aKatoEtousField;
        
        private string aLipaField;
        
        public string hmerominiaApografis {
            get {
                return this.hmerominiaApografisField;
            }
            set {
                this.hmerominiaApografisField = value;
            }
        }
        
        /// <summary>
        /// The p-prefixed and a-prefixed properties form two groups of four with matching suffixes:
        /// AnoEtous, Krii, KatoEtous and Lipa. Each property is independent, and nothing here
        /// checks one group against the other or requires both to be present.
        /// </summary>
        public string pAnoEtous {
            get {
                return this.pAnoEtousField;
            }
            set {
                this.pAnoEtousField = value;
            }
        }
        
        public string pKrii {
            get {
                return this.pKriiField;
            }
            set {
                this.pKriiField = value;
            }
        }
        
        public string pKatoEtous {
            get {
                return this.pKatoEtousField;
            }
            set {
                this.pKatoEtousField = value;
            }
        }
        
        public string pLipa {
            get {
                return this.pLipaField;
            }
            set {
                this.pLipaField = value;
            }
        }
        
        public string aAnoEtous {
            get {
                return this.aAnoEtousField;
            }
            set {
                this.aAnoEtousField = value;
            }
        }
        
        public string aKrii {
            get {
                return this.aKriiField;
            }
            set {
                this.aKriiField = value;
            }
        }
        
        public string aKatoEtous {
            get {
                return this.aKatoEtousField;
            }
            set {
                this.aKatoEtousField = value;
            }
        }
        
        public string aLipa {
            get {
                return this.aLipaField;
            }
            set {
                this.aLipaField = value;
            }
        }
        
        public string erot01 {
            get {
                return this.erot01Field;
            }
            set {
                this.erot01Field = value;
            }
        }
        
        public string erot02 {
            get {
                return this.erot02Field;
            }
            set {
                this.erot02Field = value;
            }
        }
    }

    /// <summary>
    /// Groups three records under Step02 and renames each one: CompanyDetails is written as itm02a,
    /// ShareholderCards as itm02b and ContactPerson as itm02c. Any of the three may be null and is
    /// then left out of the output.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step02 {
        
        private CompanyDetails companyDetailsField;
        
        private ShareholderCards shareholderCardsField;
        
        private ContactPerson contactPersonField;
        
        [System.Xml.Serialization.XmlElementAttribute("itm02a")]
        public CompanyDetails CompanyDetails {
            get {
                return this.companyDetailsField;
            }
            set {
                this.companyDetailsField = value;
            }
        }
        
        /// <summary>
        /// ShareholderCards mixes single cards with one list. Its card02 is the only wrapped array
        /// anywhere in the graph.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("itm02b")]
        public ShareholderCards ShareholderCards {
            get {
                return this.shareholderCardsField;
            }
            set {
                this.shareholderCardsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("itm02c")]
        public ContactPerson ContactPerson {
            get {
                return this.contactPersonField;
            }
            set {
                this.contactPersonField = value;
            }
        }
    }

    /// <summary>
    /// Nine string properties, each written under its own name. The same CI_ names also appear in
    /// clAA63Step02Itm02bCard04 and ContactPerson, but each class keeps its own copy, and nothing
    /// links or synchronises values between them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CompanyDetails {
        
        private string p_LegalNameField;
        
        private string p_LegalNameEngField;
        
        private string p_TaxCodeField;
        
        private string cNT_InStockMarketField;
        
        private string cNT_TaxBookTypeIDField;
        
        private string cI_Phone_1Field;
        
        private string cNT_CivicCompartmentField;
        
        private string cI_AddressField;
        
        private string cI_PostCodeField;
        
        public string P_LegalName {
            get {
                return this.p_LegalNameField;
            }
            set {
                this.p_LegalNameField = value;
            }
        }
        
        public string P_LegalNameEng {
            get {
                return this.p_LegalNameEngField;
            }
            set {
                this.p_LegalNameEngField = value;
            }
        }
        
        /// <summary>
        /// Kept as text, so leading zeros are preserved exactly as read. Converting it to a number
        /// and back would turn 012345678 into 12345678.
        /// </summary>
        public string P_TaxCode {
            get {
                return this.p_TaxCodeField;
            }
            set {
                this.p_TaxCodeField = value;
            }
        }
        
        /// <summary>
        /// A string, not a bool, so it holds whatever token the XML uses and no xsd:boolean parsing
        /// or failure applies.
        /// </summary>
        public string CNT_InStockMarket {
            get {
                return this.cNT_InStockMarketField;
            }
            set {
                this.cNT_InStockMarketField = value;
            }
        }
        
        public string CNT_TaxBookTypeID {
            get {
                return this.cNT_TaxBookTypeIDField;
            }
            set {
                this.cNT_TaxBookTypeIDField = value;
            }
        }
        
        public string CI_Phone_1 {
            get {
                return this.cI_Phone_1Field;
            }
            set {
                this.cI_Phone_1Field = value;
            }
        }
        
        public string CNT_CivicCompartment {
            get {
                return this.cNT_CivicCompartmentField;
            }
            set {
                this.cNT_CivicCompartmentField = value;
            }
        }
        
        public string CI_Address {
            get {
                return this.cI_AddressField;
            }
            set {
                this.cI_AddressField = value;
            }
        }
        
        public string CI_PostCode {
            get {
                return this.cI_PostCodeField;
            }
            set {
                this.cI_PostCodeField = value;
            }
        }
    }

    /// <summary>
    /// Holds five cards. card01, card03, card04 and card05 are single objects written as elements
    /// with those lowercase names, and card02 is a list. The names must match the XML in case
    /// exactly; for example, Card01 would be skipped.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ShareholderCards {
        
        private clAA63Step02Itm02bCard01 card01Field;
        
        /// <summary>
        /// An array rather than a List, so adding an entry means building a new array and assigning
        /// it through card02.
        /// </summary>
        private clAA63Step02Itm02bKad_Item[] card02Field;
        
        private clAA63Step02Itm02bCard03 card03Field;
        
        private clAA63Step02Itm02bCard04 card04Field;
        
        private clAA63Step02Itm02bCard05 card05Field;
        
        public clAA63Step02Itm02bCard01 card01 {
            get {
                return this.card01Field;
            }
            set {
                this.card01Field = value;
            }
        }
        
        /// <summary>
        /// Without XmlElement on the property, the array gets a wrapper: one card02 element with
        /// one Kad_Item child per entry, so two entries produce card02 holding two Kad_Item
        /// elements. IsNullable=false makes the serializer skip null entries instead of writing
        /// xsi:nil, so nulls in the array do not survive a round trip. A null array leaves card02
        /// out; an empty array writes an empty card02 element and reads back as a zero-length
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Kad_Item", IsNullable=false)]
        public clAA63Step02Itm02bKad_Item[] card02 {
            get {
                return this.card02Field;
            }
            set {
                this.card02Field = value;
            }
        }
        
        public clAA63Step02Itm02bCard03 card03 {
            get {
                return this.card03Field;
            }
            set {
                this.card03Field = value;
            }
        }
        
        public clAA63Step02Itm02bCard04 card04 {
            get {
                return this.card04Field;
            }
            set {
                this.card04Field = value;
            }
        }
        
        public clAA63Step02Itm02bCard05 card05 {
            get {
                return this.card05Field;
            }
            set {
                this.card05Field = value;
            }
        }
    }

    /// <summary>
    /// Twenty-four string properties with the CS_ prefix, each written under its own name. Dates,
    /// codes and flags such as CS_BirthDate, CS_Gender and CS_HasManagmentPosition are free text
    /// here and are neither parsed nor checked. The spelling Managment is part of three element
    /// names, so changing it would change the XML that is written and read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step02Itm02bCard01 {
        
        private string cS_GenderField;
        
        private string cS_LegalNameField;
        
        private string cS_FirstNameField;
        
        private string cS_ExtraFatherNameField;
        
        private string cS_BirthDateField;
        
        private string cS_IdentityNoField;
        
        private string cS_ShareholderPositionField;
        
        private string cS_TaxCodeField;
        
        private string cS_TaxOfficeIDField;
        
        private string cS_RelativeStudiesInfoField;
        
        private string cS_CompanyRegistrationNoField;
        
        private string cS_CompSubjectField;
        
        private string cS_TypeField;
        
        private string cS_ActivityTextField;
        
        private string cS_MaritalStatusField;
        
        private string cS_Municipality_CodeField;
        
        private string cS_AddressField;
        
        private string cS_PostCodeField;
        
        private string cS_Phone_1Field;
        
        private string cS_MobilePhoneField;
        
        private string cS_Email_1Field;
        
        private string cS_ManagmentPositionField;
        
        private string cS_HasManagmentPositionField;
        
        private string cS_ManagmentPositionOtherField;
        
        public string CS_Gender {
            get {
                return this.cS_GenderField;
            }
            set {
                this.cS_GenderField = value;
            }
        }
        
        public string CS_LegalName {
            get {
                return this.cS_LegalNameField;
            }
            set {
                this.cS_LegalNameField = value;
            }
        }
        
        public string CS_FirstName {
            get {
                return this.cS_FirstNameField;
            }
            set {
                this.cS_FirstNameField = value;
            }
        }
        
        public string CS_ExtraFatherName {
            get {
                return this.cS_ExtraFatherNameField;
            }
            set {
                this.cS_ExtraFatherNameField = value;
            }
        }
        
        /// <summary>
        /// Holds the raw text from the XML. Any caller that turns it into a DateTime has to choose
        /// the format itself, and the value written back is whatever string was last assigned.
        /// </summary>
        public string CS_BirthDate {
            get {
                return this.cS_BirthDateField;
            }
            set {
                this.cS_BirthDateField = value;
            }
        }
        
        public string CS_IdentityNo {
            get {
                return this.cS_IdentityNoField;
            }
            set {
                this.cS_IdentityNoField = value;
            }
        }
        
        public string CS_ShareholderPosition {
            get {
                return this.cS_ShareholderPositionField;
            }
            set {
                this.cS_ShareholderPositionField = value;
            }
        }
        
        public string CS_TaxCode {
            get {
                return this.cS_TaxCodeField;
            }
            set {
                this.cS_TaxCodeField = value;
            }
        }
        
        public string CS_TaxOfficeID {
            get {
                return this.cS_TaxOfficeIDField;
            }
            set {
                this.cS_TaxOfficeIDField = value;
            }
        }
        
        public string CS_RelativeStudiesInfo {
            get {
                return this.cS_RelativeStudiesInfoField;
            }
            set {
                this.cS_RelativeStudiesInfoField = value;
            }
        }
        
        public string CS_CompanyRegistrationNo {
            get {
                return this.cS_CompanyRegistrationNoField;
            }
            set {
                this.cS_CompanyRegistrationNoField = value;
            }
        }
        
        public string CS_CompSubject {
            get {
                return this.cS_CompSubjectField;
            }
            set {
                this.cS_CompSubjectField = value;
            }
        }
        
        public string CS_Type {
            get {
                return this.cS_TypeField;
            }
            set {
                this.cS_TypeField = value;
            }
        }
        
        public string CS_ActivityText {
            get {
                return this.cS_ActivityTextField;
            }
            set {
                this.cS_ActivityTextField = value;
            }
        }
        
        public string CS_MaritalStatus {
            get {
                return this.cS_MaritalStatusField;
            }
            set {
                this.cS_MaritalStatusField = value;
            }
        }
        
        public string CS_Municipality_Code {
            get {
                return this.cS_Municipality_CodeField;
            }
            set {
                this.cS_Municipality_CodeField = value;
            }
        }
        
        public string CS_Address {
            get {
                return this.cS_AddressField;
            }
            set {
                this.cS_AddressField = value;
            }
        }
        
        public string CS_PostCode {
            get {
                return this.cS_PostCodeField;
            }
            set {
                this.cS_PostCodeField = value;
            }
        }
        
        public string CS_Phone_1 {
            get {
                return this.cS_Phone_1Field;
            }
            set {
                this.cS_Phone_1Field = value;
            }
        }
        
        public string CS_MobilePhone {
            get {
                return this.cS_MobilePhoneField;
            }
            set {
                this.cS_MobilePhoneField = value;
            }
        }
        
        public string CS_Email_1 {
            get {
                return this.cS_Email_1Field;
            }
            set {
                this.cS_Email_1Field = value;
            }
        }
        
        public string CS_ManagmentPosition {
            get {
                return this.cS_ManagmentPositionField;
            }
            set {
                this.cS_ManagmentPositionField = value;
            }
        }
        
        /// <summary>
        /// A string, so the flag takes whatever form the XML or the caller supplies.
        /// CS_ManagmentPosition and CS_ManagmentPositionOther are separate strings, and nothing
        /// here keeps them consistent with this flag.
        /// </summary>
        public string CS_HasManagmentPosition {
            get {
                return this.cS_HasManagmentPositionField;
            }
            set {
                this.cS_HasManagmentPositionField = value;
            }
        }
        
        public string CS_ManagmentPositionOther {
            get {
                return this.cS_ManagmentPositionOtherField;
            }
            set {
                this.cS_ManagmentPositionOtherField = value;
            }
        }
    }

    /// <summary>
    /// One entry of ShareholderCards.card02, written as a Kad_Item element with KadEnumID and
    /// StartDate children. Both are strings, so StartDate keeps its text form. A non-null entry
    /// whose two properties are both null still produces an empty Kad_Item element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step02Itm02bKad_Item {
        
        private string kadEnumIDField;
        
        private string startDateField;
        
        public string KadEnumID {
            get {
                return this.kadEnumIDField;
            }
            set {
                this.kadEnumIDField = value;
            }
        }
        
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
    }

    /// <summary>
    /// Twelve CNT_ string properties written under their own names. Paired values such as
    /// CNT_KyklosErgasionN1 and CNT_KyklosErgasionN2 are stored side by side as text, so any
    /// numeric content goes unparsed. On reading, an empty element gives an empty string and a
    /// missing element gives null, which a caller that converts these values has to handle
    /// separately.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step02Itm02bCard03 {
        
        private string cNT_LegalTypeOnSubmitIDField;
        
        private string cNT_NameAfterChangeField;
        
        private string cNT_AmoivesField;
        
        private string cNT_CountryOfResidenceField;
        
        private string cNT_StakodDescriptionField;
        
        private string cNT_ActivitySectorTypeIDField;
        
        private string cNT_ProductiveYearsField;
        
        private string cNT_OtherLegalTypeField;
        
        private string cNT_KyklosErgasionN1Field;
        
        private string cNT_KyklosErgasionN2Field;
        
        private string cNT_KerdiProForonN1Field;
        
        private string cNT_TaxAuthorityField;
        
        public string CNT_LegalTypeOnSubmitID {
            get {
                return this.cNT_LegalTypeOnSubmitIDField;
            }
            set {
                this.cNT_LegalTypeOnSubmitIDField = value;
            }
        }
        
        public string CNT_NameAfterChange {
            get {
                return this.cNT_NameAfterChangeField;
            }
            set {
                this.cNT_NameAfterChangeField = value;
            }
        }
        
        public string CNT_Amoives {
            get {
                return this.cNT_AmoivesField;
            }
            set {
                this.cNT_AmoivesField = value;
            }
        }
        
        public string CNT_CountryOfResidence {
            get {
                return this.cNT_CountryOfResidenceField;
            }
            set {
                this.cNT_CountryOfResidenceField = value;
            }
        }
        
        public string CNT_StakodDescription {
            get {
                return this.cNT_StakodDescriptionField;
            }
            set {
                this.cNT_StakodDescriptionField = value;
            }
        }
        
        public string CNT_ActivitySectorTypeID {
            get {
                return this.cNT_ActivitySectorTypeIDField;
            }
            set {
                this.cNT_ActivitySectorTypeIDField = value;
            }
        }
        
        /// <summary>
        /// Also text. A value of 3 arrives as the string 3, and comparing such values as strings
        /// puts 10 before 9.
        /// </summary>
        public string CNT_ProductiveYears {
            get {
                return this.cNT_ProductiveYearsField;
            }
            set {
                this.cNT_ProductiveYearsField = value;
            }
        }
        
        public string CNT_OtherLegalType {
            get {
                return this.cNT_OtherLegalTypeField;
            }
            set {
                this.cNT_OtherLegalTypeField = value;
            }
        }
        
        public string CNT_KyklosErgasionN1 {
            get {
                return this.cNT_KyklosErgasionN1Field;
            }
            set {
                this.cNT_KyklosErgasionN1Field = value;
            }
        }
        
        public string CNT_KyklosErgasionN2 {
            get {
                return this.cNT_KyklosErgasionN2Field;
            }
            set {
                this.cNT_KyklosErgasionN2Field = value;
            }
        }
        
        public string CNT_KerdiProForonN1 {
            get {
                return this.cNT_KerdiProForonN1Field;
            }
            set {
                this.cNT_KerdiProForonN1Field = value;
            }
        }
        
        public string CNT_TaxAuthority {
            get {
                return this.cNT_TaxAuthorityField;
            }
            set {
                this.cNT_TaxAuthorityField = value;
            }
        }
    }

    /// <summary>
    /// Nine string properties. Eight are written under their own names; the ninth, Fax, is renamed
    /// to CI_Fax_1 to follow the CI_ pattern of the other elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step02Itm02bCard04 {
        
        private string cI_LastNameField;
        
        private string cI_FirstNameField;
        
        private string cI_Reserved1Field;
        
        private string cI_TaxCodeField;
        
        private string cI_MobilePhoneField;
        
        private string cI_AdtOrPassportCountryField;
        
        private string faxField;
        
        private string cI_Phone_1Field;
        
        private string cI_AddressField;
        
        public string CI_LastName {
            get {
                return this.cI_LastNameField;
            }
            set {
                this.cI_LastNameField = value;
            }
        }
        
        public string CI_FirstName {
            get {
                return this.cI_FirstNameField;
            }
            set {
                this.cI_FirstNameField = value;
            }
        }
        
        public string CI_Reserved1 {
            get {
                return this.cI_Reserved1Field;
            }
            set {
                this.cI_Reserved1Field = value;
            }
        }
        
        public string CI_TaxCode {
            get {
                return this.cI_TaxCodeField;
            }
            set {
                this.cI_TaxCodeField = value;
            }
        }
        
        public string CI_MobilePhone {
            get {
                return this.cI_MobilePhoneField;
            }
            set {
                this.cI_MobilePhoneField = value;
            }
        }
        
        public string CI_AdtOrPassportCountry {
            get {
                return this.cI_AdtOrPassportCountryField;
            }
            set {
                this.cI_AdtOrPassportCountryField = value;
            }
        }
        
        /// <summary>
        /// Maps Fax to element CI_Fax_1. If the document uses an element named Fax instead, this
        /// property stays null, because unknown elements are skipped on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CI_Fax_1")]
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        public string CI_Phone_1 {
            get {
                return this.cI_Phone_1Field;
            }
            set {
                this.cI_Phone_1Field = value;
            }
        }
        
        public string CI_Address {
            get {
                return this.cI_AddressField;
            }
            set {
                this.cI_AddressField = value;
            }
        }
    }

    /// <summary>
    /// Three strings. IntVal1 and IntVal3 are strings despite their names, so their text is kept as
    /// is and a non-numeric value does not make deserialization fail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step02Itm02bCard05 {
        
        private string intVal1Field;
        
        private string comments2Field;
        
        private string intVal3Field;
        
        public string IntVal1 {
            get {
                return this.intVal1Field;
            }
            set {
                this.intVal1Field = value;
            }
        }
        
        public string Comments2 {
            get {
                return this.comments2Field;
            }
            set {
                this.comments2Field = value;
            }
        }
        
        public string IntVal3 {
            get {
                return this.intVal3Field;
            }
            set {
                this.intVal3Field = value;
            }
        }
    }

    /// <summary>
    /// Ten string properties, written under itm02c. CI_IdentityDoc and CI_AdtOrPassportNo are
    /// independent strings, and nothing here requires either of them, or any other property, to be
    /// present; a missing element simply stays null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ContactPerson {
        
        private string cI_LastNameField;
        
        private string cI_FirstNameField;
        
        private string cI_IdentityDocField;
        
        private string cI_AdtOrPassportNoField;
        
        private string cI_AddressField;
        
        private string cI_PostCodeField;
        
        private string cI_CityField;
        
        private string cI_Phone_1Field;
        
        private string cI_MobilePhoneField;
        
        private string cI_Email_1Field;
        
        public string CI_LastName {
            get {
                return this.cI_LastNameField;
            }
            set {
                this.cI_LastNameField = value;
            }
        }
        
        public string CI_FirstName {
            get {
                return this.cI_FirstNameField;
            }
            set {
                this.cI_FirstNameField = value;
            }
        }
        
        public string CI_IdentityDoc {
            get {
                return this.cI_IdentityDocField;
            }
            set {
                this.cI_IdentityDocField = value;
            }
        }
        
        public string CI_AdtOrPassportNo {
            get {
                return this.cI_AdtOrPassportNoField;
            }
            set {
                this.cI_AdtOrPassportNoField = value;
            }
        }
        
        public string CI_Address {
            get {
                return this.cI_AddressField;
            }
            set {
                this.cI_AddressField = value;
            }
        }
        
        public string CI_PostCode {
            get {
                return this.cI_PostCodeField;
            }
            set {
                this.cI_PostCodeField = value;
            }
        }
        
        public string CI_City {
            get {
                return this.cI_CityField;
            }
            set {
                this.cI_CityField = value;
            }
        }
        
        public string CI_Phone_1 {
            get {
                return this.cI_Phone_1Field;
            }
            set {
                this.cI_Phone_1Field = value;
            }
        }
        
        public string CI_MobilePhone {
            get {
                return this.cI_MobilePhoneField;
            }
            set {
                this.cI_MobilePhoneField = value;
            }
        }
        
        public string CI_Email_1 {
            get {
                return this.cI_Email_1Field;
            }
            set {
                this.cI_Email_1Field = value;
            }
        }
    }

    /// <summary>
    /// Holds two parts: Farming, written as itm02, and Production, written as itm03. Element names
    /// only need to be unique among siblings, so itm01 in Step01 and these names do not clash even
    /// though they share the itm prefix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step03 {
        
        private FarmingSection farmingField;

        private clAA63Step03Itm03 productionField;
        
        [System.Xml.Serialization.XmlElementAttribute("itm02")]
        public FarmingSection Farming {
            get {
                return this.farmingField;
            }
            set {
                this.farmingField = value;
            }
        }

        /// <summary>
        /// clAA63Step03Itm03 declares no members. Any child elements of itm03 are therefore dropped
        /// on reading, and a non-null Production writes an empty itm03 element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("itm03")]
        public clAA63Step03Itm03 Production {
            get {
                return this.productionField;
            }
            set {
                this.productionField = value;
            }
        }
    }

    /// <summary>
    /// Four arrays of card records. Each property carries XmlElement with its own name, which
    /// flattens the array: entries are written as repeated card01, card02, card03 or card04
    /// elements directly inside itm02, with no wrapper, unlike ShareholderCards.card02. For
    /// example, three clAA63Step03Itm02Card01 entries produce three sibling card01 elements. A null
    /// array writes nothing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FarmingSection {
        
        private clAA63Step03Itm02Card01[] card01Field;
        
        private clAA63Step03Itm02Card02[] card02Field;
        
        private clAA63Step03Itm02Card03[] card03Field;
        
        private clAA63Step03Itm02Card04[] card04Field;
        
        /// <summary>
        /// On reading, the repeated card01 elements are collected into this array in document
        /// order, even when other card elements appear between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("card01")]
        public clAA63Step03Itm02Card01[] card01 {
            get {
                return this.card01Field;
            }
            set {
                this.card01Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("card02")]
        public clAA63Step03Itm02Card02[] card02 {
            get {
                return this.card02Field;
            }
            set {
                this.card02Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("card03")]
        public clAA63Step03Itm02Card03[] card03 {
            get {
                return this.card03Field;
            }
            set {
                this.card03Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("card04")]
        public clAA63Step03Itm02Card04[] card04 {
            get {
                return this.card04Field;
            }
            set {
                this.card04Field = value;
            }
        }
    }

    /// <summary>
    /// One card01 record with seventeen string properties. SerialNumber is written as element AA,
    /// and the rest use their property names. These include the spellings NewCaltivation and
    /// CaltivatedPct, which must be kept as they are to match existing XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step03Itm02Card01 {
        
        private string serialNumberField;
        
        private string mapCodeField;
        
        private string locationField;
        
        private string genCodeField;
        
        private string codeField;
        
        private string surfaceField;
        
        private string newCaltivationField;
        
        private string typicalProdField;
        
        private string caltivatedPctField;
        
        private string typicalTotalField;
        
        private string ownershipField;
        
        private string ownershipPctField;
        
        private string productionTypeField;
        
        private string productionMethodField;
        
        private string isAnimalFoodField;
        
        private string isHorticulturalField;
        
        private string isClimateChangeResistantField;
        
        /// <summary>
        /// Renames SerialNumber to AA. The other three card classes in FarmingSection use the same
        /// mapping, so all four write their serial value to an element named AA.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AA")]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string MapCode {
            get {
                return this.mapCodeField;
            }
            set {
                this.mapCodeField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string GenCode {
            get {
                return this.genCodeField;
            }
            set {
                this.genCodeField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <summary>
        /// Surface, CaltivatedPct and OwnershipPct are strings, so any decimal separator stays as
        /// written. Both 12,5 and 12.5 survive a round trip unchanged, and turning either into a
        /// number needs a culture chosen by the caller.
        /// </summary>
        public string Surface {
            get {
                return this.surfaceField;
            }
            set {
                this.surfaceField = value;
            }
        }
        
        public string NewCaltivation {
            get {
                return this.newCaltivationField;
            }
            set {
                this.newCaltivationField = value;
            }
        }
        
        public string TypicalProd {
            get {
                return this.typicalProdField;
            }
            set {
                this.typicalProdField = value;
            }
        }
        
        public string CaltivatedPct {
            get {
                return this.caltivatedPctField;
            }
            set {
                this.caltivatedPctField = value;
            }
        }
        
        public string TypicalTotal {
            get {
                return this.typicalTotalField;
            }
            set {
                this.typicalTotalField = value;
            }
        }
        
        public string Ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        public string OwnershipPct {
            get {
                return this.ownershipPctField;
            }
            set {
                this.ownershipPctField = value;
            }
        }
        
        public string ProductionType {
            get {
                return this.productionTypeField;
            }
            set {
                this.productionTypeField = value;
            }
        }
        
        public string ProductionMethod {
            get {
                return this.productionMethodField;
            }
            set {
                this.productionMethodField = value;
            }
        }
        
        /// <summary>
        /// The Is properties are strings rather than bools, so the serializer applies no
        /// xsd:boolean rules and accepts any text, including an empty string.
        /// </summary>
        public string IsAnimalFood {
            get {
                return this.isAnimalFoodField;
            }
            set {
                this.isAnimalFoodField = value;
            }
        }
        
        public string IsHorticultural {
            get {
                return this.isHorticulturalField;
            }
            set {
                this.isHorticulturalField = value;
            }
        }
        
        public string IsClimateChangeResistant {
            get {
                return this.isClimateChangeResistantField;
            }
            set {
                this.isClimateChangeResistantField = value;
            }
        }
    }

    /// <summary>
    /// Twelve strings with the same members as clAA63Step03Itm02Card03 plus IsGoatAndSheep, and
    /// SerialNumber again written as AA. Compared with Card01, it has FarmCode in place of MapCode
    /// and CattleCount in place of Surface, and it lacks OwnershipPct, NewCaltivation,
    /// CaltivatedPct and the Is flags of Card01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step03Itm02Card02 {
        
        private string serialNumberField;
        
        private string farmCodeField;
        
        private string locationField;
        
        private string genCodeField;
        
        private string codeField;
        
        private string cattleCountField;
        
        private string typicalProdField;
        
        private string typicalTotalField;
        
        private string ownershipField;
        
        private string productionTypeField;
        
        private string productionMethodField;
        
        private string isGoatAndSheepField;
        
        [System.Xml.Serialization.XmlElementAttribute("AA")]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string FarmCode {
            get {
                return this.farmCodeField;
            }
            set {
                this.farmCodeField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string GenCode {
            get {
                return this.genCodeField;
            }
            set {
                this.genCodeField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <summary>
        /// A string, so a count of 12 is stored as the text 12, and a blank or non-numeric value is
        /// accepted without error.
        /// </summary>
        public string CattleCount {
            get {
                return this.cattleCountField;
            }
            set {
                this.cattleCountField = value;
            }
        }
        
        public string TypicalProd {
            get {
                return this.typicalProdField;
            }
            set {
                this.typicalProdField = value;
            }
        }
        
        public string TypicalTotal {
            get {
                return this.typicalTotalField;
            }
            set {
                this.typicalTotalField = value;
            }
        }
        
        public string Ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        public string ProductionType {
            get {
                return this.productionTypeField;
            }
            set {
                this.productionTypeField = value;
            }
        }
        
        public string ProductionMethod {
            get {
                return this.productionMethodField;
            }
            set {
                this.productionMethodField = value;
            }
        }
        
        public string IsGoatAndSheep {
            get {
                return this.isGoatAndSheepField;
            }
            set {
                this.isGoatAndSheepField = value;
            }
        }
    }

    /// <summary>
    /// Eleven strings with exactly the same property names and AA mapping as
    /// clAA63Step03Itm02Card04, but a separate type with no shared base. An instance of one cannot
    /// be assigned to the other, so copying between them has to go property by property.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step03Itm02Card03 {
        
        private string serialNumberField;
        
        private string farmCodeField;
        
        private string locationField;
        
        private string genCodeField;
        
        private string codeField;
        
        private string cattleCountField;
        
        private string typicalProdField;
        
        private string typicalTotalField;
        
        private string ownershipField;
        
        private string productionTypeField;
        
        private string productionMethodField;
        
        [System.Xml.Serialization.XmlElementAttribute("AA")]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string FarmCode {
            get {
                return this.farmCodeField;
            }
            set {
                this.farmCodeField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string GenCode {
            get {
                return this.genCodeField;
            }
            set {
                this.genCodeField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string CattleCount {
            get {
                return this.cattleCountField;
            }
            set {
                this.cattleCountField = value;
            }
        }
        
        public string TypicalProd {
            get {
                return this.typicalProdField;
            }
            set {
                this.typicalProdField = value;
            }
        }
        
        public string TypicalTotal {
            get {
                return this.typicalTotalField;
            }
            set {
                this.typicalTotalField = value;
            }
        }
        
        public string Ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        public string ProductionType {
            get {
                return this.productionTypeField;
            }
            set {
                this.productionTypeField = value;
            }
        }
        
        public string ProductionMethod {
            get {
                return this.productionMethodField;
            }
            set {
                this.productionMethodField = value;
            }
        }
    }

    /// <summary>
    /// Same eleven members as clAA63Step03Itm02Card03. The two classes share no base type, so a
    /// property renamed or added in one is not reflected in the other, and their XML layouts can
    /// drift apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step03Itm02Card04 {
        
        private string serialNumberField;
        
        private string farmCodeField;
        
        private string locationField;
        
        private string genCodeField;
        
        private string codeField;
        
        private string cattleCountField;
        
        private string typicalProdField;
        
        private string typicalTotalField;
        
        private string ownershipField;
        
        private string productionTypeField;
        
        private string productionMethodField;
        
        [System.Xml.Serialization.XmlElementAttribute("AA")]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string FarmCode {
            get {
                return this.farmCodeField;
            }
            set {
                this.farmCodeField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string GenCode {
            get {
                return this.genCodeField;
            }
            set {
                this.genCodeField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string CattleCount {
            get {
                return this.cattleCountField;
            }
            set {
                this.cattleCountField = value;
            }
        }
        
        public string TypicalProd {
            get {
                return this.typicalProdField;
            }
            set {
                this.typicalProdField = value;
            }
        }
        
        public string TypicalTotal {
            get {
                return this.typicalTotalField;
            }
            set {
                this.typicalTotalField = value;
            }
        }
        
        public string Ownership {
            get {
                return this.ownershipField;
            }
            set {
                this.ownershipField = value;
            }
        }
        
        public string ProductionType {
            get {
                return this.productionTypeField;
            }
            set {
                this.productionTypeField = value;
            }
        }
        
        public string ProductionMethod {
            get {
                return this.productionMethodField;
            }
            set {
                this.productionMethodField = value;
            }
        }
    }

    /// <summary>
    /// No members. A non-null instance still writes an empty element, and reading any itm03
    /// element, whatever it contains, produces an instance that holds nothing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step03Itm03 {
    }

    /// <summary>
    /// Empty, like clAA63Step05. A non-null Step04 writes an empty Step04 element and a null one
    /// writes nothing. Any child content under Step04 in the input is dropped on reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step04 {
    }

    /// <summary>
    /// Behaves like clAA63Step04. Because no data survives reading, a FilingJob that is read and
    /// then written back loses anything that was inside Step05 in the source document.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class clAA63Step05 {
    }
}
