/*
 * Defines the read-only inbound-invoice view and the branch, issuer, store and invoice lookup
 * shapes the release screen's service projects into. Each property's FilterDataKey names the table
 * column it maps to, matching the field-by-field projections in the service. BuscarNotas resolves
 * the branch CNPJs and issuer CNPJs in a request. It then calls the invoice-entry use case once
 * for each branch and issuer pair and collects each call's message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Request.NotaFiscal;
using Beltaro.Operacional.Estoque.BV.CrossCutting.Response.NotaFiscal;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.LiberacaoMercadoriaTransito
{
    // The goods-in-transit release screen's view and lookups (missing from the first commit): the inbound invoices
    // (LNF_NOTA_FISCAL_ENTRADA) its controller lists and exports, and the lookups its controller and the branch hook
    // (StkRomaneioItem.OnLookingUpLookUpTbcFilial) read. Columns are inferred from the screen's request filters.

    /// <summary>An inbound invoice (LNF_NOTA_FISCAL_ENTRADA) waiting to have its goods released.</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Notas Fiscais de Entrada];ReadOnly[true];Entities[LNF_NOTA_FISCAL_ENTRADA:IdNotaFiscalEntrada];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    public class LnfNotaFiscalEntrada : Beltaro.Data.Entity
    {
        /// <summary>
        /// The key and the only non-nullable columns, together with IdFilialPfj, come straight from
        /// the table's id fields. Every property is read-only, because the view is marked not
        /// updatable.
        /// </summary>
        [DataMember, Key, XmlAttribute, Editable(false)]
        [Display(Name = "Id Nota Fiscal Entrada", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Id Filial", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Número", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")]
        public long? NfNumero { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Série", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE]")]
        public string NfSerie { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Chave", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE]")]
        public string NfDanfeChave { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "CNPJ Emissor", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.CNPJ_EMISSOR]")]
        public string CnpjEmissor { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Emissão", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[DatePicker];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO]")]
        public DateTime? DataEmissao { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Valor Total", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF]")]
        public decimal? ValorTotalNf { get; set; }

        [DataMember, XmlAttribute, Editable(false)]
        [Display(Name = "Status Recebimento", AutoGenerateField = true)]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO]")]
        public byte? LxStatusRecebimento { get; set; }

        /// <summary>
        /// Fetches the inbound invoices of MID-e/Dome for each branch CNPJ the request names (given or read from its branch
        /// ids/codes), once per issuer CNPJ given (or for any issuer), through 038's invoice entry; the messages of each
        /// fetch come back in Data.
        /// </summary>
        public static ConsultaNotasEntradaMidResponse BuscarNotas(ConsultaNotasEntradaMidRequest request)
        {
            // A null request or a null Data is treated as an empty filter. With no branch given,
            // the loops never run.
            var filtro = request?.Data ?? new ConsultaNotasEntradaMidRequestData();
            var response = new ConsultaNotasEntradaMidResponse { Data = new List<string>() };
            using (var service = new LiberacaoMercadoriaTransitoDomainService())
            {
                // The given CNPJs are copied so that the CNPJs read from branch ids and codes can
                // be appended without changing the request's list.
                var cnpjsFilial = new List<string>(filtro.CnpjsFilial ?? new List<string>());
                // Null ids are dropped, and the rest are converted to int to compare with the
                // table's integer branch id.
                var ids = (filtro.IdsFilialPfj ?? new List<long?>()).Where(i => i.HasValue).Select(i => (int)i.Value).ToList();
                var codigos = filtro.CodigosFilial ?? new List<string>();
                // The branch table is queried only when ids or codes were given. It matches a
                // branch by either its id or its code and reads the CNPJ through the branch's
                // TBC_PFJ.
                if (ids.Count > 0 || codigos.Count > 0)
                    cnpjsFilial.AddRange(service.GetEDM().TBC_FILIAL.Where(f => ids.Contains(f.ID_FILIAL_PFJ) || codigos.Contains(f.CODIGO_FILIAL)).Select(f => f.TBC_PFJ.CNPJ_CPF).ToList());
                // When no non-empty issuer CNPJ is given, DefaultIfEmpty leaves a single null
                // entry. The inner loop then runs once per branch with a null issuer instead of
                // being skipped.
                var cnpjsEmissor = (filtro.CnpjsPfj ?? new List<string>()).Where(c => !c.IsNullOrEmpty()).DefaultIfEmpty(null).ToList();

                var entradaNota = new Beltaro.Adm.NF.BV.UseCase.EntradaDeNota(new Beltaro.Adm.NF.BV.MonitorRecebimentoNF.MonitorRecebimentoNFDomainService().GetEDM());
                // Empty CNPJs are skipped and duplicates between given and looked-up CNPJs
                // collapse. For example, two distinct branch CNPJs and three issuers make six
                // fetches, while two branches and no issuer make two.
                foreach (var cnpjFilial in cnpjsFilial.Where(c => !c.IsNullOrEmpty()).Distinct())
                    foreach (var cnpjEmissor in cnpjsEmissor)
                        response.Data.Add(entradaNota.BuscaNotasEntradaMIDe(cnpjFilial, cnpjEmissor, filtro.NfNumero, filtro.NfSerie));
            }
            // Data holds one entry per fetch made, so Success only reflects whether at least one
            // branch CNPJ led to a call, not what the calls returned.
            response.Success = response.Data.Count > 0;
            return response;
        }
    }

    /// <summary>Lookup of the branch (TBC_FILIAL).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];Entities[TBC_FILIAL:IdFilialPfj];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        [DataMember, Key, FunctionalPoint("FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }
        /// <summary>
        /// The CNPJ comes from the branch's related TBC_PFJ row, the same path BuscarNotas uses to
        /// turn branch ids and codes into CNPJs.
        /// </summary>
        [DataMember, FunctionalPoint("FilterDataKey[TBC_FILIAL.TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpfFilial { get; set; }
        /// <summary>
        /// The economic group id is read through the branch's TBC_GRUPO_ECONOMICO relation.
        /// </summary>
        [DataMember, FunctionalPoint("FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }
    }

    /// <summary>Lookup of the issuer (TBC_PFJ).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TBC_PFJ];DisplayName[Emissor];Height[0];Width[0];Entities[TBC_PFJ:IdPfj];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        [DataMember, Key, FunctionalPoint("FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[TBC_PFJ.CODIGO_PFJ]")]
        public string CodigoPfj { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get; set; }
    }

    /// <summary>Lookup of the store (LJV_LOJA).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];Entities[LJV_LOJA:IdLoja];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        [DataMember, Key, FunctionalPoint("FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }
    }

    /// <summary>Lookup of the inbound invoice (LNF_NOTA_FISCAL_ENTRADA).</summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LNF_NOTA_FISCAL_ENTRADA];DisplayName[Nota Fiscal];Height[0];Width[0];Entities[LNF_NOTA_FISCAL_ENTRADA:IdNotaFiscalEntrada];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA]")]
    public class LookUpLnfNotaFiscalEntrada
    {
        /// <summary>
        /// The invoice lookup carries only the id, number and series, which are the fields the
        /// service's lookup projection fills.
        /// </summary>
        [DataMember, Key, FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA]")]
        public long IdNotaFiscalEntrada { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO]")]
        public long? NfNumero { get; set; }
        [DataMember, FunctionalPoint("FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE]")]
        public string NfSerie { get; set; }
    }
}
