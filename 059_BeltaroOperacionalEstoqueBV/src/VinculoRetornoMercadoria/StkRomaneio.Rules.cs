/*
 * Extends the goods-return slip with its search, detail loading and save behaviour. The domain
 * service reads slips through OnSearchingReplacement, which filters STK_ROMANEIO rows by a dynamic
 * condition and maps each row with Projection. FillDetails then loads the item, related-invoice,
 * unlinked-item and returned-invoice lists through the service's child queries. On save the
 * service first calls AdjustHierarchyForSaving to hang association-less items on their slip, then
 * OnSavingChanges before the database write and OnSavedChanges after it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// The goods-return link slip's members that its pieces and service call and that no piece holds (missing from the
    /// first commit): the invoice to link by hand and the message of its save rule, the replacement query its service
    /// reads the slips through, the save hooks (the slip's save rule lowers the returned quantities of the outgoing items
    /// it links) and the lookup hooks.
    /// </summary>
    public partial class StkRomaneio
    {
        /// <summary>
        /// Parameterless construction passes true to the bool constructor, whose body is empty, so
        /// the flag changes nothing and every field keeps its type default.
        /// </summary>
        public StkRomaneio() : this(true)
        { }

        public StkRomaneio(bool setDefaults)
        { }

        /// <summary>
        /// Invoice number entered to link; Projection does not set it, so slips read from the
        /// database carry null here.
        /// </summary>
        [DataMember(Name = "NfNumeroNotaRelacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número da NF a Relacionar", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public long? NfNumeroNotaRelacionar { get; set; }

        /// <summary>
        /// Series of the invoice to link, paired with NfNumeroNotaRelacionar; also left null by
        /// Projection.
        /// </summary>
        [DataMember(Name = "NfSerieNotaRelacionar", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série da NF a Relacionar", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string NfSerieNotaRelacionar { get; set; }

        /// <summary>
        /// Read-only on the screen (Editable false); Projection does not set it, so it starts null
        /// on every slip read.
        /// </summary>
        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Mensagem", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[''];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "''")]
        public string MensagemErro { get; set; }

        /// <summary>The slips whose rows match dynQuery (Entity SQL over STK_ROMANEIO), as this screen's slips.</summary>
        public static IQueryable<StkRomaneio> OnSearchingReplacement(BeltaroOperacional context, string dynQuery, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A null or empty dynQuery becomes the condition "true", so every slip row matches,
            // and a null parameter list becomes an empty array. The result stays an IQueryable, so
            // the filter and Projection run in the database only when the caller enumerates it.
            return context.STK_ROMANEIO.Where(dynQuery.IsNullOrEmpty() ? "true" : dynQuery, (parameters ?? new List<ObjectParameter>()).ToArray()).Select(Projection);
        }

        // The columns of the pieces' properties, read from the STK_ROMANEIO row through their data keys.
        private static readonly System.Linq.Expressions.Expression<Func<STK_ROMANEIO, StkRomaneio>> Projection = entity0 => new StkRomaneio
                {
                    Cep = entity0.TBC_FILIAL.TBC_PFJ.CEP,
                    CnpjCpf = entity0.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                    CnpjCpfEmissor = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CNPJ_CPF,
                    CodDeposito = entity0.LJV_LOJA.STK_DEPOSITO.COD_DEPOSITO,
                    CodLoja = entity0.LJV_LOJA.COD_LOJA,
                    CodTabelaPreco = entity0.PRD_TABELA_PRECO.COD_TABELA_PRECO,
                    CodigoCondPagto = entity0.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO,
                    CodigoFilial = entity0.TBC_FILIAL.CODIGO_FILIAL,
                    CodigoPfj = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ,
                    DataEmissaoNF = (System.Nullable<System.DateTime>)entity0.STK_ROMANEIO_NF_LISTA.DATA_EMISSAO,
                    DataRomaneio = (System.DateTime)entity0.DATA_ROMANEIO,
                    DataStkMov = (System.DateTime)entity0.DATA_STK_MOV,
                    DddFixo = entity0.TBC_FILIAL.TBC_PFJ.DDD_FIXO,
                    DescCondicaoPgto = entity0.STK_ROMANEIO_NF_LISTA.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO,
                    DescDeposito = entity0.LJV_LOJA.STK_DEPOSITO.DESC_DEPOSITO,
                    DescDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.DESC_DOCUMENTO_TIPO,
                    DescGrupoEconomico = entity0.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO,
                    DescLoja = entity0.LJV_LOJA.DESC_LOJA,
                    DescPais = entity0.TBC_FILIAL.TBC_PFJ.GEO_PAIS.DESC_PAIS,
                    DescTabelaPreco = entity0.PRD_TABELA_PRECO.DESC_TABELA_PRECO,
                    DescUf = entity0.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF,
                    EmissorBairro = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.BAIRRO,
                    EmissorCep = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CEP,
                    EmissorComplemento = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.COMPLEMENTO,
                    EmissorDddFixo = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.DDD_FIXO,
                    EmissorDescMunicipio = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.DESC_MUNICIPIO,
                    EmissorDescPais = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.DESC_PAIS,
                    EmissorDescUf = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.DESC_UF,
                    EmissorFoneFixo = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.FONE_FIXO,
                    EmissorIdMunicipio = (Nullable<int>)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                    EmissorIdPais = (Nullable<short>)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_PAIS.ID_PAIS,
                    EmissorIdUf = (short?)entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                    EmissorLogradouro = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.LOGRADOURO,
                    EmissorNumero = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NUMERO,
                    EspecieVolumes = entity0.STK_ROMANEIO_NF_LISTA.ESPECIE_VOLUMES,
                    ExIdMvdDocumentoSerieFilial = (Nullable<int>)entity0.STK_ROMANEIO_NF_LISTA.EX_ID_MVD_DOCUMENTO_SERIE_FILIAL,
                    ExIdNotaFiscalEntrada = (Nullable<long>)entity0.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_ENTRADA,
                    ExIdNotaFiscalSaida = (Nullable<long>)entity0.STK_ROMANEIO_NF_LISTA.EX_ID_NOTA_FISCAL_SAIDA,
                    FoneFixo = entity0.TBC_FILIAL.TBC_PFJ.FONE_FIXO,
                    IdBandeiraRede = (System.Nullable<int>)entity0.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE,
                    IdDocumentoTipo = ((short?)entity0.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO) ?? default(short),
                    IdFilialPfj = ((Int32?)entity0.TBC_FILIAL.ID_FILIAL_PFJ) ?? default(Int32),
                    IdGpecon = ((int?)entity0.TBC_GRUPO_ECONOMICO.ID_GPECON) ?? default(int),
                    IdLjvCanalVenda = (System.Nullable<int>)entity0.LJV_LOJA.LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA,
                    IdMunicipio = (Nullable<int>)entity0.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO,
                    IdOperacao = ((short?)entity0.LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO) ?? default(short),
                    IdOperacaoFinalidade = ((int?)entity0.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE) ?? default(int),
                    IdStkDeposito = (int?)entity0.LJV_LOJA.STK_DEPOSITO.ID_STK_DEPOSITO,
                    IdStkRomaneio = (long)entity0.ID_STK_ROMANEIO,
                    IdStkRomaneioNF = (long?)entity0.STK_ROMANEIO_NF_LISTA.ID_STK_ROMANEIO,
                    IdStkRomaneioOrigem = (long?)entity0.STK_ROMANEIO1.ID_STK_ROMANEIO,
                    IdTabPreco = (int?)entity0.PRD_TABELA_PRECO.ID_TAB_PRECO,
                    IdUf = (global::System.Nullable<global::System.Int16>)entity0.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF,
                    IndicaConsumoFinalNF = (global::System.Nullable<global::System.Boolean>)entity0.STK_ROMANEIO_NF_LISTA.INDICA_CONSUMO_FINAL,
                    IndicaFinanceiro = ((bool?)entity0.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO) ?? default(bool),
                    Logradouro = entity0.TBC_FILIAL.TBC_PFJ.LOGRADOURO,
                    LxFatorStkMovQtde = ((short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE) ?? default(short),
                    LxFatorStkMovValor = ((short?)entity0.LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR) ?? default(short),
                    LxIndicadorPresenca = (Nullable<short>)entity0.STK_ROMANEIO_NF_LISTA.LX_INDICADOR_PRESENCA,
                    LxModalidadeFrete = (Nullable<byte>)entity0.STK_ROMANEIO_NF_LISTA.LX_MODALIDADE_FRETE,
                    LxStatusDocumento = (int)entity0.LX_STATUS_DOCUMENTO,
                    NomeFilial = entity0.TBC_FILIAL.NOME_FILIAL,
                    NrAvisoRecebto = entity0.STK_ROMANEIO_NF_LISTA.NR_AVISO_RECEBTO,
                    Numero = entity0.TBC_FILIAL.TBC_PFJ.NUMERO,
                    NumeroRomaneio = (int)entity0.NUMERO_ROMANEIO,
                    NumeroRomaneioOrigem = (global::System.Nullable<int>)entity0.STK_ROMANEIO1.NUMERO_ROMANEIO,
                    NumeroVolumes = entity0.STK_ROMANEIO_NF_LISTA.NUMERO_VOLUMES,
                    ObsNotaFiscal = entity0.STK_ROMANEIO_NF_LISTA.OBS_NOTA_FISCAL,
                    PlacaVeiculo = entity0.STK_ROMANEIO_NF_LISTA.PLACA_VEICULO,
                    QtdeVolumes = (global::System.Nullable<int>)entity0.STK_ROMANEIO_NF_LISTA.QTDE_VOLUMES,
                    RazaoSocialNomeCompleto = entity0.STK_ROMANEIO_NF_LISTA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                    SiglaDocumentoTipo = entity0.MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO,
                    UfPlacaVeiculo = entity0.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO,
                    ValorAcrescimoNf = (global::System.Nullable<decimal>)entity0.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF,
                    ValorDescontoNf = (global::System.Nullable<decimal>)entity0.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF,
                    ValorDespesa = (global::System.Nullable<decimal>)entity0.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA,
                    ValorFrete = (global::System.Nullable<decimal>)entity0.STK_ROMANEIO_NF_LISTA.VALOR_FRETE,
                    ValorSeguro = (global::System.Nullable<decimal>)entity0.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO,
                };

        /// <summary>
        /// Loads the slip's items, related invoices, unlinked items and returned slips' invoices (those viewNames names, all
        /// when null) into their empty lists, filtered by the caller's search and, with take above zero, at most take items.
        /// </summary>
        public virtual void FillDetails(VinculoRetornoMercadoriaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Items are selected by a search keyed on this slip's IdStkRomaneio; each other list
            // builds its own search the same way through StkRomaneioItem.DetailSearch with its
            // view name.
            string search = StkRomaneioItem.DetailSearch("StkRomaneioItem", "IdStkRomaneio", IdStkRomaneio);
            // A list loads only when viewNames is null or names it and the list is still empty, so
            // repeat calls never reload or duplicate rows; e.g. viewNames
            // {"StkRomaneioItemCriticas"} touches only the unlinked-item list.
            if ((viewNames == null || viewNames.Contains("StkRomaneioItem")) && StkRomaneioItemList.Count() == 0)
            {
                // With take above zero the paged query returns the first take items ordered by
                // IdStkRomaneioItem (skip 0); with take 0 or below, every matching item. ToList
                // runs the query at once.
                var items = (take > 0 ? context.GetPagedStkRomaneioItem(search, 0, take, jEntitySearch) : context.GetStkRomaneioItemByEntitySearchNoAssociations(search, jEntitySearch)).ToList();
                // Each item gets this slip as its StkRomaneio before the list is stored; the other
                // three lists get no such back reference.
                foreach (var item in items)
                    item.StkRomaneio = this;
                StkRomaneioItemList = items;
            }
            if ((viewNames == null || viewNames.Contains("StkRomaneioNotasRelacionadas")) && StkRomaneioNotasRelacionadasList.Count() == 0)
                StkRomaneioNotasRelacionadasList = context.GetStkRomaneioNotasRelacionadasByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneioNotasRelacionadas", "IdStkRomaneio", IdStkRomaneio), jEntitySearch).ToList();
            if ((viewNames == null || viewNames.Contains("StkRomaneioItemCriticas")) && StkRomaneioItemCriticasList.Count() == 0)
                StkRomaneioItemCriticasList = context.GetStkRomaneioItemCriticasByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneioItemCriticas", "IdStkRomaneio", IdStkRomaneio), jEntitySearch).ToList();
            if ((viewNames == null || viewNames.Contains("StkRomaneioNotasRetornoDevolucao")) && StkRomaneioNotasRetornoDevolucaoList.Count() == 0)
                StkRomaneioNotasRetornoDevolucaoList = context.GetStkRomaneioNotasRetornoDevolucaoByEntitySearchNoAssociations(StkRomaneioItem.DetailSearch("StkRomaneioNotasRetornoDevolucao", "IdStkRomaneio", IdStkRomaneio), jEntitySearch).ToList();
        }

        /// <summary>Links the entries of the change set that came without associations and carry this slip's key to this slip; true when it linked any.</summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Picks the StkRomaneioItem entries that have no StkRomaneio yet, came with neither
            // associations nor original associations, and carry this slip's IdStkRomaneio; e.g.
            // items with IdStkRomaneio 7 in a change set holding slips 7 and 9 go only to slip 7.
            var itemEntries = changeSet.ChangeSetEntries.Where(e =>
                e.Entity is StkRomaneioItem &&
                ((StkRomaneioItem)e.Entity).StkRomaneio == null &&
                e.Associations == null &&
                e.OriginalAssociations == null &&
                ((StkRomaneioItem)e.Entity).IdStkRomaneio == this.IdStkRomaneio).ToList();
            // Without such entries the slip and its item list stay as they were.
            if (itemEntries.Count == 0)
                return false;
            foreach (var e in itemEntries)
                ((StkRomaneioItem)e.Entity).StkRomaneio = this;
            // The list is replaced, not extended, so it holds only the matched change-set items
            // and drops any items loaded before.
            this.StkRomaneioItemList = itemEntries.Select(e => (StkRomaneioItem)e.Entity).ToList();
            return true;
        }

        /// <summary>The slip's save rule: the outgoing items its relations link take the returned quantity.</summary>
        public void OnSavingChanges(VinculoRetornoMercadoriaDomainService context, ChangeOperation changeOperation)
        {
            // Called from the service's OnSavingChanges after the change set is rewritten and
            // before base.Submit, so anything it stages in the service's data context is written
            // by the same SaveChanges inside the transaction scope.
            BaixarQtdeRomaneioItemRetornadoNoRomaneioOrigem(context, changeOperation);
        }

        /// <summary>
        /// Called by the service after the transaction scope is gone, also when the change set has
        /// errors; its body is empty.
        /// </summary>
        public void OnSavedChanges(VinculoRetornoMercadoriaDomainService context, ChangeOperation changeOperation)
        {
        }

        /// <summary>
        /// Taking the query by ref lets a body swap it; these bodies are empty, so each lookup
        /// query runs as built.
        /// </summary>
        public static void OnLookingUpLookUpLnfCondicaoPagamento(ref IQueryable<LookUpLnfCondicaoPagamento> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpMvdDocumentoSerieFilial(ref IQueryable<MvdDocumentoSerieFilial> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }

        public static void OnLookingUpLookUpPrdSkuCodigoBarra(ref IQueryable<LookUpPrdSkuCodigoBarra> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        }
    }
}
