/*
 * Builds the COFINS element of an invoice item's XML from the item and its calculated tax. GetTag
 * maps the tax's situation code (CST) to one of four groups and fills only that group with
 * formatted values. It attaches that group to a COFINS entity, which Xml.SerializarEntidade turns
 * into an XElement. The item and the tax are supplied once through the constructor and are only
 * read afterwards.
 */
using System;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.FabricaXml.Suporte
{
    class GeraXmlCOFINS : IGeraXml
    {
        #region Propriedades
        /// <summary>
        /// Supplies the commercial quantity used by the quantity-based groups.
        /// </summary>
        ItemNF item = null;
        /// <summary>
        /// Supplies the CST, base mode, base, rate, per-unit rate and tax value.
        /// </summary>
        ItemImposto impostoCalculado = null;
        #endregion

        public GeraXmlCOFINS(ItemNF item, ItemImposto imposto)
        {
            this.item = item;
            this.impostoCalculado = imposto;
        }

        #region IGeraXml Members
        public XElement GetTag(XNamespace ns)
        {
            // The CST is left-padded to two digits, so "1" becomes "01". Enum.Parse reads a digit
            // string as a numeric value, so the member it matches depends on the enum's underlying
            // values. A null code makes PadLeft throw before any group is built.
            XmlFactory.enumCSTCOFINS cstPIS = (XmlFactory.enumCSTCOFINS)Enum.Parse(typeof(XmlFactory.enumCSTCOFINS), impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0'));
            Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.COFINS cofins = new Administrativo.BM.Rules.NotaFiscal.XmlEntities.COFINS();
            COFINSAliq aliq = new COFINSAliq();
            COFINSQtde qtde = new COFINSQtde();
            COFINSNT NT = new COFINSNT();
            COFINSOutr outr = new COFINSOutr();

            // Exactly one group is attached to cofins. A CST that matches no case leaves all four
            // groups unset before serialization.
            switch (cstPIS)
            {
                case XmlFactory.enumCSTCOFINS.CSTCOFINS01:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS02:
                    // Percentage-based codes carry base, rate and tax value, each formatted with
                    // two decimals.
                    aliq.CST = impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    aliq.vBC = Util.FormataValor(this.impostoCalculado.BaseImposto, 2);
                    aliq.pCOFINS = Util.FormataValor(this.impostoCalculado.Aliquota, 2);
                    aliq.vCOFINS = Util.FormataValor(this.impostoCalculado.ValorImposto, 2);
                    cofins.COFINSAliq = aliq;
                    break;
                case XmlFactory.enumCSTCOFINS.CSTCOFINS03:
                    qtde.CST = impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    // The quantity-based code uses the item quantity with four decimals and the
                    // per-unit rate with two.
                    qtde.qBCProd = Util.FormataValor(this.item.QtdeComercial, 4);
                    qtde.vAliqProd = Util.FormataValor(this.impostoCalculado.ValorAliquota, 2);
                    qtde.vCOFINS = Util.FormataValor(this.impostoCalculado.ValorImposto, 2);
                    cofins.COFINSQtde = qtde;
                    break;
                case XmlFactory.enumCSTCOFINS.CSTCOFINS04:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS05:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS06:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS07:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS08:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS09:
                    // These codes emit only the CST, with no amounts.
                    NT.CST = impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    cofins.COFINSNT = NT;
                    break;
                case XmlFactory.enumCSTCOFINS.CSTCOFINS49:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS50:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS51:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS52:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS53:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS54:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS55:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS56:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS60:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS61:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS62:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS63:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS64:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS65:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS66:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS67:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS70:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS71:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS72:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS73:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS74:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS75:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS99:
                case XmlFactory.enumCSTCOFINS.CSTCOFINS98:
                    outr.CST = impostoCalculado.CodSituacaoTributaria.PadLeft(2, '0');
                    outr.vCOFINS = Util.FormataValor(this.impostoCalculado.ValorImposto, 2);
                    // Mode "3" adds the base and the percentage, and mode "1" adds the quantity
                    // and the per-unit rate. Any other mode emits only the CST and the tax value.
                    if (impostoCalculado.CodModalidadeBase == "3")
                    {
                        outr.vBC = Util.FormataValor(this.impostoCalculado.BaseImposto, 2);
                        outr.pCOFINS = Util.FormataValor(this.impostoCalculado.Aliquota, 2);
                    }
                    else if (impostoCalculado.CodModalidadeBase == "1")
                    {
                        outr.qBCProd = Util.FormataValor(this.item.QtdeComercial, 4);
                        outr.vAliqProd = Util.FormataValor(this.impostoCalculado.ValorAliquota, 2);
                    }
                    cofins.COFINSOutr = outr;
                    break;
            }

            // Serializes using the COFINS entity type, so the element name and layout come from
            // that class.
            return Xml.SerializarEntidade(typeof(Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.COFINS), cofins);
        }
        #endregion
    }
}
