/*
 * Declares an empty PISST type; when serialized it gives an element with no children.
 */
using System;
using System.Xml.Serialization;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities
{
    [Serializable]
    [XmlType("PISST")]
    public class PISST
    {
    }
}
