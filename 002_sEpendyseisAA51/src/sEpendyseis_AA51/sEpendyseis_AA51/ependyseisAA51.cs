/*
 * Defines the object graph that XmlSerializer maps to and from an ependyseisAA51 document: a root
 * with connection settings and the sections Step02 to Step08, each section being one item object
 * or an array of rows. Each class only stores values in private fields behind get/set properties,
 * so data passes through unchanged in both directions. Element names are the property names unless
 * an attribute overrides them. Every leaf except mSpeed is a string, so numbers, dates and codes
 * stay raw text for callers to convert. XmlSerializer reads or writes the whole tree from the
 * ependyseisAA51 root in one call.
 */
using System.Xml.Serialization;

namespace sEpendyseis_AA51 {

    /// <summary>
    /// This is the root type. XmlRoot with an empty Namespace makes the document element an
    /// unqualified &lt;ependyseisAA51&gt;, and IsNullable=false means it never takes the xsi:nil
    /// form. No constructor is declared, so XmlSerializer uses the compiler's public parameterless
    /// one; without a parameterless constructor the serializer rejects the type. Serializable and
    /// DesignerCategory do not change the XML. The latter makes Visual Studio open the file as code
    /// rather than in a designer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ependyseisAA51 {
        
        /// <summary>
        /// Private backing fields are never serialized themselves. XmlSerializer works only through
        /// the public properties, so the set of elements and the order they are written in follow
        /// the property declarations, not these fields.
        /// </summary>
        private string mBrowserField;
        
        /// <summary>
        /// This backs the only numeric leaf in the tree. As a ushort it holds 0 to 65535 and is
        /// never null, so it is always written, appearing as &lt;mSpeed&gt;0&lt;/mSpeed&gt; when
        /// never set. If the element is absent on read, the value also stays 0.
        /// </summary>
        private ushort mSpeedField;
        
        private string mUsernameField;
        
        private string mPasswordField;
        
        /// <summary>
        /// The value is plain text. No URI parsing happens here, so a malformed address loads
        /// without error and only shows up in whatever code uses it.
        /// </summary>
        private string mURLField;
        
        /// <summary>
        /// Each section is a reference that starts as null. A section absent from the XML stays
        /// null after reading, and a null section is left out when writing, so code that walks
        /// Step02 to Step08 has to check each one.
        /// </summary>
        private ependyseisStep02 step02Field;
        
        private ependyseisStep03 step03Field;
        
        /// <summary>
        /// Step04 and Step06 hold arrays of rows, not single objects. Their wrapper and item
        /// element names come from the attributes on the matching properties.
        /// </summary>
        private ependyseisItm04[] step04Field;
        
        private ependyseisStep05 step05Field;
        
        private ependyseisItm06[] step06Field;
        
        private ependyseisStep07 step07Field;
        
        private ependyseisStep08 step08Field;
        
        /// <summary>
        /// No XmlAttribute or XmlElement attribute is applied, so the value becomes an
        /// &lt;mBrowser&gt; child element named exactly like the property. The setter stores
        /// whatever it is given, including null, with no check; every property in this file behaves
        /// the same way.
        /// </summary>
        public string mBrowser {
            get {
                return this.mBrowserField;
            }
            set {
                this.mBrowserField = value;
            }
        }
        
        /// <summary>
        /// For example, &lt;mSpeed&gt;250&lt;/mSpeed&gt; loads as 250. The values
        /// &lt;mSpeed&gt;70000&lt;/mSpeed&gt; and &lt;mSpeed&gt;-1&lt;/mSpeed&gt;, or an empty
        /// &lt;mSpeed/&gt;, cannot be converted to ushort and make Deserialize throw
        /// InvalidOperationException, so the whole document fails to load.
        /// </summary>
        public ushort mSpeed {
            get {
                return this.mSpeedField;
            }
            set {
                this.mSpeedField = value;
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
        
        public string mURL {
            get {
                return this.mURLField;
            }
            set {
                this.mURLField = value;
            }
        }
        
        /// <summary>
        /// Element names are matched case-sensitively, so a &lt;step02&gt; element in a file would
        /// not bind and Step02 would stay null. Renaming this property changes which element is
        /// read and written.
        /// </summary>
        public ependyseisStep02 Step02 {
            get {
                return this.step02Field;
            }
            set {
                this.step02Field = value;
            }
        }
        
        public ependyseisStep03 Step03 {
            get {
                return this.step03Field;
            }
            set {
                this.step03Field = value;
            }
        }
        
        /// <summary>
        /// This array is written as a &lt;Step04&gt; wrapper with one &lt;itm04&gt; child per
        /// entry, in array order. IsNullable=false means a null entry is left out rather than
        /// written with xsi:nil, so a written file can hold fewer rows than the array had. A
        /// missing &lt;Step04&gt; leaves the array null, while an empty &lt;Step04/&gt; gives an
        /// empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("itm04", IsNullable=false)]
        public ependyseisItm04[] Step04 {
            get {
                return this.step04Field;
            }
            set {
                this.step04Field = value;
            }
        }
        
        /// <summary>
        /// Step05, like Step03 and Step07, holds exactly one item object. The only arrays in the
        /// whole tree are Step04, Step06, kad_loipon_drast inside itm02c, and itm08 inside Step08.
        /// </summary>
        public ependyseisStep05 Step05 {
            get {
                return this.step05Field;
            }
            set {
                this.step05Field = value;
            }
        }
        
        /// <summary>
        /// The wrapper layout matches Step04, with &lt;itm06&gt; children. The item name given here
        /// must match the rows in existing files, because XmlSerializer silently skips child
        /// elements whose names it does not know.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("itm06", IsNullable=false)]
        public ependyseisItm06[] Step06 {
            get {
                return this.step06Field;
            }
            set {
                this.step06Field = value;
            }
        }
        
        public ependyseisStep07 Step07 {
            get {
                return this.step07Field;
            }
            set {
                this.step07Field = value;
            }
        }
        
        /// <summary>
        /// In practice Step08 is written last because it is the last property declared. Adding new
        /// properties after it leaves the written order of the earlier sections unchanged.
        /// </summary>
        public ependyseisStep08 Step08 {
            get {
                return this.step08Field;
            }
            set {
                this.step08Field = value;
            }
        }
    }

    /// <summary>
    /// This is the container for the Step02 item objects. Each property maps to one child element
    /// that holds a single object, not a list. On read, child elements with other names are
    /// skipped, since XmlSerializer ignores unknown elements unless a handler is attached to its
    /// UnknownElement event.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02 {
        
        /// <summary>
        /// The item fields are independent of each other: setting itm02c does not create or require
        /// itm02. Any of them may be null when writing, in which case that element is simply left
        /// out.
        /// </summary>
        private ependyseisStep02Itm02 itm02Field;
        
        private ependyseisStep02Itm02b itm02bField;
        
        private ependyseisStep02Itm02c itm02cField;
        
        private ependyseisStep02Itm02d itm02dField;
        
        private ependyseisStep02Itm02e itm02eField;
        
        private ependyseisStep02Itm02f itm02fField;
        
        private ependyseisStep02Itm02h itm02hField;
        
        public ependyseisStep02Itm02 itm02 {
            get {
                return this.itm02Field;
            }
            set {
                this.itm02Field = value;
            }
        }
        
        public ependyseisStep02Itm02b itm02b {
            get {
                return this.itm02bField;
            }
            set {
                this.itm02bField = value;
            }
        }
        
        public ependyseisStep02Itm02c itm02c {
            get {
                return this.itm02cField;
            }
            set {
                this.itm02cField = value;
            }
        }
        
        public ependyseisStep02Itm02d itm02d {
            get {
                return this.itm02dField;
            }
            set {
                this.itm02dField = value;
            }
        }
        
        public ependyseisStep02Itm02e itm02e {
            get {
                return this.itm02eField;
            }
            set {
                this.itm02eField = value;
            }
        }
        
        public ependyseisStep02Itm02f itm02f {
            get {
                return this.itm02fField;
            }
            set {
                this.itm02fField = value;
            }
        }
        
        public ependyseisStep02Itm02h itm02h {
            get {
                return this.itm02hField;
            }
            set {
                this.itm02hField = value;
            }
        }
    }

    /// <summary>
    /// This is a flat record for &lt;itm02&gt; made of nineteen string elements with no nesting.
    /// The P_, CNT_ and CI_ prefixes and the _1 suffixes are part of the element names and must
    /// stay exactly as written for existing files to bind.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02 {
        
        /// <summary>
        /// Tax codes are kept as text, so a value such as 012345678 keeps its leading zero. Storing
        /// it as a number would turn it into 12345678 and change the written element.
        /// </summary>
        private string p_TaxCodeField;
        
        private string p_LegalNameEngField;
        
        private string p_LegalNameField;
        
        private string cNT_DistinctNameField;
        
        /// <summary>
        /// This is text too. A four-digit year is kept as the same characters, and nothing here
        /// rejects an entry that is not a year.
        /// </summary>
        private string cNT_FoundingYearField;
        
        private string cNT_LegalTypeIDField;
        
        private string selGenField;
        
        private string cNT_StakodDescriptionField;
        
        private string cNT_TaxBookTypeIDField;
        
        private string cNT_ActivitiesDescriptionField;
        
        private string cI_WebSiteField;
        
        private string cI_Email_1Field;
        
        private string cNT_DistinctiveTitleField;
        
        private string cNT_CivicCompartmentField;
        
        private string cI_PostCodeField;
        
        private string cI_AddressField;
        
        private string cI_CityField;
        
        private string cI_Phone_1Field;
        
        private string cI_Fax_1Field;
        
        /// <summary>
        /// An absent &lt;P_TaxCode&gt; leaves null, while an empty &lt;P_TaxCode/&gt; loads as an
        /// empty string. When writing, null is left out entirely but an empty string is still
        /// written as an empty element, so the two cases stay distinct across a round trip.
        /// </summary>
        public string P_TaxCode {
            get {
                return this.p_TaxCodeField;
            }
            set {
                this.p_TaxCodeField = value;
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
        
        public string P_LegalName {
            get {
                return this.p_LegalNameField;
            }
            set {
                this.p_LegalNameField = value;
            }
        }
        
        public string CNT_DistinctName {
            get {
                return this.cNT_DistinctNameField;
            }
            set {
                this.cNT_DistinctNameField = value;
            }
        }
        
        public string CNT_FoundingYear {
            get {
                return this.cNT_FoundingYearField;
            }
            set {
                this.cNT_FoundingYearField = value;
            }
        }
        
        public string CNT_LegalTypeID {
            get {
                return this.cNT_LegalTypeIDField;
            }
            set {
                this.cNT_LegalTypeIDField = value;
            }
        }
        
        public string selGen {
            get {
                return this.selGenField;
            }
            set {
                this.selGenField = value;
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
        
        public string CNT_TaxBookTypeID {
            get {
                return this.cNT_TaxBookTypeIDField;
            }
            set {
                this.cNT_TaxBookTypeIDField = value;
            }
        }
        
        public string CNT_ActivitiesDescription {
            get {
                return this.cNT_ActivitiesDescriptionField;
            }
            set {
                this.cNT_ActivitiesDescriptionField = value;
            }
        }
        
        public string CI_WebSite {
            get {
                return this.cI_WebSiteField;
            }
            set {
                this.cI_WebSiteField = value;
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
        
        public string CNT_DistinctiveTitle {
            get {
                return this.cNT_DistinctiveTitleField;
            }
            set {
                this.cNT_DistinctiveTitleField = value;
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
        
        public string CI_PostCode {
            get {
                return this.cI_PostCodeField;
            }
            set {
                this.cI_PostCodeField = value;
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
        
        public string CI_Fax_1 {
            get {
                return this.cI_Fax_1Field;
            }
            set {
                this.cI_Fax_1Field = value;
            }
        }
    }

    /// <summary>
    /// This wraps a single DateVal1 string. No date type or format is applied, so any date text in
    /// the file loads unchanged, and parsing, including whether the day or the month comes first,
    /// is left to the caller.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02b {
        
        private string dateVal1Field;
        
        public string DateVal1 {
            get {
                return this.dateVal1Field;
            }
            set {
                this.dateVal1Field = value;
            }
        }
    }

    /// <summary>
    /// This holds one leading pair, erot02c_1_KadEnumID with erot02c_2_StartDate, followed by any
    /// number of further pairs in kad_loipon_drast. Each value of the leading pair is a single
    /// element, so a file with several pairs must put the extra ones in the repeated elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02c {
        
        private string erot02c_1_KadEnumIDField;
        
        private string erot02c_2_StartDateField;
        
        private ependyseisStep02Itm02cKad_loipon_drast[] kad_loipon_drastField;
        
        public string erot02c_1_KadEnumID {
            get {
                return this.erot02c_1_KadEnumIDField;
            }
            set {
                this.erot02c_1_KadEnumIDField = value;
            }
        }
        
        public string erot02c_2_StartDate {
            get {
                return this.erot02c_2_StartDateField;
            }
            set {
                this.erot02c_2_StartDateField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array removes the wrapper. Each entry is written as its own
        /// &lt;kad_loipon_drast&gt; element directly inside &lt;itm02c&gt;, after the two single
        /// values, so three rows produce three sibling elements. Without this attribute the array
        /// would be written inside a wrapper element with nested item elements, a different layout
        /// that existing files would not match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("kad_loipon_drast")]
        public ependyseisStep02Itm02cKad_loipon_drast[] kad_loipon_drast {
            get {
                return this.kad_loipon_drastField;
            }
            set {
                this.kad_loipon_drastField = value;
            }
        }
    }

    /// <summary>
    /// This is the row type for kad_loipon_drast. Its elements are numbered _3 and _4 rather than
    /// _1 and _2, so a row and the leading pair in itm02c are told apart by element name and not
    /// only by position.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02cKad_loipon_drast {
        
        private string erot02c_3_KadEnumIDField;
        
        private string erot02c_4_StartDateField;
        
        public string erot02c_3_KadEnumID {
            get {
                return this.erot02c_3_KadEnumIDField;
            }
            set {
                this.erot02c_3_KadEnumIDField = value;
            }
        }
        
        public string erot02c_4_StartDate {
            get {
                return this.erot02c_4_StartDateField;
            }
            set {
                this.erot02c_4_StartDateField = value;
            }
        }
    }

    /// <summary>
    /// This holds address and contact details for &lt;itm02d&gt; as eight strings, numbered
    /// erot02d_1 to erot02d_8 in their names. The number is part of the element name, and the
    /// written order follows the declarations below.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02d {
        
        /// <summary>
        /// The code is kept as text. No lookup against any list of values happens in this class.
        /// </summary>
        private string erot02d_1_CI_Municipality_CodeField;
        
        private string erot02d_2_CI_AddressField;
        
        private string erot02d_3_CN_LocationField;
        
        private string erot02d_4_CI_PostCodeField;
        
        private string erot02d_5_CI_Phone_1Field;
        
        private string erot02d_6_CI_Fax_1Field;
        
        private string erot02d_7_CI_OtherField;
        
        private string erot02d_8_CI_Email_1Field;
        
        public string erot02d_1_CI_Municipality_Code {
            get {
                return this.erot02d_1_CI_Municipality_CodeField;
            }
            set {
                this.erot02d_1_CI_Municipality_CodeField = value;
            }
        }
        
        public string erot02d_2_CI_Address {
            get {
                return this.erot02d_2_CI_AddressField;
            }
            set {
                this.erot02d_2_CI_AddressField = value;
            }
        }
        
        public string erot02d_3_CN_Location {
            get {
                return this.erot02d_3_CN_LocationField;
            }
            set {
                this.erot02d_3_CN_LocationField = value;
            }
        }
        
        public string erot02d_4_CI_PostCode {
            get {
                return this.erot02d_4_CI_PostCodeField;
            }
            set {
                this.erot02d_4_CI_PostCodeField = value;
            }
        }
        
        public string erot02d_5_CI_Phone_1 {
            get {
                return this.erot02d_5_CI_Phone_1Field;
            }
            set {
                this.erot02d_5_CI_Phone_1Field = value;
            }
        }
        
        public string erot02d_6_CI_Fax_1 {
            get {
                return this.erot02d_6_CI_Fax_1Field;
            }
            set {
                this.erot02d_6_CI_Fax_1Field = value;
            }
        }
        
        public string erot02d_7_CI_Other {
            get {
                return this.erot02d_7_CI_OtherField;
            }
            set {
                this.erot02d_7_CI_OtherField = value;
            }
        }
        
        public string erot02d_8_CI_Email_1 {
            get {
                return this.erot02d_8_CI_Email_1Field;
            }
            set {
                this.erot02d_8_CI_Email_1Field = value;
            }
        }
    }

    /// <summary>
    /// itm02e and itm02f share most person fields but number them differently. For example, CI_City
    /// is erot02e_12 here and erot02f_10 in itm02f, and only itm02e has a CI_Municipality_Code.
    /// Copying between the two therefore needs a field-by-field mapping, because matching by name
    /// or by position would pair the wrong values.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02e {
        
        private string erot02e_1_CI_LastNameField;
        
        private string erot02e_2_CI_FirstNameField;
        
        private string erot02e_3_CI_TINField;
        
        private string erot02e_4_CI_TaxCodeField;
        
        private string erot02e_5_CNT_VATField;
        
        private string erot02e_6_CI_CountryISO_CodeField;
        
        /// <summary>
        /// The number in this name is 8, directly after erot02e_6. Since the number is part of the
        /// element name, it has to stay 8 for files that use that element to bind.
        /// </summary>
        private string erot02e_8_CI_AdtOrPassportNoField;
        
        private string erot02e_9_CI_CivicCompartmentField;
        
        private string erot02e_10_CI_Municipality_CodeField;
        
        private string erot02e_11_CI_AddressField;
        
        private string erot02e_12_CI_CityField;
        
        private string erot02e_13_CI_PostCodeField;
        
        private string erot02e_14_CI_Phone_1Field;
        
        private string erot02e_15_CI_MobilePhoneField;
        
        private string erot02e_16_CI_Email_1Field;
        
        public string erot02e_1_CI_LastName {
            get {
                return this.erot02e_1_CI_LastNameField;
            }
            set {
                this.erot02e_1_CI_LastNameField = value;
            }
        }
        
        public string erot02e_2_CI_FirstName {
            get {
                return this.erot02e_2_CI_FirstNameField;
            }
            set {
                this.erot02e_2_CI_FirstNameField = value;
            }
        }
        
        public string erot02e_3_CI_TIN {
            get {
                return this.erot02e_3_CI_TINField;
            }
            set {
                this.erot02e_3_CI_TINField = value;
            }
        }
        
        public string erot02e_4_CI_TaxCode {
            get {
                return this.erot02e_4_CI_TaxCodeField;
            }
            set {
                this.erot02e_4_CI_TaxCodeField = value;
            }
        }
        
        public string erot02e_5_CNT_VAT {
            get {
                return this.erot02e_5_CNT_VATField;
            }
            set {
                this.erot02e_5_CNT_VATField = value;
            }
        }
        
        public string erot02e_6_CI_CountryISO_Code {
            get {
                return this.erot02e_6_CI_CountryISO_CodeField;
            }
            set {
                this.erot02e_6_CI_CountryISO_CodeField = value;
            }
        }
        
        public string erot02e_8_CI_AdtOrPassportNo {
            get {
                return this.erot02e_8_CI_AdtOrPassportNoField;
            }
            set {
                this.erot02e_8_CI_AdtOrPassportNoField = value;
            }
        }
        
        public string erot02e_9_CI_CivicCompartment {
            get {
                return this.erot02e_9_CI_CivicCompartmentField;
            }
            set {
                this.erot02e_9_CI_CivicCompartmentField = value;
            }
        }
        
        public string erot02e_10_CI_Municipality_Code {
            get {
                return this.erot02e_10_CI_Municipality_CodeField;
            }
            set {
                this.erot02e_10_CI_Municipality_CodeField = value;
            }
        }
        
        public string erot02e_11_CI_Address {
            get {
                return this.erot02e_11_CI_AddressField;
            }
            set {
                this.erot02e_11_CI_AddressField = value;
            }
        }
        
        public string erot02e_12_CI_City {
            get {
                return this.erot02e_12_CI_CityField;
            }
            set {
                this.erot02e_12_CI_CityField = value;
            }
        }
        
        public string erot02e_13_CI_PostCode {
            get {
                return this.erot02e_13_CI_PostCodeField;
            }
            set {
                this.erot02e_13_CI_PostCodeField = value;
            }
        }
        
        public string erot02e_14_CI_Phone_1 {
            get {
                return this.erot02e_14_CI_Phone_1Field;
            }
            set {
                this.erot02e_14_CI_Phone_1Field = value;
            }
        }
        
        public string erot02e_15_CI_MobilePhone {
            get {
                return this.erot02e_15_CI_MobilePhoneField;
            }
            set {
                this.erot02e_15_CI_MobilePhoneField = value;
            }
        }
        
        public string erot02e_16_CI_Email_1 {
            get {
                return this.erot02e_16_CI_Email_1Field;
            }
            set {
                this.erot02e_16_CI_Email_1Field = value;
            }
        }
    }

    /// <summary>
    /// Its fourteen elements run from erot02f_1 to erot02f_14 in declaration order, which is also
    /// the order they are written in.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02f {
        
        private string erot02f_1_CI_LastNameField;
        
        private string erot02f_2_CI_FirstNameField;
        
        private string erot02f_3_CI_TINField;
        
        private string erot02f_4_CI_TaxCodeField;
        
        private string erot02f_5_CNT_VATField;
        
        private string erot02f_6_CI_CountryISO_CodeField;
        
        /// <summary>
        /// Here the document number element is _7, while itm02e carries the same kind of value as
        /// _8.
        /// </summary>
        private string erot02f_7_CI_AdtOrPassportNoField;
        
        private string erot02f_8_CI_CivicCompartmentField;
        
        private string erot02f_9_CI_AddressField;
        
        private string erot02f_10_CI_CityField;
        
        private string erot02f_11_CI_PostCodeField;
        
        private string erot02f_12_CI_Phone_1Field;
        
        private string erot02f_13_CI_MobilePhoneField;
        
        private string erot02f_14_CI_Email_1Field;
        
        public string erot02f_1_CI_LastName {
            get {
                return this.erot02f_1_CI_LastNameField;
            }
            set {
                this.erot02f_1_CI_LastNameField = value;
            }
        }
        
        public string erot02f_2_CI_FirstName {
            get {
                return this.erot02f_2_CI_FirstNameField;
            }
            set {
                this.erot02f_2_CI_FirstNameField = value;
            }
        }
        
        public string erot02f_3_CI_TIN {
            get {
                return this.erot02f_3_CI_TINField;
            }
            set {
                this.erot02f_3_CI_TINField = value;
            }
        }
        
        public string erot02f_4_CI_TaxCode {
            get {
                return this.erot02f_4_CI_TaxCodeField;
            }
            set {
                this.erot02f_4_CI_TaxCodeField = value;
            }
        }
        
        public string erot02f_5_CNT_VAT {
            get {
                return this.erot02f_5_CNT_VATField;
            }
            set {
                this.erot02f_5_CNT_VATField = value;
            }
        }
        
        public string erot02f_6_CI_CountryISO_Code {
            get {
                return this.erot02f_6_CI_CountryISO_CodeField;
            }
            set {
                this.erot02f_6_CI_CountryISO_CodeField = value;
            }
        }
        
        public string erot02f_7_CI_AdtOrPassportNo {
            get {
                return this.erot02f_7_CI_AdtOrPassportNoField;
            }
            set {
                this.erot02f_7_CI_AdtOrPassportNoField = value;
            }
        }
        
        public string erot02f_8_CI_CivicCompartment {
            get {
                return this.erot02f_8_CI_CivicCompartmentField;
            }
            set {
                this.erot02f_8_CI_CivicCompartmentField = value;
            }
        }
        
        public string erot02f_9_CI_Address {
            get {
                return this.erot02f_9_CI_AddressField;
            }
            set {
                this.erot02f_9_CI_AddressField = value;
            }
        }
        
        public string erot02f_10_CI_City {
            get {
                return this.erot02f_10_CI_CityField;
            }
            set {
                this.erot02f_10_CI_CityField = value;
            }
        }
        
        public string erot02f_11_CI_PostCode {
            get {
                return this.erot02f_11_CI_PostCodeField;
            }
            set {
                this.erot02f_11_CI_PostCodeField = value;
            }
        }
        
        public string erot02f_12_CI_Phone_1 {
            get {
                return this.erot02f_12_CI_Phone_1Field;
            }
            set {
                this.erot02f_12_CI_Phone_1Field = value;
            }
        }
        
        public string erot02f_13_CI_MobilePhone {
            get {
                return this.erot02f_13_CI_MobilePhoneField;
            }
            set {
                this.erot02f_13_CI_MobilePhoneField = value;
            }
        }
        
        public string erot02f_14_CI_Email_1 {
            get {
                return this.erot02f_14_CI_Email_1Field;
            }
            set {
                this.erot02f_14_CI_Email_1Field = value;
            }
        }
    }

    /// <summary>
    /// This is a single free-text element. Line breaks inside it survive as text, but XML parsing
    /// turns CR LF pairs into LF, so text read back may have different line endings from the text
    /// that was set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep02Itm02h {
        
        private string erot02h_1_Comments1Field;
        
        public string erot02h_1_Comments1 {
            get {
                return this.erot02h_1_Comments1Field;
            }
            set {
                this.erot02h_1_Comments1Field = value;
            }
        }
    }

    /// <summary>
    /// This wraps one &lt;itm03&gt;. Without that element, itm03 stays null after reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep03 {
        
        private ependyseisStep03Itm03 itm03Field;
        
        public ependyseisStep03Itm03 itm03 {
            get {
                return this.itm03Field;
            }
            set {
                this.itm03Field = value;
            }
        }
    }

    /// <summary>
    /// The class holds pairs of IntValN and CommentsN for N from 1 to 11, then a second series from
    /// 1b to 4b. Despite the IntVal names every value is a string:
    /// &lt;IntVal1&gt;12&lt;/IntVal1&gt; loads as the text 12, and a value such as 12.5 or abc is
    /// accepted just the same. Callers that add these up must parse each one and decide how to
    /// treat null or empty text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep03Itm03 {
        
        private string intVal1Field;
        
        private string comments1Field;
        
        private string intVal2Field;
        
        private string comments2Field;
        
        private string intVal3Field;
        
        private string comments3Field;
        
        private string intVal4Field;
        
        private string comments4Field;
        
        private string intVal5Field;
        
        private string comments5Field;
        
        private string intVal6Field;
        
        private string comments6Field;
        
        private string intVal7Field;
        
        private string comments7Field;
        
        private string intVal8Field;
        
        private string comments8Field;
        
        private string intVal9Field;
        
        private string comments9Field;
        
        private string intVal10Field;
        
        private string comments10Field;
        
        private string intVal11Field;
        
        private string comments11Field;
        
        /// <summary>
        /// The b series (1b to 4b) is declared after IntVal11 and Comments11, so its elements are
        /// written after the first series. Each name must match the file exactly, for example
        /// IntVal1b and not IntVal1B.
        /// </summary>
        private string intVal1bField;
        
        private string comments1bField;
        
        private string intVal2bField;
        
        private string comments2bField;
        
        private string intVal3bField;
        
        private string comments3bField;
        
        private string intVal4bField;
        
        private string comments4bField;
        
        /// <summary>
        /// The properties alternate IntValN and CommentsN, so each value is written directly before
        /// its comment. Keeping this order keeps the written layout the same.
        /// </summary>
        public string IntVal1 {
            get {
                return this.intVal1Field;
            }
            set {
                this.intVal1Field = value;
            }
        }
        
        public string Comments1 {
            get {
                return this.comments1Field;
            }
            set {
                this.comments1Field = value;
            }
        }
        
        public string IntVal2 {
            get {
                return this.intVal2Field;
            }
            set {
                this.intVal2Field = value;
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
        
        public string Comments3 {
            get {
                return this.comments3Field;
            }
            set {
                this.comments3Field = value;
            }
        }
        
        public string IntVal4 {
            get {
                return this.intVal4Field;
            }
            set {
                this.intVal4Field = value;
            }
        }
        
        public string Comments4 {
            get {
                return this.comments4Field;
            }
            set {
                this.comments4Field = value;
            }
        }
        
        public string IntVal5 {
            get {
                return this.intVal5Field;
            }
            set {
                this.intVal5Field = value;
            }
        }
        
        public string Comments5 {
            get {
                return this.comments5Field;
            }
            set {
                this.comments5Field = value;
            }
        }
        
        public string IntVal6 {
            get {
                return this.intVal6Field;
            }
            set {
                this.intVal6Field = value;
            }
        }
        
        public string Comments6 {
            get {
                return this.comments6Field;
            }
            set {
                this.comments6Field = value;
            }
        }
        
        public string IntVal7 {
            get {
                return this.intVal7Field;
            }
            set {
                this.intVal7Field = value;
            }
        }
        
        public string Comments7 {
            get {
                return this.comments7Field;
            }
            set {
                this.comments7Field = value;
            }
        }
        
        public string IntVal8 {
            get {
                return this.intVal8Field;
            }
            set {
                this.intVal8Field = value;
            }
        }
        
        public string Comments8 {
            get {
                return this.comments8Field;
            }
            set {
                this.comments8Field = value;
            }
        }
        
        public string IntVal9 {
            get {
                return this.intVal9Field;
            }
            set {
                this.intVal9Field = value;
            }
        }
        
        public string Comments9 {
            get {
                return this.comments9Field;
            }
            set {
                this.comments9Field = value;
            }
        }
        
        public string IntVal10 {
            get {
                return this.intVal10Field;
            }
            set {
                this.intVal10Field = value;
            }
        }
        
        public string Comments10 {
            get {
                return this.comments10Field;
            }
            set {
                this.comments10Field = value;
            }
        }
        
        public string IntVal11 {
            get {
                return this.intVal11Field;
            }
            set {
                this.intVal11Field = value;
            }
        }
        
        public string Comments11 {
            get {
                return this.comments11Field;
            }
            set {
                this.comments11Field = value;
            }
        }
        
        public string IntVal1b {
            get {
                return this.intVal1bField;
            }
            set {
                this.intVal1bField = value;
            }
        }
        
        public string Comments1b {
            get {
                return this.comments1bField;
            }
            set {
                this.comments1bField = value;
            }
        }
        
        public string IntVal2b {
            get {
                return this.intVal2bField;
            }
            set {
                this.intVal2bField = value;
            }
        }
        
        public string Comments2b {
            get {
                return this.comments2bField;
            }
            set {
                this.comments2bField = value;
            }
        }
        
        public string IntVal3b {
            get {
                return this.intVal3bField;
            }
            set {
                this.intVal3bField = value;
            }
        }
        
        public string Comments3b {
            get {
                return this.comments3bField;
            }
            set {
                this.comments3bField = value;
            }
        }
        
        public string IntVal4b {
            get {
                return this.intVal4bField;
            }
            set {
                this.intVal4bField = value;
            }
        }
        
        public string Comments4b {
            get {
                return this.comments4bField;
            }
            set {
                this.comments4bField = value;
            }
        }
    }

    /// <summary>
    /// This is one row of the Step04 list. IsExcluded is a string, not a bool, so text such as
    /// true, 1 or yes is kept as written and never interpreted. OwnershipPct and DeploymentSurface
    /// are also text, so a percentage is not checked against 0 to 100, and a value like 150 loads
    /// without complaint.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisItm04 {
        
        /// <summary>
        /// Whatever text is present is returned unchanged; both false and 0 load as they are. Code
        /// that treats this as a flag must choose which values mean excluded.
        /// </summary>
        private string isExcludedField;
        
        private string locationField;
        
        private string newCodeField;
        
        private string deploymentSurfaceField;
        
        /// <summary>
        /// Because this is text, a comma decimal such as 33,3 survives a round trip intact. Parsing
        /// it with the invariant culture as a double would read the comma as a group separator and
        /// give 333.
        /// </summary>
        private string ownershipPctField;
        
        private string productionMethodField;
        
        public string IsExcluded {
            get {
                return this.isExcludedField;
            }
            set {
                this.isExcludedField = value;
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
        
        public string NewCode {
            get {
                return this.newCodeField;
            }
            set {
                this.newCodeField = value;
            }
        }
        
        public string DeploymentSurface {
            get {
                return this.deploymentSurfaceField;
            }
            set {
                this.deploymentSurfaceField = value;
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
    /// This wraps one &lt;itm05&gt;. If that element is absent, itm05 stays null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep05 {
        
        private ependyseisStep05Itm05 itm05Field;
        
        public ependyseisStep05Itm05 itm05 {
            get {
                return this.itm05Field;
            }
            set {
                this.itm05Field = value;
            }
        }
    }

    /// <summary>
    /// These are three comment strings. Some of the names also appear in itm03, but each sits under
    /// its own parent element, so XmlSerializer never confuses them.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep05Itm05 {
        
        private string comments1Field;
        
        private string comments2Field;
        
        private string comments1bField;
        
        public string Comments1 {
            get {
                return this.comments1Field;
            }
            set {
                this.comments1Field = value;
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
        
        public string Comments1b {
            get {
                return this.comments1bField;
            }
            set {
                this.comments1bField = value;
            }
        }
    }

    /// <summary>
    /// This is one row of the Step06 list. CID_Quantity and CID_Value are text, so any arithmetic
    /// on them happens in calling code after parsing. For example, 3 and 1500 multiply to 4500 only
    /// once converted, and text such as 1.500 may parse as 1.5 or as 1500 depending on culture.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisItm06 {
        
        /// <summary>
        /// CE_CallActionID carries a CE_ prefix while the other properties use CID_. Both prefixes
        /// are part of the element names and must be kept as written.
        /// </summary>
        private string cE_CallActionIDField;
        
        private string cID_CallExpenseIDField;
        
        private string cID_SpecificationsField;
        
        private string cID_DescriptionField;
        
        private string cID_SupplierIDField;
        
        private string cID_QuantityField;
        
        private string cID_ValueField;
        
        private string cID_EvaluatorCommentsField;
        
        public string CE_CallActionID {
            get {
                return this.cE_CallActionIDField;
            }
            set {
                this.cE_CallActionIDField = value;
            }
        }
        
        /// <summary>
        /// This is a code string. Rows are not keyed or deduplicated by it, so two rows with the
        /// same code are both kept, in file order.
        /// </summary>
        public string CID_CallExpenseID {
            get {
                return this.cID_CallExpenseIDField;
            }
            set {
                this.cID_CallExpenseIDField = value;
            }
        }
        
        public string CID_Specifications {
            get {
                return this.cID_SpecificationsField;
            }
            set {
                this.cID_SpecificationsField = value;
            }
        }
        
        public string CID_Description {
            get {
                return this.cID_DescriptionField;
            }
            set {
                this.cID_DescriptionField = value;
            }
        }
        
        public string CID_SupplierID {
            get {
                return this.cID_SupplierIDField;
            }
            set {
                this.cID_SupplierIDField = value;
            }
        }
        
        public string CID_Quantity {
            get {
                return this.cID_QuantityField;
            }
            set {
                this.cID_QuantityField = value;
            }
        }
        
        public string CID_Value {
            get {
                return this.cID_ValueField;
            }
            set {
                this.cID_ValueField = value;
            }
        }
        
        public string CID_EvaluatorComments {
            get {
                return this.cID_EvaluatorCommentsField;
            }
            set {
                this.cID_EvaluatorCommentsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep07 {
        
        private ependyseisStep07Itm07 itm07Field;
        
        public ependyseisStep07Itm07 itm07 {
            get {
                return this.itm07Field;
            }
            set {
                this.itm07Field = value;
            }
        }
    }

    /// <summary>
    /// PrivateCapital and Loan are strings. Given 20000 and 30000, adding them as strings gives
    /// 2000030000, so both must be parsed before they sum to 50000.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep07Itm07 {
        
        private string privateCapitalField;
        
        private string loanField;
        
        public string PrivateCapital {
            get {
                return this.privateCapitalField;
            }
            set {
                this.privateCapitalField = value;
            }
        }
        
        public string Loan {
            get {
                return this.loanField;
            }
            set {
                this.loanField = value;
            }
        }
    }

    /// <summary>
    /// This holds the attachment list in itm08 and the single itm08b object. Like the other
    /// sections, either one may be null after reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep08 {
        
        /// <summary>
        /// The array starts null and stays null when the file has no &lt;itm08&gt; wrapper element.
        /// </summary>
        private ependyseisStep08Attachment[] itm08Field;
        
        private ependyseisStep08Itm08b itm08bField;
        
        /// <summary>
        /// The array is written as an &lt;itm08&gt; wrapper with one &lt;Attachment&gt; child per
        /// entry. Null entries are skipped because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Attachment", IsNullable=false)]
        public ependyseisStep08Attachment[] itm08 {
            get {
                return this.itm08Field;
            }
            set {
                this.itm08Field = value;
            }
        }
        
        public ependyseisStep08Itm08b itm08b {
            get {
                return this.itm08bField;
            }
            set {
                this.itm08bField = value;
            }
        }
    }

    /// <summary>
    /// Each property name, long as it is, is the exact element name inside &lt;Attachment&gt;,
    /// including the double underscore and the ctrl0 part. Every attachment row uses these same
    /// four names wherever it sits in the list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep08Attachment {
        
        private string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_cmbADS_DocumentCodeField;
        
        private string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_DescriptionField;
        
        private string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_CommentsField;
        
        /// <summary>
        /// Only a string is stored here. This class reads no file and embeds no file content, so
        /// any path or name in it is just text.
        /// </summary>
        private string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUploadField;
        
        public string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_cmbADS_DocumentCode {
            get {
                return this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_cmbADS_DocumentCodeField;
            }
            set {
                this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_cmbADS_DocumentCodeField = value;
            }
        }
        
        public string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_Description {
            get {
                return this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_DescriptionField;
            }
            set {
                this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_DescriptionField = value;
            }
        }
        
        public string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_Comments {
            get {
                return this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_CommentsField;
            }
            set {
                this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_txtADS_CommentsField = value;
            }
        }
        
        public string step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUpload {
            get {
                return this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUploadField;
            }
            set {
                this.step8_uwtContainer__ctl0_tab8_1_myListView_ctrl0_fileUploadField = value;
            }
        }
    }

    /// <summary>
    /// These are five erot07_N_IntValN strings under itm08b. The erot07 prefix must stay as it is
    /// even though the parent is Step08, because element names are matched literally. Unlike itm03,
    /// these values have no paired comment fields.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class ependyseisStep08Itm08b {
        
        private string erot07_1_IntVal1Field;
        
        private string erot07_2_IntVal2Field;
        
        private string erot07_3_IntVal3Field;
        
        private string erot07_4_IntVal4Field;
        
        private string erot07_5_IntVal5Field;
        
        public string erot07_1_IntVal1 {
            get {
                return this.erot07_1_IntVal1Field;
            }
            set {
                this.erot07_1_IntVal1Field = value;
            }
        }
        
        public string erot07_2_IntVal2 {
            get {
                return this.erot07_2_IntVal2Field;
            }
            set {
                this.erot07_2_IntVal2Field = value;
            }
        }
        
        public string erot07_3_IntVal3 {
            get {
                return this.erot07_3_IntVal3Field;
            }
            set {
                this.erot07_3_IntVal3Field = value;
            }
        }
        
        public string erot07_4_IntVal4 {
            get {
                return this.erot07_4_IntVal4Field;
            }
            set {
                this.erot07_4_IntVal4Field = value;
            }
        }
        
        public string erot07_5_IntVal5 {
            get {
                return this.erot07_5_IntVal5Field;
            }
            set {
                this.erot07_5_IntVal5Field = value;
            }
        }
    }
}
