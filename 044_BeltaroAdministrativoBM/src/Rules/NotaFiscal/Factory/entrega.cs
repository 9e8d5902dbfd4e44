/*
 * Builds the delivery-location element from the note header's delivery fields and returns it
 * serialized. An empty municipality code becomes 0. A complement that is only whitespace is
 * omitted, and any other complement is trimmed. The document number goes into CPF or CNPJ by its
 * length.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Beltaro.Business.Common;
using System.Xml.Linq;
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Administrativo.BM.Rules.NotaFiscal;
using Beltaro.Tools;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class entrega
    {
        public static XElement Getentrega(HeaderNF nf)
        {
            // entrega
            XmlEntities.entrega entrega = new XmlEntities.entrega
            {
                // Dados do local de entrega da NFe
                xLgr = nf.EntregaEndLogradouro,
                nro = nf.EntregaEndNumero,
                xBairro = nf.EntregaEndBairro,
                xMun = nf.EntregaEndDescMunicipio,
                cMun = !string.IsNullOrEmpty(nf.EntregaEndCodMunicipioIBGE) ? Convert.ToInt32(nf.EntregaEndCodMunicipioIBGE) : 0,
                UF = nf.EntregaEndSiglaUF
            };

            // Complemento
            if (!string.IsNullOrEmpty(nf.EntregaEndComplemento) && nf.EntregaEndComplemento.Trim().Length > 0) entrega.xCpl = nf.EntregaEndComplemento.Trim();

            // CPF e CNPJ
            if (!nf.EntregaCnpjCpf.IsNullOrEmpty())
            {
                // Exactly 11 characters is treated as CPF, 14 or more as CNPJ. Lengths 12 and 13,
                // or under 11, set neither.
                if (nf.EntregaCnpjCpf.Length == 11) entrega.CPF = nf.EntregaCnpjCpf;
                else if (nf.EntregaCnpjCpf.Length >= 14) entrega.CNPJ = nf.EntregaCnpjCpf;
            }

            XElement xEntrega = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.entrega), entrega);

            return xEntrega;
        }

    }
}
