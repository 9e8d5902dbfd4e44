/*
 * Copies the withdrawal-address fields of a HeaderNF into a retirada entity and serializes it to
 * an XElement. The municipality code is parsed from text, defaulting to 0 when it is empty, and
 * the complement is trimmed and set only when it is not blank.
 */
using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
using Beltaro.Business.Common;
using Beltaro.Tools;
using System;
using System.Xml.Linq;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class retirada
    {
        public static XElement Getretirada(HeaderNF nf)
        {
            var _retirada = new Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.retirada
				{
					xLgr = nf.RetiradaEndLogradouro,
					nro = nf.RetiradaEndNumero,
					xBairro = nf.RetiradaEndBairro,
					xMun = nf.RetiradaEndDescMunicipio,
					cMun = (!string.IsNullOrEmpty(nf.RetiradaEndCodMunicipioIBGE)) ? Convert.ToInt32(nf.RetiradaEndCodMunicipioIBGE) : 0,
					UF = nf.RetiradaEndSiglaUF
				};
            if (!string.IsNullOrEmpty(nf.RetiradaEndComplemento) && nf.RetiradaEndComplemento.Trim().Length > 0)
				_retirada.xCpl = nf.RetiradaEndComplemento.Trim();
            if (!ObjectExtension.IsNullOrEmpty(nf.RetiradaCnpjCpf))
			{
                // Exactly 11 characters fill CPF and 14 or more fill CNPJ; lengths 12 and 13, or
                // under 11, fill neither.
                if (nf.RetiradaCnpjCpf.Length == 11)
					_retirada.CPF = nf.RetiradaCnpjCpf;
                else if (nf.RetiradaCnpjCpf.Length >= 14)
					_retirada.CNPJ = nf.RetiradaCnpjCpf;
			}
            var xElementRetirada = Xml.SerializarEntidade(typeof(Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities.retirada), _retirada);
            return xElementRetirada;
        }
    }
}
