/*
 * Holds read-only values of a rateio (allocation) row that come from its parent invoice item and
 * invoice: the issuer and carrier state, the invoice total, the credit-note type and a product
 * total whose source expression is the constant "0". It also turns domain codes into display text,
 * and it registers how this entity's properties map to the columns of LNF_NOTA_FISCAL_ITEM_RATEIO.
 * Each simple property's setter runs the same steps: compare, validate, raise Changing, store,
 * raise Changed. Each *Name getter rebuilds its cached text on every read from the matching
 * Get*Values dictionary. CreateMetaDataMaps extends the base class's list rather than replacing
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Adm.NF.BV.Domains;
using Beltaro.Data;
using Beltaro.Tools;
using Edm = System.Data.Entity.Core.Metadata.Edm;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{

    public partial class LnfNotaFiscalItemRateioParentComposition : Entity
    {
		#region Propriedades

		#region Simples
		
		#region UfEmiss

		/// <summary>
		/// Gets or sets the Uf emiss.
		/// </summary>
		/// <value>The value of Uf emiss.</value>
		[FunctionalPoint(dataFormatString: "", alwaysRetrieveDataOnClient: false, connectedField: "UfEmiss", ignoreInSubscription: false, isEditable: false, orderBySequence: "", parentPropertyTranslatedExpression: "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 4, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: true, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
		[DataMember(Name = "UfEmiss", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.UF")]
		[Display(GroupName = "", Name = "Uf", Order = 35, Description = "", AutoGenerateField = false, ResourceType = null)]
		public string UfEmiss
		{
			get
			{
				// Returns the cached field directly; the attributes mark this value as coming from
				// the issuer's UF through the item and invoice relations, and nothing is looked up
				// here.
				return this._UfEmiss;
			}
			set
			{
				// The inequality check skips validation and both notifications when the same
				// string is assigned again, so an unchanged value never raises events.
				if (this._UfEmiss != value)
				{
					// Validation runs before any event, so if ValidateProperty throws, neither
					// notification is raised and the field keeps its old value.
					ValidateProperty("UfEmiss", value);
					// Changing is raised while the field still holds the old value and Changed
					// after the new one is stored, so handlers of the first see the old value and
					// handlers of the second see the new one.
					this.RaiseDataMemberChanging("UfEmiss");
					this._UfEmiss = value;
					this.RaiseDataMemberChanged("UfEmiss");
				}
			}
		}
        
		#endregion
		
		#region UfTransp

		/// <summary>
		/// Gets or sets the Uf transp.
		/// </summary>
		/// <value>The value of Uf transp.</value>
		[FunctionalPoint(dataFormatString: "", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: false, orderBySequence: "", parentPropertyTranslatedExpression: "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 4, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: true, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
		[DataMember(Name = "UfTransp", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[BeltaroStringLength(4)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.TBC_PFJ.UF")]
		[Display(GroupName = "", Name = "Uf", Order = 35, Description = "", AutoGenerateField = true, ResourceType = null)]
		public string UfTransp
		{
			get
			{
				// Returns the cached carrier state; the attributes trace it through the carrier's
				// TBC_PFJ record.
				return this._UfTransp;
			}
			set
			{
				// String comparison here is by value, not by reference, so assigning an equal
				// string built elsewhere raises nothing.
				if (this._UfTransp != value)
				{
					// Same validate-then-notify order as UfEmiss; a validation exception leaves
					// the field and listeners untouched.
					ValidateProperty("UfTransp", value);
					this.RaiseDataMemberChanging("UfTransp");
					this._UfTransp = value;
					this.RaiseDataMemberChanged("UfTransp");
				}
			}
		}
        
		#endregion
		
		#region ValorTotalNf

		/// <summary>
		/// Gets or sets the valor total nf.
		/// </summary>
		/// <value>The value of valor total nf.</value>
		[FunctionalPoint(dataFormatString: "N2", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: false, orderBySequence: "", parentPropertyTranslatedExpression: "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 2, precision: 15, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: true, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
		[DataMember(Name = "ValorTotalNf", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.VALOR_TOTAL_NF")]
		[Display(GroupName = "", Name = "(=)Total da Nota Fiscal", Order = 31, Description = "", AutoGenerateField = true, ResourceType = null)]
		public System.Nullable<decimal> ValorTotalNf
		{
			get
			{
				// Returns the nullable total as stored, so null is passed on unchanged and is not
				// treated as zero.
				return this._ValorTotalNf;
			}
			set
			{
				// The lifted comparison treats null and null as equal, so nothing happens, but
				// null and 0 as different. For example, going from null to 0 validates and raises
				// both events.
				if (this._ValorTotalNf != value)
				{
					// The value is validated as a nullable decimal, so null reaches
					// ValidateProperty when it differs from the current value.
					ValidateProperty("ValorTotalNf", value);
					this.RaiseDataMemberChanging("ValorTotalNf");
					this._ValorTotalNf = value;
					this.RaiseDataMemberChanged("ValorTotalNf");
				}
			}
		}
        
		#endregion
		
		#region ValorTotalProduto

		/// <summary>
		/// Gets or sets the valor total produto.
		/// </summary>
		/// <value>The value of valor total produto.</value>
		[FunctionalPoint(dataFormatString: "N2", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: false, orderBySequence: "", parentPropertyTranslatedExpression: "0", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: "0", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 2, precision: 15, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: false, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
		[DataMember(Name = "ValorTotalProduto", EmitDefaultValue = true, IsRequired = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "0")]
		[Display(GroupName = "", Name = "(+)Valor Total dos Produtos", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
		public decimal ValorTotalProduto
		{
			get
			{
				// Returns the stored decimal; unlike ValorTotalNf this property cannot be null,
				// and its DataMember marks it as required.
				return this._ValorTotalProduto;
			}
			set
			{
				// Decimal equality ignores scale. If 1.0 is stored and 1.00 is assigned, the
				// values are equal, no event fires and the stored value keeps its original scale
				// of 1.0.
				if (this._ValorTotalProduto != value)
				{
					// Validation is only reached when the numeric value really changes, per the
					// comparison above.
					ValidateProperty("ValorTotalProduto", value);
					this.RaiseDataMemberChanging("ValorTotalProduto");
					this._ValorTotalProduto = value;
					this.RaiseDataMemberChanged("ValorTotalProduto");
				}
			}
		}
        
		#endregion
		
		#region LxTipoNotaCredito

		/// <summary>
		/// Gets or sets the lx tipo nota credito.
		/// </summary>
		/// <value>The value of lx tipo nota credito.</value>
		[FunctionalPoint(dataFormatString: "", connectedField: "", ignoreInSubscription: false, isEditable: true, orderBySequence: "", parentPropertyTranslatedExpression: "LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 0, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "LX_TIPO_NOTA_CREDITO", isNull: true, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
		[DataMember(Name = "LxTipoNotaCredito", EmitDefaultValue = true, IsRequired = false)]
		[XmlAttribute]
		[EditableAttribute(true)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_TIPO_NOTA_CREDITO")]
		[Display(GroupName = "", Name = "Tipo de Nota de Crédito", Order = 30, Description = "", AutoGenerateField = true, ResourceType = null)]
		public System.Nullable<short> LxTipoNotaCredito
		{
			get
			{
				// Returns the nullable credit-note code as stored; its text description is not
				// resolved by this property.
				return this._LxTipoNotaCredito;
			}
			set
			{
				// The extra parentheses do not change the test. This is a lifted comparison on
				// short?, so null to null is no change, while null to a code, or one code to
				// another, goes through validation and notification.
				if ((this._LxTipoNotaCredito != value))
				{
					// The new code is validated before listeners hear of it; an exception here
					// stops both events.
					ValidateProperty("LxTipoNotaCredito", value);
					this.RaiseDataMemberChanging("LxTipoNotaCredito");
					this._LxTipoNotaCredito = value;
					this.RaiseDataMemberChanged("LxTipoNotaCredito");
				}
			}
		}
        
		#endregion
		#endregion
        
		#endregion
		
		#region Métodos

		#region CreateMetaDataMaps
		
		/// <summary>
		/// Método para associar o mapeamento do contexto Edm.
		/// </summary>
		/// <returns>Lista de valores EdmEntityMetaData</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Declared before the lookup so that either branch below can assign it before the
			// property maps are added.
			EdmEntityMetaData edmEntityMetaData;
			// Starts from the base class's list, so mappings registered by base types are kept and
			// this method only appends to them.
			var result = base.CreateMetaDataMaps();

			// Looks for an entry already registered for the rateio entity set; if several entries
			// share that name, only the first receives the maps below.
			edmEntityMetaData = result.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO").FirstOrDefault();
			
			// When the base list has no entry for this set, one is created so the property maps
			// always have a target.
			if (edmEntityMetaData == null)
			{
				// The new entry uses CheckExistence = false and the BM entity type for
				// LNF_NOTA_FISCAL_ITEM_RATEIO, and its set name matches the one searched for
				// above.
				edmEntityMetaData = new Data.EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ITEM_RATEIO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO" };
				// It is added to result before the maps are filled, so the maps added next land in
				// the list that is returned.
				result.Add(edmEntityMetaData);
			}
			
			// Each map links a property name (Source) to a column (Target); these first three are
			// plain, updatable data columns with no key or foreign-key flag.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.DATA_COMPETENCIA", Source = "DataCompetencia", Target = @"DATA_COMPETENCIA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_RATEIO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.VALOR_RATEIO_ITEM", Source = "ValorRateioItem", Target = @"VALOR_RATEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_RATEIO" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.PERCENTUAL_RATEIO_ITEM", Source = "PercentualRateioItem", Target = @"PERCENTUAL_RATEIO_ITEM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_RATEIO" });
			// Foreign-key maps carry the referenced entity set and relation (here TBC_FILIAL) in
			// QualifiedEntitySetName and RelationPropertyName, while plain columns carry the
			// rateio set itself.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = @"ID_FILIAL_PFJ", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName="TBC_FILIAL" });
			// Of the eight maps, this is the only one with IsKey = true;
			// ID_NOTA_FISCAL_ITEM_RATEIO is the row's key.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.ID_NOTA_FISCAL_ITEM_RATEIO", Source = "IdNotaFiscalItemRateio", Target = @"ID_NOTA_FISCAL_ITEM_RATEIO", TargetKeyName = @"", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_RATEIO", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_RATEIO" });
			// Foreign key to FIN_CONTA; with the maps for filial, centro de resultado and item de
			// entrada, it makes four IsFK entries in total.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.FIN_CONTA.ID_CONTA_FINANCEIRA", Source = "IdContaFinanceira", Target = @"ID_CONTA_FINANCEIRA", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.FIN_CONTA", RelationPropertyName="FIN_CONTA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO", Source = "IdCentroResultado", Target = @"ID_CENTRO_RESULTADO", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.CTB_CENTRO_RESULTADO", RelationPropertyName="CTB_CENTRO_RESULTADO" });
			// Links the rateio row to its invoice item; the EdmKey paths on the read-only
			// properties above follow this relation upward.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = @"LNF_NOTA_FISCAL_ITEM_RATEIO.LNF_NOTA_FISCAL_ITEM_ENTRADA.ID_NOTA_FISCAL_ITEM_ENTRADA", Source = "IdNotaFiscalItemEntrada", Target = @"ID_NOTA_FISCAL_ITEM_ENTRADA", TargetKeyName = @"", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ITEM_ENTRADA", RelationPropertyName="LNF_NOTA_FISCAL_ITEM_ENTRADA" });
			// Returns the same list it received from the base, now including the rateio entry and
			// its eight maps.
			return result;
		}
        
		#endregion    
		#region GetLxFinalidadeEmissaoNfValues
		
		/// <summary>
		/// Carrega os valores do tipo de domínio.
		/// </summary>
        public Dictionary<string, string> GetLxFinalidadeEmissaoNfValues()
        {
			// Gives the code-to-description dictionary of the LX_FINALIDADE_EMISSAO_NF domain;
			// LxFinalidadeEmissaoNfName looks up the code's text form in it.
			return LX_FINALIDADE_EMISSAO_NF.GetValues();
        }
        
		#endregion
		#region LxFinalidadeEmissaoNf_Name
		
		/// <summary>
		/// Gets or sets the finalidade emissao nf name.
		/// </summary>
		/// <value>The finalidade emissao nf name.</value>
		[DataMember(Name = "LxFinalidadeEmissaoNfName", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
		[EditableAttribute(false)]
		[Display(GroupName = "", Name = "Finalidade de Emissão", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint(dataFormatString: "", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: true, orderBySequence: "", parentPropertyTranslatedExpression: "", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: "1", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 0, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: false, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxFinalidadeEmissaoNfName 
        {
            get
            {
				// A null code clears the cached name to an empty string instead of leaving an
				// earlier description in place.
				if (ObjectExtension.IsNull(this.LxFinalidadeEmissaoNf))
				{
					this._lxFinalidadeEmissaoNfName = string.Empty;
				}
				else
				{
					// The code is turned into text with ToString, so it must match a dictionary
					// key exactly to find a description.
					string value = this.LxFinalidadeEmissaoNf.ToString();
					Dictionary<string, string> valores = this.GetLxFinalidadeEmissaoNfValues();
                    // ContainsKey guards the indexer, so a code with no entry yields an empty
                    // string rather than a KeyNotFoundException.
                    var descr = valores.ContainsKey(value) ? valores[value] : string.Empty;
					// Writes the cache only when the text differs; either way the field ends up
					// equal to descr.
					if (descr != this._lxFinalidadeEmissaoNfName) this._lxFinalidadeEmissaoNfName = descr;
				}
				// Both branches overwrite the field before this return, so the getter always
				// returns the freshly derived text.
				return this._lxFinalidadeEmissaoNfName;
            }
            set
            {
                // The stored value raises no notification, and the next read replaces it with the
                // text derived from LxFinalidadeEmissaoNf.
                this._lxFinalidadeEmissaoNfName = value;
            }
       }
        
		#endregion
		#region GetLxIndicadorFormaPgtoValues
		
		/// <summary>
		/// Carrega os valores do tipo de domínio.
		/// </summary>
        public Dictionary<string, string> GetLxIndicadorFormaPgtoValues()
        {
			// Gives the LX_INDICADOR_FORMA_PGTO dictionary that LxIndicadorFormaPgtoName uses to
			// translate the payment-form code.
			return LX_INDICADOR_FORMA_PGTO.GetValues();
        }
        
		#endregion
		#region LxIndicadorFormaPgto_Name
		
		/// <summary>
		/// Gets or sets the indicador forma pgto name.
		/// </summary>
		/// <value>The indicador forma pgto name.</value>
		[DataMember(Name = "LxIndicadorFormaPgtoName", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
		[EditableAttribute(false)]
		[Display(GroupName = "", Name = "", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint(dataFormatString: "", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: true, orderBySequence: "", parentPropertyTranslatedExpression: "", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: "1", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 0, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: false, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorFormaPgtoName 
        {
            get
            {
				// When the payment-form code is null, the name becomes empty and no dictionary is
				// loaded.
				if (ObjectExtension.IsNull(this.LxIndicadorFormaPgto))
				{
					this._lxIndicadorFormaPgtoName = string.Empty;
				}
				else
				{
					// The dictionary key is the code's ToString text; for a numeric code 1 the
					// lookup key is "1".
					string value = this.LxIndicadorFormaPgto.ToString();
					Dictionary<string, string> valores = this.GetLxIndicadorFormaPgtoValues();
                    // An unknown code gives an empty name instead of an exception.
                    var descr = valores.ContainsKey(value) ? valores[value] : string.Empty;
					if (descr != this._lxIndicadorFormaPgtoName) this._lxIndicadorFormaPgtoName = descr;
				}
				// The field was just recomputed from LxIndicadorFormaPgto, so this returns the
				// current translation.
				return this._lxIndicadorFormaPgtoName;
            }
            set
            {
                // This assignment holds only until the next read, which rebuilds the name from the
                // code; it raises no change event.
                this._lxIndicadorFormaPgtoName = value;
            }
       }
        
		#endregion
		#region GetLxIndicadorPresencaValues
		
		/// <summary>
		/// Carrega os valores do tipo de domínio.
		/// </summary>
        public Dictionary<string, string> GetLxIndicadorPresencaValues()
        {
			// Gives the LX_INDICADOR_PRESENCA dictionary that LxIndicadorPresencaName uses to
			// translate the presence indicator.
			return LX_INDICADOR_PRESENCA.GetValues();
        }
        
		#endregion
		#region LxIndicadorPresenca_Name
		
		/// <summary>
		/// Gets or sets the indicador presenca name.
		/// </summary>
		/// <value>The indicador presenca name.</value>
		[DataMember(Name = "LxIndicadorPresencaName", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
		[EditableAttribute(false)]
		[Display(GroupName = "", Name = "Indicador de Presença", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint(dataFormatString: "", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: true, orderBySequence: "", parentPropertyTranslatedExpression: "", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: "1", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 0, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: false, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxIndicadorPresencaName 
        {
            get
            {
				// A null presence indicator clears the cached name to empty.
				if (ObjectExtension.IsNull(this.LxIndicadorPresenca))
				{
					this._lxIndicadorPresencaName = string.Empty;
				}
				else
				{
					// The presence code is looked up by its ToString text; a code whose text has
					// no key gets no description.
					string value = this.LxIndicadorPresenca.ToString();
					Dictionary<string, string> valores = this.GetLxIndicadorPresencaValues();
                    // The ContainsKey guard turns a missing code into an empty string.
                    var descr = valores.ContainsKey(value) ? valores[value] : string.Empty;
					if (descr != this._lxIndicadorPresencaName) this._lxIndicadorPresencaName = descr;
				}
				// Returns the value that was recomputed in one of the two branches above.
				return this._lxIndicadorPresencaName;
            }
            set
            {
                // Stored without notification; the getter replaces it on the next read.
                this._lxIndicadorPresencaName = value;
            }
       }
        
		#endregion
		#region LxModalidadeFreteValues
		
		/// <summary>
		/// LxModalidadeFreteValues
		/// </summary>
        public Dictionary<string, string> GetLxModalidadeFreteValues()
        {
			// Gives the LX_MODALIDADE_FRETE dictionary that LxModalidadeFreteName uses to
			// translate the freight-mode code.
			return LX_MODALIDADE_FRETE.GetValues();
        }
        
		#endregion
		#region LxModalidadeFrete_Name
		
		/// <summary>
		/// Gets or sets the modalidade frete name.
		/// </summary>
		/// <value>The modalidade frete name.</value>
		[DataMember(Name = "LxModalidadeFreteName", EmitDefaultValue = true, IsRequired = false)]
        [XmlAttribute]
		[EditableAttribute(false)]
		[Display(GroupName = "", Name = "Modalidade de Frete", Order = 0, Description = "", AutoGenerateField = true, ResourceType = null)]
		[FunctionalPoint(dataFormatString: "", alwaysRetrieveDataOnClient: false, connectedField: "", ignoreInSubscription: false, isEditable: true, orderBySequence: "", parentPropertyTranslatedExpression: "", parentPropertyName: "", tableAlias: "", customMediaTable: "", aggregationFunction: "", orderByOritentation: 0, defaultValue: "", descriptionColumn: false, excludedAsFilter: true, filterDataKey: "1", isKey: false, isHyperLink: false, isMeasure: false, isAutomaticSequency: false, isSemiAutomaticSequency: false, kpiName: "", kpiRelatedAttribute: "", sequencyEntityHierarchyKey: "", sequencyPropertyName: "", scale: 0, precision: 0, extendedTranslateExpression: "", nodeAssociationColumnNames: @"", functionalPointCode: "", domainName: "", isNull: false, objectClass: 0, mask: "", maskType: "", displayMemberPathDomainExpression: "", lookupKeyDomainExpression: "", useFixedSizeForColumn: true, userScopeDomainExpression: "")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxModalidadeFreteName 
        {
            get
            {
				// A null freight mode gives an empty name, so bindings never receive null from
				// this getter.
				if (ObjectExtension.IsNull(this.LxModalidadeFrete))
				{
					this._lxModalidadeFreteName = string.Empty;
				}
				else
				{
					// Text form of the freight code, used as the dictionary key; it must match
					// exactly.
					string value = this.LxModalidadeFrete.ToString();
					Dictionary<string, string> valores = this.GetLxModalidadeFreteValues();
                    // Missing keys map to an empty string rather than throwing.
                    var descr = valores.ContainsKey(value) ? valores[value] : string.Empty;
					if (descr != this._lxModalidadeFreteName) this._lxModalidadeFreteName = descr;
				}
				// The returned name always reflects the current LxModalidadeFrete, whatever the
				// setter last stored.
				return this._lxModalidadeFreteName;
            }
            set
            {
                // Direct store with no validation or events; the next get overwrites it.
                this._lxModalidadeFreteName = value;
            }
       }
        
		#endregion
		#region LxOrigemNfValues
		
		/// <summary>
		/// LxOrigemNfValues
		/// </summary>
        public Dictionary<string, string> GetLxOrigemNfValues()
        {
			// Gives the code-to-description dictionary of the LX_ORIGEM_NF domain, in the same
			// shape as the other Get*Values methods.
			return LX_ORIGEM_NF.GetValues();
        }
        
        #endregion
        
		#endregion
    }
}
