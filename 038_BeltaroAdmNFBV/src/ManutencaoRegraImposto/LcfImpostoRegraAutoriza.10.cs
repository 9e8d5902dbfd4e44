/*
 * Holds part of a tax-rule authorization entity: data-bound properties, a temporary key, the
 * mapping of properties to database columns, a display name looked up from a domain dictionary,
 * and a save hook. Each data property setter follows the same sequence: skip if the value is
 * unchanged, otherwise call ValidateProperty, raise RaiseDataMemberChanging, write the field, then
 * raise RaiseDataMemberChanged. CreateMetaDataMaps extends the list built by the base Entity so
 * the data layer can translate property names into column names, including the key and one foreign
 * key. OnSavingChanges receives the domain service and the change operation, and on insert or
 * update it writes IdUsuario through that same setter.
 */
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	
	using Beltaro.Tools;
	using Beltaro.Data;
	using System.Runtime.Serialization;
	using System.Linq;
	using System.Collections.Generic;

	
	
	/// <summary>
	/// Business class LcfImpostoRegraAutoriza.
	/// </summary>
	public partial class LcfImpostoRegraAutoriza : Entity 
	{

		#region Properties

		/// <summary>
		/// ValorAliquota.
		/// </summary>
		[DataMemberAttribute(IsRequired = true, Name = "ValorAliquota", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Valor Aliquota", Description="", Order=15, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[15:5];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Valor Aliquota)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Decimal#ValorAliquota#false##15:5##Valor Aliquota#11#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false",
		EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.VALOR_ALIQUOTA")]
		public decimal ValorAliquota {
			// The getter returns the stored decimal as it is; no rounding to the declared 15:5
			// precision is done here.
			get
			{
			    return this._ValorAliquota;  
			}
			set
			{
			    // Because of this comparison, assigning the current value again runs no validation
			    // and raises no events, so bound views see no spurious change.
			    if ((this._ValorAliquota != value)) 
			    {
				    // Validation runs before any event and before assignment, so the old value is
				    // still stored while ValidateProperty checks the new one.
				    this.ValidateProperty("ValorAliquota", value);
				    // Changing is raised while the old value is still stored, and Changed only
				    // after the field is written; swapping these steps would let listeners read
				    // the wrong value at each notification.
				    this.RaiseDataMemberChanging("ValorAliquota");
				    this._ValorAliquota = value;
				    this.RaiseDataMemberChanged("ValorAliquota");
			    } 
			}
		}

		/// <summary>
		/// VigenciaAte.
		/// </summary>
		[DataMemberAttribute(Name = "VigenciaAte", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Vigencia Ate", Description="", Order=16, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Vigencia Ate)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.VIGENCIA_ATE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.DateTime>#VigenciaAte#false##10:0##Vigencia Ate#12#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false",
		EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.VIGENCIA_ATE")]
		public Nullable<System.DateTime> VigenciaAte {
			// Returns null when no end date is stored; the getter supplies no default date.
			get
			{
			    return this._VigenciaAte;  
			}
			set
			{
			    // The lifted != on Nullable<DateTime> treats two nulls as equal and a null against
			    // a date as different, so clearing a stored date still raises both events.
			    if ((this._VigenciaAte != value)) 
			    {
				    this.ValidateProperty("VigenciaAte", value);
				    this.RaiseDataMemberChanging("VigenciaAte");
				    this._VigenciaAte = value;
				    this.RaiseDataMemberChanged("VigenciaAte");
			    } 
			}
		}

		/// <summary>
		/// VigenciaDe.
		/// </summary>
		[DataMemberAttribute(Name = "VigenciaDe", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Vigencia De", Description="", Order=17, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Vigencia De)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.VIGENCIA_DE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.DateTime>#VigenciaDe#false##10:0##Vigencia De#13#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false",
		EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.VIGENCIA_DE")]
		public Nullable<System.DateTime> VigenciaDe {
			get
			{
			    return this._VigenciaDe;  
			}
			set
			{
			    // Uses the same lifted comparison as VigenciaAte; nothing in this setter checks
			    // that VigenciaDe falls before VigenciaAte.
			    if ((this._VigenciaDe != value)) 
			    {
				    this.ValidateProperty("VigenciaDe", value);
				    this.RaiseDataMemberChanging("VigenciaDe");
				    this._VigenciaDe = value;
				    this.RaiseDataMemberChanged("VigenciaDe");
			    } 
			}
		}

		/// <summary>
		/// IdBeltaroLocal.
		/// </summary>
		[DataMemberAttribute(Name = "IdBeltaroLocal", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Beltaro Local", Description="", Order=5, AutoGenerateField=false, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL")]
		public Nullable<int> IdBeltaroLocal {
			get
			{
			    return this._IdBeltaroLocal;  
			}
			set
			{
			    // With Nullable<int>, going from null to 0 counts as a change and goes through
			    // validation and both events.
			    if ((this._IdBeltaroLocal != value)) 
			    {
				    this.ValidateProperty("IdBeltaroLocal", value);
				    this.RaiseDataMemberChanging("IdBeltaroLocal");
				    this._IdBeltaroLocal = value;
				    this.RaiseDataMemberChanged("IdBeltaroLocal");
			    } 
			}
		}

		/// <summary>
		/// DescImpostoRegra.
		/// </summary>
		[DataMemberAttribute(Name = "DescImpostoRegra", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Imposto Regra", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.DESC_IMPOSTO_REGRA")]
		public string DescImpostoRegra {
			get
			{
			    return this._DescImpostoRegra;  
			}
			set
			{
			    // String != compares by value, so null and an empty string count as different, as
			    // do values that differ only in case.
			    if ((this._DescImpostoRegra != value)) 
			    {
				    // The setter does not trim or shorten the text, so any length rule declared in
				    // the attributes can only take effect through ValidateProperty.
				    this.ValidateProperty("DescImpostoRegra", value);
				    this.RaiseDataMemberChanging("DescImpostoRegra");
				    this._DescImpostoRegra = value;
				    this.RaiseDataMemberChanged("DescImpostoRegra");
			    } 
			}
		}

		/// <summary>
		///  Identificador do Usuário
		/// </summary>
		[DataMemberAttribute(Name = "IdUsuario", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Id Usuario", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO")]
		public Nullable<long> IdUsuario {
			get
			{
			    return this._IdUsuario;  
			}
			set
			{
			    // OnSavingChanges also writes this property on insert and update, so this path
			    // runs during saves with the current user's id.
			    if ((this._IdUsuario != value)) 
			    {
				    this.ValidateProperty("IdUsuario", value);
				    this.RaiseDataMemberChanging("IdUsuario");
				    this._IdUsuario = value;
				    this.RaiseDataMemberChanged("IdUsuario");
			    } 
			}
		}

		/// <summary>
		/// TemporaryIdLcfImpostoRegraAutoriza.
		/// </summary>
		[DataMemberAttribute(Name = "TemporaryIdLcfImpostoRegraAutoriza", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="ID (Tmp)", Description="Temporary Key", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public int TemporaryIdLcfImpostoRegraAutoriza
		{
			get
			{
			    // When the IsNullOrEmpty extension reports the temporary key as empty, it is set
			    // from _IdLcfImpostoRegraAutoriza and stored in the field. Once the cached value
			    // no longer counts as empty, later changes to the persistent id are not reflected
			    // here.
			    if(_TemporaryIdLcfImpostoRegraAutoriza.IsNullOrEmpty())
				    _TemporaryIdLcfImpostoRegraAutoriza = _IdLcfImpostoRegraAutoriza;

				// Returns the cached field, which may now hold the value copied from the
				// persistent id rather than one set through the setter.
				return _TemporaryIdLcfImpostoRegraAutoriza;
			}
			set
			{
			    // The setter writes the field directly, with no ValidateProperty call and no
			    // change events, unlike the data properties above.
			    if(_TemporaryIdLcfImpostoRegraAutoriza != value)
				    _TemporaryIdLcfImpostoRegraAutoriza = value;
			}
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Builds on the list from the base Entity rather than replacing it, so any mappings the
		/// base created are kept.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()  {  
		    // The list is taken from base and changed in place; the same instance is returned at
		    // the end.
		    System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> mapedEntities = base.CreateMetaDataMaps();
		
		    // Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA
		    var LCF_IMPOSTO_REGRA_AUTORIZAMapData = mapedEntities.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA").FirstOrDefault();
		    // The first existing entry for this entity set is reused; a new entry is created only
		    // when the base produced none.
		    if (LCF_IMPOSTO_REGRA_AUTORIZAMapData == null)
		    {
		        // The new entry is tied to the LCF_IMPOSTO_REGRA_AUTORIZA business type, with
		        // CheckExistence set to false.
		        LCF_IMPOSTO_REGRA_AUTORIZAMapData = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false , EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA), QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA" };
		        // Appending here lets the property maps below land on an entry that is already in
		        // the returned list.
		        mapedEntities.Add(LCF_IMPOSTO_REGRA_AUTORIZAMapData);
		    }
		    // Each map pairs a property name (Source) with a column (Target); its EdmKey equals
		    // the EdmKey on the matching property attribute, which is how the two are linked.
		    LCF_IMPOSTO_REGRA_AUTORIZAMapData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO", Source = "IdUsuario", Target = "ID_USUARIO", NoUpdatable = false, IsKey=false , IsFK=false , QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName="LCF_IMPOSTO_REGRA_AUTORIZA" });
		    // Only the raw LxTipoAceite code is persisted; LxTipoAceiteName has an empty EdmKey
		    // and no map, because its value is derived on read.
		    LCF_IMPOSTO_REGRA_AUTORIZAMapData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE", Source = "LxTipoAceite", Target = "LX_TIPO_ACEITE", NoUpdatable = false, IsKey=false , IsFK=false , QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName="LCF_IMPOSTO_REGRA_AUTORIZA" });
		    // This is the only map flagged IsKey; the same id is what
		    // TemporaryIdLcfImpostoRegraAutoriza falls back to.
		    LCF_IMPOSTO_REGRA_AUTORIZAMapData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA", Source = "IdLcfImpostoRegraAutoriza", Target = "ID_LCF_IMPOSTO_REGRA_AUTORIZA", TargetKeyName = "", NoUpdatable = false, IsKey=true , IsFK=false , QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName="LCF_IMPOSTO_REGRA_AUTORIZA" });
		    // The foreign key is added to this entity's entry but names LCF_IMPOSTO_REGRA as its
		    // entity set and relation, marking ID_IMPOSTO_REGRA as the link to the tax rule.
		    LCF_IMPOSTO_REGRA_AUTORIZAMapData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey=false , IsFK=true , QualifiedEntitySetName="BeltaroAdministrativo.LCF_IMPOSTO_REGRA", RelationPropertyName="LCF_IMPOSTO_REGRA" });
		
		    // The returned list contains the base mappings plus the four property maps added
		    // above.
		    return mapedEntities;
		}
		
		/// <summary>
		/// Returns the domain dictionary that maps code strings to display text; LxTipoAceiteName
		/// calls this on every read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetLxTipoAceiteValues() {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_ACEITE.GetValues();
        }

        [DataMemberAttribute(IsRequired = false, Name = "LxTipoAceiteName", EmitDefaultValue = true), System.Xml.Serialization.XmlAttribute()]
        [EditableAttribute(false)]
        [DisplayAttribute(Name = "Aceite", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="", EdmKey="")]
        public string LxTipoAceiteName {
            get {
                // A null code produces an empty display name instead of a lookup.
                if (LxTipoAceite.IsNull()) {
                    _lxTipoAceiteName = string.Empty;
                }
                else {
                    // The lookup key is the code exactly as ToString renders it, so the dictionary
                    // keys must match that text form.
                    var valueName = LxTipoAceite.ToString();
                    var domainValues = GetLxTipoAceiteValues();
                    // Checking ContainsKey before indexing avoids KeyNotFoundException, so a code
                    // missing from the domain yields an empty string rather than an error.
                    string displayValue = domainValues.ContainsKey(valueName) ? domainValues[valueName] : string.Empty;
                    // Both branches leave the field equal to the derived value, so anything stored
                    // through the setter is replaced on the next read.
                    if (displayValue != this._lxTipoAceiteName)
                        this._lxTipoAceiteName = displayValue;
                }
            // The returned text always follows the current LxTipoAceite and the domain dictionary
            // at the moment of the read.
            return this._lxTipoAceiteName;
            }
            set {
                // Stores the value without validation or events; the getter recomputes it, so the
                // stored value only lasts until the next read.
                this._lxTipoAceiteName = value;
            }
        }

        #endregion
		
		#region Methods
		
		/// <summary>
		/// Called with the domain service and the kind of change being saved, so the entity can
		/// stamp its own audit field.
		/// </summary>
		public void OnSavingChanges(ManutencaoRegraImpostoDomainService context, System.ServiceModel.DomainServices.Server.ChangeOperation changeOperation)
		{
		    // Only Insert and Update set the user, so a Delete leaves IdUsuario as it was. The
		    // assignment goes through the property setter, so validation and change events run
		    // whenever the current user id differs from the stored one.
		    if ((changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Insert) || 
		         (changeOperation == System.ServiceModel.DomainServices.Server.ChangeOperation.Update))
		         this.IdUsuario = Beltaro.Business.Tools.UserServiceHelper.GetCurrentUserId();
		}
		
		#endregion
	}
}
