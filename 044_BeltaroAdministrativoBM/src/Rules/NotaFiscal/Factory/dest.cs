/*
 * Builds the recipient element from the note header's third-party fields. It sets the
 * identification first (foreign id, CPF or CNPJ), then the name, then the address when a street is
 * present, then the state registration indicator, whose rules differ by XML version. A country
 * mismatch between branch and third party, or a final consumer with UF "EX", switches several
 * fields to fixed values. The filled entity is serialized and returned.
 */
namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    using Beltaro.Administrativo.BM.Common;
    using Beltaro.Administrativo.BM.Domains;
    using Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;
    using Beltaro.Business.Common;
    using Beltaro.Tools;
    using System;
    using System.Xml.Linq;

    public class dest
    {
        public static XElement Getdest(HeaderNF nf, String tpAmb)
        {
            XmlEntities.dest _dest = new XmlEntities.dest();

            // The foreign id takes the CNPJ/CPF field, or the state registration when that field
            // is empty. The second branch applies when the third party's country id is set and not
            // 1, and presence is neither Idontificacao nor NA.
            if (nf.IndicaConsumidorFinal == true && nf.TerceiroEndSiglaUF == "EX")
                _dest.idEstrangeiro = string.IsNullOrEmpty(nf.TerceiroCnpjCpf) ? nf.TerceiroInscEstadual : nf.TerceiroCnpjCpf;
            else if (nf.ParamIdPaisTerceiro != null && nf.ParamIdPaisTerceiro != 1 &&
                nf.LxPresencaComprador != (int)enumIndicadorPresenca.Idontificacao &&
                nf.LxPresencaComprador != (int)enumIndicadorPresenca.NA)
                _dest.idEstrangeiro = string.IsNullOrEmpty(nf.TerceiroCnpjCpf) ? nf.TerceiroInscEstadual : nf.TerceiroCnpjCpf;
            else
            {
                // Only length 11 counts as CPF and length 14 or more as CNPJ. Other lengths, such
                // as 12, leave both unset.
                if (!string.IsNullOrEmpty(nf.TerceiroCnpjCpf) && nf.TerceiroCnpjCpf.Length == 11)
                    _dest.CPF = nf.TerceiroCnpjCpf;
                else if (!string.IsNullOrEmpty(nf.TerceiroCnpjCpf) && nf.TerceiroCnpjCpf.Length >= 14)
                    _dest.CNPJ = nf.TerceiroCnpjCpf;
            }

            // For tpAmb "2" a fixed notice replaces the name. Otherwise an empty name becomes
            // null, so it is omitted.
            if (tpAmb == "2")
                _dest.xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
            else
                _dest.xNome = string.IsNullOrEmpty(nf.TerceiroNomeFantasiaApelido) ? null : nf.TerceiroNomeFantasiaApelido;

            // This runs after the environment check, so the mirror-note text overrides both the
            // real name and the tpAmb "2" text.
            if (nf.IndicaNotaEspelho)
            {
                _dest.xNome = "NOTA FISCAL ESPELHO - SEM VALOR FISCAL";
            }

            // Without a street no address is emitted at all, even when other address fields are
            // filled.
            if (!string.IsNullOrEmpty(nf.TerceiroEndLogradouro))
            {
                XmlEntities.enderDest _enderDest = new XmlEntities.enderDest();
                _enderDest.xLgr = Common.Util.AjustaLogradouro(nf.TerceiroEndLogradouro, nf.TerceiroEndLxTipoLogradouro);
                
                _enderDest.nro = nf.TerceiroEndNumero;
                _enderDest.xBairro = nf.TerceiroEndBairro;

                // One condition drives cMun, xMun and UF. A UF other than "EX" with matching
                // country ids keeps the real values; otherwise the fixed "9999999", "EXTERIOR" and
                // "EX" are used.
                _enderDest.cMun = (!(nf.TerceiroEndSiglaUF == "EX") && nf.ParamIdPaisFilial == nf.ParamIdPaisTerceiro) ? ((nf.TerceiroEndCodMunicipioIBGE) == null ? null : (nf.TerceiroEndCodMunicipioIBGE).ToString()) : "9999999";
                _enderDest.xMun = (!(nf.TerceiroEndSiglaUF == "EX") && nf.ParamIdPaisFilial == nf.ParamIdPaisTerceiro) ? nf.TerceiroEndDescMunicipio : "EXTERIOR";
                
                _enderDest.UF = (!(nf.TerceiroEndSiglaUF == "EX") && nf.ParamIdPaisFilial == nf.ParamIdPaisTerceiro) ? nf.TerceiroEndSiglaUF : "EX";
                
                // Leading zeros are trimmed, so "0105" becomes "105".
                _enderDest.cPais = nf.TerceiroEndCodPaisBC.IsNullOrEmpty() ? null : nf.TerceiroEndCodPaisBC.TrimStart(new char[] { '0' }); ;
                _enderDest.xPais = nf.TerceiroEndDescPais.IsNullOrEmpty() ? null : nf.TerceiroEndDescPais.Trim();

                // A complement of only spaces is skipped. A phone is written only if
                // ValidaTelefoneToXml accepts it, and its mask is removed.
                if (!string.IsNullOrEmpty(nf.TerceiroEndComplemento) && nf.TerceiroEndComplemento.Trim().Length > 0)
                    _enderDest.xCpl = nf.TerceiroEndComplemento.Trim();

                if (!string.IsNullOrEmpty(nf.TerceiroEndTelefone) && Common.Util.ValidaTelefoneToXml(nf.TerceiroEndTelefone))
                    _enderDest.fone = Beltaro.Business.Common.Util.RetiraMascaraTelefone(nf.TerceiroEndTelefone);

                // && binds tighter than ||, so this reads as (final consumer and "EX") or
                // differing countries, which gives CEP "00000000". Otherwise the hyphen is
                // removed, so "12345-678" becomes "12345678".
                if (nf.IndicaConsumidorFinal == true && nf.TerceiroEndSiglaUF == "EX" || (nf.ParamIdPaisFilial != nf.ParamIdPaisTerceiro))
                    _enderDest.CEP = "00000000";
                else
                    _enderDest.CEP = nf.TerceiroEndCep.IsNullOrEmpty() ? null : nf.TerceiroEndCep.Replace("-", "");

                _dest.enderDest = _enderDest;
            }
            

            // Versions 3 and 4 get indIEDest and IM. Version 2 gets only IE, defaulting to
            // "ISENTO". Any other version gets none of them.
            if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao3.Value || nf.VersaoXml == LX_VERSAO_XML.XMLVersao4.Value)
            {
                if (nf.IndicaConsumidorFinal == true && nf.TerceiroEndSiglaUF == "EX")
                    _dest.indIEDest = "9";
                else
                {
                    // Unlike the identification rule above, this compares the branch and
                    // third-party country ids instead of testing for id 1.
                    if (nf.ParamIdPaisFilial != nf.ParamIdPaisTerceiro && nf.LxPresencaComprador != (int)enumIndicadorPresenca.Idontificacao && 
                        nf.LxPresencaComprador != (int)enumIndicadorPresenca.NA)
                    {
                        _dest.indIEDest = "9";
                    }
                    else
                    {
                        // A domestic recipient without a document falls through to the state
                        // registration checks below.
                        if (!string.IsNullOrEmpty(nf.TerceiroCnpjCpf) && nf.TerceiroCnpjCpf.Length == 11)
                            _dest.indIEDest = "9";
                        else
                        {
                            // A third party with regime Orgao and a 14-character document gets "9"
                            // but still carries its IE, unless the IE reads "ISENTO" in any letter
                            // case.
                            if (nf.ParamIdRegimeTributarioTerceiro != null && nf.ParamIdRegimeTributarioTerceiro == (short)XmlFactory.enumRegimeTributarioTerceiro.Orgao && !string.IsNullOrEmpty(nf.TerceiroCnpjCpf) && nf.TerceiroCnpjCpf.Length == 14)
                            {
                                _dest.indIEDest = "9";
                                if (!string.IsNullOrEmpty(nf.TerceiroInscEstadual) && !nf.TerceiroInscEstadual.Trim().ToUpper().Equals("ISENTO"))
                                {
                                    _dest.IE = nf.TerceiroInscEstadual.Replace(".", "").Replace("/", "").Trim(); 
                                }
                            }
                            else if (string.IsNullOrEmpty(nf.TerceiroInscEstadual) || nf.TerceiroInscEstadual.Trim().Equals(string.Empty) || nf.TerceiroInscEstadual.Trim().ToUpper().Equals("ISENTO"))
                                _dest.indIEDest = ((int)XmlFactory.enumContribuinteIpi.NãoContribuinte).ToString();
                            else
                            {
                                // A non-empty registration other than "ISENTO" marks a contributor
                                // and is written without dots or slashes, so "12.345/6" becomes
                                // "123456". An empty or "ISENTO" registration marks a
                                // non-contributor.
                                _dest.indIEDest = ((int)XmlFactory.enumContribuinteIpi.Contribuinte).ToString();
                                _dest.IE = nf.TerceiroInscEstadual.Replace(".", "").Replace("/", "").Trim();
                            }
                        }
                    }
                }

                _dest.IM = string.IsNullOrEmpty(nf.TerceiroInscMunicipal) ? null : nf.TerceiroInscMunicipal;
            }
            else if (nf.VersaoXml == LX_VERSAO_XML.XMLVersao2.Value)
                _dest.IE = !string.IsNullOrEmpty(nf.TerceiroInscEstadual) ? nf.TerceiroInscEstadual.Replace(".", "").Replace("/", "").Trim() : "ISENTO";

            // ISUF is always cleared, and email is omitted when empty.
            _dest.ISUF = null;
            _dest.email = string.IsNullOrEmpty(nf.TerceiroEndEmail) ? null : nf.TerceiroEndEmail;

            XElement _destXml = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.dest), _dest);

            return _destXml;
        }
    }
}
