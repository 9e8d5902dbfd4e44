/*
 * Maps an IPI element whose five text fields sit beside two child objects, IPITrib and IPINT,
 * which the serializer writes only when set.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("IPI")]
    public class IPI
    {
        [XmlElement("clEnq")]
        public string clEnq { get; set; }

        [XmlElement("CNPJProd")]
        public string CNPJProd { get; set; }

        [XmlElement("cSelo")]
        public string cSelo { get; set; }

        [XmlElement("qSelo")]
        public string qSelo { get; set; }

        [XmlElement("cEnq")]
        public string cEnq { get; set; }

        /// <summary>
        /// A null IPITrib or IPINT is skipped on output, so the one the caller assigns decides
        /// which group appears; if both are set, both are written.
        /// </summary>
        [XmlElement("IPITrib")]
        public IPITrib IPITrib { get; set; }

        [XmlElement("IPINT")]
        public IPINT IPINT { get; set; }
    }
}
