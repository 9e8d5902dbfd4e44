/*
 * Builds per-service sales rows over the V_RESUMO_VENDAS view, with each instance carrying one
 * service's store, customer, date and type plus its summed quantities and amounts. The static
 * OnSearchingReplacement produces these rows. It takes the raw view query from
 * VResumoVendas_Loja.CriaVResumoVendasByRawQuery, keeps only rows of the Venda service type,
 * groups them per service and derives average price, pieces per service and the up-sell flag. Most
 * column-backed property setters share one sequence: skip equal values, validate, raise the
 * changing notification, store, then raise the changed notification. CreateMetaDataMaps tells the
 * aggregation process which properties map straight to view columns. LoadParent and the
 * VResumoVendasFiltro property attach a filter record as this row's parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Tools;
using Beltaro.Operacional.Loja.Cons01.BV.Domains;
using System.Linq;
using System.Runtime.Serialization;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsResumoVendas
{
	/// <summary>
	/// Class VResumoVendas_Venda
	/// <para>ClassDescription[ ]</para>
	/// <para>DisplayName[Venda Detalhada]</para>
	/// <para>SizeGridConfigurations[]</para>
	/// <para>ReplicationKey[]</para>
	/// <para>CompositionHierarchy[]</para>
	/// <para>IsOlap[false]</para>
	/// <para>OlapCatalogName[]</para>
	/// <para>CubeName[]</para>
	/// <para>IsAggregationView[false]</para>
	/// <para>ForceAggregationPaging[false]</para>
	/// <para>HasLocalResultEntityAdapters[false]</para>
	/// <para>TemporaryKeyName[IdAtendimento]</para>
	/// <para>ReadOnly[false]</para>
	/// <para>Entities[V_RESUMO_VENDAS:IdAtendimento]</para>
	/// <para>SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#]</para>
	/// <para>EdmEntityName[V_RESUMO_VENDAS]</para>
	/// <para>EntityRelations[]</para>
	/// <para>EdmParentEntityName[V_RESUMO_VENDAS]</para>
	/// <para>IsIQueryable[true]</para>
	/// </summary>
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "V_RESUMO_VENDAS.ID_ATENDIMENTO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Venda Detalhada];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdAtendimento];ReadOnly[false];Entities[V_RESUMO_VENDAS:IdAtendimento];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[V_RESUMO_VENDAS];EntityRelations[];EdmParentEntityName[V_RESUMO_VENDAS];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="VResumoVendas_Venda")]
	public class VResumoVendas_Venda : Beltaro.Data.Entity
	{
		#region Navigation properties
		#endregion	
		
		/// <summary>
		/// The LoadParent method loads the parent object for this instance
		/// </summary>        
        public void LoadParent(ConsResumoVendasDomainService context)
        {
            // The filter list is left empty, so the lookup below receives no EntitySearch entries
            // and the parent is not chosen by any value of this instance.
            var filter = new List<Beltaro.Tools.EntitySearch>();
            // SerializationManager turns the list into the string form that the domain service's
            // EntitySearch-based getter takes as its filter argument.
            var filterXml = Beltaro.Tools.SerializationManager<List<Beltaro.Tools.EntitySearch>>.ObjectToString(filter);
            // FirstOrDefault keeps the first filter record returned, or null when there is none;
            // Select(r => r) leaves the sequence unchanged. Assigning through the property raises
            // its change notification only when the reference differs from the current parent.
            this.VResumoVendasFiltro = context.GetVResumoVendasFiltroByEntitySearchNoAssociations(filterXml, "").Select(r => r).FirstOrDefault();
        }
		#region Interface Implementation
		
		/// <summary>
        /// The GetFlatEntities method return a list with all entities
		/// used in the same will be used to set modified instances
		/// avoiding invalid floating fields
        /// </summary>
        public virtual List<object> GetFlatEntities()
		{
			// The list holds this instance alone; the VResumoVendasFiltro parent is not added, so
			// callers that mark modified instances from this list only touch the row itself.
			var retorno = new List<object>() { this };
			return retorno;
		}
		
        /// <summary>
        /// The ResetDetails method is used to make the necessary adjustments for when the instance
		/// is reused in a new operation, as happens with GetByRelation where the same instance is used
		/// on the filtering of different relationships
        /// </summary>
        public virtual void ResetDetails()
		{
		}		
		
		#endregion
		
		#region DataMembers

		/// <summary>
		/// CodigoPfj property definition
		/// </summary>
		private string _CodigoPfj;

		/// <summary>
		/// The CodigoPfj property represents the CODIGO_PFJ field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.CODIGO_PFJ")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.CODIGO_PFJ];IsMeasure[false]")]
		[DataMember(Name = "CodigoPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Codigo Pfj", Description="", Order=6, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string CodigoPfj 
        { 
			// Returns the stored value as is; rows built by OnSearchingReplacement fill it from
			// the CODIGO_PFJ grouping key, which the field metadata marks as nullable.
			get 
			{ 
				return this._CodigoPfj;
			}
			// The equality guard makes assigning the same value a no-op: no validation and no
			// notifications. String != compares contents, so an equal but distinct string instance
			// is also skipped.
			set 
			{ 
				if(this._CodigoPfj != value) 
				{ 	
					// Validation runs with the new value before the changing notification and
					// before the store, so handlers of RaiseDataMemberChanging still see the old
					// value in the field.
					ValidateProperty("CodigoPfj", value);
					RaiseDataMemberChanging("CodigoPfj");
					this._CodigoPfj = value;
					// The changed notification fires only after the store, so its handlers read
					// the new value.
					RaiseDataMemberChanged("CodigoPfj");
				}
			}
        }
         
		
		/// <summary>
		/// CodLoja property definition
		/// </summary>
		private string _CodLoja;

		/// <summary>
		/// The CodLoja property represents the COD_LOJA field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.COD_LOJA")]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.COD_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cód. Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string CodLoja 
        { 
			// Holds the store code copied from the COD_LOJA grouping key; DataMember IsRequired
			// means a DataContract deserializer rejects a payload that lacks this member.
			get 
			{ 
				return this._CodLoja;
			}
			set 
			{ 
				// Same guard as the other setters: re-assigning an identical code triggers neither
				// validation nor notifications.
				if(this._CodLoja != value) 
				{ 	
					ValidateProperty("CodLoja", value);
					RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			}
        }
         
		
		/// <summary>
		/// DataAtendimento property definition
		/// </summary>
		private DateTime _DataAtendimento;

		/// <summary>
		/// The DataAtendimento property represents the DATA_ATENDIMENTO field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.DATA_ATENDIMENTO")]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DATA_ATENDIMENTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DataAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Data do Atendimento", Description="Intervalo máximo 92 dias", Order=7, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public DateTime DataAtendimento 
        { 
			// DateTime is a value type, so a row that was never filled reads DateTime.MinValue
			// rather than null. The 92-day interval in the Display description is text only;
			// nothing in this class checks it.
			get 
			{ 
				return this._DataAtendimento;
			}
			set 
			{ 
				// DateTime equality compares ticks, so a value that differs only in time of day
				// still counts as a change and goes through validation and notifications.
				if(this._DataAtendimento != value) 
				{ 	
					ValidateProperty("DataAtendimento", value);
					RaiseDataMemberChanging("DataAtendimento");
					this._DataAtendimento = value;
					RaiseDataMemberChanged("DataAtendimento");
				}
			}
        }
         
		
		/// <summary>
		/// DescLoja property definition
		/// </summary>
		private string _DescLoja;

		/// <summary>
		/// The DescLoja property represents the DESC_LOJA field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.DESC_LOJA")]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.DESC_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Loja", Description="", Order=9, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string DescLoja 
        { 
			// Store description from the DESC_LOJA grouping key, limited to 60 characters by its
			// BeltaroStringLength attribute.
			get 
			{ 
				return this._DescLoja;
			}
			set 
			{ 
				// Only a different string content passes this guard; a null replacing an empty
				// string does count as a change.
				if(this._DescLoja != value) 
				{ 	
					ValidateProperty("DescLoja", value);
					RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			}
        }
         
		
		/// <summary>
		/// IdAtendimento property definition
		/// </summary>
		private long _IdAtendimento;

		/// <summary>
		/// The IdAtendimento property represents the ID_ATENDIMENTO field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.ID_ATENDIMENTO")]
		[Key()]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_ATENDIMENTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Atendimento", Description="", Order=12, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public long IdAtendimento 
        { 
			// Key of the row, set both by [Key] and by the class-level PrimaryKeys setting.
			// OnSearchingReplacement groups by ID_ATENDIMENTO together with nine descriptive
			// columns, so one instance stands for one service only while those columns agree
			// across its view rows.
			get 
			{ 
				return this._IdAtendimento;
			}
			set 
			{ 
				// A change here does not update _TemporaryIdAtendimento once that field holds a
				// non-empty value; see the TemporaryIdAtendimento getter.
				if(this._IdAtendimento != value) 
				{ 	
					ValidateProperty("IdAtendimento", value);
					RaiseDataMemberChanging("IdAtendimento");
					this._IdAtendimento = value;
					RaiseDataMemberChanged("IdAtendimento");
				}
			}
        }
         
		
		/// <summary>
		/// IdCrmPfj property definition
		/// </summary>
		private long? _IdCrmPfj;

		/// <summary>
		/// The IdCrmPfj property represents the ID_CRM_PFJ field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.ID_CRM_PFJ")]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_CRM_PFJ];IsMeasure[false]")]
		[DataMember(Name = "IdCrmPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Crm Pfj", Description="", Order=13, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public long? IdCrmPfj 
        { 
			// Nullable customer id. As a grouping key, rows with a null id fall together within
			// the same service instead of producing separate rows.
			get 
			{ 
				return this._IdCrmPfj;
			}
			set 
			{ 
				// The lifted != on long? treats null and 0 as different, so switching between them
				// is reported as a change.
				if(this._IdCrmPfj != value) 
				{ 	
					ValidateProperty("IdCrmPfj", value);
					RaiseDataMemberChanging("IdCrmPfj");
					this._IdCrmPfj = value;
					RaiseDataMemberChanged("IdCrmPfj");
				}
			}
        }
         
		
		/// <summary>
		/// IdLoja property definition
		/// </summary>
		private int _IdLoja;

		/// <summary>
		/// The IdLoja property represents the ID_LOJA field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.ID_LOJA")]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.ID_LOJA];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Loja", Description="", Order=14, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public int IdLoja 
        { 
			// Numeric store id; as an int it reads 0 on a new instance until a value is assigned.
			get 
			{ 
				return this._IdLoja;
			}
			set 
			{ 
				// Setting the same store id again is skipped without validation or notifications.
				if(this._IdLoja != value) 
				{ 	
					ValidateProperty("IdLoja", value);
					RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			}
        }
         
		
		/// <summary>
		/// IndicaUpSell property definition
		/// </summary>
		private bool _IndicaUpSell;

		/// <summary>
		/// The IndicaUpSell property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="false")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[false];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "IndicaUpSell", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Indica Upsell", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public bool IndicaUpSell 
        { 
			// Calculated flag with no view column behind it (EdmKey "false", excluded as a
			// filter). It is filled only by the projection in OnSearchingReplacement and has no
			// entry in CreateMetaDataMaps.
			get 
			{ 
				return this._IndicaUpSell;
			}
			set 
			{ 
				// Bool comparison means only a real true/false flip raises notifications.
				if(this._IndicaUpSell != value) 
				{ 	
					ValidateProperty("IndicaUpSell", value);
					RaiseDataMemberChanging("IndicaUpSell");
					this._IndicaUpSell = value;
					RaiseDataMemberChanged("IndicaUpSell");
				}
			}
        }
         
		
		/// <summary>
		/// LxTipoAtendimento property definition
		/// </summary>
		private byte _LxTipoAtendimento;

		/// <summary>
		/// The LxTipoAtendimento property represents the LX_TIPO_ATENDIMENTO field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO")]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_ATENDIMENTO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "LxTipoAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Tipo Atendimento", Description="", Order=18, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public byte LxTipoAtendimento 
        { 
			// Service type code. Every row produced by OnSearchingReplacement carries the Venda
			// code because of its where clause; LxTipoAtendimentoName turns this code into a
			// label.
			get 
			{ 
				return this._LxTipoAtendimento;
			}
			set 
			{ 
				// A change of code here changes what LxTipoAtendimentoName returns on its next
				// read, since that label is recomputed from this value.
				if(this._LxTipoAtendimento != value) 
				{ 	
					ValidateProperty("LxTipoAtendimento", value);
					RaiseDataMemberChanging("LxTipoAtendimento");
					this._LxTipoAtendimento = value;
					RaiseDataMemberChanged("LxTipoAtendimento");
				}
			}
        }
        

		
		/// <summary>
		/// NomeCliente property definition
		/// </summary>
		private string _NomeCliente;

		/// <summary>
		/// The NomeCliente property represents the NOME_CLIENTE field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.NOME_CLIENTE")]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NOME_CLIENTE];IsMeasure[false]")]
		[DataMember(Name = "NomeCliente", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Cliente", Description="", Order=19, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string NomeCliente 
        { 
			// Customer name, marked nullable in the field metadata and limited to 100 characters
			// by BeltaroStringLength.
			get 
			{ 
				return this._NomeCliente;
			}
			set 
			{ 
				// Null and empty names are different values for this guard, so moving between them
				// raises notifications.
				if(this._NomeCliente != value) 
				{ 	
					ValidateProperty("NomeCliente", value);
					RaiseDataMemberChanging("NomeCliente");
					this._NomeCliente = value;
					RaiseDataMemberChanged("NomeCliente");
				}
			}
        }
         
		
		/// <summary>
		/// NumeroAtendimento property definition
		/// </summary>
		private string _NumeroAtendimento;

		/// <summary>
		/// The NumeroAtendimento property represents the NUMERO_ATENDIMENTO field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.NUMERO_ATENDIMENTO")]
		[BeltaroStringLength(12)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[V_RESUMO_VENDAS.NUMERO_ATENDIMENTO];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "NumeroAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Nº Atendimento", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public string NumeroAtendimento 
        { 
			// Service number text, up to 12 characters, copied from the NUMERO_ATENDIMENTO
			// grouping key.
			get 
			{ 
				return this._NumeroAtendimento;
			}
			set 
			{ 
				// Identical number text is skipped by the guard.
				if(this._NumeroAtendimento != value) 
				{ 	
					ValidateProperty("NumeroAtendimento", value);
					RaiseDataMemberChanging("NumeroAtendimento");
					this._NumeroAtendimento = value;
					RaiseDataMemberChanged("NumeroAtendimento");
				}
			}
        }
         
		
		/// <summary>
		/// PecasPorAtendimento property definition
		/// </summary>
		private decimal? _PecasPorAtendimento;

		/// <summary>
		/// The PecasPorAtendimento property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "PecasPorAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="PA", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? PecasPorAtendimento 
        { 
			// Calculated pieces-per-service value filled by OnSearchingReplacement: net items
			// divided by sale tickets plus up-sells minus return tickets, or 0 when that divisor
			// is 0. It has no view column of its own (EdmKey "0").
			get 
			{ 
				return this._PecasPorAtendimento;
			}
			set 
			{ 
				// The lifted != on decimal? treats null and 0 as different values.
				if(this._PecasPorAtendimento != value) 
				{ 	
					ValidateProperty("PecasPorAtendimento", value);
					RaiseDataMemberChanging("PecasPorAtendimento");
					this._PecasPorAtendimento = value;
					RaiseDataMemberChanged("PecasPorAtendimento");
				}
			}
        }
         
		
		/// <summary>
		/// PrecoMedio property definition
		/// </summary>
		private decimal? _PrecoMedio;

		/// <summary>
		/// The PrecoMedio property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "PrecoMedio", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Preço Médio", Description="", Order=28, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? PrecoMedio 
        { 
			// Calculated average price filled by OnSearchingReplacement: net value after returns
			// divided by net item quantity, or 0 when the quantity sums to 0.
			get 
			{ 
				return this._PrecoMedio;
			}
			set 
			{ 
				// Decimal equality ignores trailing zeros, so 50.0 replacing 50.00 is not reported
				// as a change.
				if(this._PrecoMedio != value) 
				{ 	
					ValidateProperty("PrecoMedio", value);
					RaiseDataMemberChanging("PrecoMedio");
					this._PrecoMedio = value;
					RaiseDataMemberChanged("PrecoMedio");
				}
			}
        }
         
		
		/// <summary>
		/// QtdeCupomVendaMenosDevolucao property definition
		/// </summary>
		private decimal? _QtdeCupomVendaMenosDevolucao;

		/// <summary>
		/// The QtdeCupomVendaMenosDevolucao property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "QtdeCupomVendaMenosDevolucao", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Cupons - Qtd. Cupons Devolução", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public decimal? QtdeCupomVendaMenosDevolucao 
        { 
			// Declared as decimal? but assigned an int in OnSearchingReplacement: the group's
			// average ticket count cast to int. AutoGenerateField=false keeps it out of generated
			// display columns.
			get 
			{ 
				return this._QtdeCupomVendaMenosDevolucao;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._QtdeCupomVendaMenosDevolucao != value) 
				{ 	
					ValidateProperty("QtdeCupomVendaMenosDevolucao", value);
					RaiseDataMemberChanging("QtdeCupomVendaMenosDevolucao");
					this._QtdeCupomVendaMenosDevolucao = value;
					RaiseDataMemberChanged("QtdeCupomVendaMenosDevolucao");
				}
			}
        }
         
		
		/// <summary>
		/// QtdeItemVendaMenosDevolucao property definition
		/// </summary>
		private decimal? _QtdeItemVendaMenosDevolucao;

		/// <summary>
		/// The QtdeItemVendaMenosDevolucao property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "QtdeItemVendaMenosDevolucao", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Qtd. Itens - Devolução", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public decimal? QtdeItemVendaMenosDevolucao 
        { 
			// Sum of QTDE_ITEM_VENDA_MENOS_DEVOLUCAO over the service's rows. The same sum is the
			// divisor of PrecoMedio and the dividend of PecasPorAtendimento.
			get 
			{ 
				return this._QtdeItemVendaMenosDevolucao;
			}
			set 
			{ 
				// Only a different quantity passes; null versus 0 counts as different.
				if(this._QtdeItemVendaMenosDevolucao != value) 
				{ 	
					ValidateProperty("QtdeItemVendaMenosDevolucao", value);
					RaiseDataMemberChanging("QtdeItemVendaMenosDevolucao");
					this._QtdeItemVendaMenosDevolucao = value;
					RaiseDataMemberChanged("QtdeItemVendaMenosDevolucao");
				}
			}
        }
         
		
		/// <summary>
		/// QtdeItemVendaVolumeMenosDevolucaoVolume property definition
		/// </summary>
		private decimal? _QtdeItemVendaVolumeMenosDevolucaoVolume;

		/// <summary>
		/// The QtdeItemVendaVolumeMenosDevolucaoVolume property represents the QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME")]
		[FunctionalPoint("Precision[38:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N0];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME];IsMeasure[false]")]
		[DataMember(Name = "QtdeItemVendaVolumeMenosDevolucaoVolume", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Volume - Devolução", Description="", Order=25, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public decimal? QtdeItemVendaVolumeMenosDevolucaoVolume 
        { 
			// The one summed measure that also has a real view column mapped in
			// CreateMetaDataMaps; its value here is the group sum built in OnSearchingReplacement.
			get 
			{ 
				return this._QtdeItemVendaVolumeMenosDevolucaoVolume;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._QtdeItemVendaVolumeMenosDevolucaoVolume != value) 
				{ 	
					ValidateProperty("QtdeItemVendaVolumeMenosDevolucaoVolume", value);
					RaiseDataMemberChanging("QtdeItemVendaVolumeMenosDevolucaoVolume");
					this._QtdeItemVendaVolumeMenosDevolucaoVolume = value;
					RaiseDataMemberChanged("QtdeItemVendaVolumeMenosDevolucaoVolume");
				}
			}
        }
         
		
		/// <summary>
		/// ValorBruto property definition
		/// </summary>
		private decimal? _ValorBruto;

		/// <summary>
		/// The ValorBruto property represents the VALOR_BRUTO_VENDA field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "ValorBruto", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Bruto", Description="", Order=27, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? ValorBruto 
        { 
			// Summed VALOR_BRUTO_VENDA of the service's rows. It has no entry in
			// CreateMetaDataMaps and its EdmKey is "0", so its value comes only from the
			// projection.
			get 
			{ 
				return this._ValorBruto;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._ValorBruto != value) 
				{ 	
					ValidateProperty("ValorBruto", value);
					RaiseDataMemberChanging("ValorBruto");
					this._ValorBruto = value;
					RaiseDataMemberChanged("ValorBruto");
				}
			}
        }
         
		
		/// <summary>
		/// ValorDescontoItem property definition
		/// </summary>
		private decimal? _ValorDescontoItem;

		/// <summary>
		/// The ValorDescontoItem property represents the VALOR_DESCONTO_ITEM field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "ValorDescontoItem", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Desconto Itens", Description="", Order=29, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? ValorDescontoItem 
        { 
			// Summed VALOR_DESCONTO_ITEM of the service's rows, with EdmKey "0" and no metadata
			// map, like ValorBruto.
			get 
			{ 
				return this._ValorDescontoItem;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._ValorDescontoItem != value) 
				{ 	
					ValidateProperty("ValorDescontoItem", value);
					RaiseDataMemberChanging("ValorDescontoItem");
					this._ValorDescontoItem = value;
					RaiseDataMemberChanged("ValorDescontoItem");
				}
			}
        }
         
		
		/// <summary>
		/// ValorDescontoSubtotalRateio property definition
		/// </summary>
		private decimal? _ValorDescontoSubtotalRateio;

		/// <summary>
		/// The ValorDescontoSubtotalRateio property represents the VALOR_DESCONTO_SUBTOTAL_RATEIO field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "ValorDescontoSubtotalRateio", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Desconto Subtotal", Description="", Order=30, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? ValorDescontoSubtotalRateio 
        { 
			// Summed VALOR_DESCONTO_SUBTOTAL_RATEIO of the service's rows, filled only by the
			// projection.
			get 
			{ 
				return this._ValorDescontoSubtotalRateio;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._ValorDescontoSubtotalRateio != value) 
				{ 	
					ValidateProperty("ValorDescontoSubtotalRateio", value);
					RaiseDataMemberChanging("ValorDescontoSubtotalRateio");
					this._ValorDescontoSubtotalRateio = value;
					RaiseDataMemberChanged("ValorDescontoSubtotalRateio");
				}
			}
        }
         
		
		/// <summary>
		/// ValorFrete property definition
		/// </summary>
		private decimal? _ValorFrete;

		/// <summary>
		/// The ValorFrete property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[14:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "ValorFrete", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Frete", Description="", Order=22, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? ValorFrete 
        { 
			// Summed VALOR_FRETE of the service's rows. Its metadata carries a Sum aggregation
			// function and a 14:2 precision, unlike the 38-digit amounts around it.
			get 
			{ 
				return this._ValorFrete;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._ValorFrete != value) 
				{ 	
					ValidateProperty("ValorFrete", value);
					RaiseDataMemberChanging("ValorFrete");
					this._ValorFrete = value;
					RaiseDataMemberChanged("ValorFrete");
				}
			}
        }
         
		
		/// <summary>
		/// ValorLiquido property definition
		/// </summary>
		private decimal? _ValorLiquido;

		/// <summary>
		/// The ValorLiquido property represents the VALOR_LIQUIDO_VENDA field of the V_RESUMO_VENDAS view
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(Name = "ValorLiquido", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Líquido", Description="", Order=32, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public decimal? ValorLiquido 
        { 
			// Summed VALOR_LIQUIDO_VENDA of the service's rows, filled only by the projection.
			get 
			{ 
				return this._ValorLiquido;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._ValorLiquido != value) 
				{ 	
					ValidateProperty("ValorLiquido", value);
					RaiseDataMemberChanging("ValorLiquido");
					this._ValorLiquido = value;
					RaiseDataMemberChanged("ValorLiquido");
				}
			}
        }
         
		
		/// <summary>
		/// ValorLiquidoVendaMenosDevolucao property definition
		/// </summary>
		private decimal? _ValorLiquidoVendaMenosDevolucao;

		/// <summary>
		/// The ValorLiquidoVendaMenosDevolucao property represents a calculated field
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false,  LookUpInfo = "", EdmKey ="0")]
		[FunctionalPoint("Precision[38:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[C2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
		[DataMember(IsRequired = true, Name = "ValorLiquidoVendaMenosDevolucao", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Valor Líq. - Dev.", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public decimal? ValorLiquidoVendaMenosDevolucao 
        { 
			// Sum of VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO. The same sum is the dividend of
			// PrecoMedio; it is hidden from generated display columns.
			get 
			{ 
				return this._ValorLiquidoVendaMenosDevolucao;
			}
			set 
			{ 
				// Same guard and notification order as the other mapped properties.
				if(this._ValorLiquidoVendaMenosDevolucao != value) 
				{ 	
					ValidateProperty("ValorLiquidoVendaMenosDevolucao", value);
					RaiseDataMemberChanging("ValorLiquidoVendaMenosDevolucao");
					this._ValorLiquidoVendaMenosDevolucao = value;
					RaiseDataMemberChanged("ValorLiquidoVendaMenosDevolucao");
				}
			}
        }
         
		
		/// <summary>
		/// The EntityParentUniqueKey property
		/// </summary>
		[DataMember(Name = "EntityParentUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		public Guid EntityParentUniqueKey
		{
			// Named in the FK_VResumoVendasFiltro_VResumoVendas_Venda association as this side's
			// key, matched against the filter's EntityUniqueKey. This class never assigns it, so a
			// new instance holds Guid.Empty until a caller sets it.
			get;
 			set;
 		}
		
		/// <summary>
		/// TemporaryIdAtendimento property definition
		/// </summary>
		private long _TemporaryIdAtendimento;

		/// <summary>
		/// The TemporaryIdAtendimento property
		/// </summary>
		[DataMember(Name = "TemporaryIdAtendimento", EmitDefaultValue = true)]
		[XmlAttribute]
		[System.ComponentModel.DataAnnotations.EditableAttribute(true)]
		[System.ComponentModel.DataAnnotations.Display(Name="Id Atendimento (Tmp)", Description="Temporary Key", Order=12, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public long TemporaryIdAtendimento 
		{ 
			get 
			{ 
				// Lazy fallback: when the stored temporary key counts as empty per IsNullOrEmpty,
				// it is seeded from _IdAtendimento on read. After it holds a non-empty value,
				// later changes to IdAtendimento no longer show here.
				if(this._TemporaryIdAtendimento.IsNullOrEmpty()) this._TemporaryIdAtendimento = this._IdAtendimento;
				return this._TemporaryIdAtendimento; 
			} 
			set 
			{ 
				// Unlike the column-backed properties, this setter neither validates nor raises
				// notifications; the inequality test only skips a redundant store.
				if(this._TemporaryIdAtendimento != value) this._TemporaryIdAtendimento = value; 
			} 
		}

		/// <summary>
		/// VResumoVendasFiltro property definition
		/// </summary>
		private VResumoVendasFiltro _VResumoVendasFiltro;

		/// <summary>
		/// The VResumoVendasFiltro property
		/// </summary>
		[DataMember(Name = "VResumoVendasFiltro", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Include()]
		[System.ComponentModel.DataAnnotations.Display(AutoGenerateField=false)]
		[XmlIgnore()]       
		[SoapIgnore()]        
		[Association("FK_VResumoVendasFiltro_VResumoVendas_Venda", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
		public VResumoVendasFiltro VResumoVendasFiltro
		{
			get 
			{ 
				return this._VResumoVendasFiltro;
			}
			set 
			{ 
				// Reference comparison decides whether the parent changed, so assigning the same
				// object again raises nothing, even if its contents differ.
				if(!object.ReferenceEquals(this._VResumoVendasFiltro, value)) 
				{ 	
					this._VResumoVendasFiltro = value;
				    // This uses RaisePropertyChanged instead of the data-member changing/changed
				    // pair, and makes no ValidateProperty call.
				    this.RaisePropertyChanged("VResumoVendasFiltro");
				}
			}
		}
		#endregion
		
        #region Complex Associations
		#endregion
        
        /// <summary>
        /// CreateMetaDataMaps method create a simplified metadata map used on the aggregation view process
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
			// Starts from the base class's list so any maps it already provides are kept; this
			// override only adds V_RESUMO_VENDAS property maps.
			List<Beltaro.Data.EdmEntityMetaData> retorno = base.CreateMetaDataMaps();

			// Looks the entry up by its qualified entity set name; FirstOrDefault yields null when
			// the base list has none.
			var metaData_V_RESUMO_VENDAS = retorno.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.V_RESUMO_VENDAS").FirstOrDefault();
            
			if (metaData_V_RESUMO_VENDAS == null)
			{
				// When absent, a new entry is created with CheckExistence off and typed to the
				// V_RESUMO_VENDAS model entity, so the property maps below have a target.
				metaData_V_RESUMO_VENDAS = new Beltaro.Data.EdmEntityMetaData()
				{ 
					CheckExistence = false,
					EdmEntityType = typeof(Beltaro.Operacional.BM.V_RESUMO_VENDAS),
					QualifiedEntitySetName  = "BeltaroOperacional.V_RESUMO_VENDAS"
				};
				// The entry is appended before its PropertiesMap is filled; the maps added
				// afterwards still end up in the returned list because the list holds that same
				// object.
				retorno.Add(metaData_V_RESUMO_VENDAS);
			}			
			// Each map pairs a property name (Source) with its view column (Target) under the
			// EdmKey used in that property's BeltaroPublicationField. Eleven properties are
			// listed, all backed by real columns; calculated ones such as ValorBruto, PrecoMedio
			// or IndicaUpSell are left out.
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.ID_LOJA",
				Source = "IdLoja",
				Target =  "ID_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.COD_LOJA",
				Source = "CodLoja",
				Target =  "COD_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.DESC_LOJA",
				Source = "DescLoja",
				Target =  "DESC_LOJA",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.CODIGO_PFJ",
				Source = "CodigoPfj",
				Target =  "CODIGO_PFJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.ID_CRM_PFJ",
				Source = "IdCrmPfj",
				Target =  "ID_CRM_PFJ",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.NOME_CLIENTE",
				Source = "NomeCliente",
				Target =  "NOME_CLIENTE",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			// The only map flagged IsKey, matching the [Key] on IdAtendimento, and the only one
			// that sets TargetKeyName, here to an empty string.
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.ID_ATENDIMENTO",
				Source = "IdAtendimento",
				Target =  "ID_ATENDIMENTO",
				TargetKeyName =  "",
				NoUpdatable = false,
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.DATA_ATENDIMENTO",
				Source = "DataAtendimento",
				Target =  "DATA_ATENDIMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.NUMERO_ATENDIMENTO",
				Source = "NumeroAtendimento",
				Target =  "NUMERO_ATENDIMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.LX_TIPO_ATENDIMENTO",
				Source = "LxTipoAtendimento",
				Target =  "LX_TIPO_ATENDIMENTO",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			// The single summed measure in the maps; Source and Target keep the same long name
			// apart from casing.
			metaData_V_RESUMO_VENDAS.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap()
			{					
				EdmKey = "V_RESUMO_VENDAS.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
				Source = "QtdeItemVendaVolumeMenosDevolucaoVolume",
				Target =  "QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME",
				NoUpdatable = false,
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.V_RESUMO_VENDAS",
				RelationPropertyName = "V_RESUMO_VENDAS"	
			});	
			// Returns the base list, now carrying the V_RESUMO_VENDAS entry with the eleven maps
			// added.
			return retorno;
		}
		#region Extended Properties
		
		
		/// <summary>
		/// Method GetLxTipoAtendimentoValues
		/// </summary>
		public Dictionary<string, string> GetLxTipoAtendimentoValues()
		{
			// Delegates to the LX_TIPO_ATENDIMENTO domain for a code-text-to-label dictionary;
			// LxTipoAtendimentoName calls it again on every read.
			return LX_TIPO_ATENDIMENTO.GetValues();
		}
		
		
		/// <summary>
		/// _lxTipoAtendimentoName property definition
		/// </summary>
		private string _lxTipoAtendimentoName;

		/// <summary>
		/// LxTipoAtendimentoName property which shows the LxTipoAtendimento description
		/// </summary>
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		[DataMember(IsRequired = false, Name = "LxTipoAtendimentoName", EmitDefaultValue = true)]
		[XmlAttribute()]
		[System.ComponentModel.DataAnnotations.Display(Name="Lx Tipo Atendimento", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[System.ComponentModel.DataAnnotations.EditableAttribute(false)]
		public string LxTipoAtendimentoName
		{
			get
			{
				// When IsNull reports the code as null, the label becomes the empty string.
				if (LxTipoAtendimento.IsNull())
			    {
			        _lxTipoAtendimentoName = string.Empty;
			    }

				else
				{
				    // The byte becomes its decimal text, e.g. code 1 becomes "1", which is the key
				    // form used for the dictionary lookup.
				    var domainValue = LxTipoAtendimento.ToString();
					Dictionary<string, string> domainValues = GetLxTipoAtendimentoValues();
					// A code missing from the dictionary yields an empty label instead of a
					// KeyNotFoundException.
					var newDomainName = domainValues.ContainsKey(domainValue) ? domainValues[domainValue] : string.Empty;
				    // The field is overwritten whenever the looked-up label differs, so it only
				    // holds the last computed label.
				    if (newDomainName != _lxTipoAtendimentoName)
                        _lxTipoAtendimentoName = newDomainName;
                }
				return _lxTipoAtendimentoName;
			}
			// The getter recomputes from LxTipoAtendimento on every read, so a label assigned here
			// is replaced on the next read.
			set { _lxTipoAtendimentoName = value; } 
		}
		
		#endregion

        #region OnSearchingReplacement

        /// <summary>
        /// The OnSearchingReplacement method substitutes the simple replacement view
        /// by a native query that groups the sales rows by service
        /// </summary>
        /// <param name="context">The data context</param>
        /// <param name="dynQuery">The generated where clause</param>
        /// <param name="parameters">The generated parameters</param>
        /// <param name="entitySearchList"></param>
        /// <returns>A IQueryable<VResumoVendas_Venda></returns>
        public static IQueryable<VResumoVendas_Venda> OnSearchingReplacement(Beltaro.Operacional.BM.BeltaroOperacional context, string dynQuery = null, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = null, List<Beltaro.Tools.EntitySearch> entitySearchList = null)
        {

            ((IObjectContextAdapter)context).ObjectContext.CommandTimeout = 360;

            // The 360-second command timeout set on the underlying ObjectContext applies to
            // commands run through this context, including the deferred query returned here.
            // dynQuery and parameters go by ref, so the callee may replace them; those
            // replacements stay inside this method because its own parameters are not ref.
            var dados = VResumoVendas_Loja.CriaVResumoVendasByRawQuery(context, ref dynQuery, ref parameters, entitySearchList, Enums.Abas.Default);

            // The Venda domain value is converted to byte so it compares directly with the byte
            // LX_TIPO_ATENDIMENTO column in the where clause below.
            var tipoAtendimento = Convert.ToByte(LX_TIPO_ATENDIMENTO.Venda.Value);

            // Only composes the query; nothing runs until the caller enumerates it. Rows of other
            // service types are dropped before grouping, so their amounts reach no sum. PrecoMedio
            // divides the net value sum by the net item sum, e.g. 300 over 6 items gives 50. When
            // net items sum to 0, for example 3 sold and 3 returned, it is 0 instead of a division
            // by zero.
            var query = from e in dados
                        where e.LX_TIPO_ATENDIMENTO == tipoAtendimento
                        group e by new
                        {
                            // Grouping on the service id plus store, customer, number, type and
                            // date gives one output row per distinct combination. That is one row
                            // per service when those columns agree for all of its view rows.
                            e.ID_ATENDIMENTO,
                            e.ID_LOJA,
                            e.COD_LOJA,
                            e.DESC_LOJA,
                            e.ID_CRM_PFJ,
                            e.CODIGO_PFJ,
                            e.NOME_CLIENTE,
                            e.NUMERO_ATENDIMENTO,
                            e.LX_TIPO_ATENDIMENTO,
                            e.DATA_ATENDIMENTO
                        } into grupo
                        select new VResumoVendas_Venda
                        {
                            // Grouping key fields are copied straight into the row. Quantities and
                            // amounts are summed over the group, while QTDE_TICKETS is averaged
                            // instead of summed and cast to int. For example, ticket counts of 1
                            // and 1 on two rows of one service give 1, not 2.
                            IdAtendimento = grupo.Key.ID_ATENDIMENTO,
                            IdLoja = grupo.Key.ID_LOJA,
                            CodLoja = grupo.Key.COD_LOJA,
                            DescLoja = grupo.Key.DESC_LOJA,
                            LxTipoAtendimento = grupo.Key.LX_TIPO_ATENDIMENTO,
                            NumeroAtendimento = grupo.Key.NUMERO_ATENDIMENTO,
                            IdCrmPfj = grupo.Key.ID_CRM_PFJ,
                            CodigoPfj = grupo.Key.CODIGO_PFJ,
                            NomeCliente = grupo.Key.NOME_CLIENTE,
                            DataAtendimento = grupo.Key.DATA_ATENDIMENTO,

                            QtdeItemVendaMenosDevolucao = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),
                            QtdeItemVendaVolumeMenosDevolucaoVolume = grupo.Sum(e => e.QTDE_ITEM_VENDA_VOLUME_MENOS_DEVOLUCAO_VOLUME),
                            QtdeCupomVendaMenosDevolucao = (int)grupo.Average(e => e.QTDE_TICKETS),
                            ValorBruto = grupo.Sum(e => e.VALOR_BRUTO_VENDA),
                            ValorDescontoItem = grupo.Sum(e => e.VALOR_DESCONTO_ITEM),
                            ValorDescontoSubtotalRateio = grupo.Sum(e => e.VALOR_DESCONTO_SUBTOTAL_RATEIO),
                            ValorLiquido = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA),
                            ValorLiquidoVendaMenosDevolucao = grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO),

                            PrecoMedio = grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) == 0
                                ? 0
                                : grupo.Sum(e => e.VALOR_LIQUIDO_VENDA_MENOS_DEVOLUCAO) /
                                  grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO),

                            PecasPorAtendimento = grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO) == 0
                                ? 0
                                : (grupo.Sum(e => e.QTDE_ITEM_VENDA_MENOS_DEVOLUCAO) / (grupo.Sum(e => e.QTDE_CUPOM_VENDA) + grupo.Sum(e => e.QTDE_UPSELLS) - grupo.Sum(e => e.QTDE_CUPOM_DEVOLUCAO))),

                            IndicaUpSell = grupo.Where(w => w.ID_ATENDIMENTO == grupo.Key.ID_ATENDIMENTO).Select(s => s.INDICA_UP_SELL).FirstOrDefault() ? true : false,
                            ValorFrete = grupo.Sum(e => e.VALOR_FRETE)
                        };
            // PecasPorAtendimento divides net items by sale tickets plus up-sells minus return
            // tickets. For example, 5 items with 2 + 1 − 1 = 2 gives 2.5; a divisor of 0, such as
            // 1 + 0 − 1, gives 0. IndicaUpSell takes INDICA_UP_SELL from one row of the group.
            // Every row of the group matches the ID_ATENDIMENTO filter, and the query sets no
            // order, so rows with differing flags do not fix which one wins.
            return query;
        }


        #endregion
    }
}
