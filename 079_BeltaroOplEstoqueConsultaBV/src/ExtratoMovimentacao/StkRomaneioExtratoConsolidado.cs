/*
 * Defines a read-only aggregation entity over STK_ROMANEIO_ITEM rows, with StkSaldoSku as its
 * parent and EntityUniqueKey as its key. The data layer fills its properties from the EdmKey
 * expressions in their attributes. Those expressions split each item's quantity, multiplied by its
 * movement factor, into finished and pending entries and exits, and the aggregation functions sum
 * them. CreateMetaDataMaps tells the data layer which columns back the item id and the SKU and
 * deposit foreign keys. LoadParent looks up the matching StkSaldoSku through the domain service,
 * using the same IdStkDeposito and IdSku pair that the association declares. The two Name getters
 * turn the status and operation codes into labels on every read.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Administrativo.BM;
using System.Security.Permissions;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
    /// <summary>
    ///Define a visão de agregação Extrato Consolidado da publicação Beltaro Operacional .
    ///</summary>
    [Serializable()]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="StkRomaneioExtratoConsolidado.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Extrato Consolidado];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[STK_ROMANEIO_ITEM:IdStkRomaneioItem|PRD_SKU_PRODUTO:IdSku|STK_DEPOSITO:IdStkDeposito];SubQueryInfo[Select 1 From #ParentAlias#.PRD_SKU_PRODUTO.STK_ROMANEIO_ITEM_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_ITEM];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#STK_ROMANEIO_ITEM1(STK_ROMANEIO_ITEM)#STK_DEPOSITO1(STK_DEPOSITO)#STK_CUSTO(STK_CUSTO)#CUSTO_ANTERIOR(STK_CUSTO)#PRD_SKU_PRODUTO(PRD_SKU_PRODUTO)#STK_ROMANEIO_DETALHE_LISTA(STK_ROMANEIO_DETALHE)#STK_LOTE(STK_LOTE)#STK_LOCALIZACAO(STK_LOCALIZACAO)#LOCALIZACAO_SUPERIOR(STK_LOCALIZACAO)];EdmParentEntityName[STK_SALDO_SKU];IsIQueryable[true]")]
    [DataContract(IsReference=false,Name="StkRomaneioExtratoConsolidado")]
    public partial class StkRomaneioExtratoConsolidado : Entity
    {
        // Leaves every field at its default. EntityUniqueKey and DescOperacaoFinalidade fill
        // themselves on first read, so no setup is needed after construction.
        public StkRomaneioExtratoConsolidado()
            : base()
        {
        }
        // Backing field for DescOperacaoFinalidade. It may hold null until the getter first runs
        // and replaces null or empty with string.Empty.
        private string _DescOperacaoFinalidade;
        ///<summary>
        /// ID do registro.
        ///</summary> 
        private int _IdSku;
        ///<summary>
        /// ID do registro.
        ///</summary> 
        private int _IdStkDeposito;
        ///<summary>
        /// Id do romaneio item.
        ///</summary> 
        private long _IdStkRomaneioItem;
        ///<summary>
        /// Indica se é entrada/saida de estoque
        ///</summary> 
        private byte _LxTipoOperacao;
        // Nullable because its EdmKey is a conditional sum and the attribute declares IsNull true.
        // Null means no value was loaded, which is different from a loaded zero.
        private Nullable<decimal> _QtdeEntradaFinalizado;
        // Same nullable shape as the finished-entry total, but filled from rows whose romaneio
        // status is 2 instead of 3.
        private Nullable<decimal> _QtdeEntradaPendente;
        ///<summary>
        /// Campo calculado que considera o fator de stk_mov na contagem
        ///</summary> 
        private decimal _QtdeRomaneioItem;
        // Nullable total of exit movements. The loaded value is expected to be zero or negative,
        // because only rows with a negative movement factor contribute.
        private Nullable<decimal> _QtdeSaidaFinalizado;
        // Pending counterpart of the finished-exit total: rows with status 2 and a negative
        // factor.
        private Nullable<decimal> _QtdeSaidaPendente;
        ///<summary>
        /// Campo calculado que considera o fator de valor no totalizador.
        ///</summary> 
        private Nullable<decimal> _ValorRomaneioItem;
        // Numeric document status. LxStatusDocumentoName translates it through the
        // LX_STATUS_DOCUMENTO_ROMANEIO dictionary.
        private int _LxStatusDocumento;
        // Backing field for the entity key. The EntityUniqueKey getter fills it lazily, so it is
        // never read directly elsewhere in this class.
        private Guid _entityUniqueKey;
        //Private Variables for Child Association
        private StkSaldoSku _StkSaldoSku;
        // Cached label for LxTipoOperacao. The getter overwrites it on every read, so a value
        // stored through the setter does not survive the next get.
        private string _lxTipoOperacaoName;
        // Cached label for LxStatusDocumento, recomputed on each read in the same way as the
        // operation label.
        private string _lxStatusDocumentoName;
        #region Load Parent Object
        ///<summary>
        ///Carrega o Parent do objeto
        ///</summary>
        public void LoadParent(ExtratoMovimentacaoDomainService context)
        {
            // A list is built even though there is only one search, because the service method
            // takes a serialized List<EntitySearch>.
            List<EntitySearch> searchList = new List<EntitySearch>();
            // Targets the StkSaldoSku entity set. Property names in the expressions below must
            // match that entity's members.
            EntitySearch search0 = new EntitySearch("StkSaldoSku");
            // The expressions form an infix token sequence: property, operator, value, then the
            // AND joiner, then the next triple. The order of the Add calls is the order of the
            // filter, so inserting or dropping a token breaks the expression.
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdStkDeposito"));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
            // Captures the current IdStkDeposito value. LoadParent must run after the key
            // properties are set, or it searches with zero.
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, IdStkDeposito));
            // Joins the two equality tests so the lookup needs both keys to match. It mirrors the
            // "IdStkDeposito,IdSku" pair in the association attribute on StkSaldoSku.
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.AND, "&&"));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PROPERTY, "IdSku"));
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OPERATOR, "=="));
            // Example: with IdStkDeposito 4 and IdSku 120, the tokens read IdStkDeposito == 4 &&
            // IdSku == 120.
            search0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.VALUE, IdSku));
            searchList.Add(search0);
            // The search list is turned into a string because the domain service method takes its
            // filter as text. The empty second argument is passed unchanged.
            var strSearch = Beltaro.Tools.SerializationManager<List<EntitySearch>>.ObjectToString(searchList);
            // FirstOrDefault leaves StkSaldoSku null when no balance row matches. If several
            // match, only the first one returned is kept. Assigning through the property raises
            // RaisePropertyChanged when the reference changes.
            this.StkSaldoSku = context.GetStkSaldoSkuByEntitySearchNoAssociations(strSearch, "").Select(r => r).FirstOrDefault();
        }
        #endregion
        ///<summary>
        ///Retorna todas as entidades da agregação.
        ///</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The aggregation has no child collections here, so the flat list holds just this
            // instance.
            var flatEntityList = new List<object>{this};
            
            // Callers always get a one-element list, never an empty one.
            return flatEntityList;
        }
        ///<summary>
        ///Reseta os detalhes.
        ///</summary>
        public virtual void ResetDetails()
        {
        }
        ///<summary>
        ///Desfaz o estado de alteração de cada membro
        ///</summary>
        public virtual void ResetChangeState()
        {    
            // "N" is the same value _changeState starts with, so after this call the object
            // reports the same state as a freshly built one.
            ChangeState = "N";
        }
        #region Properties
        // Text description of the operation's purpose. EdmKey reaches it by following
        // STK_ROMANEIO_ITEM to STK_ROMANEIO to LCF_OPERACAO_FINALIDADE, and BeltaroStringLength
        // caps it at 60 characters.
        [DataMember(IsRequired=true, Name="DescOperacaoFinalidade", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Operação Finalidade", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        { 
            // The getter never returns null. A null or empty backing field is normalized to
            // string.Empty and stored, so later reads skip the assignment.
            get
            {
                if(_DescOperacaoFinalidade.IsNullOrEmpty()) _DescOperacaoFinalidade = string.Empty;
                return _DescOperacaoFinalidade;
            }
    
            set
            {
                // The equality guard means that writing the same value twice raises no
                // notifications. The same pattern repeats in every mapped setter below.
                if (_DescOperacaoFinalidade != value)
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // throws, the field keeps its old value and no changing event has been raised.
                    ValidateProperty("DescOperacaoFinalidade", value);
                    // Changing is raised before the assignment and Changed after it. Keep this
                    // order: listeners on each side rely on seeing the field before and after the
                    // write.
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        #endregion
        #region Properties
        // SKU key taken from PRD_SKU_PRODUTO. It is half of the pair that LoadParent and the
        // StkSaldoSku association match on, and CreateMetaDataMaps marks it as a foreign key.
        [DataMember(IsRequired=true, Name="IdSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Sku", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU")]
        public int IdSku
        { 
            get
            {
                return _IdSku;
            }
    
            set
            {
                // Changing IdSku does not reload StkSaldoSku. LoadParent must be called again for
                // the parent to follow the new key.
                if (_IdSku != value)
                {
                    ValidateProperty("IdSku", value);
                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }
        #endregion
        #region Properties
        // Deposit key from STK_DEPOSITO, the other half of the parent lookup pair. Like IdSku, it
        // is mapped as a foreign key in CreateMetaDataMaps.
        [DataMember(IsRequired=true, Name="IdStkDeposito", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Stk Deposito", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO")]
        public int IdStkDeposito
        { 
            get
            {
                return _IdStkDeposito;
            }
    
            set
            {
                if (_IdStkDeposito != value)
                {
                    ValidateProperty("IdStkDeposito", value);
                    RaiseDataMemberChanging("IdStkDeposito");
                    _IdStkDeposito = value;
                    RaiseDataMemberChanged("IdStkDeposito");
                }
            }
        }
        #endregion
        #region Properties
        // The aggregation function is Min, so a grouped row reports the smallest item id among the
        // items it combines, not every id. The attribute also excludes it from filtering.
        [DataMember(IsRequired=true, Name="IdStkRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Romaneio Item", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[24:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Min];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM")]
        public long IdStkRomaneioItem
        { 
            get
            {
                return _IdStkRomaneioItem;
            }
    
            set
            {
                if (_IdStkRomaneioItem != value)
                {
                    ValidateProperty("IdStkRomaneioItem", value);
                    RaiseDataMemberChanging("IdStkRomaneioItem");
                    _IdStkRomaneioItem = value;
                    RaiseDataMemberChanged("IdStkRomaneioItem");
                }
            }
        }
        #endregion
        #region Properties
        // Operation type code read through LCF_OPERACAO_FINALIDADE. It is a byte here and is shown
        // through LxTipoOperacaoName using the LX_TIPO_OPERACAO values.
        [DataMember(IsRequired=true, Name="LxTipoOperacao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Tipo de Operação", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO")]
        public byte LxTipoOperacao
        { 
            get
            {
                return _LxTipoOperacao;
            }
    
            set
            {
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    RaiseDataMemberChanging("LxTipoOperacao");
                    _LxTipoOperacao = value;
                    RaiseDataMemberChanged("LxTipoOperacao");
                }
            }
        }
        #endregion
        #region Properties
        // EdmKey counts an item only when its romaneio status is 3 and its movement factor is
        // positive, and the Sum adds these up. Example: quantity 10 with factor 1 at status 3
        // gives 10; the same item at status 2 gives 0 here and 10 in QtdeEntradaPendente.
        [DataMember(Name="QtdeEntradaFinalizado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Entrada Finalizada", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  == 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0")]
        public Nullable<decimal> QtdeEntradaFinalizado
        { 
            get
            {
                return _QtdeEntradaFinalizado;
            }
    
            set
            {
                // Nullable comparison treats null and 0 as different, so moving between them still
                // raises the notifications.
                if (_QtdeEntradaFinalizado != value)
                {
                    ValidateProperty("QtdeEntradaFinalizado", value);
                    RaiseDataMemberChanging("QtdeEntradaFinalizado");
                    _QtdeEntradaFinalizado = value;
                    RaiseDataMemberChanged("QtdeEntradaFinalizado");
                }
            }
        }
        #endregion
        #region Properties
        // Same formula as the finished entry but for status 2. Together the two columns divide
        // positive-factor items by status: an item with status 3 lands only in the finished
        // column, and one with status 2 only in this one.
        [DataMember(Name="QtdeEntradaPendente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Entrada Pendente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  == 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE > 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0")]
        public Nullable<decimal> QtdeEntradaPendente
        { 
            get
            {
                return _QtdeEntradaPendente;
            }
    
            set
            {
                if (_QtdeEntradaPendente != value)
                {
                    ValidateProperty("QtdeEntradaPendente", value);
                    RaiseDataMemberChanging("QtdeEntradaPendente");
                    _QtdeEntradaPendente = value;
                    RaiseDataMemberChanged("QtdeEntradaPendente");
                }
            }
        }
        #endregion
        #region Properties
        /// <summary>
        ///    Campo calculado que considera o fator de stk_mov na contagem.
        /// </summary>
        [DataMember(IsRequired=true, Name="QtdeRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Qtde. Item", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE")]
        public decimal QtdeRomaneioItem
        { 
            // Not nullable and not conditional on status: every item adds quantity times factor.
            // Example: items of 10 with factor 1 and 4 with factor -1 sum to 6, the net movement.
            get
            {
                return _QtdeRomaneioItem;
            }
    
            set
            {
                if (_QtdeRomaneioItem != value)
                {
                    ValidateProperty("QtdeRomaneioItem", value);
                    RaiseDataMemberChanging("QtdeRomaneioItem");
                    _QtdeRomaneioItem = value;
                    RaiseDataMemberChanged("QtdeRomaneioItem");
                }
            }
        }
        #endregion
        #region Properties
        // Counts status-3 items with a negative factor. Because the product keeps the factor's
        // sign, an item of 5 with factor -1 adds -5, so this total is zero or negative.
        [DataMember(Name="QtdeSaidaFinalizado", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Saída Finalizada", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  == 3 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0")]
        public Nullable<decimal> QtdeSaidaFinalizado
        { 
            get
            {
                return _QtdeSaidaFinalizado;
            }
    
            set
            {
                if (_QtdeSaidaFinalizado != value)
                {
                    ValidateProperty("QtdeSaidaFinalizado", value);
                    RaiseDataMemberChanging("QtdeSaidaFinalizado");
                    _QtdeSaidaFinalizado = value;
                    RaiseDataMemberChanged("QtdeSaidaFinalizado");
                }
            }
        }
        #endregion
        #region Properties
        // Status-2 counterpart of the finished exit. The four Entrada and Saida columns cover only
        // statuses 2 and 3, while QtdeRomaneioItem counts every status.
        [DataMember(Name="QtdeSaidaPendente", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Total Saída Pendente", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  = 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_ROMANEIO  == 2 && STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE < 0) ? (STK_ROMANEIO_ITEM.QTDE_ROMANEIO_ITEM  * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_QTDE ) : 0")]
        public Nullable<decimal> QtdeSaidaPendente
        { 
            get
            {
                return _QtdeSaidaPendente;
            }
    
            set
            {
                if (_QtdeSaidaPendente != value)
                {
                    ValidateProperty("QtdeSaidaPendente", value);
                    RaiseDataMemberChanging("QtdeSaidaPendente");
                    _QtdeSaidaPendente = value;
                    RaiseDataMemberChanged("QtdeSaidaPendente");
                }
            }
        }
        #endregion
        #region Properties
        /// <summary>
        ///    Campo calculado que considera o fator de valor no totalizador.
        /// </summary>
        [DataMember(Name="ValorRomaneioItem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Valor Total", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM ?? 0) * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="(STK_ROMANEIO_ITEM.VALOR_ROMANEIO_ITEM ?? 0) * STK_ROMANEIO_ITEM.LX_FATOR_STK_MOV_VALOR")]
        public Nullable<decimal> ValorRomaneioItem
        { 
            // EdmKey replaces a missing item value with 0 before multiplying by the value factor.
            // Example: value 25.50 with factor -1 adds -25.50, and a null value adds 0 instead of
            // making the sum null.
            get
            {
                return _ValorRomaneioItem;
            }
    
            set
            {
                if (_ValorRomaneioItem != value)
                {
                    ValidateProperty("ValorRomaneioItem", value);
                    RaiseDataMemberChanging("ValorRomaneioItem");
                    _ValorRomaneioItem = value;
                    RaiseDataMemberChanged("ValorRomaneioItem");
                }
            }
        }
        #endregion
        #region Properties
        // Status of the romaneio document. It is distinct from LX_STATUS_ROMANEIO, which the
        // quantity columns test for 2 and 3.
        [DataMember(IsRequired=true, Name="LxStatusDocumento", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Lx Status Documento", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_DOCUMENTO_ROMANEIO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="STK_ROMANEIO_ITEM.STK_ROMANEIO.LX_STATUS_DOCUMENTO")]
        public int LxStatusDocumento
        { 
            get
            {
                return _LxStatusDocumento;
            }
    
            set
            {
                if (_LxStatusDocumento != value)
                {
                    ValidateProperty("LxStatusDocumento", value);
                    RaiseDataMemberChanging("LxStatusDocumento");
                    _LxStatusDocumento = value;
                    RaiseDataMemberChanged("LxStatusDocumento");
                }
            }
        }
        #endregion
        #region Properties
        // Synthetic key of the view. The publication attribute names it as the primary key because
        // the aggregated rows have no single natural key.
        [DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(true)]
        [Key()]
        public Guid EntityUniqueKey
        { 
            get
            {
                // The key is created on first read when the field reports empty, so each instance
                // gets a key without an explicit set. The getter writes the field directly, so no
                // change notifications are raised for it.
                if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid();
                return _entityUniqueKey;
            }
    
            set
            {
                // Assigning a key replaces the generated one. Assign before the first read if a
                // caller needs a specific key, since reading first fixes a random one.
                if (_entityUniqueKey != value)
                {
                    ValidateProperty("EntityUniqueKey", value);
                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }
        #endregion
        #region Properties
        // Parent balance reference. The Association matches IdStkDeposito and IdSku on both sides.
        // XmlIgnore and SoapIgnore keep it out of XML output, while DataMember and Include keep it
        // in the data contract and domain service results.
        [DataMember(Name="StkSaldoSku", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField=false)]
        [XmlIgnore()]
        [SoapIgnore()]
        [Association("FK_StkSaldoSku_StkRomaneioExtratoConsolidado", "IdStkDeposito,IdSku", "IdStkDeposito,IdSku", IsForeignKey=true)]
        public StkSaldoSku StkSaldoSku
        { 
            get
            {
                return _StkSaldoSku;
            }
    
            set
            {
                // Compares references, not contents. Assigning a different instance with equal
                // data still raises the notification.
                if (_StkSaldoSku != value)
                {
                    // This setter skips ValidateProperty and the DataMember change events and
                    // raises only RaisePropertyChanged, after the assignment.
                    _StkSaldoSku = value;
                    //This is OneToMany End... Raise the Change Notification for StkSaldoSku
                    RaisePropertyChanged("StkSaldoSku");
                }
            }
        }
        #endregion
        #region EntityServer
        // Adds column mappings to the base class's metadata so the data layer knows which
        // STK_ROMANEIO_ITEM columns back this view's key and foreign keys.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var maps = base.CreateMetaDataMaps();
            // Looks for an existing map for the item entity set by its qualified name. The string
            // must match exactly, or a second map for the same set gets added.
            var map = maps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_ITEM").FirstOrDefault();
            if (map == null)
            {
                // Builds the map only when the base did not supply one. CheckExistence false and
                // the STK_ROMANEIO_ITEM type are set here only for a new map; an existing map
                // keeps its own settings.
                map = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(STK_ROMANEIO_ITEM), QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_ITEM" };
                 maps.Add(map);
            }
            // Maps IdStkRomaneioItem to the item's own ID column, the only entry flagged IsKey.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.ID_STK_ROMANEIO_ITEM", Source = "IdStkRomaneioItem", Target = "ID_STK_ROMANEIO_ITEM", TargetKeyName = "", NoUpdatable = false , IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.STK_ROMANEIO_ITEM", RelationPropertyName="STK_ROMANEIO_ITEM"});
            // IdSku is mapped as a foreign key. Its entity set is PRD_SKU_PRODUTO, although the
            // entry is added to the item map.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.PRD_SKU_PRODUTO.ID_SKU", Source = "IdSku", Target = "ID_SKU", TargetKeyName = "", NoUpdatable = false , IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.PRD_SKU_PRODUTO", RelationPropertyName="PRD_SKU_PRODUTO"});
            // IdStkDeposito follows the same FK pattern against STK_DEPOSITO. With IdSku, it
            // completes the three entities listed in the class's Entities attribute.
            map.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "STK_ROMANEIO_ITEM.STK_DEPOSITO.ID_STK_DEPOSITO", Source = "IdStkDeposito", Target = "ID_STK_DEPOSITO", TargetKeyName = "", NoUpdatable = false , IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.STK_DEPOSITO", RelationPropertyName="STK_DEPOSITO"});
            // Returns the base list with the item map added or extended, so other maps the base
            // produced pass through unchanged.
            return maps;
        }
        #endregion
        #region ChangeState
        /// <summary>
        /// Classe auxiliar para o estado de atualização do objeto.
        /// </summary>
        [DataMember]
        public string ChangeState
        {
            get
            {
                return _changeState;
            }
            set
            {
                _changeState = value;
            }
        }
        #endregion
        #region EnumProperties
        // Starts as "N", the same value ResetChangeState restores. The property has no validation
        // or notification, so any string can be stored.
        private string _changeState = "N";
        // Returns the code-to-label dictionary that LxTipoOperacaoName looks up on each read,
        // keyed by the code's string form.
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }
        #region Properties
        // Display-only label, with an empty EdmKey so it is not loaded from the database. Its
        // value comes entirely from LxTipoOperacao and the dictionary.
        [DataMember(IsRequired=false, Name="LxTipoOperacaoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Tipo de Operação", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxTipoOperacaoName
        { 
            get
            {
                // LxTipoOperacao is a non-nullable byte. The IsNull extension decides this branch;
                // otherwise the code goes on to the lookup.
                if(LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // The code becomes a string because the dictionary keys are strings. For
                    // example, code 2 is looked up under the key "2".
                    var currentValue = LxTipoOperacao.ToString();
                    var dic = GetLxTipoOperacaoValues();
                    // A code with no dictionary entry gives string.Empty rather than throwing.
                    string value = dic.ContainsKey(currentValue) ? dic[currentValue] : string.Empty;
                    // The field is written only when the label differs, but either way the getter
                    // returns the freshly computed label. A setter value therefore lasts only
                    // until the next read.
                    if(value != _lxTipoOperacaoName) _lxTipoOperacaoName = value;
                }
                return _lxTipoOperacaoName;
            }
    
            set
            {
                _lxTipoOperacaoName = value;
            }
        }
        #endregion
        // Supplies the LX_STATUS_DOCUMENTO_ROMANEIO code-to-label map used by
        // LxStatusDocumentoName.
        public Dictionary<string, string> GetLxStatusDocumentoValues()
        {
            return LX_STATUS_DOCUMENTO_ROMANEIO.GetValues();
        }
        #region Properties
        // Display-only label for the document status, built like the operation label: no EdmKey,
        // and computed from LxStatusDocumento.
        [DataMember(IsRequired=false, Name="LxStatusDocumentoName", EmitDefaultValue=true)]
        [XmlAttribute()]
        [Editable(false)]
        [Display(Name="Lx Status Documento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="")]
        public string LxStatusDocumentoName
        { 
            get
            {
                // As with the operation code, the IsNull extension decides this on an int value.
                // Any other value goes on to the dictionary lookup.
                if(LxStatusDocumento.IsNull())
                {
                    _lxStatusDocumentoName = string.Empty;
                }
                else
                {
                    var currentValue = LxStatusDocumento.ToString();
                    var dic = GetLxStatusDocumentoValues();
                    // An int status missing from the dictionary gives string.Empty. For example, a
                    // status whose string form is not a key shows a blank label.
                    string value = dic.ContainsKey(currentValue) ? dic[currentValue] : string.Empty;
                    if(value != _lxStatusDocumentoName) _lxStatusDocumentoName = value;
                }
                return _lxStatusDocumentoName;
            }
    
            set
            {
                // The stored value is replaced on the next get, because the getter always
                // recomputes the label from LxStatusDocumento.
                _lxStatusDocumentoName = value;
            }
        }
        #endregion
        #endregion
    }
}
