/*
 * Holds one STK_ROMANEIO_ITEM row for the inventory-definition domain service as a bindable
 * entity. Each data property keeps a private backing field, and its setter validates and raises
 * changing and changed notifications only when the new value really differs. Ajuste is not stored
 * from outside: its getter rewrites the backing field with QtdeRomaneioItem minus Saldo on every
 * read. LoadParent fills the StkRomaneioAjuste navigation property by asking the domain service
 * for the adjustment whose IdStkRomaneioAjuste equals this item's IdStkRomaneio, so IdStkRomaneio
 * must be set first. CreateMetaDataMaps tells the base entity which properties map to which
 * columns, and it maps only five of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.DefinicaoInventario{

    /// <summary>
    /// View Logica da Entidade STK_ROMANEIO_ITEM do EDM BeltaroOperacional
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[StkRomaneioItem];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#GALRALIO_PEDIDO_ITEM(GALRALIO_PEDIDO_ITEM)#GALRALIO_PEDIDO(GALRALIO_PEDIDO)#TBC_FORNECEDOR(TBC_FORNECEDOR)#GALRALIO_PEDIDO_STATUS(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_STATUS1(GALRALIO_PEDIDO_STATUS)#GALRALIO_PEDIDO_ITEM1(GALRALIO_PEDIDO_ITEM)#STK_LOJA_SORTIMENTO_SKU(STK_LOJA_SORTIMENTO_SKU)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_ROMANEIO_AJUSTE];IsIQueryable[false]")]
    [DataContract(IsReference = false, Name = "StkRomaneioItem")]
    public class StkRomaneioItem : global::Beltaro.Data.Entity
    {
        #region Declaração de Variáveis Locais

        // Backing fields for the properties below. Within this class each one is written only
        // through its property's setter, so change notifications always fire. The one exception is
        // _Ajuste, which the Ajuste getter overwrites directly.
        private string _CodLoja;
        private string _CodSku;
        private string _DescLoja;
        private string _DescSku;
        // Nullable to match IdLoja's IsNull[true]. The setter's lifted != treats null and null as
        // equal, so assigning null to an already null store raises no events.
        private int? _IdLoja;
        private int _IdSku;
        private long _IdStkRomaneio;
        private long _IdStkRomaneioItem;
        // QtdeRomaneioItem and Saldo together decide Ajuste, so a new value in either field
        // changes what the next Ajuste read returns.
        private decimal _QtdeRomaneioItem;
        private decimal? _ValorRomaneioItem;
        private decimal _Saldo;
        private decimal? _ValorAjuste;
        private int _IdStkRomaneioAjusteItem;
        // Cache behind Ajuste. It starts null, but the getter replaces it on the first read, so a
        // read of the property never returns null.
        private decimal? _Ajuste;
        // Filled by LoadParent or by direct assignment. It stays null until then, and also after
        // LoadParent when no adjustment matches.
        private StkRomaneioAjuste _StkRomaneioAjuste;
        #endregion
        // Looks up the parent adjustment through the given domain service and stores it in
        // StkRomaneioAjuste. The search matches the adjustment's IdStkRomaneioAjuste against this
        // item's IdStkRomaneio, the same pairing the Association attribute on StkRomaneioAjuste
        // declares. IdStkRomaneio must therefore hold its final value before the call; with the
        // default 0, the search runs for key 0. context is dereferenced without a check, so a null
        // context throws NullReferenceException.
        public void LoadParent(DefinicaoInventarioDomainService context)
        {
            // The search is a list of EntitySearch objects, each named for the entity it filters.
            // One entry for StkRomaneioAjuste is enough here.
            var esList = new List<EntitySearch>();
            var csStkRomaneioAjuste = new EntitySearch("StkRomaneioAjuste");
            // The three expressions are read together as one condition: property name, comparison
            // operator, then the compared value. With IdStkRomaneio 42 the condition is
            // IdStkRomaneioAjuste == 42.
            csStkRomaneioAjuste.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.SearchTerm, "IdStkRomaneioAjuste"));
            csStkRomaneioAjuste.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ComparisionExpression, "=="));
            csStkRomaneioAjuste.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, IdStkRomaneio));
            esList.Add(csStkRomaneioAjuste);
            // The service method takes the search as a string, so the list is serialized with the
            // framework's SerializationManager first.
            string esList2String = SerializationManager<List<EntitySearch>>.ObjectToString(esList);
            // FirstOrDefault keeps only the first match and yields null when none is found; the
            // Select is an identity projection. Assigning through the property raises
            // PropertyChanged only when the reference actually changes.
            StkRomaneioAjuste = context.GetStkRomaneioAjusteByEntitySearchNoAssociations(esList2String, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Retorna a lista de entidades contidas no objeto
        /// </summary>
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The item has no child collections, so the flat list holds only this instance. A new
            // list is built on each call, so a caller can change it without affecting later calls.
            var result = new System.Collections.Generic.List<object>() { this };
            return result;
        }

        // Does nothing, since the class holds no detail collections to reset.
        public virtual void ResetDetails()
        {
        }
        /// <summary>
        ///  Código da Loja
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodLoja"), XmlAttribute, Editable(true), Display(Name = "Código da Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(20), FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.COD_LOJA")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // Assigning the current value is a no-op, with no validation and no events.
                // Strings compare by content here, so a different string instance with the same
                // characters counts as unchanged.
                if ((this._CodLoja != value))
                {
                    // Validation runs before the changing event and before the store. If it
                    // throws, _CodLoja keeps its old value and neither event is raised. The other
                    // data setters in this class follow the same order.
                    this.ValidateProperty("CodLoja", value);
                    this.RaiseDataMemberChanging("CodLoja");
                    this._CodLoja = value;
                    // The changed event fires only after the field holds the new value, so
                    // handlers that read CodLoja see the new value.
                    this.RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        ///  Código do SKU
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "CodSku"), XmlAttribute, Editable(true), Display(Name = "Código do SKU", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(25), FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.COD_SKU")]
        public string CodSku
        {
            // DataMember IsRequired means that DataContractSerializer fails to deserialize a
            // payload with no CodSku element.
            get
            {
                return this._CodSku;
            }
            set
            {
                if ((this._CodSku != value))
                {
                    this.ValidateProperty("CodSku", value);
                    this.RaiseDataMemberChanging("CodSku");
                    this._CodSku = value;
                    this.RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        ///  Descrição da Loja
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "DescLoja"), XmlAttribute, Editable(true), Display(Name = "Loja", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60), FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodLoja];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.DESC_LOJA")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                // DescLoja's metadata names CodLoja as its connected field, but this setter does
                // not touch CodLoja; the two properties change independently.
                if ((this._DescLoja != value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        ///  Descrição do Sku
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescSku"), XmlAttribute, Editable(true), Display(Name = "SKU", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(120), FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodSku];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.DESC_SKU")]
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            {
                if ((this._DescSku != value))
                {
                    this.ValidateProperty("DescSku", value);
                    this.RaiseDataMemberChanging("DescSku");
                    this._DescSku = value;
                    this.RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        ///  Id da Loja
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "IdLoja"), XmlAttribute, Editable(true), Display(Name = "Id Loja", Description = "", Order = 24, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.LJV_LOJA.ID_LOJA")]
        public int? IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                // Lifted comparison on int?: going from null to 5 counts as a change and raises
                // both events, while null to null does not.
                if ((this._IdLoja != value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        ///  Id do Sku
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdSku"), XmlAttribute, Editable(true), Display(Name = "Id Sku", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            {
                // IdSku is one of the two foreign keys mapped in CreateMetaDataMaps, pointing to
                // PRD_SKU_PRODUTO.ID_SKU. Its default is 0 until set.
                if ((this._IdSku != value))
                {
                    this.ValidateProperty("IdSku", value);
                    this.RaiseDataMemberChanging("IdSku");
                    this._IdSku = value;
                    this.RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        ///  Id do Romaneio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneio"), XmlAttribute, Editable(true), Display(Name = "Id Stk Romaneio", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO")]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                // This is also the value LoadParent searches with. Changing it does not reload
                // StkRomaneioAjuste, so call LoadParent again after a change if the parent must
                // follow.
                if ((this._IdStkRomaneio != value))
                {
                    this.ValidateProperty("IdStkRomaneio", value);
                    this.RaiseDataMemberChanging("IdStkRomaneio");
                    this._IdStkRomaneio = value;
                    this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }

        /// <summary>
        ///  Id Item do Romaneio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneioItem"), XmlAttribute, Editable(true), Display(Name = "Id Stk Romaneio Item", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem
        {
            get
            {
                return this._IdStkRomaneioItem;
            }
            set
            {
                // Entity key: marked [Key], named in the class's PrimaryKeys and mapped with IsKey
                // true in CreateMetaDataMaps. All three must keep naming the same column.
                if ((this._IdStkRomaneioItem != value))
                {
                    this.ValidateProperty("IdStkRomaneioItem", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioItem");
                    this._IdStkRomaneioItem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }

        /// <summary>
        ///  Quantidade do Item do Romaneio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "QtdeRomaneioItem"), XmlAttribute, Editable(true), Display(Name = "Qtde Romaneio Item", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM")]
        public decimal QtdeRomaneioItem
        {
            get
            {
                return this._QtdeRomaneioItem;
            }
            set
            {
                // decimal equality ignores scale. Replacing 10.0 with 10.00 raises no events, and
                // the stored value keeps its old scale of 10.0.
                if ((this._QtdeRomaneioItem != value))
                {
                    this.ValidateProperty("QtdeRomaneioItem", value);
                    this.RaiseDataMemberChanging("QtdeRomaneioItem");
                    // Ajuste raises no event of its own when this changes. It picks up the new
                    // difference only on its next read.
                    this._QtdeRomaneioItem = value;
                    this.RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }

        /// <summary>
        ///  Valor do Item do Romaneio
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorRomaneioItem"), XmlAttribute, Editable(true), Display(Name = "Valor Romaneio Item", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM")]
        public decimal? ValorRomaneioItem
        {
            get
            {
                return this._ValorRomaneioItem;
            }
            set
            {
                // Lifted comparison on decimal?: null against 0 counts as a change, and 5.0
                // against 5.00 does not.
                if ((this._ValorRomaneioItem != value))
                {
                    this.ValidateProperty("ValorRomaneioItem", value);
                    this.RaiseDataMemberChanging("ValorRomaneioItem");
                    this._ValorRomaneioItem = value;
                    this.RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }

        /// <summary>
        ///  Saldo disponivel
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Saldo"), XmlAttribute, Editable(true), Display(Name = "Saldo", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
        public decimal Saldo
        {
            get
            {
                return this._Saldo;
            }
            set
            {
                // Saldo is subtracted in Ajuste: with QtdeRomaneioItem 10 and Saldo 7, Ajuste
                // reads 3. Saldo has no entry in CreateMetaDataMaps.
                if ((this._Saldo != value))
                {
                    this.ValidateProperty("Saldo", value);
                    this.RaiseDataMemberChanging("Saldo");
                    this._Saldo = value;
                    this.RaiseDataMemberChanged("Saldo");
                }
            }
        }

        /// <summary>
        ///  Valor de Ajuste
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorAjuste"), XmlAttribute, Editable(true), Display(Name = "Valor do Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? ValorAjuste
        {
            get
            {
                return this._ValorAjuste;
            }
            set
            {
                // Nothing in this class computes ValorAjuste, and it has no column map in
                // CreateMetaDataMaps. Its value comes only from assignment.
                if ((this._ValorAjuste != value))
                {
                    this.ValidateProperty("ValorAjuste", value);
                    this.RaiseDataMemberChanging("ValorAjuste");
                    this._ValorAjuste = value;
                    this.RaiseDataMemberChanged("ValorAjuste");
                }
            }
        }

        /// <summary>
        ///  Chave do ajuste
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdStkRomaneioAjusteItem"), XmlAttribute, Editable(true), Display(Name = "ID", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public int IdStkRomaneioAjusteItem
        {
            get
            {
                return this._IdStkRomaneioAjusteItem;
            }
            set
            {
                // Not mapped in CreateMetaDataMaps and not used by LoadParent, which searches with
                // IdStkRomaneio instead.
                if ((this._IdStkRomaneioAjusteItem != value))
                {
                    this.ValidateProperty("IdStkRomaneioAjusteItem", value);
                    this.RaiseDataMemberChanging("IdStkRomaneioAjusteItem");
                    this._IdStkRomaneioAjusteItem = value;
                    this.RaiseDataMemberChanged("IdStkRomaneioAjusteItem");
                }
            }
        }

        /// <summary>
        /// Ajuste na quantidade do produto no item do romaneio
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "Ajuste"), XmlAttribute, Editable(true), Display(Name = "Diferença", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public decimal? Ajuste
        {
            get
            {
                // Every read recomputes QtdeRomaneioItem - Saldo and stores the result in _Ajuste
                // when it differs. This store skips validation and raises no change events.
                // Example: QtdeRomaneioItem 12.5 with Saldo 15 gives -2.5, and a negative result
                // is kept as is. A null cache always differs, so the first read fills it.
                if (this._Ajuste != this.QtdeRomaneioItem - this.Saldo)
                    this._Ajuste = this.QtdeRomaneioItem - this.Saldo;

                return this._Ajuste;
            }
            set
            {
                // The comparison uses the raw cache, not the recomputed difference. Any value set
                // here lasts only until the next read, where the getter replaces it unless it
                // already equals QtdeRomaneioItem - Saldo. Setting 5 with QtdeRomaneioItem 10 and
                // Saldo 7 raises both events, yet Ajuste then reads 3.
                if ((this._Ajuste != value))
                {
                    this.ValidateProperty("Ajuste", value);
                    this.RaiseDataMemberChanging("Ajuste");
                    this._Ajuste = value;
                    this.RaiseDataMemberChanged("Ajuste");
                }
            }
        }

        /// <summary>
        /// Lista de relacionamentos da chave estrangeira FK_StkRomaneioAjuste_StkRomaneioItem da Entidade STK_ROMANEIO_AJUSTE
        /// Nome da Navegabilidade: StkRomaneioAjuste<br />
        /// Propriedade da Entidade STK_ROMANEIO_AJUSTE onde está a chave primária do relacionamento: IdStkRomaneioAjuste<br />
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "StkRomaneioAjuste"), XmlAttribute, IncludeAttribute(), Display(AutoGenerateField = false), Association("FK_StkRomaneioAjuste_StkRomaneioItem", "IdStkRomaneio", "IdStkRomaneioAjuste", IsForeignKey = true), XmlIgnore, System.Xml.Serialization.SoapIgnore]
        public StkRomaneioAjuste StkRomaneioAjuste
        {
            get
            {
                return this._StkRomaneioAjuste;
            }
            set
            {
                // Compares references, not contents. A different object holding equal data counts
                // as a change, while reassigning the same instance does nothing. The notification
                // goes through RaisePropertyChanged rather than the RaiseDataMemberChanged used by
                // the data properties.
                if (!ReferenceEquals(this._StkRomaneioAjuste, value))
                {
                    this._StkRomaneioAjuste = value;
                    // Unlike the data members, this setter does no validation and raises no
                    // Changing event.
                    this.RaisePropertyChanged("StkRomaneioAjuste");
                }
            }
        }

        /// <summary>
        /// Método utilizado para migração das entidades de divisão de EDMs
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list, so any mappings supplied there are kept, and then
            // extends it with this view's own entries.
            var result = base.CreateMetaDataMaps();
            // Only the entry for BeltaroOperacional.STK_ROMANEIO_ITEM is extended. When several
            // entries match, FirstOrDefault takes the first.
            var specificMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (specificMetaData == null)
            {
                // When the base supplies no matching entry, a new one is created for the
                // STK_ROMANEIO_ITEM EDM type, with CheckExistence false, and appended to the list.
                // The maps below therefore always have an entry to go into.
                specificMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(global::Beltaro.Operacional.BM.STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                result.Add(specificMetaData);
            }

            // Five maps follow, each tying a property (Source) to a column (Target).
            // QtdeRomaneioItem and ValorRomaneioItem map as plain columns, IdStkRomaneioItem as
            // the key, and IdSku and IdStkRomaneio as foreign keys. Properties not listed, such as
            // Saldo, Ajuste and the Cod and Desc fields, get no column map.
            specificMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM", Source = "QtdeRomaneioItem", Target = "QTDE_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            specificMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM", Source = "ValorRomaneioItem", Target = "VALOR_ROMANEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            specificMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM",TargetKeyName="", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName = "STK_ROMANEIO_ITEM" });
            // The two foreign-key maps carry the related entity set, PRD_SKU_PRODUTO or
            // STK_ROMANEIO, in QualifiedEntitySetName and RelationPropertyName. The three maps
            // above carry STK_ROMANEIO_ITEM itself.
            specificMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU",TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName = "PRD_SKU_PRODUTO" });
            specificMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO",TargetKeyName="", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO" });
            // Returns the same list instance the base call produced, now with the extended entry.
            return result;
        }

        /// <summary>
        /// Evento acionado quando há mudança de uma propriedade de dado
        /// </summary>
        protected override void OnPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only forwards to the base implementation, so property changes on this entity get no
            // handling of their own here.
            base.OnPropertyChanged(e);
        }
    }
}
