/*
 * Builds the PIS element for one fiscal note item from that item and its computed tax. The
 * constructor stores both. GetTag then uses the tax's situation code to pick one sub-group: a rate
 * group for 01 and 02, a quantity group for 03, a code-only group for 04 to 09, and an "other"
 * group for the listed codes from 49 to 99, where the base modality decides which fields are
 * filled. The chosen group is attached to a PIS entity and serialized to an XElement. The
 * namespace argument is never used.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
    using System;

    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
    using Beltaro.Business.Common;
    using Beltaro.Tools;

    using Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte;

    /// <summary>
    /// Classe que implementa o Imposto PIS
    /// 
    /// A tag PIS têm os seguintes grupos:
    ///     - PISAliqXML; (CST 1,2)
    ///     - PISQtdeXML; (CST 3)
    ///     - PISNT; (CST 4,5,6,7,8,9)
    ///     - PISOutr; (CST 49 à 75, CST 99)
    /// </summary>
    public class GeraXmlPIS : IGeraXml
    {
        /// <summary>
        /// Supplies the commercial quantity for the quantity-based groups. It is set once by the
        /// constructor.
        /// </summary>
        private ItemNF item = null;
        /// <summary>
        /// Supplies the situation code, base, rate, per-unit value and tax amount. GetTag
        /// dereferences it without a null check, so it and its CodSituacaoTributaria must be
        /// non-null.
        /// </summary>
        private ItemImposto impostoCalculado = null;

        public GeraXmlPIS
        (ItemNF item,
        ItemImposto imposto)
        {
            this.item = item;
            this.impostoCalculado = imposto;
        }

        public XElement GetTag(XNamespace ns)
        {
            // The code is left-padded to two characters before parsing, so "1" and "01" both
            // become "01". Enum.Parse accepts member names or numeric text. Text that is neither
            // throws, and a number that names no member parses but falls to the default branch.
            XmlFactory.enumCSTPIS CsosnType = (XmlFactory.enumCSTPIS)Enum.Parse(typeof(XmlFactory.enumCSTPIS), this.impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0'));

            // All four groups are created up front, but only the one assigned to _Pis below
            // reaches the output.
            PIS _Pis = new PIS();
            PISAliq _PISAliqXML = new PISAliq();
            PISQtde _PISQtdeXML = new PISQtde();
            PISNT _PISNT = new PISNT();
            PISOutr _PISOutr = new PISOutr();

            switch (CsosnType)
            {
                case XmlFactory.enumCSTPIS.CSTPIS01:
                case XmlFactory.enumCSTPIS.CSTPIS02:
                    _PISAliqXML.CST = this.impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    // Base, rate and tax value go through Util.FormataValor with 2 as the
                    // precision argument.
                    _PISAliqXML.vBC = Util.FormataValor(this.impostoCalculado.BaseImposto, 2);
                    _PISAliqXML.pPIS = Util.FormataValor(this.impostoCalculado.Aliquota, 2);
                    _PISAliqXML.vPIS = Util.FormataValor(this.impostoCalculado.ValorImposto, 2);

                    _Pis.PISAliq = _PISAliqXML;
                    break;

                case XmlFactory.enumCSTPIS.CSTPIS03:
                    _PISQtdeXML.CST = this.impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    // The quantity comes from the item, not from the tax, and uses precision 4,
                    // while the per-unit value uses 2.
                    _PISQtdeXML.qBCProd = Util.FormataValor(this.item.QtdeComercial, 4);
                    _PISQtdeXML.vAliqProd = Util.FormataValor(this.impostoCalculado.ValorAliquota, 2);
                    _PISQtdeXML.vPIS = Util.FormataValor(this.impostoCalculado.ValorImposto, 2);

                    _Pis.PISQtde = _PISQtdeXML;
                    break;

                case XmlFactory.enumCSTPIS.CSTPIS04:
                case XmlFactory.enumCSTPIS.CSTPIS05:
                case XmlFactory.enumCSTPIS.CSTPIS06:
                case XmlFactory.enumCSTPIS.CSTPIS07:
                case XmlFactory.enumCSTPIS.CSTPIS08:
                case XmlFactory.enumCSTPIS.CSTPIS09:
                    // These codes write only the CST, with no amounts.
                    _PISNT.CST = this.impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');

                    _Pis.PISNT = _PISNT;
                    break;

                case XmlFactory.enumCSTPIS.CSTPIS49:
                case XmlFactory.enumCSTPIS.CSTPIS50:
                case XmlFactory.enumCSTPIS.CSTPIS51:
                case XmlFactory.enumCSTPIS.CSTPIS52:
                case XmlFactory.enumCSTPIS.CSTPIS53:
                case XmlFactory.enumCSTPIS.CSTPIS54:
                case XmlFactory.enumCSTPIS.CSTPIS55:
                case XmlFactory.enumCSTPIS.CSTPIS56:
                case XmlFactory.enumCSTPIS.CSTPIS60:
                case XmlFactory.enumCSTPIS.CSTPIS61:
                case XmlFactory.enumCSTPIS.CSTPIS62:
                case XmlFactory.enumCSTPIS.CSTPIS63:
                case XmlFactory.enumCSTPIS.CSTPIS64:
                case XmlFactory.enumCSTPIS.CSTPIS65:
                case XmlFactory.enumCSTPIS.CSTPIS66:
                case XmlFactory.enumCSTPIS.CSTPIS67:
                case XmlFactory.enumCSTPIS.CSTPIS70:
                case XmlFactory.enumCSTPIS.CSTPIS71:
                case XmlFactory.enumCSTPIS.CSTPIS72:
                case XmlFactory.enumCSTPIS.CSTPIS73:
                case XmlFactory.enumCSTPIS.CSTPIS74:
                case XmlFactory.enumCSTPIS.CSTPIS75:
                case XmlFactory.enumCSTPIS.CSTPIS98:
                case XmlFactory.enumCSTPIS.CSTPIS99:
                    // CST and tax value are written for every code in this group, whatever the
                    // modality.
                    _PISOutr.CST = this.impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    _PISOutr.vPIS = Util.FormataValor(this.impostoCalculado.ValorImposto, 2);

                    // Modality "3" adds base and rate, and "1" adds quantity and per-unit value.
                    // Any other value, including null, leaves only CST and vPIS.
                    if (this.impostoCalculado.CodModalidadeBase == "3")
                    {
                        _PISOutr.vBC = Util.FormataValor(this.impostoCalculado.BaseImposto, 2);
                        _PISOutr.pPIS = Util.FormataValor(this.impostoCalculado.Aliquota, 2);
                    }
                    else if (this.impostoCalculado.CodModalidadeBase == "1")
                    {
                        _PISOutr.qBCProd = Util.FormataValor(this.item.QtdeComercial, 4);
                        // This uses ValorAliquota, as does the quantity group for CST 03 for its
                        // per-unit value.
                        _PISOutr.vAliqProd = Util.FormataValor(this.impostoCalculado.ValorAliquota, 2);
                    }

                    _Pis.PISOutr = _PISOutr;
                    break;

                // A parsed code not listed above leaves every group unset, so an empty PIS entity
                // is serialized.
                default:
                    break;
            }

            return Beltaro.Business.Common.Xml.SerializarEntidade(typeof(PIS), _Pis);
        }
    }
}
