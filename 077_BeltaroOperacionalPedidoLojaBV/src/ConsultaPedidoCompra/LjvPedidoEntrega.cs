/*
 * Defines a read-only entity over the LJV_PEDIDO_ENTREGA table whose parent EDM entity is
 * LJV_PEDIDO. Its scalar properties send every change through a guarded sequence: an equality
 * check, then validation, then a changing notification, then the write, then a changed
 * notification. The LjvPedido navigation property holds the parent order, linked by IdPedido.
 * LoadParent fills that property by asking the domain service for the order that matches IdPedido,
 * so IdPedido must be set before the call. CreateMetaDataMaps gives the data layer the mapping
 * from each property to its column and marks which map is the key and which is the foreign key.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra
{
    // Publication is marked not updatable and ReadOnly, keyed on
    // LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA. EntityRelations pairs each name with a table in
    // parentheses, so one table can appear under several names. For example, TAB_PRECO_CUSTO and
    // TAB_PRECO_BASE both refer to PRD_TABELA_PRECO.
    [BeltaroPublicationView( PrimaryKeys="LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [Serializable()]
    [DataContract(IsReference=false, Name="LjvPedidoEntrega")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Dados da Entrega];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[true];SubQueryInfo[Select 1 From #ParentAlias#.LJV_PEDIDO_ENTREGA_LISTA as #Alias#];EdmEntityName[LJV_PEDIDO_ENTREGA];EntityRelations[LJV_PEDIDO(LJV_PEDIDO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#CRM_PFJ(CRM_PFJ)#CRM_ESCOLARIDADE(CRM_ESCOLARIDADE)#CRM_PROFISSAO(CRM_PROFISSAO)#CRM_FAIXA_RENDA(CRM_FAIXA_RENDA)#CRM_TIPO_CLIENTE(CRM_TIPO_CLIENTE)#CRM_SUBTIPO_CLIENTE(CRM_SUBTIPO_CLIENTE)#CRM_CLASSIFICACAO_CLIENTE(CRM_CLASSIFICACAO_CLIENTE)#CRM_SEGMENTO_CLIENTE(CRM_SEGMENTO_CLIENTE)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#CRM_PFJ_ENDERECO(CRM_PFJ_ENDERECO)#CRM_PFJ_ENDERECO1(CRM_PFJ_ENDERECO)];EdmParentEntityName[LJV_PEDIDO];IsIQueryable[true]")]
    public class LjvPedidoEntrega : Entity
    {
        #region Construtores

        // Leaves every field at its default. IdPedido and IdPedidoEntrega are 0, the strings and
        // nullable fields are null, and LjvPedido stays null until LoadParent or a caller sets it.
        public LjvPedidoEntrega()
        {
        }

        #endregion

        // Reads IdPedido at call time and stores the matching parent in LjvPedido. If IdPedido is
        // still the default 0, the search looks for an order whose IdPedido is 0.
        public void LoadParent(Beltaro.Operacional.PedidoLoja.BV.ConsultaPedidoCompra.ConsultaPedidoCompraDomainService context)
        {
            // The service method takes a list of searches serialized to one string, so even a
            // single condition is wrapped in a list.
            var searches = new List<EntitySearch>();
            var search = new EntitySearch("LjvPedido");
            // A search is an entity name followed by property, operator and value expressions.
            // With IdPedido 42, these three entries form the condition IdPedido == 42 on
            // LjvPedido.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdPedido"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdPedido));
            searches.Add(search);
            // SerializationManager turns the list into the string form that
            // GetLjvPedidoByEntitySearchNoAssociations accepts.
            var searchString = SerializationManager<List<EntitySearch>>.ObjectToString(searches);
            // The second argument is passed as an empty string. FirstOrDefault keeps only the
            // first row and yields null when nothing matches, so a missing parent sets LjvPedido
            // to null instead of throwing. The Select is an identity projection. The setter raises
            // PropertyChanged only when its != check finds a different object.
            LjvPedido = context.GetLjvPedidoByEntitySearchNoAssociations(searchString, "").Select(r => r).FirstOrDefault();
        }

        // Returns this entity's graph as a flat list. This class has no child collections, so the
        // list holds only this instance. Because the method is virtual, a derived class can
        // override it to add its own details.
        public virtual System.Collections.Generic.List<object> GetFlatEntities()
        {
            // The parent in LjvPedido is not added; only this entity goes into the list.
            var result = new System.Collections.Generic.List<object> { this };

            return result;
        }

        // This class holds no detail collections, so there is nothing to reset and calling it has
        // no effect. An override can clear the details a derived class adds.
        public virtual void ResetDetails()
        {
        }

        #region Propriedades Simples

                // DataMember(IsRequired = true) makes DataContractSerializer reject input that
                // lacks this member, even though the property type is nullable. FunctionalPoint
                // marks the field not null and shows it as a CheckBox.
                [XmlAttribute]
                [DataMember(IsRequired = true)]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Status do Pedido atualizado no OMS", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
                [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ATUALIZADO_OMS];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ATUALIZADO_OMS")]
                public System.Nullable<Boolean> AtualizadoOms
                {
                    get
                    {
                        return this._AtualizadoOms;
                    }

                    set
                    {
                        // Nullable equality treats two nulls as equal but treats null and false as
                        // different. Storing null over null does nothing, while storing false over
                        // null runs the full sequence below.
                        if (((this._AtualizadoOms == value) 
                                    == false))
                        {
                            // The field is written only after ValidateProperty returns, and
                            // ValidateProperty receives the incoming value rather than the stored
                            // one.
                            this.ValidateProperty("AtualizadoOms", value);
                            this.RaiseDataMemberChanging("AtualizadoOms");
                            // The write falls between the two notifications, so a changing handler
                            // still reads the old value and a changed handler reads the new one.
                            this._AtualizadoOms = value;
                            this.RaiseDataMemberChanged("AtualizadoOms");
                        }
                    }
                }
                private System.Nullable<Boolean> _AtualizadoOms;
                

                // BeltaroStringLength and the Precision in FunctionalPoint carry the same width,
                // 20, for this column.
                [XmlAttribute]
                [DataMember()]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Nº do Pedido OMS", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
                    [BeltaroStringLength(20)]
                [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO")]
                public string CodPedidoExterno
                {
                    get
                    {
                        return this._CodPedidoExterno;
                    }

                    set
                    {
                        // String != compares contents ordinally, so null and an empty string count
                        // as different. Setting one over the other raises both notifications.
                        if ((this._CodPedidoExterno != value))
                        {
                            this.ValidateProperty("CodPedidoExterno", value);
                            this.RaiseDataMemberChanging("CodPedidoExterno");
                            this._CodPedidoExterno = value;
                            this.RaiseDataMemberChanged("CodPedidoExterno");
                        }
                    }
                }
                private string _CodPedidoExterno;
                

                // Display Order jumps from 2 to 4 here, and no property in this class uses Order
                // 3.
                [XmlAttribute]
                [DataMember()]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Código da Entrega", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
                    [BeltaroStringLength(20)]
                [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_FULFILLMENT];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_FULFILLMENT")]
                public string IdFulfillment
                {
                    get
                    {
                        return this._IdFulfillment;
                    }

                    set
                    {
                        if ((this._IdFulfillment != value))
                        {
                            this.ValidateProperty("IdFulfillment", value);
                            this.RaiseDataMemberChanging("IdFulfillment");
                            this._IdFulfillment = value;
                            this.RaiseDataMemberChanged("IdFulfillment");
                        }
                    }
                }
                private string _IdFulfillment;
                

                // The width here is 50, compared with 20 for CodPedidoExterno and IdFulfillment.
                [XmlAttribute]
                [DataMember()]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Loja de Entrega", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
                    [BeltaroStringLength(50)]
                [FunctionalPoint("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_LOCATION];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_LOCATION")]
                public string IdLocation
                {
                    get
                    {
                        return this._IdLocation;
                    }

                    set
                    {
                        if ((this._IdLocation != value))
                        {
                            this.ValidateProperty("IdLocation", value);
                            this.RaiseDataMemberChanging("IdLocation");
                            this._IdLocation = value;
                            this.RaiseDataMemberChanged("IdLocation");
                        }
                    }
                }
                private string _IdLocation;
                

                // Foreign key to the parent order. The EdmKey path through LJV_PEDIDO, the
                // Association on LjvPedido and the search in LoadParent all use this value. Its
                // Display Order of 12 puts it after IdPedidoEntrega (Order 6) in generated
                // layouts, even though it is declared first.
                [XmlAttribute]
                [DataMember(IsRequired = true)]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Id Pedido", Description = "", Order = 12, AutoGenerateField = true, GroupName = "")]
                [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO")]
                public long IdPedido
                {
                    get
                    {
                        return this._IdPedido;
                    }

                    set
                    {
                        // long is not nullable, so 0 stands for unset. Assigning 0 to a fresh
                        // entity fails the != check and raises nothing.
                        if ((this._IdPedido != value))
                        {
                            this.ValidateProperty("IdPedido", value);
                            this.RaiseDataMemberChanging("IdPedido");
                            this._IdPedido = value;
                            this.RaiseDataMemberChanged("IdPedido");
                        }
                    }
                }
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
                private long _IdPedido;
                

                // This is the entity key. It matches PrimaryKeys on the class and the map with
                // IsKey set in CreateMetaDataMaps. FunctionalPoint marks it as an automatic
                // sequence.
                [XmlAttribute]
                [DataMember(IsRequired = true)]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Id Pedido Entrega", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
                [Key()]
                [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA")]
                public long IdPedidoEntrega
                {
                    get
                    {
                        return this._IdPedidoEntrega;
                    }

                    set
                    {
                        if ((this._IdPedidoEntrega != value))
                        {
                            this.ValidateProperty("IdPedidoEntrega", value);
                            this.RaiseDataMemberChanging("IdPedidoEntrega");
                            this._IdPedidoEntrega = value;
                            this.RaiseDataMemberChanged("IdPedidoEntrega");
                        }
                    }
                }
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
                private long _IdPedidoEntrega;
                

                // Precision[14:2] and DataFormatString N2 give two decimals with group separators
                // in the current culture. For example, 1234.5 is shown as 1,234.50 under en-US.
                [XmlAttribute]
                [DataMember()]
                [Editable(true)]
                [Display(ResourceType = null, Name = "Valor Frete", Description = "", Order = 16, AutoGenerateField = true, GroupName = "")]
                [FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_PEDIDO_ENTREGA.VALOR_FRETE];IsMeasure[false]")]
                [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_PEDIDO_ENTREGA.VALOR_FRETE")]
                public System.Nullable<decimal> ValorFrete
                {
                    get
                    {
                        return this._ValorFrete;
                    }

                    set
                    {
                        // Decimal equality ignores scale. Storing 10.00 over 10.0 counts as no
                        // change: no event fires and the field keeps 10.0.
                        if (((this._ValorFrete == value) 
                                    == false))
                        {
                            this.ValidateProperty("ValorFrete", value);
                            this.RaiseDataMemberChanging("ValorFrete");
                            this._ValorFrete = value;
                            this.RaiseDataMemberChanged("ValorFrete");
                        }
                    }
                }
                private System.Nullable<decimal> _ValorFrete;
        

        #endregion

        #region Propriedades de Navegacao

            // Include lets the parent travel with this entity when a query loads it. XmlIgnore and
            // SoapIgnore keep it out of XML serialization. The Association joins this IdPedido to
            // LjvPedido.IdPedido and marks this side as the one holding the foreign key.
            [XmlAttribute]
            [DataMember()]
            [Include()]
            [Display(AutoGenerateField=false)]
            [SoapIgnore()]
            [XmlIgnore()]
            [ Association("FK_LjvPedido_LjvPedidoEntrega", "IdPedido", "IdPedido", IsForeignKey=true)]
            public LjvPedido LjvPedido
            {
                get
                {
                    return this._LjvPedido;
                }
                set
                {
                    // Unlike the scalar setters, this setter runs no validation and raises no
                    // data-member changing or changed events. Assigning a parent here does not
                    // update IdPedido, so the two can disagree until one is set to match the
                    // other.
                    if ((this._LjvPedido != value))
                    {
                        this._LjvPedido = value;
                        // The notification names this property.
                        this.RaisePropertyChanged("LjvPedido");
                    }
                }
            }
            // Backing field for the parent order; it stays null until LoadParent or a caller sets
            // it.
            private LjvPedido _LjvPedido;

        #endregion	

        #region "Métodos MetaDataMaps"

        // Extends the base class's metadata list with this entity set and its column maps. The
        // same list object is returned.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> cache = base.CreateMetaDataMaps();

            // Looks for an existing entry for this set by qualified name, so the property maps
            // below are attached to that entry when there is one.
            EdmEntityMetaData metaData = (cache.Where(e=>e.QualifiedEntitySetName == "BeltaroOperacional.LJV_PEDIDO_ENTREGA")).FirstOrDefault();

            if (metaData == null) 
            {
                // When no entry exists, a new one is created that ties the set name to the EDM
                // type LJV_PEDIDO_ENTREGA with CheckExistence off. It is added to the list before
                // the maps are appended, so the maps below land on it in either case.
                metaData = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_PEDIDO_ENTREGA), QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA"};
                cache.Add(metaData);
            }

            // Each entry links a property (Source) to a column (Target) through its EdmKey; these
            // EdmKeys must match the BeltaroPublicationField attributes on the properties.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.ID_LOCATION", Source = "IdLocation", Target = "ID_LOCATION", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.VALOR_FRETE", Source = "ValorFrete", Target = "VALOR_FRETE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.ATUALIZADO_OMS", Source = "AtualizadoOms", Target = "ATUALIZADO_OMS", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.ID_FULFILLMENT", Source = "IdFulfillment", Target = "ID_FULFILLMENT", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA" });
            // This is the only map with IsKey set, which agrees with the Key attribute on
            // IdPedidoEntrega and with PrimaryKeys on the class.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.ID_PEDIDO_ENTREGA", Source = "IdPedidoEntrega", Target = "ID_PEDIDO_ENTREGA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA" });
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.COD_PEDIDO_EXTERNO", Source = "CodPedidoExterno", Target = "COD_PEDIDO_EXTERNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO_ENTREGA", RelationPropertyName = "LJV_PEDIDO_ENTREGA" });
            // The foreign-key map differs from the others. It is flagged IsFK, names LJV_PEDIDO as
            // both entity set and relation, and its EdmKey path runs through LJV_PEDIDO, the same
            // path the IdPedido property declares.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LJV_PEDIDO_ENTREGA.LJV_PEDIDO.ID_PEDIDO", Source = "IdPedido", Target = "ID_PEDIDO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_PEDIDO", RelationPropertyName = "LJV_PEDIDO" });

            // This set's entry now carries seven more property maps alongside whatever the base
            // list already held.
            return cache;
        }
        #endregion
    }
}
