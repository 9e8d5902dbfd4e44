/*
 * Builds a read-only sales-summary row grouped by attribute code and description, from the
 * V_RESUMO_VENDAS rows that VResumoVendas_Loja.CriaVResumoVendasByRawQuery returns.
 * OnSearchingReplacement runs that query with a 360-second command timeout, groups it, sums every
 * quantity and value column per group, derives Participacao as a percentage, and materializes the
 * result before returning it as an IQueryable. Each scalar setter skips equal values; otherwise it
 * validates, raises a changing notification, stores the value and raises a changed notification,
 * in that order. CreateMetaDataMaps adds the property-to-column map for V_RESUMO_VENDAS, and
 * LoadParent fills the VResumoVendasFiltro association through the domain service. The members
 * marked AutoGenerateField = true are exactly the ones the grouping assigns; all other members
 * keep their defaults on grouped rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.ServiceModel.DomainServices.Hosting;
using System.Linq.Expressions;
using Beltaro.Operacional.BM;
using Beltaro.Operacional.Loja.Cons01.BV;
using Beltaro.Operacional.Loja.Cons01.BV.Enums;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell
{
    /// <summary>
    /// The view is published with EntityUniqueKey as its only primary key and IsUpdatable = false,
    /// so rows are identified by the Guid made in that property's getter rather than by any sales
    /// column. The FunctionalPoint string ties the view to V_RESUMO_VENDAS both as EdmEntityName
    /// and EdmParentEntityName and marks it IsIQueryable. IsReference = false on the data contract
    /// means instances are serialized by value, without object-reference tracking.
    /// </summary>
    [DataContract(IsReference = false, Name = "VResumoVendas_Atributo01")]
    [Serializable, BeltaroPublicationView(PrimaryKeys = "VResumoVendas_Atributo01.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Mercadológico];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
    public class VResumoVendas_Atributo01 : Beltaro.Data.Entity
    {
        /// <summary>
        /// Load the parent UIFilter information.
        /// </summary>
        public void LoadParent(ConsResumoVendasUpsellDomainService context)
        {
            // The search list is left empty and serialized as it is, so no search criteria taken
            // from this row reach GetVResumoVendasFiltroByEntitySearchNoAssociations; the filter
            // that gets loaded does not depend on any of this instance's values.
            List<EntitySearch> entitySearchList = new List<EntitySearch>();
            string dynQuery = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
            // FirstOrDefault keeps only the first filter the service returns and assigns null when
            // it returns none. The assignment goes through the VResumoVendasFiltro setter, so a
            // changed value raises its property-changed notification. EntityParentUniqueKey is
            // left as it was.
            this.VResumoVendasFiltro = (from r in context.GetVResumoVendasFiltroByEntitySearchNoAssociations(dynQuery, "")
                                        select r).FirstOrDefault();
        }


        /// <summary>
        /// Returns a new one-element list holding only this instance; the VResumoVendasFiltro
        /// association is not included. A fresh list is built on every call, so a caller that adds
        /// to or clears it does not affect the entity or later calls.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>
                                                  {
                                                      this
                                                  };
            return entities;
        }

        /// <summary>
        /// Does nothing here: the class holds no child collections to clear, and the
        /// VResumoVendasFiltro reference is left as it is. It stays virtual so that a derived type
        /// can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

       
        #region DataMembers

        /// <summary>
        /// Attribute code, one half of the grouping key in OnSearchingReplacement, together with
        /// DescAtributo. Its FunctionalPoint metadata allows nulls (IsNull[true]) and gives
        /// precision 10, which agrees with BeltaroStringLength(10). With AutoGenerateField = true
        /// it is among the columns generated for display.
        /// </summary>
        private string _CodAtributo;
        [DataMember(Name = "CodAtributo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_ATRIBUTO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Atributo", Order = 1, AutoGenerateField = true)]
        [BeltaroStringLength(10)]        
        public string CodAtributo
        {
            get
            {
    
                return _CodAtributo;
            }
            set
            {
                // This pattern is shared by every scalar setter below. The string != compares by
                // value, so assigning "A1" over "A1", or null over null, returns at once with no
                // validation and no events. For a new value ValidateProperty runs first; if it
                // throws, the field keeps its old value and neither notification fires. The
                // changing notification must precede the store and the changed notification must
                // follow it, so listeners see the old value first and then the new one.
                if (_CodAtributo != value)
                {
                    this.ValidateProperty("CodAtributo", value);

                    RaiseDataMemberChanging("CodAtributo");
                    _CodAtributo = value;
                    RaiseDataMemberChanged("CodAtributo");
                }
            }
        }

        /// <summary>
        /// Store code. Unlike the nullable codes it is IsRequired on the data contract, so a
        /// DataContractSerializer payload without a CodLoja element fails to deserialize.
        /// FunctionalPoint also gives IsNull[false] and a LookUpTextBox control.
        /// OnSearchingReplacement never assigns it, so grouped rows carry null here.
        /// </summary>
        private string _CodLoja;
        [DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_LOJA")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cód. Loja", Order = 1, AutoGenerateField = false)]
        [BeltaroStringLength(20)]        
        public string CodLoja
        {
            get
            {
    
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {
                    this.ValidateProperty("CodLoja", value);

                    RaiseDataMemberChanging("CodLoja");
                    _CodLoja = value;
                    RaiseDataMemberChanged("CodLoja");
                }
            }
        }

        /// <summary>
        /// Operator code, up to 20 characters per BeltaroStringLength and Precision[20:0].
        /// CreateMetaDataMaps maps it to COD_OPERADOR, but it is not part of the attribute
        /// grouping, so it stays null on grouped rows.
        /// </summary>
        private string _CodOperador;
        [DataMember(Name = "CodOperador", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_OPERADOR")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cód. Operador", Order = 2, AutoGenerateField = false)]
        [BeltaroStringLength(20)]        
        public string CodOperador
        {
            get
            {
    
                return _CodOperador;
            }
            set
            {
                if (_CodOperador != value)
                {
                    this.ValidateProperty("CodOperador", value);

                    RaiseDataMemberChanging("CodOperador");
                    _CodOperador = value;
                    RaiseDataMemberChanged("CodOperador");
                }
            }
        }

        /// <summary>
        /// Product code, up to 25 characters. It is mapped to COD_SKU but is not assigned by the
        /// grouping, so it is null on rows built by OnSearchingReplacement.
        /// </summary>
        private string _CodSku;
        [DataMember(Name = "CodSku", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_SKU")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cód. Produto", Order = 3, AutoGenerateField = false)]
        [BeltaroStringLength(25)]        
        public string CodSku
        {
            get
            {
    
                return _CodSku;
            }
            set
            {
                if (_CodSku != value)
                {
                    this.ValidateProperty("CodSku", value);

                    RaiseDataMemberChanging("CodSku");
                    _CodSku = value;
                    RaiseDataMemberChanged("CodSku");
                }
            }
        }

        /// <summary>
        /// Seller code, up to 20 characters. It is mapped to COD_VENDEDOR and stays null on grouped
        /// rows because the projection does not set it.
        /// </summary>
        private string _CodVendedor;
        [DataMember(Name = "CodVendedor", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.COD_VENDEDOR")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Cod Vendedor", Order = 4, AutoGenerateField = false)]
        [BeltaroStringLength(20)]        
        public string CodVendedor
        {
            get
            {
    
                return _CodVendedor;
            }
            set
            {
                if (_CodVendedor != value)
                {
                    this.ValidateProperty("CodVendedor", value);

                    RaiseDataMemberChanging("CodVendedor");
                    _CodVendedor = value;
                    RaiseDataMemberChanged("CodVendedor");
                }
            }
        }

        /// <summary>
        /// Service date, IsRequired on the data contract and shown with the standard short-date
        /// format d. As a non-nullable DateTime it cannot be absent, so grouped rows, which never
        /// assign it, keep DateTime.MinValue.
        /// </summary>
        private DateTime _DataAtendimento;
        [DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Data do Atendimento", Description = "Intervalo máximo 92 dias", Order = 6, AutoGenerateField = false)]
        
        public DateTime DataAtendimento
        {
            get
            {
    
                return _DataAtendimento;
            }
            set
            {
                // DateTime != compares the full value including time of day, so the same calendar
                // day with a different time counts as a change and runs validation and both
                // notifications.
                if (_DataAtendimento != value)
                {
                    this.ValidateProperty("DataAtendimento", value);

                    RaiseDataMemberChanging("DataAtendimento");
                    _DataAtendimento = value;
                    RaiseDataMemberChanged("DataAtendimento");
                }
            }
        }

        /// <summary>
        /// Attribute description, the second half of the grouping key. Rows with the same
        /// CodAtributo but different descriptions form separate groups, so they yield separate
        /// result rows that carry the same code. Up to 60 characters per BeltaroStringLength.
        /// </summary>
        private string _DescAtributo;
        [DataMember(Name = "DescAtributo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_ATRIBUTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_ATRIBUTO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Desc Atributo", Order = 7, AutoGenerateField = true)]
        [BeltaroStringLength(60)]        
        public string DescAtributo
        {
            get
            {
    
                return _DescAtributo;
            }
            set
            {
                if (_DescAtributo != value)
                {
                    this.ValidateProperty("DescAtributo", value);

                    RaiseDataMemberChanging("DescAtributo");
                    _DescAtributo = value;
                    RaiseDataMemberChanged("DescAtributo");
                }
            }
        }

        /// <summary>
        /// Store description. Like CodLoja it is IsRequired, IsNull[false] and a LookUpTextBox, and
        /// like CodLoja it is never set by the grouping, so it is null on grouped rows.
        /// </summary>
        private string _DescLoja;
        [DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_LOJA")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Loja", Order = 8, AutoGenerateField = false)]
        [BeltaroStringLength(60)]        
        public string DescLoja
        {
            get
            {
    
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    this.ValidateProperty("DescLoja", value);

                    RaiseDataMemberChanging("DescLoja");
                    _DescLoja = value;
                    RaiseDataMemberChanged("DescLoja");
                }
            }
        }

        /// <summary>
        /// Product description, up to 120 characters. It is mapped to DESC_SKU but is not assigned
        /// by OnSearchingReplacement.
        /// </summary>
        private string _DescSku;
        [DataMember(Name = "DescSku", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.DESC_SKU")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Produto", Order = 9, AutoGenerateField = false)]
        [BeltaroStringLength(120)]        
        public string DescSku
        {
            get
            {
    
                return _DescSku;
            }
            set
            {
                if (_DescSku != value)
                {
                    this.ValidateProperty("DescSku", value);

                    RaiseDataMemberChanging("DescSku");
                    _DescSku = value;
                    RaiseDataMemberChanged("DescSku");
                }
            }
        }

        /// <summary>
        /// Nullable catalog id with no database column: its EdmKey is the text "null",
        /// FunctionalPoint excludes it as a filter, and CreateMetaDataMaps adds no entry for it.
        /// Nothing in this class assigns it, so it stays null unless a caller sets it. IsRequired
        /// only demands that the element be present in a data-contract payload, and with
        /// EmitDefaultValue = true a null is still written.
        /// </summary>
        private int? _IdCatalogo;
        [DataMember(IsRequired = true, Name = "IdCatalogo", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[null];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "IdCatalogo", Order = 0, AutoGenerateField = false)]
        
        public int? IdCatalogo
        {
            get
            {
    
                return _IdCatalogo;
            }
            set
            {
                // For int? the lifted != treats null and null as equal but null and 0 as
                // different, so changing 0 to null still runs validation and both notifications.
                if (_IdCatalogo != value)
                {
                    this.ValidateProperty("IdCatalogo", value);

                    RaiseDataMemberChanging("IdCatalogo");
                    _IdCatalogo = value;
                    RaiseDataMemberChanged("IdCatalogo");
                }
            }
        }

        /// <summary>
        /// Non-nullable store id mapped to ID_LOJA. Grouped rows leave it at 0 because the
        /// projection does not assign it, and as an int an unset value cannot be told apart from a
        /// real 0.
        /// </summary>
        private int _IdLoja;
        [DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_LOJA")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Loja", Order = 13, AutoGenerateField = false)]
        public int IdLoja
        {
            get
            {
    
                return _IdLoja;
            }
            set
            {
                if (_IdLoja != value)
                {
                    this.ValidateProperty("IdLoja", value);

                    RaiseDataMemberChanging("IdLoja");
                    _IdLoja = value;
                    RaiseDataMemberChanged("IdLoja");
                }
            }
        }

        /// <summary>
        /// Nullable operator id mapped to ID_OPERADOR. Null is a distinct value from 0 in the
        /// setter's comparison, and grouped rows leave it null.
        /// </summary>
        private int? _IdOperador;
        [DataMember(Name = "IdOperador", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_OPERADOR")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Operador", Order = 14, AutoGenerateField = false)]
        public int? IdOperador
        {
            get
            {
    
                return _IdOperador;
            }
            set
            {
                if (_IdOperador != value)
                {
                    this.ValidateProperty("IdOperador", value);

                    RaiseDataMemberChanging("IdOperador");
                    _IdOperador = value;
                    RaiseDataMemberChanged("IdOperador");
                }
            }
        }

        /// <summary>
        /// Nullable product id mapped to ID_SKU; not assigned by the grouping, so null on grouped
        /// rows.
        /// </summary>
        private int? _IdSku;
        [DataMember(Name = "IdSku", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_SKU];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_SKU")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Sku", Order = 15, AutoGenerateField = false)]
        public int? IdSku
        {
            get
            {
    
                return _IdSku;
            }
            set
            {
                if (_IdSku != value)
                {
                    this.ValidateProperty("IdSku", value);

                    RaiseDataMemberChanging("IdSku");
                    _IdSku = value;
                    RaiseDataMemberChanged("IdSku");
                }
            }
        }

        /// <summary>
        /// Nullable seller id mapped to ID_VENDEDOR; not assigned by the grouping, so null on
        /// grouped rows.
        /// </summary>
        private int? _IdVendedor;
        [DataMember(Name = "IdVendedor", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.ID_VENDEDOR")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Id Vendedor", Order = 16, AutoGenerateField = false)]
        public int? IdVendedor
        {
            get
            {
    
                return _IdVendedor;
            }
            set
            {
                if (_IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);

                    RaiseDataMemberChanging("IdVendedor");
                    _IdVendedor = value;
                    RaiseDataMemberChanged("IdVendedor");
                }
            }
        }

        /// <summary>
        /// Operator name, up to 120 characters, mapped to NOME_OPERADOR and left null by the
        /// grouping.
        /// </summary>
        private string _NomeOperador;
        [DataMember(Name = "NomeOperador", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_OPERADOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_OPERADOR")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Operador", Order = 19, AutoGenerateField = false)]
        [BeltaroStringLength(120)]        
        public string NomeOperador
        {
            get
            {
    
                return _NomeOperador;
            }
            set
            {
                if (_NomeOperador != value)
                {
                    this.ValidateProperty("NomeOperador", value);

                    RaiseDataMemberChanging("NomeOperador");
                    _NomeOperador = value;
                    RaiseDataMemberChanged("NomeOperador");
                }
            }
        }

        /// <summary>
        /// Seller name, up to 120 characters, mapped to NOME_VENDEDOR and left null by the
        /// grouping.
        /// </summary>
        private string _NomeVendedor;
        [DataMember(Name = "NomeVendedor", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_VENDEDOR];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.NOME_VENDEDOR")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Vendedor", Order = 20, AutoGenerateField = false)]
        [BeltaroStringLength(120)]        
        public string NomeVendedor
        {
            get
            {
    
                return _NomeVendedor;
            }
            set
            {
                if (_NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);

                    RaiseDataMemberChanging("NomeVendedor");
                    _NomeVendedor = value;
                    RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }

        /// <summary>
        /// Share of net sales as a percentage, filled only by OnSearchingReplacement. It has no
        /// column: its EdmKey is the text "0", it is excluded as a filter, and CreateMetaDataMaps
        /// does not map it. Precision[5:2] leaves three integer digits, so values up to 999.99 fit;
        /// with the N2 format a value of 35 is shown as 35.00.
        /// </summary>
        private decimal? _Participacao;
        [DataMember(IsRequired = true, Name = "Participacao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "% Part", Order = 0, AutoGenerateField = true)]
        
        public decimal? Participacao
        {
            get
            {
    
                return _Participacao;
            }
            set
            {
                // decimal? equality compares numeric value and ignores scale, so assigning 1.00
                // over 1.0 is no change and raises nothing, while null over 0 is a change.
                if (_Participacao != value)
                {
                    this.ValidateProperty("Participacao", value);

                    RaiseDataMemberChanging("Participacao");
                    _Participacao = value;
                    RaiseDataMemberChanged("Participacao");
                }
            }
        }

        /// <summary>
        /// Returned item quantity with three decimals (Precision[38:3]). When the N0 format is
        /// applied the decimals are hidden, for example 12.400 shows as 12. Summed per group in
        /// OnSearchingReplacement.
        /// </summary>
        private decimal? _QtdeItemDevolucao;
        [DataMember(Name = "QtdeItemDevolucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Qtd. Itens Devolução", Order = 23, AutoGenerateField = true)]
        
        public decimal? QtdeItemDevolucao
        {
            get
            {
    
                return _QtdeItemDevolucao;
            }
            set
            {
                if (_QtdeItemDevolucao != value)
                {
                    this.ValidateProperty("QtdeItemDevolucao", value);

                    RaiseDataMemberChanging("QtdeItemDevolucao");
                    _QtdeItemDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemDevolucao");
                }
            }
        }

        /// <summary>
        /// Its metadata sets AggregationFunction[None], while most quantity columns use Sum. The
        /// grouping in OnSearchingReplacement sums it anyway, because that query does not read this
        /// metadata.
        /// </summary>
        private decimal? _QtdeItemDevolucaoVolume;
        [DataMember(Name = "QtdeItemDevolucaoVolume", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Volume Devolução", Order = 43, AutoGenerateField = true)]
        
        public decimal? QtdeItemDevolucaoVolume
        {
            get
            {
                return _QtdeItemDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemDevolucaoVolume != value)
                {
                    this.ValidateProperty("QtdeItemDevolucaoVolume", value);

                    RaiseDataMemberChanging("QtdeItemDevolucaoVolume");
                    _QtdeItemDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemDevolucaoVolume");
                }
            }
        }

        /// <summary>
        /// Sold item quantity, three decimals, summed per group in OnSearchingReplacement.
        /// </summary>
        private decimal? _QtdeItemVenda;
        [DataMember(Name = "QtdeItemVenda", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Qtd. Itens", Order = 24, AutoGenerateField = true)]
        
        public decimal? QtdeItemVenda
        {
            get
            {
    
                return _QtdeItemVenda;
            }
            set
            {
                if (_QtdeItemVenda != value)
                {
                    this.ValidateProperty("QtdeItemVenda", value);

                    RaiseDataMemberChanging("QtdeItemVenda");
                    _QtdeItemVenda = value;
                    RaiseDataMemberChanged("QtdeItemVenda");
                }
            }
        }

        /// <summary>
        /// Read from its own column, QTDE_ITEM_VENDA_MENOS_DEVOLUCAO, and summed per group. It is
        /// not computed here from QtdeItemVenda minus QtdeItemDevolucao, so this class does not
        /// keep the three values in step.
        /// </summary>
        private decimal? _QtdeItemVendaMenosDevolucao;
        [DataMember(Name = "QtdeItemVendaMenosDevolucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Qtd. Itens - Devolução", Order = 25, AutoGenerateField = true)]
        
        public decimal? QtdeItemVendaMenosDevolucao
        {
            get
            {
    
                return _QtdeItemVendaMenosDevolucao;
            }
            set
            {
                if (_QtdeItemVendaMenosDevolucao != value)
                {
                    this.ValidateProperty("QtdeItemVendaMenosDevolucao", value);

                    RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
                    _QtdeItemVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// Sold volume with AggregationFunction[None] in its metadata. Like the returned volume,
        /// the grouping still sums it per group.
        /// </summary>
        private decimal? _QtdeItemVendaVolume;
        [DataMember(Name = "QtdeItemVendaVolume", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Volume", Order = 47, AutoGenerateField = true)]
        
        public decimal? QtdeItemVendaVolume
        {
            get
            {
    
                return _QtdeItemVendaVolume;
            }
            set
            {
                if (_QtdeItemVendaVolume != value)
                {
                    this.ValidateProperty("QtdeItemVendaVolume", value);

                    RaiseDataMemberChanging("QtdeItemVendaVolume");
                    _QtdeItemVendaVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolume");
                }
            }
        }

        /// <summary>
        /// Net volume read from its own column and summed; it is not derived in this class from
        /// QtdeItemVendaVolume and QtdeItemDevolucaoVolume.
        /// </summary>
        private decimal? _QtdeItemVendaVolumeMenosDevolucaoVolume;
        [DataMember(Name = "QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Volume - Devolução", Order = 25, AutoGenerateField = true)]
        
        public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume
        {
            get
            {
    
                return _QtdeItemVendaVolumeMenosDevolucaoVolume;
            }
            set
            {
                if (_QtdeItemVendaVolumeMenosDevolucaoVolume != value)
                {
                    this.ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);

                    RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
                    _QtdeItemVendaVolumeMenosDevolucaoVolume = value;
                    RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
                }
            }
        }

        /// <summary>
        /// Gross sale value with five decimals (Precision[38:5]). The C2 format shows it as
        /// currency with two decimals, for example 1234.56789 as $1,234.57 in an en-US culture.
        /// Summed per group.
        /// </summary>
        private decimal? _ValorBrutoVenda;
        [DataMember(Name = "ValorBrutoVenda", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_BRUTO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_BRUTO_VENDA")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Valor Bruto", Order = 26, AutoGenerateField = true)]
        
        public decimal? ValorBrutoVenda
        {
            get
            {
    
                return _ValorBrutoVenda;
            }
            set
            {
                if (_ValorBrutoVenda != value)
                {
                    this.ValidateProperty("ValorBrutoVenda", value);

                    RaiseDataMemberChanging("ValorBrutoVenda");
                    _ValorBrutoVenda = value;
                    RaiseDataMemberChanged("ValorBrutoVenda");
                }
            }
        }

        /// <summary>
        /// Item discount value with five decimals, shown as C2, summed per group.
        /// </summary>
        private decimal? _ValorDescontoItem;
        [DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Desconto Itens", Order = 28, AutoGenerateField = true)]
        
        public decimal? ValorDescontoItem
        {
            get
            {
    
                return _ValorDescontoItem;
            }
            set
            {
                if (_ValorDescontoItem != value)
                {
                    this.ValidateProperty("ValorDescontoItem", value);

                    RaiseDataMemberChanging("ValorDescontoItem");
                    _ValorDescontoItem = value;
                    RaiseDataMemberChanged("ValorDescontoItem");
                }
            }
        }

        /// <summary>
        /// Subtotal-discount value with two decimals (Precision[38:2]), unlike the five used by the
        /// gross and item-discount values. Summed per group.
        /// </summary>
        private decimal? _ValorDescontoSubtotalRateio;
        [DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Desconto Subtotal", Order = 29, AutoGenerateField = true)]
        
        public decimal? ValorDescontoSubtotalRateio
        {
            get
            {
    
                return _ValorDescontoSubtotalRateio;
            }
            set
            {
                if (_ValorDescontoSubtotalRateio != value)
                {
                    this.ValidateProperty("ValorDescontoSubtotalRateio", value);

                    RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
                    _ValorDescontoSubtotalRateio = value;
                    RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
                }
            }
        }

        /// <summary>
        /// Returned value with five decimals, shown as C2, summed per group.
        /// </summary>
        private decimal? _ValorDevolucao;
        [DataMember(Name = "ValorDevolucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_DEVOLUCAO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Valor Devolução", Order = 30, AutoGenerateField = true)]
        
        public decimal? ValorDevolucao
        {
            get
            {
    
                return _ValorDevolucao;
            }
            set
            {
                if (_ValorDevolucao != value)
                {
                    this.ValidateProperty("ValorDevolucao", value);

                    RaiseDataMemberChanging("ValorDevolucao");
                    _ValorDevolucao = value;
                    RaiseDataMemberChanged("ValorDevolucao");
                }
            }
        }

        /// <summary>
        /// Net sale value with two decimals. Its group sum is also the numerator of Participacao in
        /// OnSearchingReplacement.
        /// </summary>
        private decimal? _ValorLiquidoVenda;
        [DataMember(Name = "ValorLiquidoVenda", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Valor Líquido", Order = 31, AutoGenerateField = true)]
        
        public decimal? ValorLiquidoVenda
        {
            get
            {
    
                return _ValorLiquidoVenda;
            }
            set
            {
                if (_ValorLiquidoVenda != value)
                {
                    this.ValidateProperty("ValorLiquidoVenda", value);

                    RaiseDataMemberChanging("ValorLiquidoVenda");
                    _ValorLiquidoVenda = value;
                    RaiseDataMemberChanged("ValorLiquidoVenda");
                }
            }
        }

        /// <summary>
        /// Net value after returns, read from its own column with five decimals and summed per
        /// group; it is not computed here from ValorLiquidoVenda and ValorDevolucao.
        /// </summary>
        private decimal? _ValorLiquidoVendaMenosDevolucao;
        [DataMember(Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
        [FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO")]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Display(Name = "Valor Líq. - Dev.", Order = 32, AutoGenerateField = true)]
        
        public decimal? ValorLiquidoVendaMenosDevolucao
        {
            get
            {
    
                return _ValorLiquidoVendaMenosDevolucao;
            }
            set
            {
                if (_ValorLiquidoVendaMenosDevolucao != value)
                {
                    this.ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);

                    RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
                    _ValorLiquidoVendaMenosDevolucao = value;
                    RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
                }
            }
        }

        /// <summary>
        /// This side of the VResumoVendasFiltro association: the Association attribute matches it
        /// against the filter's EntityUniqueKey. It is a plain auto-property with no validation or
        /// notification. Neither OnSearchingReplacement nor LoadParent assigns it, so it stays
        /// Guid.Empty unless a caller sets it.
        /// </summary>
        [DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>
        /// Starts as new Guid(), which is Guid.Empty. The getter replaces it with a fresh Guid the
        /// first time it is read while IsNullOrEmpty reports it empty, so each instance gets its
        /// own key once anything reads it.
        /// </summary>
        private Guid _entityUniqueKey = new System.Guid();
        [DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
        [XmlAttribute, Editable(true, AllowInitialValue = true)]
        [Key()]        
        public Guid EntityUniqueKey
        {
            get
            {
                // The key is generated on read, not at construction, and stored, so later reads
                // return the same value. This direct field write bypasses ValidateProperty and the
                // changing and changed notifications that the setter raises.
                if (_entityUniqueKey.IsNullOrEmpty())
                    _entityUniqueKey = System.Guid.NewGuid();

                return _entityUniqueKey;
            }
            set
            {
                // Guid != compares by value. Setting Guid.Empty on an instance whose key was
                // already generated counts as a change; if the getter's check treats it as empty,
                // the next read generates a new key again.
                if (_entityUniqueKey != value)
                {
                    this.ValidateProperty("EntityUniqueKey", value);

                    RaiseDataMemberChanging("EntityUniqueKey");
                    _entityUniqueKey = value;
                    RaiseDataMemberChanged("EntityUniqueKey");
                }
            }
        }

        /// <summary>
        /// Parent filter object, filled by LoadParent. Include() has the domain service send it
        /// along with this entity, and the Association declares it a foreign-key reference from
        /// this row's EntityParentUniqueKey to the filter's EntityUniqueKey.
        /// </summary>
        private Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro _VResumoVendasFiltro;
        [DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
        [XmlAttribute, Include()]
        [Display(AutoGenerateField = false)]
        [Association("FK_VResumoVendasFiltro_VResumoVendas_Atributo01", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true), XmlIgnore(), SoapIgnore()]        
        public Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendasUpsell.VResumoVendasFiltro VResumoVendasFiltro
        {
            get
            {
                return _VResumoVendasFiltro;
            }
            set
            {
                // Assigning a value equal to the one already held raises nothing. Otherwise the
                // new reference is stored before the notification, so listeners read the new
                // filter.
                if (_VResumoVendasFiltro != value)
                {
                    _VResumoVendasFiltro = value;
                    // No validation or changing event is raised for this association, unlike the
                    // scalar members.
                    RaisePropertyChanged("VResumoVendasFiltro");
                }
            }
        }
        #endregion DataMembers

        
        
        /// <summary>
        /// Extends the base metadata with the column map for V_RESUMO_VENDAS. It reuses an entry
        /// already keyed by the qualified set name, or creates one bound to the
        /// Beltaro.Operacional.BM.V_RESUMO_VENDAS type. Either way, the 27 property entries below
        /// are appended to that single entry, and the whole list, base entries included, is
        /// returned.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData map;
            var propertiesMapList = base.CreateMetaDataMaps();
            // The set name must match exactly, including the BeltaroOperacional prefix, or a
            // second entry for the same table is created. If the base list held two matching
            // entries, only the first would receive the property maps.
            map = propertiesMapList.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();

            // default(EdmEntityMetaData) is what FirstOrDefault returns when no entry matches, so
            // this branch runs when the base list has no entry for this set name.
            if (map == default(EdmEntityMetaData))
            {
                // The new entry is added to the list before its PropertiesMap is filled. The adds
                // below still show up in the returned list because the list holds the same object.
                map = new EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
                    QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS"
                };
                propertiesMapList.Add(map);
            }

            // Each entry pairs a property of this class (Source) with a V_RESUMO_VENDAS column
            // (Target) under the EdmKey that the property's BeltaroPublicationField also uses.
            // Every entry is a plain column: IsKey, IsFK and NoUpdatable are false. The adds run
            // on every call with no check for existing entries. IdCatalogo, Participacao, the two
            // Guid keys and the association get no entry.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.ID_SKU", Source = "IdSku", Target = "ID_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.COD_SKU", Source = "CodSku", Target = "COD_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.ID_LOJA", Source = "IdLoja", Target = "ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.COD_LOJA", Source = "CodLoja", Target = "COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.DESC_SKU", Source = "DescSku", Target = "DESC_SKU", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.DESC_LOJA", Source = "DescLoja", Target = "DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.ID_OPERADOR", Source = "IdOperador", Target = "ID_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.ID_VENDEDOR", Source = "IdVendedor", Target = "ID_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            // CodAtributo here and DescAtributo below are the two columns that
            // OnSearchingReplacement groups on.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.COD_ATRIBUTO", Source = "CodAtributo", Target = "COD_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.COD_OPERADOR", Source = "CodOperador", Target = "COD_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.COD_VENDEDOR", Source = "CodVendedor", Target = "COD_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.DESC_ATRIBUTO", Source = "DescAtributo", Target = "DESC_ATRIBUTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.NOME_OPERADOR", Source = "NomeOperador", Target = "NOME_OPERADOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.NOME_VENDEDOR", Source = "NomeVendedor", Target = "NOME_VENDEDOR", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA", Source = "QtdeItemVenda", Target = "QTDE_ITEM_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.VALOR_DEVOLUCAO", Source = "ValorDevolucao", Target = "VALOR_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            // DataAtendimento is mapped like the other columns, even though the grouped rows never
            // carry a date.
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO", Source = "DataAtendimento", Target = "DATA_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.VALOR_BRUTO_VENDA", Source = "ValorBrutoVenda", Target = "VALOR_BRUTO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO", Source = "QtdeItemDevolucao", Target = "QTDE_ITEM_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_ITEM", Source = "ValorDescontoItem", Target = "VALOR_DESCONTO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA", Source = "ValorLiquidoVenda", Target = "VALOR_LIQUIDO_VENDA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME", Source = "QtdeItemVendaVolume", Target = "QTDE_ITEM_VENDA_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_DEVOLUCAO_VOLUME", Source = "QtdeItemDevolucaoVolume", Target = "QTDE_ITEM_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.VALOR_DESCONTO_SUBTOTAL_RATEIO", Source = "ValorDescontoSubtotalRateio", Target = "VALOR_DESCONTO_SUBTOTAL_RATEIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", Source = "QtdeItemVendaMenosDevolucao", Target = "QTDE_ITEM_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", Source = "ValorLiquidoVendaMenosDevolucao", Target = "VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            map.PropertiesMap.Add(new EdmEntityPropertydMap
            { EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", Source = "QtdeItemVendaVolumeMenosDevolucaoVolume", Target = "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS", RelationPropertyName = "V_RESUMO_VENDAS" }
            );
            // Returns the base list together with the V_RESUMO_VENDAS entry found or appended
            // above; other base entries pass through unchanged.
            return propertiesMapList;
        }

        /// <summary>
        /// Builds the rows of this view. The filtering is left to
        /// VResumoVendas_Loja.CriaVResumoVendasByRawQuery with Abas.Default. dynQuery and
        /// parameters go by reference, so that helper may replace them, but because they are this
        /// method's own parameters the replacements are not passed back to whoever called here. All
        /// three optional parameters default to null and are passed on as received.
        /// </summary>
        public static IQueryable<VResumoVendas_Atributo01> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = null, List<EntitySearch> entitySearchList = null)
        {
            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;
            // The 360-second command timeout set just before this call applies to commands this
            // context runs after it, including the one the ToList below triggers. The context
            // keeps that value after this method returns.
            var rawCalculation = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Abas.Default);

            var query = rawCalculation;

            // Grouping by code and description together makes each distinct pair one row: raw rows
            // (A1, "Red"), (A1, "Red") and (A1, "Rouge") give two rows, both with CodAtributo A1.
            // Each assignment in the initializer goes through the property setter, so validation
            // and notifications run per value. EntityUniqueKey is not assigned and gets a fresh
            // Guid when first read. Store, operator, seller, product and date members keep their
            // defaults: null, 0 or DateTime.MinValue.
            var resultQuery = (from r in query
                               group r by new { r.COD_ATRIBUTO, r.DESC_ATRIBUTO }
                               into grupo
                               select new VResumoVendas_Atributo01
                               {
                                   // Participacao divides the group's summed VALOR_LIQUIDO_VENDA
                                   // by the group's average of
                                   // VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL and multiplies by
                                   // 100. When that average is 0 it yields 0, so no division by
                                   // zero occurs. Example: three rows with net values 100, 200 and
                                   // 50, each carrying a total of 1000, average 1000 and give 350
                                   // / 1000 * 100 = 35. Averaging means a total repeated on every
                                   // row counts once; if rows carry different totals, their mean
                                   // is the divisor.
                                   CodAtributo = grupo.Key.COD_ATRIBUTO,
                                   DescAtributo = grupo.Key.DESC_ATRIBUTO,
                                   QtdeItemDevolucao = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO),
                                   QtdeItemDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_DEVOLUCAO_VOLUME),
                                   QtdeItemVenda = grupo.Sum(f => f.QTDE_ITEM_VENDA),
                                   QtdeItemVendaVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME),
                                   QtdeItemVendaMenosDevolucao = grupo.Sum(f => f.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                                   QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(f => f.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                                   ValorBrutoVenda = grupo.Sum(f => f.VALOR_BRUTO_VENDA),
                                   ValorDescontoItem = grupo.Sum(f => f.VALOR_DESCONTO_ITEM),
                                   ValorDescontoSubtotalRateio = grupo.Sum(f => f.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                                   ValorDevolucao = grupo.Sum(f => f.VALOR_DEVOLUCAO),
                                   ValorLiquidoVenda = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA),
                                   ValorLiquidoVendaMenosDevolucao = grupo.Sum(f => f.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),
                                   Participacao = (grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL) == 0) ? 0 : ((grupo.Sum(e => e.VALOR_LIQUIDO_VENDA) / grupo.Average(e => e.VALOR_LIQUIDO_VENDA_COM_DEVOLUCAO_TOTAL)) * 100)
                               }).ToList().AsQueryable();


            // ToList has already run the query against the database, so the returned IQueryable
            // wraps an in-memory list. Further Where or OrderBy calls by the caller run in memory
            // over all grouped rows and issue no new database command.
            return resultQuery;
        }
    }
}
