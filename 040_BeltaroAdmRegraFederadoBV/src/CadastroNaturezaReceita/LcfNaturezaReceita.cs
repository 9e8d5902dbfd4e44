/*
 * Holds one LCF_NATUREZA_RECEITA row for a publication view, together with the code, description
 * and id taken from the LCF_IMPOSTO, LCF_IMPOSTO_CST and LCF_IMPOSTO_MODALIDADE_BASE rows it links
 * to. Twelve of the thirteen property setters follow the same sequence: return if the value is
 * unchanged, otherwise call ValidateProperty, raise the changing notice, store the field and raise
 * the changed notice. TemporaryIdNaturezaReceita works differently: its getter lazily copies
 * IdNaturezaReceita, and its setter neither validates nor notifies. CreateMetaDataMaps adds to the
 * base class's list an entry for this entity set and maps six properties to EDM columns: the key,
 * two own columns and three foreign-key ids. The looked-up codes and descriptions get no map
 * there.
 */
namespace Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita
{   
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.Data;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Business view LcfNaturezaReceita</summary>
    [Export(typeof(object))]
	
	[ExportMetadata("ImplementationName", "Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita.LcfNaturezaReceita")]
	
	[Serializable()]
	[DataContract(IsReference=false, Name="LcfNaturezaReceita")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfNaturezaReceita];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNaturezaReceita];ReadOnly[false];Entities[LCF_NATUREZA_RECEITA:IdNaturezaReceita];SubQueryInfo[];EdmEntityName[LCF_NATUREZA_RECEITA];EntityRelations[LCF_IMPOSTO_CST(LCF_IMPOSTO_CST)#LCF_IMPOSTO(LCF_IMPOSTO)#LCF_IMPOSTO1(LCF_IMPOSTO)#GEO_PAIS(GEO_PAIS)#LCF_IMPOSTO_MODALIDADE_BASE(LCF_IMPOSTO_MODALIDADE_BASE)];EdmParentEntityName[];IsIQueryable[true]")]
	public class LcfNaturezaReceita : Beltaro.Data.Entity
	{
		#region Atributos

		/// <summary>
		/// Backing store for CodImposto. The attributes on CodImposto, DescImposto and IdImposto
		/// all name the LookUpLcfImposto lookup, but of those three only IdImposto is mapped to a
		/// column in CreateMetaDataMaps.
		/// </summary>
		private string _CodImposto;
		
		/// <summary>
		/// Backing store for CodModalidadeBase. It shares the LookUpLcfImpostoModalidadeBase lookup
		/// with DescModalidadeBase and IdImpostoModalidadeBase, and only the id of that group gets
		/// a property map.
		/// </summary>
		private string _CodModalidadeBase;
		
		/// <summary>
		/// Backing store for the entity's own code column COD_NATUREZA_RECEITA. It has no lookup
		/// and is mapped directly in CreateMetaDataMaps.
		/// </summary>
		private string _CodNaturezaReceita;
		
		/// <summary>
		/// Backing store for CodSituacaoTributaria. It is one of three properties whose attributes
		/// name LookUpLcfImpostoCst, together with DescSituacaoTributaria and IdImpostoCst.
		/// </summary>
		private string _CodSituacaoTributaria;
		
		private string _DescImposto;
		
		private string _DescModalidadeBase;
		
		/// <summary>
		/// Backing store for the entity's own description column DESC_NATUREZA_RECEITA, which its
		/// attribute limits to 250 characters.
		/// </summary>
		private string _DescNaturezaReceita;
		
		/// <summary>
		/// Backing store for DescSituacaoTributaria. Its property has no BeltaroStringLength
		/// attribute and declares precision 0, unlike the other strings.
		/// </summary>
		private string _DescSituacaoTributaria;
		
		/// <summary>
		/// Foreign-key ids are held as short, so they range from -32768 to 32767, whatever digit
		/// count their attributes declare.
		/// </summary>
		private short _IdImposto;
		
		private short _IdImpostoCst;
		
		private short _IdImpostoModalidadeBase;
		
		/// <summary>
		/// Primary key of the row. It is marked [Key] and listed as the class's PrimaryKeys, and
		/// the temporary key falls back to it.
		/// </summary>
		private int _IdNaturezaReceita;
		
		/// <summary>
		/// Filled lazily from _IdNaturezaReceita by the TemporaryIdNaturezaReceita getter. It is
		/// also written directly by that property's setter.
		/// </summary>
		private int _TemporaryIdNaturezaReceita;
		

		#endregion

        #region Métodos

        /// <summary>Retorna a lista de entidades EDM relacionadas com a classe.</summary>
        public virtual List<object> GetFlatEntities()
        {
            // The class has no child entity collections, so the flattened list is this instance
            // alone. Each call builds a new list, so a caller adding to it does not affect later
            // calls.
            List<object> result = new List<object>() { this };
            return result;
        }

        /// <summary>
        /// Virtual and has no body. This class holds no detail collections that would need
        /// resetting.
        /// </summary>
        public virtual void ResetDetails()
        {
         
        }

        #endregion

		#region Propriedades

		/// <summary>
		/// Cód. do Imposto (string:5)
		/// </summary>
		[DataMember(IsRequired=true, Name="CodImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. do Imposto", Description="", Order=4, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]

		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Cód. do Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Cód. do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO.COD_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodImposto#false##5:0##Cód. do Imposto#0#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO.COD_IMPOSTO")]
		public string CodImposto
		{
		    get { return this._CodImposto; }
			set
			{
			    // String != compares contents, so an equal string, or null over null, returns
			    // without validating or notifying. For example, "ABC" over "ABC" does nothing,
			    // while "" over null runs the full sequence.
			    if (this._CodImposto != value) 
			    {
			        // Validation runs before any notice or store. If ValidateProperty throws, the
			        // field keeps its old value and neither notice is raised.
			        this.ValidateProperty("CodImposto", value);
                    // The changing notice fires while _CodImposto still holds the old value, so
                    // listeners can still read it before it is replaced.
                    this.RaiseDataMemberChanging("CodImposto");
			        this._CodImposto = value;
                    // The changed notice comes only after the store, so a listener that reads
                    // CodImposto sees the new value.
                    this.RaiseDataMemberChanged("CodImposto");
			    }
			}
		}
		
		/// <summary>
		/// Cód. Modalidade da Base de Cálculo (string:5)
		/// </summary>
		[DataMember(IsRequired=true, Name="CodModalidadeBase", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. Modalidade da Base de Cálculo", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]

		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Cód. Modalidade da Base de Cálculo)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Cód. Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id Imposto Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodModalidadeBase#false##5:0##Cód. Modalidade da Base de Cálculo#0#true##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE")]
		public string CodModalidadeBase
		{
		    get { return this._CodModalidadeBase; }
			set
			{
			    // Same guard as the other string setters: a repeated assignment of the same
			    // modalidade code does not trigger validation or change notices.
			    if (this._CodModalidadeBase != value) 
			    {
			        // The property name is passed as a literal. If the property is renamed, this
			        // string and the two notice names must be changed with it, because nothing
			        // ties them together.
			        this.ValidateProperty("CodModalidadeBase", value);
                    this.RaiseDataMemberChanging("CodModalidadeBase");
			        this._CodModalidadeBase = value;
                    this.RaiseDataMemberChanged("CodModalidadeBase");
			    }
			}
		}
		
		/// <summary>
		/// Cód. Natureza da Receita (string:5)
		/// </summary>
		[DataMember(IsRequired=true, Name="CodNaturezaReceita", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. Natureza da Receita", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]

		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA")]
		public string CodNaturezaReceita
		{
		    get { return this._CodNaturezaReceita; }
			set
			{
			    // CodNaturezaReceita is one of the two own columns mapped in CreateMetaDataMaps,
			    // so the value stored here reaches COD_NATUREZA_RECEITA through the map that names
			    // it as Source.
			    if (this._CodNaturezaReceita != value) 
			    {
			        // Validation sees the incoming value, not the stored one, since the field is
			        // assigned only after this call returns.
			        this.ValidateProperty("CodNaturezaReceita", value);
                    this.RaiseDataMemberChanging("CodNaturezaReceita");
			        this._CodNaturezaReceita = value;
                    this.RaiseDataMemberChanged("CodNaturezaReceita");
			    }
			}
		}
		
		/// <summary>
		/// Cód. da Situação Tributária (string:5)
		/// </summary>
		[DataMember(IsRequired=true, Name="CodSituacaoTributaria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Cód. da Situação Tributária", Description="", Order=1, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(5)]

		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Cód. da Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Cód. da Situação Tributária\", \"DescSituacaoTributaria\" : \"Situação Tributária\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#CodSituacaoTributaria#false##5:0##Cód. da Situação Tributária#0#true##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA")]
		public string CodSituacaoTributaria
		{
		    get { return this._CodSituacaoTributaria; }
			set
			{
			    // As with CodSituacaoTributaria's sibling fields, this property has no property
			    // map of its own. It changes the entity's state and raises notices, but
			    // CreateMetaDataMaps gives it no column.
			    if (this._CodSituacaoTributaria != value) 
			    {
			        this.ValidateProperty("CodSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("CodSituacaoTributaria");
			        this._CodSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("CodSituacaoTributaria");
			    }
			}
		}
		
		/// <summary>
		/// Imposto (string:25)
		/// </summary>
		[DataMember(IsRequired=true, Name="DescImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(25)]

		[FunctionalPoint("Precision[25:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Cód. do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO.DESC_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescImposto#false##25:0##Imposto#1#true##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO.DESC_IMPOSTO")]
		public string DescImposto
		{
		    get { return this._DescImposto; }
			set
			{
			    // DescImposto is limited to 25 characters by its attribute. The equality guard
			    // still lets a value of any length through to ValidateProperty when it differs
			    // from the stored one.
			    if (this._DescImposto != value) 
			    {
			        this.ValidateProperty("DescImposto", value);
                    this.RaiseDataMemberChanging("DescImposto");
			        this._DescImposto = value;
                    this.RaiseDataMemberChanged("DescImposto");
			    }
			}
		}
		
		/// <summary>
		/// Modalidade da Base de Cálculo (string:60)
		/// </summary>
		[DataMember(IsRequired=true, Name="DescModalidadeBase", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Modalidade da Base de Cálculo", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(60)]

		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Modalidade da Base de Cálculo)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Cód. Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id Imposto Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescModalidadeBase#false##60:0##Modalidade da Base de Cálculo#1#true##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE")]
		public string DescModalidadeBase
		{
		    get { return this._DescModalidadeBase; }
			set
			{
			    // DescModalidadeBase allows up to 60 characters per its attribute. Only a
			    // differing value reaches validation and notification.
			    if (this._DescModalidadeBase != value) 
			    {
			        this.ValidateProperty("DescModalidadeBase", value);
                    this.RaiseDataMemberChanging("DescModalidadeBase");
			        this._DescModalidadeBase = value;
                    this.RaiseDataMemberChanged("DescModalidadeBase");
			    }
			}
		}
		
		/// <summary>
		/// Natureza da Receita (string:250)
		/// </summary>
		[DataMember(IsRequired=true, Name="DescNaturezaReceita", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Natureza da Receita", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[BeltaroStringLength(250)]

		[FunctionalPoint("Precision[250:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA")]
		public string DescNaturezaReceita
		{
		    get { return this._DescNaturezaReceita; }
			set
			{
			    // Mapped to DESC_NATUREZA_RECEITA. The guard means clearing it to null from null
			    // is a no-op, but setting null over any text runs the full sequence.
			    if (this._DescNaturezaReceita != value) 
			    {
			        this.ValidateProperty("DescNaturezaReceita", value);
                    this.RaiseDataMemberChanging("DescNaturezaReceita");
			        this._DescNaturezaReceita = value;
                    this.RaiseDataMemberChanged("DescNaturezaReceita");
			    }
			}
		}
		
		/// <summary>
		/// Situação Tributária (string:0)
		/// </summary>
		[DataMember(IsRequired=true, Name="DescSituacaoTributaria", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Situação Tributária", Description="", Order=2, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Situação Tributária)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Cód. da Situação Tributária\", \"DescSituacaoTributaria\" : \"Situação Tributária\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "System.String#DescSituacaoTributaria#false##0:0##Situação Tributária#1#true##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA")]
		public string DescSituacaoTributaria
		{
		    get { return this._DescSituacaoTributaria; }
			set
			{
			    // The same changed-value guard applies here even though this string carries no
			    // length attribute.
			    if (this._DescSituacaoTributaria != value) 
			    {
			        this.ValidateProperty("DescSituacaoTributaria", value);
                    this.RaiseDataMemberChanging("DescSituacaoTributaria");
			        this._DescSituacaoTributaria = value;
                    this.RaiseDataMemberChanged("DescSituacaoTributaria");
			    }
			}
		}
		
		/// <summary>
		/// Id Imposto (short:6)
		/// </summary>
		[DataMember(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto", Description="", Order=7, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Id Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Cód. do Imposto\", \"DescImposto\" : \"Imposto\", \"IdImposto\" : \"Id Imposto\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int16#IdImposto#true##6:0##Id Imposto#2#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO.ID_IMPOSTO")]
		public short IdImposto
		{
		    get { return this._IdImposto; }
			set
			{
			    // Value comparison on short. Assigning the current id, including 0 over the
			    // default 0 of a new instance, returns without validation or notices.
			    if (this._IdImposto != value) 			    
			    {
			        // IdImposto is mapped with IsFK true to ID_IMPOSTO, so this validation is the
			        // last check before the value becomes the foreign-key source.
			        this.ValidateProperty("IdImposto", value);
                    this.RaiseDataMemberChanging("IdImposto");
			        this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
			    }
			}
		}
		
		/// <summary>
		/// Id Imposto Cst (short:6)
		/// </summary>
		[DataMember(IsRequired=true, Name="IdImpostoCst", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto Cst", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Id Imposto Cst)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Cód. da Situação Tributária\", \"DescSituacaoTributaria\" : \"Situação Tributária\", \"IdImpostoCst\" : \"Id Imposto Cst\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int16#IdImpostoCst#true##6:0##Id Imposto Cst#2#false##::LookUpLcfImpostoCst##false#false#LCF_IMPOSTO_CST#LCF_IMPOSTO_CST#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
		public short IdImpostoCst
		{
		    get { return this._IdImpostoCst; }
			set
			{
			    // Guards the foreign key to LCF_IMPOSTO_CST. For example, setting 5 when the field
			    // already holds 5 raises nothing.
			    if (this._IdImpostoCst != value) 			    
			    {
			        // Validate first, then the changing notice, store and changed notice, in the
			        // same order as every other mapped property.
			        this.ValidateProperty("IdImpostoCst", value);
                    this.RaiseDataMemberChanging("IdImpostoCst");
			        this._IdImpostoCst = value;
                    this.RaiseDataMemberChanged("IdImpostoCst");
			    }
			}
		}
		
		/// <summary>
		/// Id Imposto Modalidade Base (short:6)
		/// </summary>
		[DataMember(IsRequired=true, Name="IdImpostoModalidadeBase", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Imposto Modalidade Base", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Id Imposto Modalidade Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Cód. Modalidade da Base de Cálculo\", \"DescModalidadeBase\" : \"Modalidade da Base de Cálculo\", \"IdImpostoModalidadeBase\" : \"Id Imposto Modalidade Base\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false}];FilterDataKey[LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "Int16#IdImpostoModalidadeBase#true##6:0##Id Imposto Modalidade Base#2#false##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita#IQueryable###true#false", EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE")]
		public short IdImpostoModalidadeBase
		{
		    get { return this._IdImpostoModalidadeBase; }
			set
			{
			    // Guards the foreign key to LCF_IMPOSTO_MODALIDADE_BASE. Only a different short
			    // value proceeds.
			    if (this._IdImpostoModalidadeBase != value) 			    
			    {
			        // A validation exception here leaves _IdImpostoModalidadeBase unchanged and
			        // suppresses both notices.
			        this.ValidateProperty("IdImpostoModalidadeBase", value);
                    this.RaiseDataMemberChanging("IdImpostoModalidadeBase");
			        this._IdImpostoModalidadeBase = value;
                    this.RaiseDataMemberChanged("IdImpostoModalidadeBase");
			    }
			}
		}
		
		/// <summary>
		/// Id Natureza Receita (int:12)
		/// </summary>
		[DataMember(IsRequired=true, Name="IdNaturezaReceita", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name="Id Natureza Receita", Description="", Order=3, AutoGenerateField=true, GroupName="")]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion=false, LookUpInfo = "", EdmKey = "LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA")]
		public int IdNaturezaReceita
		{
		    get { return this._IdNaturezaReceita; }
			set
			{
			    // Changing the key after TemporaryIdNaturezaReceita has been read does not update
			    // the temporary value, unless its IsNullOrEmpty check still treats that value as
			    // empty.
			    if (this._IdNaturezaReceita != value) 			    
			    {
			        // The key property runs the same validation step as the others, even though
			        // its attributes mark it as an automatic sequence.
			        this.ValidateProperty("IdNaturezaReceita", value);
                    this.RaiseDataMemberChanging("IdNaturezaReceita");
			        this._IdNaturezaReceita = value;
                    this.RaiseDataMemberChanged("IdNaturezaReceita");
			    }
			}
		}
		
		/// <summary>
		/// Id Natureza Receita (Tmp) (int:0)
		/// </summary>
		[DataMember(Name="TemporaryIdNaturezaReceita", EmitDefaultValue=true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Id Natureza Receita (Tmp)", Description = "Temporary Key", Order = 3, AutoGenerateField=false, GroupName = "")]
		public int TemporaryIdNaturezaReceita
		{
		    get
		    {
		        // Lazy fallback. When the IsNullOrEmpty check treats the stored temporary value as
		        // empty, the current key is copied in and kept. For example, with
		        // _IdNaturezaReceita 42, the first read stores and returns 42. If
		        // IdNaturezaReceita later becomes 50, reads still return 42 as long as the check
		        // does not treat 42 as empty.
		        if (_TemporaryIdNaturezaReceita.IsNullOrEmpty())
		            _TemporaryIdNaturezaReceita = _IdNaturezaReceita;

				// This returns the field after the possible copy, so a read can change state even
				// though it is a getter.
				return this._TemporaryIdNaturezaReceita; 
		    }
			// Unlike the other setters, this one calls neither ValidateProperty nor the change
			// notices. Listeners are therefore not told when the temporary key is assigned.
			set
			{
			    // The inequality test only skips a redundant write. Assigning the same number and
			    // assigning a new one have the same outward effect.
			    if (this._TemporaryIdNaturezaReceita != value) 
			        this._TemporaryIdNaturezaReceita = value;
			}
		}
		
		#endregion

        #region Métodos

        /// <summary>Cria mapeamento de metadados das propriedades</summary>
        /// <returns>Lista contendo o mapeamento de metadados das propriedades</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is taken first, so entries the base class produces are kept and this
            // method only appends to them.
            var item = base.CreateMetaDataMaps();
            // Looks up the entry by exact set name. FirstOrDefault gives null when none matches
            // and the first entry when several match.
            var metaData = item.Where(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_NATUREZA_RECEITA").FirstOrDefault();
            
            // The entry is created only when the base list lacks it. Without this step the
            // property maps below would have no owner.
            if (metaData == null)
            {
                // CheckExistence is set to false, and the EDM type is the LCF_NATUREZA_RECEITA
                // model class.
                metaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Federado.BM.LCF_NATUREZA_RECEITA), QualifiedEntitySetName = "BeltaroFederado.LCF_NATUREZA_RECEITA" };
                // The new entry is added before the maps are filled. Because later Adds go into
                // the same object held by the list, the returned list carries them.
                item.Add(metaData);
            }

	        // Only the key map sets IsKey true. Source is the property name on this class, and
	        // Target is the column in LCF_NATUREZA_RECEITA.
	        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA", Source = "IdNaturezaReceita", Target = "ID_NATUREZA_RECEITA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NATUREZA_RECEITA", RelationPropertyName = "LCF_NATUREZA_RECEITA" });
	        
	        // This and the next map are the entity's own non-key columns, so both use IsFK false
	        // and this entity set's name.
	        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA", Source = "CodNaturezaReceita", Target = "COD_NATUREZA_RECEITA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NATUREZA_RECEITA", RelationPropertyName = "LCF_NATUREZA_RECEITA" });
	        
	        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA", Source = "DescNaturezaReceita", Target = "DESC_NATUREZA_RECEITA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_NATUREZA_RECEITA", RelationPropertyName = "LCF_NATUREZA_RECEITA" });
	        
	        // Foreign-key map for IdImposto. It sits in this entity's entry but names
	        // BeltaroFederado.LCF_IMPOSTO as its set and LCF_IMPOSTO as the relation.
	        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO.ID_IMPOSTO", Source = "IdImposto", Target = "ID_IMPOSTO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO", RelationPropertyName = "LCF_IMPOSTO" });
	        
	        // Foreign-key map for IdImpostoCst, pointing at the LCF_IMPOSTO_CST set and relation.
	        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST", Source = "IdImpostoCst", Target = "ID_IMPOSTO_CST", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_CST", RelationPropertyName = "LCF_IMPOSTO_CST" });
	        
	        // The last of the six maps. The lookup codes and descriptions (CodImposto,
	        // DescModalidadeBase and so on) get no map here.
	        metaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_NATUREZA_RECEITA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE", Source = "IdImpostoModalidadeBase", Target = "ID_IMPOSTO_MODALIDADE_BASE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_MODALIDADE_BASE", RelationPropertyName = "LCF_IMPOSTO_MODALIDADE_BASE" });

            // Returns the list obtained from the base method, now holding this entity's entry with
            // its six added property maps.
            return item;
        }

        #endregion
    }
}
