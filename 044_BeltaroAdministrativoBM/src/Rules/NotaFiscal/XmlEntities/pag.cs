/*
 * Holds repeated detPag elements through the detPags list, with no wrapper element, followed by an
 * optional vTroco text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("pag")]
    public class pag
    {
        [XmlElement("detPag")]
        public List<detPag> detPags { get; set; }

        [XmlElement("vTroco")]
        public string vTroco { get; set; }
    }
}
