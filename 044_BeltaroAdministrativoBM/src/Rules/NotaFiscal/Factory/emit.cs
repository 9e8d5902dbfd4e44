/*
 * Builds the issuer element from the branch fields of the note header and returns it serialized as
 * XML. The street text is kept or rebuilt according to its prefix. The postal code and state
 * registration have their punctuation removed. The ST state registration is written only when the
 * destination indicator passed in is 2. The tax-regime code is converted to a byte at the end.
 */
using System;
using Beltaro.Tools;
using Beltaro.Administrativo.BM.Common;
using System.Xml.Linq;
using Beltaro.Business.Common;
using XmlEntities = Beltaro.Administrativo.BM.Rules.NotaFiscal.XmlEntities;

namespace Beltaro.Administrativo.BM.Rules.NotaFiscal.Factory
{
    public class emit
    {
        public static XElement Getemit(HeaderNF nf, int idDest)
        {
            #region <emit> Identificação do emitente
            XmlEntities.emit Emit = new XmlEntities.emit
            {
                CNPJ = nf.FilialCnpjCpf,
                xNome = nf.FilialRazaoSocialNomeCompleto,
                xFant = !string.IsNullOrEmpty(nf.FilialNomeFantasiaApelido) ? nf.FilialNomeFantasiaApelido : null
            };

            // The street is sent unchanged only when it starts with RUA, AVENIDA, Rua or Avenida.
            // StartsWith is case-sensitive here, so "rua" or "AV." falls through to
            // AjustaLogradouro together with the street type.
            bool Log_contemRua = false;
            if (nf.FilialEndLogradouro.StartsWith("RUA")) Log_contemRua = true;
            if (nf.FilialEndLogradouro.StartsWith("AVENIDA")) Log_contemRua = true;
            if (nf.FilialEndLogradouro.StartsWith("Rua")) Log_contemRua = true;
            if (nf.FilialEndLogradouro.StartsWith("Avenida")) Log_contemRua = true;



            // The municipality code is parsed to int, and the postal code loses its hyphen, so
            // "01234-567" becomes "01234567". The country is fixed to 1058 / BRASIL.
            Emit.enderEmit = new XmlEntities.enderEmit
            {
                xLgr = Log_contemRua == true ? nf.FilialEndLogradouro : Beltaro.Administrativo.BM.Common.Util.AjustaLogradouro(nf.FilialEndLogradouro, nf.FilialEndLxTipoLogradouro),
                nro = nf.FilialEndNumero,
                xBairro = nf.FilialEndBairro,
                cMun = Convert.ToInt32(nf.FilialEndCodMunicipioIBGE),
                xMun = nf.FilialEndDescMunicipio,
                UF = nf.FilialEndSiglaUf,
                CEP = !string.IsNullOrEmpty(nf.FilialEndCep) ? nf.FilialEndCep.Replace("-", "") : string.Empty,
                cPais = 1058,
                xPais = "BRASIL"
            };

            //complemento
            if (!string.IsNullOrEmpty(nf.FilialEndComplemento) && nf.FilialEndComplemento.Trim().Length > 0) Emit.enderEmit.xCpl = nf.FilialEndComplemento.Trim();

            //fone
            if (!string.IsNullOrEmpty(nf.FilialEndTelefone) && Beltaro.Administrativo.BM.Common.Util.ValidaTelefoneToXml(nf.FilialEndTelefone)) Emit.enderEmit.fone = Beltaro.Business.Common.Util.RetiraMascaraTelefone(nf.FilialEndTelefone);

            // Dots and slashes are stripped and the result trimmed, so "123.456/789" becomes
            // "123456789". An empty registration becomes "ISENTO".
            Emit.IE = !string.IsNullOrEmpty(nf.FilialInscEstadual) ? nf.FilialInscEstadual.Replace(".", "").Replace("/", "").Trim() : "ISENTO";


            #region IEST
            // The ST state registration is emitted only for destination indicator 2 and only when
            // it is filled.
            if (idDest == 2)
            {
                // IEST
                if (!string.IsNullOrEmpty(nf.FilialInscrEstadualSt)) Emit.IEST = nf.FilialInscrEstadualSt;
            }
            #endregion

            #region Regime Tributário
            // CRT: Código de Regime Tributário. Este campo será obrigatoriamente preenchido com: 
            // 1- Simples Nacional; 
            // 2- Simples Nacional – excesso de sublimite de receita bruta; 
            // 3- Regime Normal;  (v2.0) 
            // 4- Simples Nacional - Microempreendedor Individual – MEI.
            Emit.CRT = Convert.ToByte(nf.FilialCodRegTribNFe);
            #endregion

            XElement xEmit = Beltaro.Business.Common.Xml.SerializarEntidade(typeof(XmlEntities.emit), Emit);
            return xEmit;
            #endregion
        }
    }
}
