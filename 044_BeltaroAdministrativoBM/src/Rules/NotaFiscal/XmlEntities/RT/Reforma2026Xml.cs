/*
 * Maps item-level and total-level tax groups of a fiscal note to XML through XmlSerializer
 * attributes, so a serializer can write these objects as elements or fill them from parsed XML.
 * Item data nests from IBSCBS through gIBSCBS into its state, municipal, regular, presumed-credit
 * and government-purchase groups, while IBSCBSTot and ISTot hold totals. Every leaf value is a
 * string, so numbers must already be formatted as the XML expects before assignment, and parsing
 * never checks them. A property left null is omitted from the output, whereas an empty string
 * still produces an empty element.
 */
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.RT
{
    /// <summary>
    /// Element names come from the XmlElement attribute on the property that holds this class, not
    /// from XmlType, which only names the XML type; XmlSerializer writes elements in the order the
    /// properties are declared, so moving a property moves its element in the output.
    /// </summary>
    [System.Serializable]
    [XmlType("IS")]
    public class IS
    {
        [XmlElement("CSTIS")]
        public string CSTIS { get; set; }

        [XmlElement("cClassTribIS")]
        public string cClassTribIS { get; set; }

        [XmlElement("vBCIS")]
        public string vBCIS { get; set; }

        [XmlElement("pIS")]
        public string pIS { get; set; }

        [XmlElement("pISEspec")]
        public string pISEspec { get; set; }

        [XmlElement("uTrib")]
        public string uTrib { get; set; }

        [XmlElement("qTrib")]
        public string qTrib { get; set; }

        [XmlElement("vIS")]
        public string vIS { get; set; }
    }

    [System.Serializable]
    [XmlType("ISTot")]
    public class ISTot
    {
        [XmlElement("vIS")]
        public string vIS { get; set; } // Total de IS
    }

    /// <summary>
    /// Total-level counterpart of IBSCBS; several of its nested groups use separate total classes
    /// such as gIBS and gCBSTot rather than the item-level classes.
    /// </summary>
    [System.Serializable]
    [XmlType("IBSCBSTot")]
    public class IBSCBSTot
    {
        [XmlElement("vBCIBSCBS")]
        public string vBCIBSCBS { get; set; }

        [XmlElement("gIBS")]
        public gIBS gIBS { get; set; }

        /// <summary>
        /// The element is written as gCBS but typed gCBSTot; keep XmlType names unique, because
        /// XmlSerializer throws when two types in one graph share a type name and namespace.
        /// </summary>
        [XmlElement("gCBS")]
        public gCBSTot gCBS { get; set; }

        [XmlElement("gMono")]
        public gMono gMono { get; set; }

        [XmlElement("gEstornoCred")]
        public gEstornoCred gEstornoCred { get; set; }
    }

    [System.Serializable]
    [XmlType("gIBS")]
    public class gIBS
    {
        /// <summary>
        /// Typed gIBSUFTot, not the item-level gIBSUF class, even though both are written under the
        /// element name gIBSUF.
        /// </summary>
        [XmlElement("gIBSUF")]
        public gIBSUFTot gIBSUF { get; set; }

        [XmlElement("gIBSMun")]
        public gIBSMunTot gIBSMun { get; set; }

        [XmlElement("vIBS")]
        public string vIBS { get; set; }

        [XmlElement("vCredPres")]
        public string vCredPres { get; set; }

        [XmlElement("vCredPresCondSus")]
        public string vCredPresCondSus { get; set; }
    }

    /// <summary>
    /// Item-level group: each nested group appears in the XML only when its property is assigned,
    /// so a caller fills just the groups that apply to the item and leaves the rest null.
    /// </summary>
    [System.Serializable]
    [XmlType("IBSCBS")]
    public class IBSCBS
    {
        [XmlElement("CST")]
        public string CST { get; set; }

        [XmlElement("cClassTrib")]
        public string cClassTrib { get; set; }

        [XmlElement("gIBSCBS")]
        public gIBSCBS gIBSCBS { get; set; }

        [XmlElement("gEstornoCred")]
        public gEstornoCred gEstornoCred { get; set; }

        [XmlElement("gIBSCBSMono")]
        public gIBSCBSMono gIBSCBSMono { get; set; }

        [XmlElement("gTransfCred")]
        public gTransfCred gTransfCred { get; set; }

        [XmlElement("gCredPresIBSZFM")]
        public gCredPresIBSZFM gCredPresIBSZFM { get; set; }
    }

    [System.Serializable]
    [XmlType("gIBSCBS")]
    public class gIBSCBS
    {
        [XmlElement("vBC")]
        public string vBC { get; set; }

        /// <summary>
        /// gIBSUF and gIBSMun have the same shape: a rate, then optional gDif, gDevTrib and gRed
        /// groups, then the value, with those three inner classes shared between them.
        /// </summary>
        [XmlElement("gIBSUF")]
        public gIBSUF gIBSUF { get; set; }

        [XmlElement("gIBSMun")]
        public gIBSMun gIBSMun { get; set; }

        [XmlElement("vIBS")]
        public string vIBS { get; set; }

        [XmlElement("gCBS")]
        public gCBS gCBS { get; set; }

        [XmlElement("gTribRegular")]
        public gTribRegular gTribRegular { get; set; }

        [XmlElement("gIBSCredPres")]
        public gIBSCredPres gIBSCredPres { get; set; }

        [XmlElement("gCBSCredPres")]
        public gCBSCredPres gCBSCredPres { get; set; }

        [XmlElement("gTribCompraGov")]
        public gTribCompraGov gTribCompraGov { get; set; }
    }

    /// <summary>
    /// Nothing here ties vIBSUF to pIBSUF or to the parent vBC; the caller supplies each value
    /// already computed.
    /// </summary>
    [System.Serializable]
    [XmlType("gIBSUF")]
    public class gIBSUF
    {
        [XmlElement("pIBSUF")]
        public string pIBSUF { get; set; }

        [XmlElement("gDif")]
        public gDif gDif { get; set; }

        [XmlElement("gDevTrib")]
        public gDevTrib gDevTrib { get; set; }

        [XmlElement("gRed")]
        public gRed gRed { get; set; }

        [XmlElement("vIBSUF")]
        public string vIBSUF { get; set; }
    }

    [System.Serializable]
    [XmlType("gIBSMun")]
    public class gIBSMun
    {
        [XmlElement("pIBSMun")]
        public string pIBSMun { get; set; }

        [XmlElement("gDif")]
        public gDif gDif { get; set; }

        [XmlElement("gDevTrib")]
        public gDevTrib gDevTrib { get; set; }

        [XmlElement("gRed")]
        public gRed gRed { get; set; }

        [XmlElement("vIBSMun")]
        public string vIBSMun { get; set; }
    }

    /// <summary>
    /// Shared by gIBSUF and gIBSMun, so any change here alters both the state and municipal output.
    /// </summary>
    [System.Serializable]
    [XmlType("gDif")]
    public class gDif
    {
        [XmlElement("pDif")]
        public string pDif { get; set; }

        [XmlElement("vDif")]
        public string vDif { get; set; }
    }

    [System.Serializable]
    [XmlType("gDevTrib")]
    public class gDevTrib
    {
        [XmlElement("vDevTrib")]
        public string vDevTrib { get; set; }
    }

    [System.Serializable]
    [XmlType("gRed")]
    public class gRed
    {
        [XmlElement("pRedAliq")]
        public string pRedAliq { get; set; }

        [XmlElement("pAliqEfet")]
        public string pAliqEfet { get; set; }
    }

    /// <summary>
    /// Eight independent strings: CSTReg and cClassTribReg, then rate-and-value pairs for IBSUF,
    /// IBSMun and CBS, in that declared order.
    /// </summary>
    [System.Serializable]
    [XmlType("gTribRegular")]
    public class gTribRegular
    {
        [XmlElement("CSTReg")]
        public string CSTReg { get; set; }

        [XmlElement("cClassTribReg")]
        public string cClassTribReg { get; set; }

        [XmlElement("pAliqEfetRegIBSUF")]
        public string pAliqEfetRegIBSUF { get; set; }

        [XmlElement("vTribRegIBSUF")]
        public string vTribRegIBSUF { get; set; }

        [XmlElement("pAliqEfetRegIBSMun")]
        public string pAliqEfetRegIBSMun { get; set; }

        [XmlElement("vTribRegIBSMun")]
        public string vTribRegIBSMun { get; set; }

        [XmlElement("pAliqEfetRegCBS")]
        public string pAliqEfetRegCBS { get; set; }

        [XmlElement("vTribRegCBS")]
        public string vTribRegCBS { get; set; }
    }

    /// <summary>
    /// Same three fields as gCBSCredPres, yet a separate class with its own XML type name; a change
    /// to one is not mirrored in the other.
    /// </summary>
    [System.Serializable]
    [XmlType("gIBSCredPres")]
    public class gIBSCredPres
    {
        [XmlElement("cCredPres")]
        public string cCredPres { get; set; }

        [XmlElement("pCredPres")]
        public string pCredPres { get; set; }

        [XmlElement("vCredPres")]
        public string vCredPres { get; set; }
    }

    [System.Serializable]
    [XmlType("gCBSCredPres")]
    public class gCBSCredPres
    {
        [XmlElement("cCredPres")]
        public string cCredPres { get; set; }

        [XmlElement("pCredPres")]
        public string pCredPres { get; set; }

        [XmlElement("vCredPres")]
        public string vCredPres { get; set; }
    }

    /// <summary>
    /// Rate-then-value pairs for IBSUF, IBSMun and CBS; the values are not derived from the rates
    /// inside this class.
    /// </summary>
    [System.Serializable]
    [XmlType("gTribCompraGov")]
    public class gTribCompraGov
    {
        [XmlElement("pAliqIBSUF")]
        public string pAliqIBSUF { get; set; }

        [XmlElement("vTribIBSUF")]
        public string vTribIBSUF { get; set; }

        [XmlElement("pAliqIBSMun")]
        public string pAliqIBSMun { get; set; }

        [XmlElement("vTribIBSMun")]
        public string vTribIBSMun { get; set; }

        [XmlElement("pAliqCBS")]
        public string pAliqCBS { get; set; }

        [XmlElement("vTribCBS")]
        public string vTribCBS { get; set; }
    }

    /// <summary>
    /// Each sub-group property holds a single object, so it is written at most once per item; the
    /// two item totals follow the sub-groups because they are declared last.
    /// </summary>
    [System.Serializable]
    [XmlType("gIBSCBSMono")]
    public class gIBSCBSMono
    {
        [XmlElement("gMonoPadrao")]
        public gMonoPadrao gMonoPadrao { get; set; }

        [XmlElement("gMonoReten")]
        public gMonoReten gMonoReten { get; set; }

        [XmlElement("gMonoRet")]
        public gMonoRet gMonoRet { get; set; }

        [XmlElement("gMonoDif")]
        public gMonoDif gMonoDif { get; set; }

        [XmlElement("vTotIBSMonoItem")]
        public string vTotIBSMonoItem { get; set; }

        [XmlElement("vTotCBSMonoItem")]
        public string vTotCBSMonoItem { get; set; }
    }

    /// <summary>
    /// qBCMono and the ad rem fields are plain strings, so no product of quantity and rate is
    /// computed here; vIBSMono and vCBSMono must be filled in by the caller.
    /// </summary>
    [System.Serializable]
    [XmlType("gMonoPadrao")]
    public class gMonoPadrao
    {
        [XmlElement("qBCMono")]
        public string qBCMono { get; set; }

        [XmlElement("adRemIBS")]
        public string adRemIBS { get; set; }

        [XmlElement("adRemCBS")]
        public string adRemCBS { get; set; }

        [XmlElement("vIBSMono")]
        public string vIBSMono { get; set; }

        [XmlElement("vCBSMono")]
        public string vCBSMono { get; set; }
    }
}
