/*
 * Holds one flattened stock-balance row per SKU and warehouse: each property carries a column of
 * STK_SALDO_SKU or of a table reached from it (SKU, article, warehouse, branch, store, economic
 * group, cost), as its EdmKey path names. The 37 persistent setters share one pattern: skip an
 * equal value, validate, call RaiseDataMemberChanging, store, then call RaiseDataMemberChanged.
 * The temporary key and the ChangeState flag skip that pattern. CreateMetaDataMaps maps 13 of
 * those properties back to STK_SALDO_SKU: ten of its own columns (the key among them) and three
 * foreign keys. Two static hooks narrow the row query and the economic-group lookup to the current
 * user's economic group whenever it differs from the id read for the operational connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Newtonsoft.Json;
using System.ComponentModel.Composition;

using Beltaro.Data;
using Beltaro.Administrativo.BM;
using Beltaro.Operacional.BM;
using Beltaro.Business.Common;
using Beltaro.Business.Tools;
using Beltaro.Framework.BV;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using UserServiceHelper = Beltaro.Business.Tools.UserServiceHelper;

namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque
{
    #region Entities

    // The publication view names STK_SALDO_SKU.ID_STK_SALDO_SKU as primary key and sets
    // IsUpdatable=false. FunctionalPoint lists the three entities joined by key (STK_SALDO_SKU by
    // IdStkSaldoSku, PRD_SKU_PRODUTO by IdSku, STK_DEPOSITO by IdStkDeposito) and the relation
    // names that the property EdmKey paths walk through. The MEF export uses object as its
    // contract type, so the ImplementationName metadata, the full type name, is what tells this
    // export apart from the others under that contract.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "STK_SALDO_SKU.ID_STK_SALDO_SKU", IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[StkSaldoSku];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdStkSaldoSku];ReadOnly[false];Entities[STK_SALDO_SKU:IdStkSaldoSku|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[];EdmEntityName[STK_SALDO_SKU];EntityRelations[PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#PRD_ARTIGO_VARIANTE(PRD_ARTIGO_VARIANTE)#PRD_ARTIGO(PRD_ARTIGO)#PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#PRD_VARIANTE_VALOR_05(PRD_ARTIGO_VARIANTE_VALOR)#TCS_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#PRD_VARIANTE_VALOR_04(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_01(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_02(PRD_ARTIGO_VARIANTE_VALOR)#PRD_VARIANTE_VALOR_03(PRD_ARTIGO_VARIANTE_VALOR)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#LCF_AGRUPADOR_REGRA_PRODUTO(LCF_AGRUPADOR_REGRA_PRODUTO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_CLASSIFICACAO_FISCAL(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_COD_ESPECIFICADOR_ST(LCF_COD_ESPECIFICADOR_ST)#PRD_SKU_CONVERSAO_LISTA(PRD_SKU_CONVERSAO)#PRD_SKU_NVE_LISTA(PRD_SKU_NVE)#ATRIBUTO_1_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_2_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_3_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_4_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_5_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_6_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_7_S(LCF_NVE_ATRIBUTO)#ATRIBUTO_8_S(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_1_S(LCF_NVE_ESPECIFICACAO)#LCF_NVE_ATRIBUTO(LCF_NVE_ATRIBUTO)#ESPECIFICACAO_2_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_3_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_4_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_5_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_6_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_7_S(LCF_NVE_ESPECIFICACAO)#ESPECIFICACAO_8_S(LCF_NVE_ESPECIFICACAO)#STK_DEPOSITO(STK_DEPOSITO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name="StkSaldoSku")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque.StkSaldoSku")]
	public class StkSaldoSku : Entity
    {
		#region Backing Fields
		#endregion
		
        #region Private Fields
        // Backing fields for the persistent properties. Only their own setters write them, so code
        // that writes a field directly bypasses ValidateProperty and both change calls. String
        // fields start null; int and decimal fields start at 0; nullable fields start null until
        // data is loaded or a setter runs.
        private string _CodArtigo;
        private string _CodDeposito;
        private string _CodigoFilial;
        private string _CodLoja;
        private string _CodSku;
        // These three cost fields and _QtdeSaldo and _ValorSaldo are read from STK_CUSTO through
        // IdStkCusto. They are nullable, matching IsNull[true] on their properties. A row can
        // therefore carry stock quantities with no cost figures at all.
        private Nullable<decimal> _CustoGerencial;
        private Nullable<decimal> _CustoMedio;
        private Nullable<decimal> _CustoUltimaEntrada;
        private Nullable<DateTime> _DataAjuste;
        private Nullable<DateTime> _DataBloqueio;
        private string _DescDeposito;
        private string _DescGrupoEconomico;
        private string _DescLoja;
        private string _DescSku;
        // Non-nullable, so a fresh instance reports IdArtigo as 0 rather than null. Because the
        // setter skips equal values, assigning 0 to a new instance does nothing.
        private int _IdArtigo;
        private Nullable<int> _IdBandeiraRede;
        // Branch id read through STK_DEPOSITO to TBC_FILIAL. It is a plain int because its
        // property is IsNull[false], while the store-side ids below (_IdLoja, _IdGpecon,
        // _IdBandeiraRede) are nullable.
        private int _IdFilialPfj;
        // Economic-group id reached through the warehouse's store. OnSearching filters rows on the
        // property backed by this field, so a row whose value is null never equals a non-null
        // group id in that filter.
        private Nullable<int> _IdGpecon;
        private Nullable<int> _IdLoja;
        private int _IdSku;
        // The only 64-bit id in the class. It also serves as the foreign key to STK_CUSTO in
        // CreateMetaDataMaps, and null here means the row has no cost record to link to.
        private Nullable<long> _IdStkCusto;
        private int _IdStkDeposito;
        // Key field, read by the temporary-key getter when that key is still empty. It is the one
        // property mapped with IsKey=true.
        private int _IdStkSaldoSku;
        private string _NomeFilial;
        private Nullable<DateTime> _PrimeiraEntrada;
        private Nullable<DateTime> _PrimeiraSaida;
        // The three pending and stock quantities are non-nullable decimals that start at 0, unlike
        // _QtdeSaldo, which comes from the cost table and may be null. All three are mapped back
        // to STK_SALDO_SKU columns.
        private decimal _QtdeEntradaPendente;
        private decimal _QtdeEstoque;
        private decimal _QtdeSaidaPendente;
        private Nullable<decimal> _QtdeSaldo;
        private Nullable<DateTime> _UltimaEntrada;
        private Nullable<DateTime> _UltimaSaida;
        private Nullable<decimal> _ValorSaldo;
        private string _CnpjCpf;
        private string _Uf;
        private string _CodBandeiraRede;
        // A three-state flag: true, false, or null when the warehouse value was not loaded. Code
        // that reads InativoDeposito must handle null separately from false.
        private Nullable<bool> _InativoDeposito;
        private int _TemporaryIdStkSaldoSku;	
        #endregion
        
        // Returns a new one-element list that contains only this instance. The class has no detail
        // or child collections, so flattening its hierarchy yields just the row. A caller that
        // adds to or clears the returned list does not affect later calls, because each call
        // builds its own list.
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> flatHierarchy = new List<Object>() { this };
            return flatHierarchy;
        }
        
        // The class holds no detail collections, so there is nothing to clear. The method exists
        // as a virtual override point and leaves the row unchanged.
        public virtual void ResetDetails()
        {
        }
        
        // Puts the change flag back to "N", the same value _changeState receives at declaration.
        // After a reset the row therefore reports the same state as a newly constructed one.
        public virtual void ResetChangeState()
        {
            // The write goes through the ChangeState property, which only stores the string. No
            // ValidateProperty call or change notification happens here, unlike with the
            // persistent properties.
            ChangeState = "N";
        }
        
        #region Atributtes members
		
		#region Persistent Properties
		
        // Article code read through PRD_SKU_PRODUTO and then PRD_ARTIGO, limited to 15 characters.
        // IsRequired on the DataMember makes DataContractSerializer reject a payload that omits
        // CodArtigo. Its lookup, LookUpPrdSkuProdutoSaldo, is shared with CodSku, DescSku and
        // IdSku, and its display columns are those four properties.
        [DataMember(IsRequired = true, Name="CodArtigo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Artigo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(15)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoSaldo];LookUpTitle[Seleção de (Cod Artigo)];LookUpQuery[executeLookUpPrdSkuProdutoSaldo];LookUpFinalize[finalizeLookUpPrdSkuProdutoSaldo];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodArtigo\" : \"Cod Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodArtigo\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodArtigo#false##15:0##Cod Artigo#3#true##::LookUpPrdSkuProdutoSaldo#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#CodArtigo[CodArtigo]#CodSku[CodArtigo=CodArtigo];DescSku[CodArtigo=CodArtigo];IdSku[CodArtigo=CodArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.COD_ARTIGO")]
        public string CodArtigo
        {
            get
            {
                return _CodArtigo;
            }
            // This is the setter pattern every persistent property below repeats. Validation runs
            // first, so if ValidateProperty throws, neither the field nor anything notified by the
            // change calls has seen the new value. RaiseDataMemberChanging runs while the old
            // value is still readable; RaiseDataMemberChanged runs after the new value is stored.
            set
            {
                // String != compares contents ordinally. Assigning "A10" over "A10" does nothing
                // and raises nothing, while "a10" over "A10" counts as a change. Null over null is
                // skipped, but an empty string over null is a change.
                if (_CodArtigo != value)
                {
                    ValidateProperty("CodArtigo", value);
                    RaiseDataMemberChanging("CodArtigo");
                    _CodArtigo = value;
                    RaiseDataMemberChanged("CodArtigo");
                }
            }
        }
        // Warehouse code read through STK_DEPOSITO, limited to 6 characters and required in the
        // contract. It shares LookUpStkDeposito with DescDeposito, IdBandeiraRede and
        // IdStkDeposito. Of those, IdStkDeposito is the column mapped as a foreign key in
        // CreateMetaDataMaps.
        [DataMember(IsRequired = true, Name="CodDeposito", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Depósito", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(6)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Código do Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdBandeiraRede\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodDeposito#false##60##Código do Depósito#0#true##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#[IdBandeiraRede];IdBandeiraRede[IdBandeiraRede]#CodDeposito[IdBandeiraRede=IdBandeiraRede];DescDeposito[IdBandeiraRede=IdBandeiraRede];IdStkDeposito[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.COD_DEPOSITO")]
        public string CodDeposito
        {
            get
            {
                return _CodDeposito;
            }
            set
            {
                // Only a value that differs by content reaches ValidateProperty. Re-assigning the
                // code already loaded, for example when a form rebinds, costs nothing and fires no
                // change calls.
                if (_CodDeposito != value)
                {
                    ValidateProperty("CodDeposito", value);
                    RaiseDataMemberChanging("CodDeposito");
                    _CodDeposito = value;
                    RaiseDataMemberChanged("CodDeposito");
                }
            }
        }
        // Branch code read through STK_DEPOSITO and then TBC_FILIAL, up to 18 characters. It is
        // not IsRequired and it is IsNull[true], so it may be missing from a payload and null on
        // the row. It shares LookUpTbcFilial with IdFilialPfj and NomeFilial.
        [DataMember(Name="CodigoFilial", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(18)]
        [FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Código da Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodigoFilial#false##180##Código da Filial#0#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // Same guard as the other string setters. Going from null to a code, or from a
                // code back to null, counts as a change and runs validation and both change calls.
                if (_CodigoFilial != value)
                {
                    ValidateProperty("CodigoFilial", value);
                    RaiseDataMemberChanging("CodigoFilial");
                    _CodigoFilial = value;
                    RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }
        // Store code read through STK_DEPOSITO and then LJV_LOJA, up to 20 characters and
        // nullable. It shares LookUpLjvLoja with DescLoja and IdLoja. Display order 5 places it
        // after the columns ordered 0 to 4 when fields are generated.
        [DataMember(Name="CodLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodLoja#false##200##Código da Loja#0#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                // The guard compares against the current field value only. A value cleared to null
                // and then set back to the same code raises two pairs of change calls, one pair
                // for each step.
                if (_CodLoja != value)
                {
                    ValidateProperty("CodLoja", value);
                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }
        // SKU code read through PRD_SKU_PRODUTO, up to 25 characters and required in the contract.
        // It belongs to the same SKU lookup as CodArtigo, DescSku and IdSku. Its filter key is
        // STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU, while the column mapped back for the SKU is
        // IdSku, not this code.
        [DataMember(IsRequired = true, Name="CodSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoSaldo];LookUpTitle[Seleção de (Código do Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProdutoSaldo];LookUpFinalize[finalizeLookUpPrdSkuProdutoSaldo];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodArtigo\" : \"Cod Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodArtigo\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#CodSku#false##25:0##Código do Produto (SKU)#0#true##::LookUpPrdSkuProdutoSaldo#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#CodArtigo[CodArtigo]#CodSku[CodArtigo=CodArtigo];DescSku[CodArtigo=CodArtigo];IdSku[CodArtigo=CodArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                // Content comparison, as in the other string setters. "SKU-1" and "SKU-1 " are
                // different strings, so a trailing space counts as a change and goes through
                // validation.
                if (_CodSku != value)
                {
                    ValidateProperty("CodSku", value);
                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }
        // Management cost read from STK_CUSTO through IdStkCusto, with precision 15:2 and display
        // format N2 (1234.5 shows as 1,234.50 under a culture that uses those separators). It is
        // one of six columns of LookUpStkCusto, together with CustoMedio, CustoUltimaEntrada,
        // IdStkCusto, QtdeSaldo and ValorSaldo.
        [DataMember(Name="CustoGerencial", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo Gerencial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Gerencial)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Médio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\", \"QtdeSaldo\" : \"Qtde. Saldo\", \"ValorSaldo\" : \"Valor Saldo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false, \"QtdeSaldo\" : true, \"ValorSaldo\" : true}];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.CUSTO_GERENCIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#CustoGerencial#false##15:2##Custo Gerencial#0#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_CUSTO.CUSTO_GERENCIAL")]
        public Nullable<decimal> CustoGerencial
        {
            get
            {
                return _CustoGerencial;
            }
            set
            {
                // The comparison on Nullable<decimal> is lifted. Null against null counts as
                // equal, while null against 0m counts as different, so both clearing a cost and
                // setting it from null to 0 run the full setter. Decimal equality ignores scale:
                // 12.5m against 12.50m is equal, so the new value is not stored and the old scale
                // stays.
                if (_CustoGerencial != value)
                {
                    ValidateProperty("CustoGerencial", value);
                    RaiseDataMemberChanging("CustoGerencial");
                    _CustoGerencial = value;
                    RaiseDataMemberChanged("CustoGerencial");
                }
            }
        }
        // Average cost from the same STK_CUSTO row, with the same 15:2 precision and N2 format as
        // CustoGerencial. It is not mapped in CreateMetaDataMaps, so it is a display column of the
        // view and not a column written back to STK_SALDO_SKU.
        [DataMember(Name="CustoMedio", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo Médio", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo Médio)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Médio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\", \"QtdeSaldo\" : \"Qtde. Saldo\", \"ValorSaldo\" : \"Valor Saldo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false, \"QtdeSaldo\" : true, \"ValorSaldo\" : true}];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.CUSTO_MEDIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#CustoMedio#false##15:2##Custo Médio#1#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_CUSTO.CUSTO_MEDIO")]
        public Nullable<decimal> CustoMedio
        {
            get
            {
                return _CustoMedio;
            }
            set
            {
                // The same lifted comparison as CustoGerencial applies. Setting 10.00m over 10m is
                // a no-op, while setting 10.01m over 10m runs ValidateProperty and both change
                // calls.
                if (_CustoMedio != value)
                {
                    ValidateProperty("CustoMedio", value);
                    RaiseDataMemberChanging("CustoMedio");
                    _CustoMedio = value;
                    RaiseDataMemberChanged("CustoMedio");
                }
            }
        }
        // Cost of the last entry, read from STK_CUSTO, with precision 15:2 and format N2. Like the
        // other cost columns it is nullable and not mapped back.
        [DataMember(Name="CustoUltimaEntrada", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Custo da Última Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Custo da Última Entrada)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Médio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\", \"QtdeSaldo\" : \"Qtde. Saldo\", \"ValorSaldo\" : \"Valor Saldo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false, \"QtdeSaldo\" : true, \"ValorSaldo\" : true}];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.CUSTO_ULTIMA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#CustoUltimaEntrada#false##15:2##Custo Última Entrada#2#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_CUSTO.CUSTO_ULTIMA_ENTRADA")]
        public Nullable<decimal> CustoUltimaEntrada
        {
            get
            {
                return _CustoUltimaEntrada;
            }
            set
            {
                // A value that is equal apart from scale is skipped here as well. A caller that
                // needs the stored decimal to carry a particular number of places cannot get it by
                // re-assigning an equal value.
                if (_CustoUltimaEntrada != value)
                {
                    ValidateProperty("CustoUltimaEntrada", value);
                    RaiseDataMemberChanging("CustoUltimaEntrada");
                    _CustoUltimaEntrada = value;
                    RaiseDataMemberChanged("CustoUltimaEntrada");
                }
            }
        }
        // Adjustment date, a column of STK_SALDO_SKU itself. It is shown with dd/MM/yyyy in a
        // DateTimeTextBox, so any time part is stored but not displayed. It is among the ten own
        // columns mapped back in CreateMetaDataMaps.
        [DataMember(Name="DataAjuste", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Ajuste", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.DATA_AJUSTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.DATA_AJUSTE")]
        public Nullable<DateTime> DataAjuste
        {
            get
            {
                return _DataAjuste;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same ticks count as equal, so the setter keeps the old value and
                // its Kind. Two values on the same day but at different times differ and are
                // stored, even though the display format hides the time.
                if (_DataAjuste != value)
                {
                    ValidateProperty("DataAjuste", value);
                    RaiseDataMemberChanging("DataAjuste");
                    _DataAjuste = value;
                    RaiseDataMemberChanged("DataAjuste");
                }
            }
        }
        // Block date, a column of STK_SALDO_SKU shown as dd/MM/yyyy. It is nullable, and null is a
        // distinct value for the setter's guard.
        [DataMember(Name="DataBloqueio", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Data Bloqueio", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.DATA_BLOQUEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.DATA_BLOQUEIO")]
        public Nullable<DateTime> DataBloqueio
        {
            get
            {
                return _DataBloqueio;
            }
            set
            {
                // Going from a date to null, or from null to a date, counts as a change. Going
                // between two DateTime values with equal ticks does not.
                if (_DataBloqueio != value)
                {
                    ValidateProperty("DataBloqueio", value);
                    RaiseDataMemberChanging("DataBloqueio");
                    _DataBloqueio = value;
                    RaiseDataMemberChanged("DataBloqueio");
                }
            }
        }
        // Warehouse description, required in the contract, IsNull[false], and limited to 60
        // characters by BeltaroStringLength.
        [DataMember(IsRequired = true, Name="DescDeposito", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Depósito", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Depósito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdBandeiraRede\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescDeposito#false##600##Depósito#1#true##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#[IdBandeiraRede];IdBandeiraRede[IdBandeiraRede]#CodDeposito[IdBandeiraRede=IdBandeiraRede];DescDeposito[IdBandeiraRede=IdBandeiraRede];IdStkDeposito[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.DESC_DEPOSITO")]
        public string DescDeposito
        {
            // Returns the stored description as it is. The existing note above describes its
            // contract and length; the value itself is read through STK_DEPOSITO.DESC_DEPOSITO and
            // is not mapped back.
            get
            {
                return _DescDeposito;
            }
            set
            {
                // Content comparison. Re-assigning the same description, for example from the
                // deposit lookup whose display columns include it, raises no change calls.
                if (_DescDeposito != value)
                {
                    ValidateProperty("DescDeposito", value);
                    RaiseDataMemberChanging("DescDeposito");
                    _DescDeposito = value;
                    RaiseDataMemberChanged("DescDeposito");
                }
            }
        }
        // Economic-group name read through the store (STK_DEPOSITO, LJV_LOJA,
        // TBC_GRUPO_ECONOMICO), up to 60 characters and nullable. It shares
        // LookUpTbcGrupoEconomico with IdGpecon. The static OnLookingUpLookUpTbcGrupoEconomico
        // below narrows queries over that lookup type to one group under the rule described there.
        [DataMember(Name="DescGrupoEconomico", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescGrupoEconomico#false##600##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                // The standard string guard. Because the group name comes through the store, a
                // warehouse with no store gives null here, and assigning null over null is
                // skipped.
                if (_DescGrupoEconomico != value)
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        // Store name read through LJV_LOJA, up to 60 characters and nullable. It is displayed with
        // order 14 and belongs to LookUpLjvLoja together with CodLoja and IdLoja.
        [DataMember(Name="DescLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescLoja#false##600##Loja#1#true##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                // Same content comparison as CodLoja. Changing only the case of the name counts as
                // a change.
                if (_DescLoja != value)
                {
                    ValidateProperty("DescLoja", value);
                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        // SKU description read through PRD_SKU_PRODUTO, up to 120 characters and required. Its
        // FunctionalPoint names CodSku as its ConnectedField, and it uses the same SKU lookup and
        // display columns as CodSku and CodArtigo.
        [DataMember(IsRequired = true, Name="DescSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Produto (SKU)", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoSaldo];LookUpTitle[Seleção de (Produto (SKU))];LookUpQuery[executeLookUpPrdSkuProdutoSaldo];LookUpFinalize[finalizeLookUpPrdSkuProdutoSaldo];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodArtigo\" : \"Cod Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodArtigo\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#DescSku#false##120:0##Produto (SKU)#1#true##::LookUpPrdSkuProdutoSaldo#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#CodArtigo[CodArtigo]#CodSku[CodArtigo=CodArtigo];DescSku[CodArtigo=CodArtigo];IdSku[CodArtigo=CodArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                // The standard string guard. The 120-character limit is declared by
                // BeltaroStringLength, and it takes effect only if ValidateProperty checks it,
                // which happens after this guard and before the value is stored.
                if (_DescSku != value)
                {
                    ValidateProperty("DescSku", value);
                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }
        // Article id read through PRD_SKU_PRODUTO and then PRD_ARTIGO. It has no lookup of its
        // own, unlike most ids here. It is required in the contract and non-nullable, so a missing
        // value surfaces as 0.
        [DataMember(IsRequired = true, Name="IdArtigo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Artigo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO")]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                // Integer comparison is exact. A fresh instance holds 0, so assigning 0 is
                // skipped, and only the first non-zero id runs validation and the change calls.
                if (_IdArtigo != value)
                {
                    ValidateProperty("IdArtigo", value);
                    RaiseDataMemberChanging("IdArtigo");
                    _IdArtigo = value;
                    RaiseDataMemberChanged("IdArtigo");
                }
            }
        }
        // Network-banner id read through the store to TBC_BANDEIRA_REDE and nullable. Although it
        // comes from the store branch, it is listed among the columns of the warehouse lookup
        // LookUpStkDeposito rather than in a banner lookup of its own.
        [DataMember(Name="IdBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Bandeira Rede", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Bandeira Rede)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdBandeiraRede\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<Int32>#IdBandeiraRede#true##12:0##Id Bandeira Rede#2#false##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#[IdBandeiraRede];IdBandeiraRede[IdBandeiraRede]#CodDeposito[IdBandeiraRede=IdBandeiraRede];DescDeposito[IdBandeiraRede=IdBandeiraRede];IdStkDeposito[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
        public Nullable<int> IdBandeiraRede
        {
            get
            {
                return _IdBandeiraRede;
            }
            set
            {
                // Lifted int? comparison. Null to 5 and 5 to null are both changes; null to null
                // is not.
                if (_IdBandeiraRede != value)
                {
                    ValidateProperty("IdBandeiraRede", value);
                    RaiseDataMemberChanging("IdBandeiraRede");
                    _IdBandeiraRede = value;
                    RaiseDataMemberChanged("IdBandeiraRede");
                }
            }
        }
        // Branch id read through TBC_FILIAL, required and non-nullable. It is listed in
        // LookUpTbcFilial beside CodigoFilial and NomeFilial but is not mapped back, so only the
        // warehouse id links the row to its branch on write.
        [DataMember(IsRequired = true, Name="IdFilialPfj", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Filial Pfj", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdFilialPfj#true##12:0##Id Filial Pfj#1#false##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // Exact int comparison. Setting the same branch id again does nothing, and any
                // other value, 0 included once a non-zero id is held, runs the full setter.
                if (_IdFilialPfj != value)
                {
                    ValidateProperty("IdFilialPfj", value);
                    RaiseDataMemberChanging("IdFilialPfj");
                    _IdFilialPfj = value;
                    RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }
        // Economic-group id read through the store, nullable, and displayed as the group code.
        // Both static filters below compare this property with the current user's group id, so its
        // value decides whether a row survives OnSearching.
        [DataMember(Name="IdGpecon", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Código do Grupo Econômico", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdGpecon#true##12:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public Nullable<int> IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Lifted comparison on int?. Clearing the group to null raises the change calls. A
                // row left with null is excluded by OnSearching whenever that filter applies with
                // a non-null user group.
                if (_IdGpecon != value)
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        // Store id read through LJV_LOJA, nullable, and displayed with order 24. It is part of
        // LookUpLjvLoja with CodLoja and DescLoja.
        [DataMember(Name="IdLoja", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdLoja#true##12:0##Id Loja#2#false##::LookUpLjvLoja##false#false##LJV_LOJA#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.ID_LOJA")]
        public Nullable<int> IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Null and a real store id differ, so switching a row between "no store" and a
                // store always runs validation and both change calls.
                if (_IdLoja != value)
                {
                    ValidateProperty("IdLoja", value);
                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        // SKU id read through PRD_SKU_PRODUTO. Its FunctionalPoint marks it IsEditable[true],
        // unlike the descriptive SKU columns. It is one of the three foreign keys in
        // CreateMetaDataMaps, targeting ID_SKU on the PRD_SKU_PRODUTO side.
        [DataMember(IsRequired = true, Name="IdSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Sku", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdSkuProdutoSaldo];LookUpTitle[Seleção de (Id Sku)];LookUpQuery[executeLookUpPrdSkuProdutoSaldo];LookUpFinalize[finalizeLookUpPrdSkuProdutoSaldo];LookUpDisplayColumns[{\"CodSku\" : \"Código do Produto (SKU)\", \"DescSku\" : \"Produto (SKU)\", \"IdSku\" : \"Id Sku\", \"CodArtigo\" : \"Cod Artigo\"}];LookUpColumns[{\"CodSku\" : true, \"DescSku\" : true, \"IdSku\" : false, \"CodArtigo\" : true}];FilterDataKey[STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdSku#true##12:0##Id Sku#2#false##::LookUpPrdSkuProdutoSaldo#Beltaro.Operacional.ArtigoApoio.BV.SPA/Sku_UI#true#false#PRD_SKU_PRODUTO#PRD_SKU_PRODUTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#CodArtigo[CodArtigo]#CodSku[CodArtigo=CodArtigo];DescSku[CodArtigo=CodArtigo];IdSku[CodArtigo=CodArtigo]#true#false", EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                // Exact int comparison. Because IdSku is the mapped link to the product, changing
                // it is what alters the row's product reference, while CodSku and DescSku are
                // display values that are not mapped.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        // Cost-record id, a nullable long. AutoGenerateField=false keeps DataAnnotations-driven
        // UIs from generating a column for it. It is the foreign key to STK_CUSTO in
        // CreateMetaDataMaps, and the five cost and balance columns are read through it.
        [DataMember(Name="IdStkCusto", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Custo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Id Stk Custo)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Médio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\", \"QtdeSaldo\" : \"Qtde. Saldo\", \"ValorSaldo\" : \"Valor Saldo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false, \"QtdeSaldo\" : true, \"ValorSaldo\" : true}];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.ID_STK_CUSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<Int64>#IdStkCusto#true##24:0##Id Stk Custo#3#false##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_CUSTO.ID_STK_CUSTO")]
        public Nullable<long> IdStkCusto
        {
            get
            {
                return _IdStkCusto;
            }
            set
            {
                // Lifted long? comparison. Null to a value, a value to null, and any numeric
                // difference are all changes; 7L over 7L is skipped.
                if (_IdStkCusto != value)
                {
                    ValidateProperty("IdStkCusto", value);
                    RaiseDataMemberChanging("IdStkCusto");
                    _IdStkCusto = value;
                    RaiseDataMemberChanged("IdStkCusto");
                }
            }
        }
        // Warehouse id. Its FunctionalPoint marks it editable, and it is the foreign key to
        // STK_DEPOSITO in CreateMetaDataMaps. Every warehouse, branch, store, group and banner
        // column on the row is read through this link.
        [DataMember(IsRequired = true, Name="IdStkDeposito", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Deposito", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkDeposito];LookUpTitle[Seleção de (Id Stk Deposito)];LookUpQuery[executeLookUpStkDeposito];LookUpFinalize[finalizeLookUpStkDeposito];LookUpDisplayColumns[{\"CodDeposito\" : \"Código do Depósito\", \"DescDeposito\" : \"Depósito\", \"IdBandeiraRede\" : \"Id Bandeira Rede\", \"IdStkDeposito\" : \"Id Stk Deposito\"}];LookUpColumns[{\"CodDeposito\" : true, \"DescDeposito\" : true, \"IdBandeiraRede\" : false, \"IdStkDeposito\" : false}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int32#IdStkDeposito#true##12:0##Id Stk Deposito#5#false##::LookUpStkDeposito##false#true#STK_DEPOSITO#STK_DEPOSITO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#[IdBandeiraRede];IdBandeiraRede[IdBandeiraRede]#CodDeposito[IdBandeiraRede=IdBandeiraRede];DescDeposito[IdBandeiraRede=IdBandeiraRede];IdStkDeposito[IdBandeiraRede=IdBandeiraRede]#true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                // Exact int comparison. A required id that is still 0 on a new instance is not
                // changed by assigning 0.
                if (_IdStkDeposito != value)
                {
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        // Primary key of the row: [Key] for DataAnnotations, IsAutomaticSequency[true] in
        // FunctionalPoint, and IsKey=true in CreateMetaDataMaps. It is also the value the
        // temporary key copies the first time it is read while empty.
        [DataMember(IsRequired = true, Name="IdStkSaldoSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Saldo Sku", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
	    [Key]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ID_STK_SALDO_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU")]
        public int IdStkSaldoSku
        {
            get
            {
                return _IdStkSaldoSku;
            }
            set
            {
                // Changing the key here does not update _TemporaryIdStkSaldoSku if that field was
                // already filled. The temporary getter copies from this field only while the
                // temporary value is empty, so the two can drift apart after the first read.
                if (_IdStkSaldoSku != value)
                {
                    ValidateProperty("IdStkSaldoSku", value);
                    RaiseDataMemberChanging("IdStkSaldoSku");
                    _IdStkSaldoSku = value;
                    RaiseDataMemberChanged("IdStkSaldoSku");
                }
            }
        }
        // Branch name read through TBC_FILIAL, up to 60 characters and nullable. It is listed in
        // LookUpTbcFilial with CodigoFilial and IdFilialPfj and is not mapped back.
        [DataMember(Name="NomeFilial", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CodigoFilial\" : \"Código da Filial\", \"IdFilialPfj\" : \"Id Filial Pfj\", \"NomeFilial\" : \"Filial\"}];LookUpColumns[{\"CodigoFilial\" : true, \"IdFilialPfj\" : false, \"NomeFilial\" : true}];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.String#NomeFilial#false##600##Filial#3#true##::LookUpTbcFilial##false#false##TBC_FILIAL#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                // The standard string guard. A name that differs only by surrounding spaces counts
                // as a change.
                if (_NomeFilial != value)
                {
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                }
            }
        }
        // Date of the first entry, a column of STK_SALDO_SKU shown as dd/MM/yyyy. It is mapped
        // back in CreateMetaDataMaps like the other five dates of the balance table.
        [DataMember(Name="PrimeiraEntrada", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Primeira Entrada", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRIMEIRA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.PRIMEIRA_ENTRADA")]
        public Nullable<DateTime> PrimeiraEntrada
        {
            get
            {
                return _PrimeiraEntrada;
            }
            set
            {
                // Tick-based comparison, as in DataAjuste. Two values with the same ticks but a
                // different Kind leave the field unchanged.
                if (_PrimeiraEntrada != value)
                {
                    ValidateProperty("PrimeiraEntrada", value);
                    RaiseDataMemberChanging("PrimeiraEntrada");
                    _PrimeiraEntrada = value;
                    RaiseDataMemberChanged("PrimeiraEntrada");
                }
            }
        }
        // Date of the first exit, an own column of STK_SALDO_SKU. It is nullable and mapped back
        // with Target PRIMEIRA_SAIDA.
        [DataMember(Name="PrimeiraSaida", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Primeira Saída", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.PRIMEIRA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.PRIMEIRA_SAIDA")]
        public Nullable<DateTime> PrimeiraSaida
        {
            get
            {
                return _PrimeiraSaida;
            }
            set
            {
                // Null and a date differ, so recording the first exit on a row that had none runs
                // validation and both change calls.
                if (_PrimeiraSaida != value)
                {
                    ValidateProperty("PrimeiraSaida", value);
                    RaiseDataMemberChanging("PrimeiraSaida");
                    _PrimeiraSaida = value;
                    RaiseDataMemberChanged("PrimeiraSaida");
                }
            }
        }
        // Quantity pending entry, an own non-nullable column with precision 15:0 and format N0.
        // The decimal type still allows fractions, and N0 displays 2.6 rounded to 3 while the
        // stored value stays 2.6.
        [DataMember(IsRequired = true, Name="QtdeEntradaPendente", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde. Pendente de Entrada ", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE")]
        public decimal QtdeEntradaPendente
        {
            get
            {
                return _QtdeEntradaPendente;
            }
            set
            {
                // Decimal equality ignores scale, so 5m and 5.000m are equal and the second
                // assignment is skipped.
                if (_QtdeEntradaPendente != value)
                {
                    ValidateProperty("QtdeEntradaPendente", value);
                    RaiseDataMemberChanging("QtdeEntradaPendente");
                    _QtdeEntradaPendente = value;
                    RaiseDataMemberChanged("QtdeEntradaPendente");
                }
            }
        }
        // Stock quantity, an own required column of STK_SALDO_SKU with format N0 and mapped to
        // QTDE_ESTOQUE. It is separate from QtdeSaldo, which is read from the cost record and may
        // be null.
        [DataMember(IsRequired = true, Name="QtdeEstoque", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde. Estoque", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_ESTOQUE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE")]
        public decimal QtdeEstoque
        {
            get
            {
                return _QtdeEstoque;
            }
            set
            {
                // Exact decimal comparison apart from scale. Moving from 10m to 9.5m is a change;
                // moving from 10m to 10.0m is not.
                if (_QtdeEstoque != value)
                {
                    ValidateProperty("QtdeEstoque", value);
                    RaiseDataMemberChanging("QtdeEstoque");
                    _QtdeEstoque = value;
                    RaiseDataMemberChanged("QtdeEstoque");
                }
            }
        }
        // Quantity pending exit, an own non-nullable column with format N0, mapped to
        // QTDE_SAIDA_PENDENTE in CreateMetaDataMaps.
        [DataMember(IsRequired = true, Name="QtdeSaidaPendente", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde. Pendente de Saída ", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.QTDE_SAIDA_PENDENTE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.QTDE_SAIDA_PENDENTE")]
        public decimal QtdeSaidaPendente
        {
            get
            {
                return _QtdeSaidaPendente;
            }
            set
            {
                // Same decimal guard as the other quantities. A new instance starts at 0, so
                // assigning 0 does nothing.
                if (_QtdeSaidaPendente != value)
                {
                    ValidateProperty("QtdeSaidaPendente", value);
                    RaiseDataMemberChanging("QtdeSaidaPendente");
                    _QtdeSaidaPendente = value;
                    RaiseDataMemberChanged("QtdeSaidaPendente");
                }
            }
        }
        // Balance quantity read from STK_CUSTO through IdStkCusto, nullable and shown with N0. It
        // is one of the six columns of LookUpStkCusto and is not mapped back, unlike QtdeEstoque.
        [DataMember(Name="QtdeSaldo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Qtde. Saldo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Qtde. Saldo)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Médio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\", \"QtdeSaldo\" : \"Qtde. Saldo\", \"ValorSaldo\" : \"Valor Saldo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false, \"QtdeSaldo\" : true, \"ValorSaldo\" : true}];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.QTDE_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#QtdeSaldo#false##15:5##Qtde. Saldo#4#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_CUSTO.QTDE_SALDO")]
        public Nullable<decimal> QtdeSaldo
        {
            get
            {
                return _QtdeSaldo;
            }
            set
            {
                // Lifted decimal? comparison. Null against 0m is a change, and 3m against 3.00m is
                // not.
                if (_QtdeSaldo != value)
                {
                    ValidateProperty("QtdeSaldo", value);
                    RaiseDataMemberChanging("QtdeSaldo");
                    _QtdeSaldo = value;
                    RaiseDataMemberChanged("QtdeSaldo");
                }
            }
        }
        // Date of the last entry, an own column shown as dd/MM/yyyy and mapped to ULTIMA_ENTRADA.
        [DataMember(Name="UltimaEntrada", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Última Entrada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ULTIMA_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.ULTIMA_ENTRADA")]
        public Nullable<DateTime> UltimaEntrada
        {
            get
            {
                return _UltimaEntrada;
            }
            set
            {
                // Tick comparison. Re-assigning the same instant with another Kind is skipped and
                // keeps the stored Kind.
                if (_UltimaEntrada != value)
                {
                    ValidateProperty("UltimaEntrada", value);
                    RaiseDataMemberChanging("UltimaEntrada");
                    _UltimaEntrada = value;
                    RaiseDataMemberChanged("UltimaEntrada");
                }
            }
        }
        // Date of the last exit, an own nullable column mapped to ULTIMA_SAIDA.
        [DataMember(Name="UltimaSaida", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Última Saída", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.ULTIMA_SAIDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.ULTIMA_SAIDA")]
        public Nullable<DateTime> UltimaSaida
        {
            get
            {
                return _UltimaSaida;
            }
            set
            {
                // A date moving back to null counts as a change and runs ValidateProperty before
                // the field is cleared.
                if (_UltimaSaida != value)
                {
                    ValidateProperty("UltimaSaida", value);
                    RaiseDataMemberChanging("UltimaSaida");
                    _UltimaSaida = value;
                    RaiseDataMemberChanged("UltimaSaida");
                }
            }
        }
        // Balance value read from STK_CUSTO, nullable, with precision 15:2 and format N2. It sits
        // in the cost lookup and is not mapped back.
        [DataMember(Name="ValorSaldo", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Valor do Saldo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpStkCusto];LookUpTitle[Seleção de (Valor do Saldo)];LookUpQuery[executeLookUpStkCusto];LookUpFinalize[finalizeLookUpStkCusto];LookUpDisplayColumns[{\"CustoGerencial\" : \"Custo Gerencial\", \"CustoMedio\" : \"Custo Médio\", \"CustoUltimaEntrada\" : \"Custo Última Entrada\", \"IdStkCusto\" : \"Id Stk Custo\", \"QtdeSaldo\" : \"Qtde. Saldo\", \"ValorSaldo\" : \"Valor Saldo\"}];LookUpColumns[{\"CustoGerencial\" : true, \"CustoMedio\" : true, \"CustoUltimaEntrada\" : true, \"IdStkCusto\" : false, \"QtdeSaldo\" : true, \"ValorSaldo\" : true}];FilterDataKey[STK_SALDO_SKU.STK_CUSTO.VALOR_SALDO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Decimal>#ValorSaldo#false##15:2##Valor Saldo#5#true##::LookUpStkCusto##false#false#STK_CUSTO#STK_CUSTO#Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoEstoque#IQueryable###true#false", EdmKey = "STK_SALDO_SKU.STK_CUSTO.VALOR_SALDO")]
        public Nullable<decimal> ValorSaldo
        {
            get
            {
                return _ValorSaldo;
            }
            set
            {
                // Lifted decimal? comparison. 100.5m over 100.50m is skipped, and null over any
                // value is a change.
                if (_ValorSaldo != value)
                {
                    ValidateProperty("ValorSaldo", value);
                    RaiseDataMemberChanging("ValorSaldo");
                    _ValorSaldo = value;
                    RaiseDataMemberChanged("ValorSaldo");
                }
            }
        }
        // Taxpayer document of the branch's party, read through TBC_FILIAL to TBC_PFJ, up to 20
        // characters, and shown as a plain TextBox with no lookup and no mask.
        [DataMember(Name="CnpjCpf", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cnpj Cpf", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
        {
            get
            {
                return _CnpjCpf;
            }
            set
            {
                // The standard string guard compares the text as given. A document typed with
                // punctuation and the same one without it count as different values.
                if (_CnpjCpf != value)
                {
                    ValidateProperty("CnpjCpf", value);
                    RaiseDataMemberChanging("CnpjCpf");
                    _CnpjCpf = value;
                    RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }
        // State code of the branch's party, read through TBC_PFJ, up to 4 characters, and
        // displayed with order 36. It has no lookup.
        [DataMember(Name="Uf", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Uf", Description = "", Order = 36, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.TBC_FILIAL.TBC_PFJ.UF")]
        public string Uf
        {
            get
            {
                return _Uf;
            }
            set
            {
                // Content comparison. "sp" against "SP" counts as a change.
                if (_Uf != value)
                {
                    ValidateProperty("Uf", value);
                    RaiseDataMemberChanging("Uf");
                    _Uf = value;
                    RaiseDataMemberChanged("Uf");
                }
            }
        }
        // Banner code read through the store to TBC_BANDEIRA_REDE, up to 25 characters, plain
        // TextBox. It has no lookup, unlike IdBandeiraRede.
        [DataMember(Name="CodBandeiraRede", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Cod Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25)]
        [FunctionalPoint("Precision[25:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.LJV_LOJA.TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE")]
        public string CodBandeiraRede
        {
            get
            {
                return _CodBandeiraRede;
            }
            set
            {
                // The standard string guard. Null and an empty string are different values here.
                if (_CodBandeiraRede != value)
                {
                    ValidateProperty("CodBandeiraRede", value);
                    RaiseDataMemberChanging("CodBandeiraRede");
                    _CodBandeiraRede = value;
                    RaiseDataMemberChanged("CodBandeiraRede");
                }
            }
        }
        // Inactive flag of the warehouse, read from STK_DEPOSITO.INATIVO and shown as a CheckBox.
        // ExcludedAsFilter[true] in its FunctionalPoint keeps it out of the filterable fields,
        // while the nullable type keeps "not loaded" apart from false.
        [DataMember(Name="InativoDeposito", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Depósito Inativo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_SALDO_SKU.STK_DEPOSITO.INATIVO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.INATIVO")]
        public Nullable<bool> InativoDeposito
        {
            get
            {
                return _InativoDeposito;
            }
            set
            {
                // Lifted bool? comparison. Null to false and null to true are both changes, so a
                // three-state CheckBox moving out of its indeterminate state runs the full setter.
                if (_InativoDeposito != value)
                {
                    ValidateProperty("InativoDeposito", value);
                    RaiseDataMemberChanging("InativoDeposito");
                    _InativoDeposito = value;
                    RaiseDataMemberChanged("InativoDeposito");
                }
            }
        }
        // Temporary key: serialized as a DataMember and hidden from generated fields. It has no
        // FunctionalPoint, no BeltaroPublicationField and no entry in CreateMetaDataMaps, so it is
        // never mapped to a column.
        [DataMember(Name="TemporaryIdStkSaldoSku", EmitDefaultValue = true)]
		[System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Id Stk Saldo Sku (Tmp)", Description = "Temporary Key", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdStkSaldoSku
		{
		    // The getter fills the field on first read. While the IsNullOrEmpty extension reports
		    // it as empty, the current _IdStkSaldoSku is copied in and kept. After that the stored
		    // value is returned as is, so a later change to IdStkSaldoSku does not show through.
		    get    
            {
                // The copy is a write inside a getter. Reading the property can therefore change
                // the object's state, which matters when the key is set after the temporary key
                // has been read.
                if (this._TemporaryIdStkSaldoSku.IsNullOrEmpty())
                    this._TemporaryIdStkSaldoSku = this._IdStkSaldoSku;
                
                return this._TemporaryIdStkSaldoSku;
            }
		    // Unlike the persistent properties, this setter stores the value without
		    // ValidateProperty or any change call. Code that watches those calls never sees the
		    // temporary key change.
		    set    
            {
                if (this._TemporaryIdStkSaldoSku != value)
			        this._TemporaryIdStkSaldoSku = value;
		    }
		}
		
		#endregion // Persistent Properties
		        
		#region Entities Extended Properties
		        
        /// <summary>
        /// Summary for the StkSaldoSku class
        /// </summary>
        public StkSaldoSku()
        {
        }
        
		// Builds the entity-to-table mapping on top of the base class list. It finds or creates
		// the entry for BeltaroOperacional.STK_SALDO_SKU and appends 13 property maps to it: ten
		// columns of the balance table, one of them the key, and three foreign keys. Joined
		// descriptive properties such as CodSku or DescDeposito get no map.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// The base list comes first, so maps the base class already produces stay in the
			// result and the entries below are added to them.
			List<EdmEntityMetaData> entityMetaDataMapList = base.CreateMetaDataMaps();
			// Matches on the qualified set name. If the base list holds more than one entry with
			// that name, FirstOrDefault picks the first and the maps below all go to it.
			EdmEntityMetaData edmEntityMetaData = entityMetaDataMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_SALDO_SKU").FirstOrDefault();
			// When no entry exists for the balance table, one is created so the property maps
			// always have a target.
			if (edmEntityMetaData == null)
			{
				// The new entry ties the set name to the STK_SALDO_SKU type from
				// Beltaro.Operacional.BM, with CheckExistence set to false. It is added to the
				// list before any property map is attached, so the returned list always contains
				// it.
				edmEntityMetaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.STK_SALDO_SKU), QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU" };
				entityMetaDataMapList.Add(edmEntityMetaData);
			}

			// Each of the first ten maps pairs a property (Source) with a column of the same table
			// (Target) under the STK_SALDO_SKU set and relation. NoUpdatable=false and IsFK=false
			// mark them as ordinary writable columns.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.DATA_AJUSTE", Source = "DataAjuste", NoUpdatable = false, IsKey = false, IsFK = false, Target = "DATA_AJUSTE", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.QTDE_ESTOQUE", Source = "QtdeEstoque", NoUpdatable = false, IsKey = false, IsFK = false, Target = "QTDE_ESTOQUE", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.ULTIMA_SAIDA", Source = "UltimaSaida", NoUpdatable = false, IsKey = false, IsFK = false, Target = "ULTIMA_SAIDA", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.DATA_BLOQUEIO", Source = "DataBloqueio", NoUpdatable = false, IsKey = false, IsFK = false, Target = "DATA_BLOQUEIO", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.PRIMEIRA_SAIDA", Source = "PrimeiraSaida", NoUpdatable = false, IsKey = false, IsFK = false, Target = "PRIMEIRA_SAIDA", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.ULTIMA_ENTRADA", Source = "UltimaEntrada", NoUpdatable = false, IsKey = false, IsFK = false, Target = "ULTIMA_ENTRADA", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			// The only map with IsKey=true. It links IdStkSaldoSku to ID_STK_SALDO_SKU with an
			// empty TargetKeyName.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.ID_STK_SALDO_SKU", Source = "IdStkSaldoSku", NoUpdatable = false, IsKey = true, IsFK = false, Target = "ID_STK_SALDO_SKU", TargetKeyName = "", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.PRIMEIRA_ENTRADA", Source = "PrimeiraEntrada", NoUpdatable = false, IsKey = false, IsFK = false, Target = "PRIMEIRA_ENTRADA", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.QTDE_SAIDA_PENDENTE", Source = "QtdeSaidaPendente", NoUpdatable = false, IsKey = false, IsFK = false, Target = "QTDE_SAIDA_PENDENTE", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.QTDE_ENTRADA_PENDENTE", Source = "QtdeEntradaPendente", NoUpdatable = false, IsKey = false, IsFK = false, Target = "QTDE_ENTRADA_PENDENTE", QualifiedEntitySetName = "BeltaroOperacional.STK_SALDO_SKU", RelationPropertyName="STK_SALDO_SKU" });
			// The three foreign-key maps set IsFK=true and name the related set and relation
			// (PRD_SKU_PRODUTO, STK_CUSTO, STK_DEPOSITO). The row is therefore linked to product,
			// cost and warehouse only through IdSku, IdStkCusto and IdStkDeposito.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", NoUpdatable = false, IsKey = false, IsFK = true, Target = "ID_SKU",  TargetKeyName = "" , QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.STK_CUSTO.ID_STK_CUSTO", Source = "IdStkCusto", NoUpdatable = false, IsKey = false, IsFK = true, Target = "ID_STK_CUSTO",  TargetKeyName = "" , QualifiedEntitySetName = "BeltaroOperacional.STK_CUSTO", RelationPropertyName = "STK_CUSTO"});
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_SALDO_SKU.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", NoUpdatable = false, IsKey = false, IsFK = true, Target = "ID_STK_DEPOSITO",  TargetKeyName = "" , QualifiedEntitySetName = "BeltaroOperacional.STK_DEPOSITO", RelationPropertyName = "STK_DEPOSITO"});
			// Returns the same list the base call produced, now holding the balance-table entry
			// with its appended maps.
			return entityMetaDataMapList;
        }
        
        #endregion
        
        #endregion // Attribute members

        #region Navigation properties members
		
        #endregion
                
		#region References
				
        #endregion
        
        #region Details
		
        #endregion
        
        #region Children and Parent
		
        #endregion

        #region LookUps
		
        #endregion
		
		
        #region Flags
        // Change flag, serialized under its own name. It accepts any string with no validation or
        // change call. It starts as "N" from the field initializer, and ResetChangeState sets it
        // back to "N".
        [DataMember]
        public string ChangeState
        {
            get
            {
                return this._changeState;
            }
            set
            {
                this._changeState = value;
            }
        }
        #endregion
        
        #region State
        		
        #endregion
        
		#region BeltaroDataTransferSet

		#region LookUpTbcGrupoEconomico

		/// <summary>
		/// Responsável por filtrar a lista de GrupoEconomico com base no id Gpecon
		/// </summary>
		/// <param name="searchDefinition">Consulta realizada</param>
		/// <param name="propertyName">Nome da propriedade</param>
		/// <param name="entitySearch">Entidade de filtro</param>
		public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, String propertyName, EntitySearch entitySearch)
		{
		    // Reads the current user's economic group and, for comparison, the id that
		    // GetCurrentIdBeltaro returns for connBeltaroOperacional with the arguments 3 and
		    // null. Both are nullable.
		    Int32? idGpeconEmpresa = UserServiceHelper.GetCurrentIdGpecon();
			// The arguments are passed as given and not interpreted here. Only equality with the
			// group id matters to the rule below.
			Int32? idBeltaroEmpresa = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

			// The filter applies only when the two ids differ. With group 7 and the other id 1,
			// the lookup keeps only entries with IdGpecon 7. With both ids equal to 1, it stays
			// unrestricted. The comparison is lifted, so two nulls count as equal and null against
			// a value counts as different.
			if (idGpeconEmpresa != idBeltaroEmpresa)
			    searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpeconEmpresa);
		}

		#endregion

		#region On Searching

		// Applies the same group rule to the main StkSaldoSku query. The query arrives by ref, so
		// the narrowed query replaces the caller's. When the rule does not apply, the query passes
		// through unchanged.
		public static void OnSearching(ref IQueryable<StkSaldoSku> searchDefinition, Boolean noAssociations, List<EntitySearch> searchList)
		{
		    // The same two ids as in the lookup hook, read again on each call, so a change of user
		    // or context between searches is picked up.
		    Int32? IdGpeconEmpresa = UserServiceHelper.GetCurrentIdGpecon();
			Int32? IdBeltaroEmpresa = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional", 3, null);

			// Where on an IQueryable only composes the condition, and the captured local is not
			// reassigned afterwards. With user group 7 and the other id 1, only rows whose
			// IdGpecon is 7 remain once the query runs.
			if (IdGpeconEmpresa != IdBeltaroEmpresa)
			    searchDefinition = searchDefinition.Where(f => f.IdGpecon == IdGpeconEmpresa);
		}

		#endregion

		#endregion

        // Starts every instance, including one that has just been deserialized without the member,
        // at "N" only if the field initializer runs. ResetChangeState writes the same "N".
        private string _changeState = "N";
    }       			
	 	
    #endregion

}
