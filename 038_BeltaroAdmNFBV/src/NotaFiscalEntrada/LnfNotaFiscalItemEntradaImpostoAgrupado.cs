/*
 * Exposes a read-only, aggregated view of the tax lines of incoming invoices. GetBusinessView
 * queries the tax rows through the domain service, groups them by tax situation code, tax
 * description and invoice id, and sums the tax amounts of each group into one instance of this
 * class. Caller filters are applied after the grouping, so they see summed totals. Each resulting
 * row carries the invoice id, which LoadParent later uses to fetch and attach the parent invoice
 * through a serialized search filter. Every data setter follows one pattern: skip unchanged
 * values, validate, raise changing, assign, raise changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.LinqExtensions.Dynamic;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region LnfNotaFiscalItemEntradaImpostoAgrupado
	
	/// <summary>
	/// Publication metadata marks the view as not updatable and as an aggregation view, with
	/// EntityUniqueKey as its primary key rather than the grouping fields.
	/// </summary>
	[DataContract(IsReference = false, Name = @"LnfNotaFiscalItemEntradaImpostoAgrupado")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys="LnfNotaFiscalItemEntradaImpostoAgrupado.EntityUniqueKey", IsUpdatable=false, EdmName="")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[true];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LnfNotaFiscalItemEntradaImposto];EntityRelations[];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
	public class LnfNotaFiscalItemEntradaImpostoAgrupado : Entity
	{
		#region Métodos de Consulta
		
		/// <summary>
		/// Composes the grouped query without executing it; the rows are only read when the
		/// returned IQueryable is enumerated.
		/// </summary>
		public static IQueryable<Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado> GetBusinessView(NotaFiscalEntradaDomainService context, string predicate, params ObjectParameter[] parameters)
		{
			List<object> internalParameters = new List<object>();
			// Rewrites the caller's predicate against this class's properties, taking the
			// ObjectParameter values in and filling internalParameters, which the final Where
			// receives as its argument array.
			predicate = predicate.ToDynamicLinqExpression(typeof(Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado), parameters, internalParameters);
			
			var entities0 = context.GetLnfNotaFiscalItemEntradaImpostoNoAssociations();
			// Projects only the four fields that the grouping and the sum need.
			var entities1 = entities0.Select(entity0 => new
			{
				CodSituacaoTributaria = entity0.CodSituacaoTributaria,
				DescImposto = entity0.DescImposto,
				IdNotaFiscalEntrada = entity0.IdNotaFiscalEntrada,
				ValorImposto = entity0.ValorImposto
			});
			// Rows sharing tax situation code, description and invoice id fall into one group; the
			// element selector wraps each row as q, which is why the sum reads e.q.ValorImposto.
			var entities2 = entities1.GroupBy(q => new { CodSituacaoTributaria = q.CodSituacaoTributaria, DescImposto = q.DescImposto, IdNotaFiscalEntrada = q.IdNotaFiscalEntrada }, q => new { q = q });
			// Each group becomes one instance: two rows for invoice 7 with the same code and
			// description and amounts 10.00 and 5.50 yield one row with ValorImposto 15.50.
			// EntityUniqueKey is not set here, so it is generated on the first read of each
			// materialized instance and differs between executions of the query.
			var entities3 = entities2.Select(rg0 => new Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalItemEntradaImpostoAgrupado()
			{
				CodSituacaoTributaria = rg0.Key.CodSituacaoTributaria,
				DescImposto = rg0.Key.DescImposto,
				IdNotaFiscalEntrada = rg0.Key.IdNotaFiscalEntrada,
				ValorImposto = rg0.Sum(e => e.q.ValorImposto)
			});
			// The dynamic predicate runs after aggregation, so a condition such as ValorImposto >
			// 12 is tested against the group total (15.50 in the example above), not against the
			// individual tax rows.
			return entities3.AsQueryable().Where(predicate, internalParameters.ToArray());
		}
		
		/// <summary>
		/// Recupera os dados do ascendente do LnfNotaFiscalItemEntradaImpostoAgrupado. 
		/// </summary>
        /// <param name="context">NotaFiscalEntradaDomainService que fará a consulta.</param>
        public void LoadParent(NotaFiscalEntradaDomainService context)
		{
			// The search holds a single condition built from three expressions added in field,
			// comparison, value order: IdNotaFiscalEntrada == this row's IdNotaFiscalEntrada.
			List<EntitySearch> predicate = new List<EntitySearch>();
			EntitySearch entitySearch0 = new EntitySearch("LnfNotaFiscalEntrada");

			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdNotaFiscalEntrada"));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Comparison, "=="));
			entitySearch0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdNotaFiscalEntrada));

			predicate.Add(entitySearch0);
			// The domain service query takes its filter as text, so the search list is serialized
			// to a string first.
			string filter = SerializationManager<List<EntitySearch>>.ObjectToString(predicate);
			
			IQueryable<LnfNotaFiscalEntrada> entities0 = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(filter, "");
			IQueryable<LnfNotaFiscalEntrada> entities1 = entities0.Select(r0 => r0); 
			// FirstOrDefault yields null when no invoice matches, which clears any parent loaded
			// before; if several match, only the first is kept.
			LnfNotaFiscalEntrada entities = entities1.FirstOrDefault();
			// Assigning through the property raises the property changed notification for the
			// association.
			this.LnfNotaFiscalEntrada = (Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada)entities;
		}
	
		/// <summary>
		/// Gerar uma lista do grafo de persistência da entidade LnfNotaFiscalItemEntradaImpostoAgrupado. 
		/// </summary>
		/// <returns>Lista do grafo de persistência da entidade LnfNotaFiscalItemEntradaImpostoAgrupado.</returns>
		public virtual List<object> GetFlatEntities()
		{
			// The persistence graph holds only this instance; the parent invoice in
			// LnfNotaFiscalEntrada is not added.
			List<object> entities = new List<object>()
			{
				this

			};
			return entities;
		}
		
		/// <summary>
		/// Anula todas as propriedades referentes aos associados desta entidade.
		/// </summary>
		/// <remarks>Esta função deve ser utilizada para que não sejam feitas serializações desnecessárias da entidade durante a chamada dos métodos de serviço.</remarks>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Limited to five characters and marked nullable in its metadata, unlike the other
		/// grouping fields, so a group may have a null tax situation code.
		/// </summary>
		[DataMember(Name = @"CodSituacaoTributaria", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = 				@"Cod. Sit. Tributária Regra"
                , Description = 		@""
                , Order = 				0
                , AutoGenerateField = 	true
                , GroupName = 			@"")]
		[BeltaroStringLength(5)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#CodSituacaoTributaria#false##5:0##Cod Situacao Tributaria#1#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodSituacaoTributaria,IdImpostoCst[CodSituacaoTributaria,IdImpostoCst]#IdRegra[CodSituacaoTributaria=CodSituacaoTributaria,IdImpostoCst=IdImpostoCst]#true#false", EdmKey="LnfNotaFiscalItemEntradaImposto.CodSituacaoTributaria")]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Cod. Sit. Tributária Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Cod Situacao Tributaria\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true}];FilterDataKey[LnfNotaFiscalItemEntradaImposto.CodSituacaoTributaria];IsMeasure[false]")]
		public string CodSituacaoTributaria
		{
			get
			{
				return this._CodSituacaoTributaria;
			}
			set
			{
				// Assigning the current value does nothing, with no validation and no events;
				// otherwise validation runs before the changing event and before the field is
				// written.
				if(this._CodSituacaoTributaria != value)
				{
					this.ValidateProperty("CodSituacaoTributaria", value);
					this.RaiseDataMemberChanging("CodSituacaoTributaria");
					this._CodSituacaoTributaria = value;
					this.RaiseDataMemberChanged("CodSituacaoTributaria");
				}
			}
		}
		private string _CodSituacaoTributaria;
		
		/// <summary>
		/// Required and limited to 25 characters.
		/// </summary>
		[DataMember(IsRequired = true, Name = @"DescImposto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = 				@"Imposto"
                , Description = 		@""
                , Order = 				0
                , AutoGenerateField = 	true
                , GroupName = 			@"")]
		[BeltaroStringLength(25)]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "System.String#DescImposto#false##25:0##Desc Imposto#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey="LnfNotaFiscalItemEntradaImposto.DescImposto")]
		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"DescImposto\" : \"Desc Imposto\"}];LookUpColumns[{\"DescImposto\" : true}];FilterDataKey[LnfNotaFiscalItemEntradaImposto.DescImposto];IsMeasure[false]")]
		public string DescImposto
		{
			get
			{
				// A null or empty field is replaced by string.Empty and stored on read, so the
				// getter never returns null; this write raises no change events.
				if (String.IsNullOrEmpty(this._DescImposto))
				{
					this._DescImposto = string.Empty;
				}
				
				return this._DescImposto;
			}
			set
			{
				// The comparison uses the raw field, so assigning an empty string while the field
				// is still null counts as a change and raises both events.
				if(this._DescImposto != value)
				{
					this.ValidateProperty("DescImposto", value);
					this.RaiseDataMemberChanging("DescImposto");
					this._DescImposto = value;
					this.RaiseDataMemberChanged("DescImposto");
				}
			}
		}
		private string _DescImposto;
		
		/// <summary>
		/// Required 64-bit invoice id; it is the grouping field that ties each aggregated row to
		/// its parent invoice through the association below and through LoadParent.
		/// </summary>
		[DataMember(IsRequired = true, Name = @"IdNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = 				@"Id Nota Fiscal Entrada"
                , Description = 		@""
                , Order = 				0
                , AutoGenerateField = 	true
                , GroupName = 			@"")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "Int64#IdNotaFiscalEntrada#false##24:0##Id Nota Fiscal Entrada#1#true##::LookUpLnfNotaFiscalItemEntrada##false#false#LNF_NOTA_FISCAL_ITEM_ENTRADA#LNF_NOTA_FISCAL_ITEM_ENTRADA#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdNotaFiscalEntrada[IdNotaFiscalEntrada]#IdNotaFiscalItemEntrada[IdNotaFiscalEntrada=IdNotaFiscalEntrada];CodItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada];DescItemFiscal[IdNotaFiscalEntrada=IdNotaFiscalEntrada]#true#false", EdmKey="LnfNotaFiscalItemEntradaImposto.IdNotaFiscalEntrada")]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLnfNotaFiscalItemEntrada];LookUpTitle[Seleção de (Id Nota Fiscal Entrada)];LookUpQuery[executeLookUpLnfNotaFiscalItemEntrada];LookUpFinalize[finalizeLookUpLnfNotaFiscalItemEntrada];LookUpDisplayColumns[{\"IdNotaFiscalEntrada\" : \"Id Nota Fiscal Entrada\"}];LookUpColumns[{\"IdNotaFiscalEntrada\" : true}];FilterDataKey[LnfNotaFiscalItemEntradaImposto.IdNotaFiscalEntrada];IsMeasure[false]")]
		public long IdNotaFiscalEntrada
		{
			get
			{
				return this._IdNotaFiscalEntrada;
			}
			set
			{
				if(this._IdNotaFiscalEntrada != value)
				{
					this.ValidateProperty("IdNotaFiscalEntrada", value);
					this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
					this._IdNotaFiscalEntrada = value;
					this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
				}
			}
		}
		private long _IdNotaFiscalEntrada;
		
		/// <summary>
		/// Decimal amount with precision 15,2 and sum aggregation in its metadata; for rows from
		/// GetBusinessView it holds the group total rather than a single tax line.
		/// </summary>
		[DataMember(IsRequired = true, Name = @"ValorImposto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = 				@"Valor Imposto"
                , Description = 		@""
                , Order = 				0
                , AutoGenerateField = 	true
                , GroupName = 			@"")]
		[BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey="LnfNotaFiscalItemEntradaImposto.ValorImposto")]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[Sum];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LnfNotaFiscalItemEntradaImposto.ValorImposto];IsMeasure[false]")]
		public decimal ValorImposto
		{
			get
			{
				return this._ValorImposto;
			}
			set
			{
				if(this._ValorImposto != value)
				{
					this.ValidateProperty("ValorImposto", value);
					this.RaiseDataMemberChanging("ValorImposto");
					this._ValorImposto = value;
					this.RaiseDataMemberChanged("ValorImposto");
				}
			}
		}
		private decimal _ValorImposto;
		
		/// <summary>
		/// Sole key of the view; editing with an initial value is allowed, so a key arriving
		/// through serialization can be restored via the setter.
		/// </summary>
		[DataMember(Name = @"EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true, AllowInitialValue = true)]
		[Key]
		public System.Guid EntityUniqueKey
		{
			get
			{
				// When IsNullOrEmpty reports the field as empty, a new Guid is created and stored,
				// so the key stays fixed for this instance from its first read on.
				if (_entityUniqueKey.IsNullOrEmpty())
				{
					this._entityUniqueKey = System.Guid.NewGuid();
				}
				
				return this._entityUniqueKey;
			}
			set
			{
				// Assigning a key replaces any generated one and goes through the same validation
				// and change notifications as the data fields.
				if(this._entityUniqueKey != value)
				{
					this.ValidateProperty("EntityUniqueKey", value);
					this.RaiseDataMemberChanging("EntityUniqueKey");
					this._entityUniqueKey = value;
					this.RaiseDataMemberChanged("EntityUniqueKey");
				}
			}
		}
		private System.Guid _entityUniqueKey;
		
		/// <summary>
		/// Parent invoice, linked through IdNotaFiscalEntrada as foreign key and marked Include so
		/// it is sent along with the entity, while XmlIgnore and SoapIgnore keep it out of XML and
		/// SOAP output. It stays null until LoadParent or a caller assigns it.
		/// </summary>
		[DataMember(Name = @"LnfNotaFiscalEntrada", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Display(AutoGenerateField = false)]
		[Include]
		[XmlIgnore]
		[SoapIgnore]
		[Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalItemEntradaImpostoAgrupado", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
		public Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada LnfNotaFiscalEntrada
		{
			get
			{
				return this._LnfNotaFiscalEntrada;
			}
			set
			{
				if(this._LnfNotaFiscalEntrada != value)
				{
					this._LnfNotaFiscalEntrada = value;
					// The notification uses this property's own name. This setter skips validation
					// and the member changing and changed events.
					this.RaisePropertyChanged("LnfNotaFiscalEntrada");
				}
			}
		}
		private Beltaro.Adm.NF.BV.NotaFiscalEntrada.LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;
		#endregion
	}
	#endregion
	
}
