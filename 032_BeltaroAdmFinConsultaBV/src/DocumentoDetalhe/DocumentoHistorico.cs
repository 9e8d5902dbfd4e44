/*
 * Reads the change history of one financial document and exposes each history entry as a
 * serializable entity that reports its own changes. A static search replacement pulls a document
 * id and an operation id out of the incoming search list, uses the operation id to pick one of
 * several history tables, and projects the matching rows into these entities. LoadParent works the
 * other way: it builds a search on the same two ids, serializes it, and asks the domain service
 * for the owning DocumentoDetalhe. Every data setter follows one order: skip when unchanged,
 * validate, raise changing, assign, raise changed.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe {
    using System;
    using System.Linq;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The class attributes mark it as read-only for publication, with primary key index 0 and
    /// IdDocumentoHistorico as the temporary key name. Data contract serialization uses
    /// IsReference=false, so a shared instance is written once per reference rather than as a
    /// reference.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="DocumentoHistorico")]
    [System.Serializable()]
    [FunctionalPointAttribute("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionH" +
        "ierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];" +
        "ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyN" +
        "ame[IdDocumentoHistorico];ReadOnly[false];Entities[:IdDocumentoHistorico];SubQu" +
        "eryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[];EntityRelation" +
        "s[ ];EdmParentEntityName[];IsIQueryable[true]")]
    [BeltaroPublicationViewAttribute(PrimaryKeys="0", IsUpdatable=false, EdmName="Beltaro.Financeiro.BM.BeltaroFinanceiro")]
    public class DocumentoHistorico : Beltaro.Data.Entity {
        /// <summary>
        /// Backing field for the key property; TemporaryIdDocumentoHistorico also copies its value
        /// when the temporary key is found empty.
        /// </summary>
        private int _IdDocumentoHistorico;

        private int _IdDocumento;

        /// <summary>
        /// Holds the operation code that chose the history table. Together with _IdDocumento it
        /// forms the composite foreign key to DocumentoDetalhe.
        /// </summary>
        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Nullable because the history row's date is cast to DateTime? in every projection.
        /// </summary>
        private System.Nullable<System.DateTime> _Data;

        private string _Responsavel;

        private string _Anotacao;

        /// <summary>
        /// Separate temporary key, filled lazily from _IdDocumentoHistorico by its getter and
        /// otherwise set only through its own setter.
        /// </summary>
        private int _TemporaryIdDocumentoHistorico;

        /// <summary>
        /// Parent entity, filled by LoadParent or set directly through the DocumentoDetalhe
        /// property.
        /// </summary>
        private Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe _DocumentoDetalhe;

        /// <summary>
        /// Collects the two ids read from the search expressions before the table lookup; both
        /// start at zero.
        /// </summary>
        private sealed class SearchFilter
        {

            public int idDocumento;

            public int idOperacaoFinalidade;
        }
        
        /// <summary>
        /// Replaces the generic search for this entity: the filters decide which history table is
        /// read and which document's rows are returned. The result is always a materialized list,
        /// empty when no case matches.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Beltaro.Adm.Fin.Consulta.BV.
            DocumentoDetalhe.DocumentoHistorico> OnSearchingReplacement(System.Collections.Generic.
            List<Beltaro.Tools.EntitySearch> entitySearchList) {
			DocumentoHistorico.SearchFilter c = new DocumentoHistorico.SearchFilter();
			System.Collections.Generic.List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico> result = new System.Collections.Generic.List<Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoHistorico>();

			// Zero is the value used when a filter is missing. An operation id of zero matches no
			// case below, so the method returns an empty list; a document id of zero is still sent
			// to the query as-is.
			c.idOperacaoFinalidade = 0;
			c.idDocumento = 0;

			// An empty search list skips the loop, leaves both ids at zero and so ends with an
			// empty result.
			if (entitySearchList.Count > 0)
			{

				// Each entry is scanned in turn, and a later entry that carries the same property
				// overwrites the value taken from an earlier one. For example, entries giving
				// IdDocumento 10 and then 20 leave idDocumento at 20.
				foreach (Tools.EntitySearch entitySearch in entitySearchList)
				{
					// The value is fetched twice, once to test for null and once to convert.
					// Convert.ToInt32 throws on text that is not a valid integer, and the
					// exception ends the search.
					if (entitySearch.GetExpressionValue("IdOperacaoFinalidade", 1) != null)
						c.idOperacaoFinalidade = Convert.ToInt32(entitySearch.GetExpressionValue("IdOperacaoFinalidade", 1));

					// Handled independently of the operation id, so either filter can be present
					// without the other.
					if (entitySearch.GetExpressionValue("IdDocumento", 1) != null)
						c.idDocumento = Convert.ToInt32(entitySearch.GetExpressionValue("IdDocumento", 1));
				}
			}

			// The financial data context is created for this call only; every branch materializes
			// its query with ToList while the context is in scope.
			Beltaro.Financeiro.BM.BeltaroFinanceiro financeiro = new Beltaro.Financeiro.BM.BeltaroFinanceiro();

			// Each case group maps operation codes to one history table. All tables share the same
			// projected shape of id, date, responsible person and annotation, so the entity type
			// stays the same whatever table is read. Codes not listed fall through with result
			// still the empty list built above.
			switch (c.idOperacaoFinalidade)
			{
				// Two operation codes share this branch and both read the same receivable-invoice
				// history table.
				case 6000998:
				case 6070998:

					// Rows are filtered by the invoice id only. IdOperacaoFinalidade is copied
					// from the filter rather than from the row, so every returned entity carries
					// the code that was asked for. For example, code 6070998 with document 15
					// yields rows whose IdOperacaoFinalidade is 6070998.
					result = (from r in financeiro.FIN_RECEBER_FATURA_HISTORICO
							  where
							  r.ID_RECEBER_FATURA == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  // IdDocumento comes from the row's own foreign key, which
									  // equals c.idDocumento because of the where clause.
									  IdDocumento = r.ID_RECEBER_FATURA,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_RECEBER_FATURA_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();

					break;
				// Single code reading the payable-invoice history table, keyed by the payable
				// invoice id.
				case 5000998:
					result = (from r in financeiro.FIN_PAGAR_FATURA_HISTORICO
							  where r.ID_PAGAR_FATURA == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_PAGAR_FATURA,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_PAGAR_FATURA_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();

					break;
				// Single code reading the card receivable history table.
				case 6200998:
					result = (from r in financeiro.FIN_RECEBER_CARTAO_HISTORICO
							  where r.ID_RECEBER_CARTAO == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_RECEBER_CARTAO,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_RECEBER_CARTAO_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();
					break;
				// Single code reading the cheque receivable history table.
				case 6100998:
					result = (from r in financeiro.FIN_RECEBER_CHEQUE_HISTORICO
							  where r.ID_RECEBER_CHEQUE == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_RECEBER_CHEQUE,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_RECEBER_CHEQUE_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();
					break;
				// Single code reading the credit notice history table.
				case 5100998:
					result = (from r in financeiro.FIN_AVISO_CREDITO_HISTORICO
							  where r.ID_AVISO_CREDITO == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_AVISO_CREDITO,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_AVISO_CREDITO_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();
					break;
				// Five codes share one table here. Adding a new code to this group needs no other
				// change, because the projection does not depend on which code matched.
				case 5200996:
				case 5200998:
				case 5201998:
				case 5202996:
				case 5202998:

					// Same projection pattern as the other branches, keyed by the payable document
					// id.
					result = (from r in financeiro.FIN_PAGAR_DOC_HISTORICO
							  where r.ID_PAGAR_DOC == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_PAGAR_DOC,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_PAGAR_DOC_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();
					break;

				// Single code reading the cheque payable history table.
				case 5300998:

					result = (from r in financeiro.FIN_PAGAR_CHEQUE_HISTORICO
							  where r.ID_PAGAR_CHEQUE == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_PAGAR_CHEQUE,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_PAGAR_CHEQUE_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();

					break;
				// Single code reading the debit notice history table.
				case 6300998:
					result = (from r in financeiro.FIN_AVISO_DEBITO_HISTORICO
							  where r.ID_AVISO_DEBITO == c.idDocumento
							  select
								  new DocumentoHistorico
								  {
									  IdDocumento = r.ID_AVISO_DEBITO,
									  IdOperacaoFinalidade = c.idOperacaoFinalidade,
									  IdDocumentoHistorico = r.ID_FIN_AVISO_DEBITO_HISTORICO,
									  Data = (DateTime?)r.DATA,
									  Responsavel = r.RESPONSAVEL,
									  Anotacao = r.ANOTACAO
								  }).ToList();
					break;
			}


			// result is already a List, so this returns a new list holding the same entities.
			return result.ToList();
		
        }

        /// <summary>
        /// Looks up the parent DocumentoDetalhe through the domain service using this entry's
        /// IdDocumento and IdOperacaoFinalidade, the same pair named in the association on the
        /// DocumentoDetalhe property. Both ids must be set before the call, or the search runs with
        /// whatever values they hold, such as zero.
        /// </summary>
        public void LoadParent(
                    DocumentoDetalheDomainService 
            context) {

			
			// The service takes a list of searches, so the single search is still wrapped in a
			// list.
			System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList = new System.Collections.Generic.List<Tools.EntitySearch>();
			Beltaro.Tools.EntitySearch entitySearch;

			// The search is built as a flat sequence of property, operator and value expressions
			// joined by a logical operator, giving IdDocumento == x && IdOperacaoFinalidade == y.
			entitySearch = new Beltaro.Tools.EntitySearch("DocumentoDetalhe");
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdDocumento"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdDocumento));
			// The && joins the two comparisons, so the parent must match both ids, not just one.
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdOperacaoFinalidade"));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
			entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdOperacaoFinalidade));

			entitySearchList.Add(entitySearch);

			// The service takes the search as a serialized string rather than as objects, so the
			// list is turned into text first.
			string entitySearchListXml = Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(entitySearchList);

			// FirstOrDefault leaves DocumentoDetalhe null when no parent matches, and this
			// replaces any parent set before. The second argument to the service is passed as an
			// empty string.
			this.DocumentoDetalhe = (from d in context.GetDocumentoDetalheByEntitySearchNoAssociations(entitySearchListXml, "") select d).FirstOrDefault();
		}
        
        /// <summary>
        /// Gets all flat entities recursively.
        /// </summary>
        /// <returns>IEnumerable of all flat entities.</returns>
        public virtual System.Collections.Generic.List<object> GetFlatEntities() {
            // Returns a one-element list holding only this entity. The class has no child
            // collections, so there is nothing further to add.
            System.Collections.Generic.List<object> entities = new System.Collections.Generic.List<object>() {
                    this};
            return entities;
        }

        /// <summary>
        /// Does nothing; the class has no detail collections to reset.
        /// </summary>
        public virtual void ResetDetails() {
        }

        /// <summary>
        /// Marked as the key and as an automatic sequence, and excluded from filters. It is
        /// serialized as an XML attribute rather than as an element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocumentoHistorico", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[]" +
            ";KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrien" +
            "tation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[Tex" +
            "tBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0" +
            "];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Id Documento Historico", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int IdDocumentoHistorico {
            get {
                return this._IdDocumentoHistorico;
            }
            set {
                // Setting the value it already holds does nothing, so no validation runs and no
                // events are raised.
                if ((this._IdDocumentoHistorico != value)) {
                    // Validation sees the new value before the changing event fires and before the
                    // field is written.
                    this.ValidateProperty("IdDocumentoHistorico", value);
                    this.RaiseDataMemberChanging("IdDocumentoHistorico");
                    this._IdDocumentoHistorico = value;
                    this.RaiseDataMemberChanged("IdDocumentoHistorico");
                }
            }
        }

        /// <summary>
        /// Required in the data contract. With IdOperacaoFinalidade it identifies the parent
        /// document and feeds both the history query and LoadParent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdDocumento", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[0];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Id Documento", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public int IdDocumento {
            get {
                return this._IdDocumento;
            }
            set {
                if ((this._IdDocumento != value)) {
                    this.ValidateProperty("IdDocumento", value);
                    this.RaiseDataMemberChanging("IdDocumento");
                    this._IdDocumento = value;
                    this.RaiseDataMemberChanged("IdDocumento");
                }
            }
        }

        /// <summary>
        /// Also required. Besides the parent key, the search replacement uses this code to choose
        /// which history table to read.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="IdOperacaoFinalidade", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="0")]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormat" +
            "String[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[" +
            "None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[" +
            "true];FilterDataKey[0];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Operação", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public int IdOperacaoFinalidade {
            get {
                return this._IdOperacaoFinalidade;
            }
            set {
                if ((this._IdOperacaoFinalidade != value)) {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    this._IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Optional in the contract and allowed to be null in the field metadata; it is shown with
        /// a date-time text box.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Data", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="null")]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAs" +
            "Filter[true];FilterDataKey[null];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Data", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public System.Nullable<System.DateTime> Data {
            get {
                return this._Data;
            }
            set {
                // Comparison on a nullable value: null against a date counts as a change, while
                // two nulls count as equal and raise no events.
                if ((this._Data != value)) {
                    this.ValidateProperty("Data", value);
                    this.RaiseDataMemberChanging("Data");
                    this._Data = value;
                    this.RaiseDataMemberChanged("Data");
                }
            }
        }

        /// <summary>
        /// Nullable text shown in a plain text box; the field metadata gives an empty string as its
        /// filter key.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Responsavel", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[\'\'];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Responsável", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public string Responsavel {
            get {
                return this._Responsavel;
            }
            set {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no events.
                if ((this._Responsavel != value)) {
                    this.ValidateProperty("Responsavel", value);
                    this.RaiseDataMemberChanging("Responsavel");
                    this._Responsavel = value;
                    this.RaiseDataMemberChanged("Responsavel");
                }
            }
        }

        /// <summary>
        /// Same pattern as Responsavel, but shown with a multi-line edit box.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="Anotacao", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="\"\"")]
        [FunctionalPointAttribute("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNul" +
            "l[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatS" +
            "tring[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[N" +
            "one];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[t" +
            "rue];FilterDataKey[\'\'];IsMeasure[false]")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Anotação", Description="", GroupName="", AutoGenerateField=true, Order=0)]
        public string Anotacao {
            get {
                return this._Anotacao;
            }
            set {
                if ((this._Anotacao != value)) {
                    this.ValidateProperty("Anotacao", value);
                    this.RaiseDataMemberChanging("Anotacao");
                    this._Anotacao = value;
                    this.RaiseDataMemberChanged("Anotacao");
                }
            }
        }

        /// <summary>
        /// Hidden from generated fields. Unlike the other properties it has no publication metadata
        /// and raises no change events.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="TemporaryIdDocumentoHistorico", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(ResourceType=null, Name="Id Documento Historico (Tmp)", Description="Temporary Key", GroupName="", AutoGenerateField=false, Order=0)]
        public int TemporaryIdDocumentoHistorico {
            get {
                // Read-time side effect: when the extension reports the temporary key as empty,
                // the getter copies the real key into it, so reading it can change state.
                if (this._TemporaryIdDocumentoHistorico.IsNullOrEmpty()) {
                    this._TemporaryIdDocumentoHistorico = this._IdDocumentoHistorico;
                }
                return this._TemporaryIdDocumentoHistorico;
            }
            // Writes the field directly, with no validation and no notification, so bindings on
            // this property are not told about the change.
            set {
                if ((this._TemporaryIdDocumentoHistorico != value)) {
                    this._TemporaryIdDocumentoHistorico = value;
                }
            }
        }

        /// <summary>
        /// Ignored by XML and SOAP serialization but still a data contract member. The Include
        /// attribute lets the domain service send the parent along with this entity, and the
        /// association joins on the composite key IdDocumento,IdOperacaoFinalidade.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="DocumentoDetalhe", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [System.ComponentModel.DataAnnotations.AssociationAttribute("FK_DocumentoDetalhe_DocumentoHistorico", "IdDocumento,IdOperacaoFinalidade", "IdDocumento,IdOperacaoFinalidade", IsForeignKey=true)]
        public Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe.DocumentoDetalhe DocumentoDetalhe {
            get {
                return this._DocumentoDetalhe;
            }
            set {
                // Compares by reference. Unlike the data properties, it skips validation and
                // raises only a property-changed event.
                if ((this._DocumentoDetalhe != value)) {
                    this._DocumentoDetalhe = value;
                    this.RaisePropertyChanged("DocumentoDetalhe");
                }
            }
        }
    }
}
