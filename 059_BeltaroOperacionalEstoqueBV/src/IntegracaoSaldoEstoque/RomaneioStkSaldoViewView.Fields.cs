/*
 * Declares the columns that one row of RomaneioStkSaldoView carries, as read-only text-box
 * properties. Each property's FilterDataKey names the view column it maps, or the property is
 * marked ExcludedAsFilter and names none. A row pairs item data (SKU, fiscal item, classification,
 * unit, quantity, cost, value) with two parallel party blocks. EstFiscal properties map unsuffixed
 * columns, and Terceiro properties map the same columns with _TERCEIRO appended, apart from a few
 * exceptions noted below. Because the view has no key, each row gets a generated one when it is
 * constructed.
 */
namespace Beltaro.Operacional.Estoque.BV.IntegracaoSaldoEstoque
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Tools;

    /// <summary>The columns of the stock-balance integration view (RomaneioStkSaldoView) that the service projects, with their filter data keys.</summary>
    public partial class RomaneioStkSaldoViewView
    {
        private string _lxPropriedadeStkName;
        private string _estFiscalLxPfjFisicaJuridicaName;

        /// <summary>Key of a view row (the view has no key of its own).</summary>
        [DataMember(EmitDefaultValue = true)]
        public Guid EntityUniqueKey { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Maps the string code column COD_CLASSIF_FISCAL. The short? IdClassifFiscal further down
        /// maps ID_CLASSIF_FISCAL, so each form has its own filter data key.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_CLASSIF_FISCAL]")] 
        public string CodClassifFiscal { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_EX_TIPI]")] 
        public string CodExTipi { get; set; }

        /// <summary>
        /// This is one of six properties marked ExcludedAsFilter instead of naming a FilterDataKey.
        /// The others are DataInventario, DescricaoComplementar, IndicaNegativos, IndPropriedade
        /// and IdInventario, so no view column is tied to any of them here.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true]")] 
        public string CodigoContaContabil { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_ITEM_FISCAL]")] 
        public string CodItemFiscal { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_SKU]")] 
        public string CodSku { get; set; }

        /// <summary>
        /// Unlike QuantidadeInventario, this is nullable, so a row can carry a quantity with no
        /// average cost. EmitDefaultValue is true, so a null is still written out rather than
        /// dropped.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CUSTO_MEDIO]")] 
        public decimal? CustoMedio { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue, not null. It is
        /// the only date here with a filter data key; DataInventario below is nullable and
        /// excluded.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DATA_FILTRO]")] 
        public DateTime DataFiltro { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true]")] 
        public DateTime? DataInventario { get; set; }

        /// <summary>
        /// Text column DESC_FINALIDADE; the short? IdFinalidade further down maps ID_FINALIDADE,
        /// and both keep filter keys.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_FINALIDADE]")] 
        public string DescFinalidade { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_ITEM_FISCAL]")] 
        public string DescItemFiscal { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true]")] 
        public string DescricaoComplementar { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_SKU]")] 
        public string DescSku { get; set; }

        /// <summary>
        /// Start of the establishment block. Each EstFiscal property here maps an unsuffixed column
        /// such as BAIRRO or CEP, and its Terceiro twin maps the same column with _TERCEIRO
        /// appended.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.BAIRRO]")] 
        public string EstFiscalBairro { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CEP]")] 
        public string EstFiscalCep { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CNPJ_CPF]")] 
        public string EstFiscalCnpjCpf { get; set; }

        /// <summary>
        /// Same name and type as LookUpTbcFilial.EstFiscalCodigoFilial, but it maps the view's
        /// CODIGO_FILIAL rather than TBC_FILIAL.CODIGO_FILIAL.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CODIGO_FILIAL]")] 
        public string EstFiscalCodigoFilial { get; set; }

        /// <summary>
        /// The property name drops "Contabil", but the column is CODIGO_MATRIZ_CONTABIL.
        /// IdMatrizContabilPfj, NomeMatrizContabilPfj and EstFiscalIndicaMatrizContabil map the
        /// other MATRIZ_CONTABIL columns.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL]")] 
        public string EstFiscalCodigoMatriz { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CODIGO_PFJ]")] 
        public string EstFiscalCodigoPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_MUNICIPIO_IBGE]")] 
        public string EstFiscalCodMunicipioIbge { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_PAIS_SISCOMEX]")] 
        public string EstFiscalCodPaisSiscomex { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COMPLEMENTO]")] 
        public string EstFiscalComplemento { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DDD_FIXO]")] 
        public string EstFiscalDddFixo { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DDI_FIXO]")] 
        public string EstFiscalDdiFixo { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_MUNICIPIO]")] 
        public string EstFiscalDescMunicipio { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.EMAIL]")] 
        public string EstFiscalEmail { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.FONE_FIXO]")] 
        public string EstFiscalFoneFixo { get; set; }

        /// <summary>
        /// This is a non-nullable int, so an unset value reads as 0, while TerceiroIdFilialPfj is
        /// int? and can be null. It shares name and type with the key of LookUpTbcFilial.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_FILIAL_PFJ]")] 
        public int EstFiscalIdFilialPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ]")] 
        public short? EstFiscalIdIndicadorFiscalPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_MUNICIPIO]")] 
        public int? EstFiscalIdMunicipio { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_PAIS]")] 
        public short? EstFiscalIdPais { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_UF]")] 
        public short? EstFiscalIdUf { get; set; }

        /// <summary>
        /// This is bool, while TerceiroIndicaMatrizContabil is bool?, so only the third-party flag
        /// can be null; an unset value here reads as false.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL]")] 
        public bool EstFiscalIndicaMatrizContabil { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INSCR_ESTADUAL]")] 
        public string EstFiscalInscrEstadual { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INSCRICAO_SUFRAMA]")] 
        public string EstFiscalInscricaoSuframa { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INSCR_MUNICIPAL]")] 
        public string EstFiscalInscrMunicipal { get; set; }

        /// <summary>
        /// Holds the raw nullable byte code as stored in LX_PFJ_FISICA_JURIDICA, not a label;
        /// TerceiroLxPfjFisicaJuridica is its twin.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA]")] 
        public byte? EstFiscalLxPfjFisicaJuridica { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_FANTASIA_APELIDO]")] 
        public string EstFiscalNomeFantasiaApelido { get; set; }

        /// <summary>
        /// Same name and type as LookUpTbcFilial.EstFiscalNomeFilial, but it maps NOME_FILIAL of
        /// this view.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_FILIAL]")] 
        public string EstFiscalNomeFilial { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NUMERO]")] 
        public string EstFiscalNumero { get; set; }

        /// <summary>
        /// This maps RAZAO_SOCIAL_NOME_COMPLETO, but its Terceiro twin maps RAZAO_SOCIAL_TERCEIRO
        /// rather than the suffixed full name. Check both column names when the view changes.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.RAZAO_SOCIAL_NOME_COMPLETO]")] 
        public string EstFiscalRazaoSocialNomeCompleto { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.SIGLA_UF]")] 
        public string EstFiscalSiglaUf { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_CLASSIF_FISCAL]")] 
        public short? IdClassifFiscal { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_FINALIDADE]")] 
        public short? IdFinalidade { get; set; }

        /// <summary>
        /// A non-nullable int here, whereas its twin TerceiroIdGpecon is int?.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_GPECON]")] 
        public int IdGpecon { get; set; }

        /// <summary>
        /// The property adds "Pfj", but the column is ID_MATRIZ_CONTABIL, and
        /// IdMatrizContabilPfjTerceiro maps ID_MATRIZ_CONTABIL_TERCEIRO. These Matriz properties
        /// carry no EstFiscal or Terceiro prefix, yet they follow the same suffix rule.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_MATRIZ_CONTABIL]")] 
        public int? IdMatrizContabilPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_MATRIZ_CONTABIL_TERCEIRO]")] 
        public int? IdMatrizContabilPfjTerceiro { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_PFJ]")] 
        public int? IdPfj { get; set; }

        /// <summary>
        /// This is non-nullable, so an unset value reads as 0. CodSku and DescSku above map the
        /// code and description columns that go with it.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_SKU]")] 
        public int IdSku { get; set; }

        /// <summary>
        /// A non-nullable short; NomeUnidade and SimboloUnidade below map the unit's NOME_UNIDADE
        /// and SIMBOLO_UNIDADE columns.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_UNIDADE_MEDIDA]")] 
        public short IdUnidadeMedida { get; set; }

        /// <summary>
        /// A nullable bool with no filter key, so null, true and false are all possible values.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true]")] 
        public bool? IndicaNegativos { get; set; }

        /// <summary>
        /// A nullable byte kept apart from LxPropriedadeStk below; it names no column, while
        /// LxPropriedadeStk maps LX_PROPRIEDADE_STK.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true]")] 
        public byte? IndPropriedade { get; set; }

        /// <summary>
        /// Holds the raw code, which can be cast to the Domains LxPropriedadeStk enum. That enum's
        /// members are valued 1, 3 and 2 in declaration order, so byte 3 gives PRPR_2 and byte 2
        /// gives PRPR_3. Because it is non-nullable, an unset value is 0, which matches no member.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.LX_PROPRIEDADE_STK]")] 
        public byte LxPropriedadeStk { get; set; }

        /// <summary>
        /// The property adds "Pfj", but the column is NOME_MATRIZ_CONTABIL;
        /// NomeMatrizContabilPfjTerceiro maps NOME_MATRIZ_CONTABIL_TERCEIRO.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL]")] 
        public string NomeMatrizContabilPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_MATRIZ_CONTABIL_TERCEIRO]")] 
        public string NomeMatrizContabilPfjTerceiro { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_UNIDADE]")] 
        public string NomeUnidade { get; set; }

        /// <summary>
        /// Despite its name, this maps QTDE_ROMANEIO_ITEM. It is a non-nullable decimal, so it
        /// reads as 0 when unset, while ValorRomaneioItem, which maps VALOR_ROMANEIO_ITEM, is
        /// nullable.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.QTDE_ROMANEIO_ITEM]")] 
        public decimal QuantidadeInventario { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.SIMBOLO_UNIDADE]")] 
        public string SimboloUnidade { get; set; }

        /// <summary>
        /// Start of the third-party block. Every value-type property in it is nullable and every
        /// string may be null, so the types allow a row with the whole block empty.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.BAIRRO_TERCEIRO]")] 
        public string TerceiroBairro { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CEP_TERCEIRO]")] 
        public string TerceiroCep { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CNPJ_CPF_TERCEIRO]")] 
        public string TerceiroCnpjCpf { get; set; }

        /// <summary>
        /// This maps CODIGO_TERCEIRO, not CODIGO_FILIAL_TERCEIRO. The suffix rule also breaks at
        /// TerceiroNomeFilial and TerceiroRazaoSocialNomeCompleto.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CODIGO_TERCEIRO]")] 
        public string TerceiroCodigoFilial { get; set; }

        /// <summary>
        /// The property name drops "Contabil", but the column is CODIGO_MATRIZ_CONTABIL_TERCEIRO,
        /// the twin of EstFiscalCodigoMatriz.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CODIGO_MATRIZ_CONTABIL_TERCEIRO]")] 
        public string TerceiroCodigoMatriz { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.CODIGO_PFJ_TERCEIRO]")] 
        public string TerceiroCodigoPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_MUNICIPIO_IBGE_TERCEIRO]")] 
        public string TerceiroCodMunicipioIbge { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COD_PAIS_SISCOMEX_TERCEIRO]")] 
        public string TerceiroCodPaisSiscomex { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.COMPLEMENTO_TERCEIRO]")] 
        public string TerceiroComplemento { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DDD_FIXO_TERCEIRO]")] 
        public string TerceiroDddFixo { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DDI_FIXO_TERCEIRO]")] 
        public string TerceiroDdiFixo { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_MUNICIPIO_TERCEIRO]")] 
        public string TerceiroDescMunicipio { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.EMAIL_TERCEIRO]")] 
        public string TerceiroEmail { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.FONE_FIXO_TERCEIRO]")] 
        public string TerceiroFoneFixo { get; set; }

        /// <summary>
        /// This is int?, unlike the non-nullable EstFiscalIdFilialPfj, so a null here means the row
        /// names no third-party branch id.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_FILIAL_PFJ_TERCEIRO]")] 
        public int? TerceiroIdFilialPfj { get; set; }

        /// <summary>
        /// Nullable twin of IdGpecon, mapping ID_GPECON_TERCEIRO.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_GPECON_TERCEIRO]")] 
        public int? TerceiroIdGpecon { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_INDICADOR_FISCAL_PFJ_TERCEIRO]")] 
        public short? TerceiroIdIndicadorFiscalPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_MUNICIPIO_TERCEIRO]")] 
        public int? TerceiroIdMunicipio { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_PAIS_TERCEIRO]")] 
        public short? TerceiroIdPais { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_PFJ_TERCEIRO]")] 
        public int? TerceiroIdPfj { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_UF_TERCEIRO]")] 
        public short? TerceiroIdUf { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INDICA_MATRIZ_CONTABIL_TERCEIRO]")] 
        public bool? TerceiroIndicaMatrizContabil { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INSCR_ESTADUAL_TERCEIRO]")] 
        public string TerceiroInscrEstadual { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INSCRICAO_SUFRAMA_TERCEIRO]")] 
        public string TerceiroInscricaoSuframa { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.INSCR_MUNICIPAL_TERCEIRO]")] 
        public string TerceiroInscrMunicipal { get; set; }

        /// <summary>
        /// Holds the raw nullable byte code, like EstFiscalLxPfjFisicaJuridica, but it maps the
        /// _TERCEIRO column.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.LX_PFJ_FISICA_JURIDICA_TERCEIRO]")] 
        public byte? TerceiroLxPfjFisicaJuridica { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_FANTASIA_APELIDO_TERCEIRO]")] 
        public string TerceiroNomeFantasiaApelido { get; set; }

        /// <summary>
        /// This maps NOME_TERCEIRO, whereas EstFiscalNomeFilial maps NOME_FILIAL, so the name alone
        /// does not give the column.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NOME_TERCEIRO]")] 
        public string TerceiroNomeFilial { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.NUMERO_TERCEIRO]")] 
        public string TerceiroNumero { get; set; }

        /// <summary>
        /// This maps RAZAO_SOCIAL_TERCEIRO, not RAZAO_SOCIAL_NOME_COMPLETO_TERCEIRO.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.RAZAO_SOCIAL_TERCEIRO]")] 
        public string TerceiroRazaoSocialNomeCompleto { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.SIGLA_UF_TERCEIRO]")] 
        public string TerceiroSiglaUf { get; set; }

        /// <summary>
        /// This is nullable, so a row can have a quantity with no item value. Both this and
        /// QuantidadeInventario map the _ROMANEIO_ITEM columns.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.VALOR_ROMANEIO_ITEM]")] 
        public decimal? ValorRomaneioItem { get; set; }

        /// <summary>
        /// The pairs from here down (DescPais, Logradouro, IdRegimeTributario) sit after the
        /// Terceiro block. They still follow the unsuffixed and _TERCEIRO column rule.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_PAIS]")] 
        public string EstFiscalDescPais { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.DESC_PAIS_TERCEIRO]")] 
        public string TerceiroDescPais { get; set; }

        /// <summary>
        /// Maps LOGRADOURO_TERCEIRO; EstFiscalLogradouro below maps the unsuffixed LOGRADOURO.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.LOGRADOURO_TERCEIRO]")] 
        public string TerceiroLogradouro { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.LOGRADOURO]")] 
        public string EstFiscalLogradouro { get; set; }

        /// <summary>
        /// Both this and TerceiroIdRegimeTributario are short?, so either side may lack a regime
        /// id.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO]")] 
        public short? EstFiscalIdRegimeTributario { get; set; }

        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[RomaneioStkSaldoView.ID_REGIME_TRIBUTARIO_TERCEIRO]")] 
        public short? TerceiroIdRegimeTributario { get; set; }

        /// <summary>
        /// A nullable int with no filter key. Together with DataInventario, it is one of the two
        /// inventory properties here that are both nullable and excluded as filters.
        /// </summary>
        [DataMember(EmitDefaultValue = true)] [FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true]")] 
        public int? IdInventario { get; set; }
    }
}
