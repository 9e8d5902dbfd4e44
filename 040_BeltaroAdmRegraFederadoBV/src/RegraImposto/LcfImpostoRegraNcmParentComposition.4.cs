/*
 * Exposes, on a partial entity, values reached through the tax rule (LCF_IMPOSTO_REGRA) linked to
 * an LCF_IMPOSTO_REGRA_NCM row: validity dates, revenue nature, operation type, presence
 * indicator, interstate flag and tax benefit fields. Every attributed property's setter runs the
 * same sequence: compare with the stored value, call ValidateProperty with the proposed value,
 * raise RaiseDataMemberChanging, assign the backing field, then raise RaiseDataMemberChanged. An
 * equal value does nothing. CreateMetaDataMaps extends the base list of entity-set maps with the
 * column mapping of LCF_IMPOSTO_REGRA_NCM. ChangeState and GetLxGrupoCstValues are simple
 * pass-throughs.
 */
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    using Beltaro.Data;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Beltaro.Data;
    using Beltaro.Adm.Regra.Federado.BV.Domains;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Federado.BM; 


    /// <summary>
    /// MEntities de LcfImpostoRegraNcmParentComposition
    /// </summary>
    public partial class LcfImpostoRegraNcmParentComposition : Entity
    {   
     #region Attributes 


         /// <summary>
         /// Gets or sets Vigencia ate
         /// </summary>
     [DataMember(Name="VigenciaAte", EmitDefaultValue=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Termino da Vigência", Description="", Order=14, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.VIGENCIA_ATE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.VIGENCIA_ATE")]
        public DateTime?     VigenciaAte 
         {
             // Reads the backing field directly with no default or conversion, so an unset date
             // comes back as null.
             get { return _VigenciaAte; }
             set 
             { 
                // Lifted comparison on DateTime?: null against null counts as equal and is
                // skipped. Null against a date, or two different dates, passes through.
                // Re-assigning the same date raises no events.
                if (_VigenciaAte != value)
                {
                    // Validation runs first, while the old value is still stored, so if
                    // ValidateProperty throws, the field stays unchanged and neither change event
                    // is raised.
                    ValidateProperty("VigenciaAte", value);
                    // Changing is raised before the assignment, so handlers reading the getter at
                    // this point still see the previous date.
                    RaiseDataMemberChanging("VigenciaAte"); 
                    _VigenciaAte = value; 
                    // Changed is raised only after the field holds the new value, so handlers
                    // reading the getter now see the new date.
                    RaiseDataMemberChanged("VigenciaAte"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Vigencia de
         /// </summary>
     [DataMember(Name="VigenciaDe", EmitDefaultValue=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Início da Vigência", Description="", Order=15, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.VIGENCIA_DE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.VIGENCIA_DE")]
        public DateTime?     VigenciaDe 
         {
             get { return _VigenciaDe; }
             set 
             { 
                // Same lifted DateTime? comparison as VigenciaAte: going from null to a date, or
                // from a date to null, counts as a change and runs the full sequence.
                if (_VigenciaDe != value)
                {
                    ValidateProperty("VigenciaDe", value);
                    // The order here matches the other setters: validate, announce changing,
                    // store, announce changed. Assigning before the changing event would let its
                    // handlers see the new value too early.
                    RaiseDataMemberChanging("VigenciaDe"); 
                    _VigenciaDe = value; 
                    RaiseDataMemberChanged("VigenciaDe"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Cod natureza receita
         /// </summary>
     [DataMember(Name="CodNaturezaReceita", EmitDefaultValue=true)]
     [XmlAttribute]
            [Beltaro.Tools.BeltaroStringLength(5)]
        [Editable(true)]
        [Display(Name="Código da Natureza de Receita", Description="", Order=1, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.COD_NATUREZA_RECEITA")]
        public String     CodNaturezaReceita 
         {
             // Returns the stored code as is; the five-character limit declared on the attribute
             // is not applied in this getter.
             get { return _CodNaturezaReceita; }
             set 
             { 
                // String inequality compares contents, not references, so assigning a different
                // string object with the same characters is a no-op. Null and an empty string
                // count as different, so switching between them does raise events.
                if (_CodNaturezaReceita != value)
                {
                    // The proposed value, not the stored one, is handed to validation, so the
                    // incoming code is judged before it replaces the current one.
                    ValidateProperty("CodNaturezaReceita", value);
                    RaiseDataMemberChanging("CodNaturezaReceita"); 
                    _CodNaturezaReceita = value; 
                    RaiseDataMemberChanged("CodNaturezaReceita"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Desc natureza receita
         /// </summary>
     [DataMember(Name="DescNaturezaReceita", EmitDefaultValue=true)]
     [XmlAttribute]
            [Beltaro.Tools.BeltaroStringLength(250)]
        [Editable(true)]
        [Display(Name="Natureza de Receita", Description="", Order=2, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.DESC_NATUREZA_RECEITA")]
        public String     DescNaturezaReceita 
         {
             get { return _DescNaturezaReceita; }
             set 
             { 
                // As with the code, a change is detected by string contents; for example,
                // replacing "A" with a new "A" skips validation and events.
                if (_DescNaturezaReceita != value)
                {
                    ValidateProperty("DescNaturezaReceita", value);
                    RaiseDataMemberChanging("DescNaturezaReceita"); 
                    _DescNaturezaReceita = value; 
                    RaiseDataMemberChanged("DescNaturezaReceita"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Id natureza receita
         /// </summary>
     [DataMember(Name="IdNaturezaReceita", EmitDefaultValue=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Natureza Receita", Description="", Order=3, AutoGenerateField=false, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_NATUREZA_RECEITA.ID_NATUREZA_RECEITA")]
        public Int32?     IdNaturezaReceita 
         {
             get { return _IdNaturezaReceita; }
             set 
             { 
                // Lifted Int32? comparison: clearing the id from a number to null, or setting one
                // where none was, both count as a change.
                if (_IdNaturezaReceita != value)
                {
                    ValidateProperty("IdNaturezaReceita", value);
                    RaiseDataMemberChanging("IdNaturezaReceita"); 
                    _IdNaturezaReceita = value; 
                    // Only this property's change is announced; the revenue-nature code and
                    // description are not updated along with the id, so each fires its own events
                    // when set.
                    RaiseDataMemberChanged("IdNaturezaReceita"); 
                }
             } 
         }


         /// <summary>
         /// Gets or sets Indica operacao interestadual
         /// </summary>
     [DataMember(Name="IndicaOperacaoInterestadual", EmitDefaultValue=true,IsRequired=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação interestadual", Description="", Order=10, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.INDICA_OPERACAO_INTERESTADUAL")]
        public Boolean     IndicaOperacaoInterestadual 
         {
             // Being a non-nullable Boolean, it reads false until set. Its DataMember is marked
             // IsRequired, so DataContractSerializer expects it to be present when deserializing.
             get { return _IndicaOperacaoInterestadual; }
             set 
             { 
                // Plain bool comparison: only a flip between true and false triggers validation
                // and the change events.
                if (_IndicaOperacaoInterestadual != value)
                {
                    ValidateProperty("IndicaOperacaoInterestadual", value);
                    RaiseDataMemberChanging("IndicaOperacaoInterestadual"); 
                    _IndicaOperacaoInterestadual = value; 
                    RaiseDataMemberChanged("IndicaOperacaoInterestadual"); 
                }
             } 
         }


         /// <summary>
         /// Gets or sets Lx indicador presenca
         /// </summary>
     [DataMember(Name="LxIndicadorPresenca", EmitDefaultValue=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Lx Indicador Presenca", Description="", Order=13, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_INDICADOR_PRESENCA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LX_INDICADOR_PRESENCA")]
        public Int16?     LxIndicadorPresenca 
         {
             get { return _LxIndicadorPresenca; }
             set 
             { 
                // Int16? holds null or -32768 to 32767. The comparison is lifted, so moving
                // between null and any number counts as a change.
                if (_LxIndicadorPresenca != value)
                {
                    ValidateProperty("LxIndicadorPresenca", value);
                    RaiseDataMemberChanging("LxIndicadorPresenca"); 
                    _LxIndicadorPresenca = value; 
                    RaiseDataMemberChanged("LxIndicadorPresenca"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Lx tipo operacao
         /// </summary>
     [DataMember(Name="LxTipoOperacao", EmitDefaultValue=true,IsRequired=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação da Regra de Imposto", Description="", Order=6, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_OPERACAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_OPERACAO.LX_TIPO_OPERACAO")]
        public Byte     LxTipoOperacao 
         {
             // Non-nullable Byte, holding 0 to 255 and reading 0 before any assignment. Like the
             // interstate flag, its DataMember is marked IsRequired.
             get { return _LxTipoOperacao; }
             set 
             { 
                // Because the default is 0, assigning 0 to a fresh instance is seen as no change:
                // ValidateProperty is not called and no events are raised.
                if (_LxTipoOperacao != value)
                {
                    ValidateProperty("LxTipoOperacao", value);
                    // Changing fires only after validation has accepted the new operation type, so
                    // listeners are never told about a value that validation rejected by throwing.
                    RaiseDataMemberChanging("LxTipoOperacao"); 
                    _LxTipoOperacao = value; 
                    RaiseDataMemberChanged("LxTipoOperacao"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Id codigo beneficio fiscal
         /// </summary>
     [DataMember(Name="IdCodigoBeneficioFiscal", EmitDefaultValue=true)]
     [XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Codigo Beneficio Fiscal", Description="", Order=3, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.ID_CODIGO_BENEFICIO_FISCAL")]
        public Int32?     IdCodigoBeneficioFiscal 
         {
             get { return _IdCodigoBeneficioFiscal; }
             set 
             { 
                // Same lifted Int32? check as IdNaturezaReceita; for example, 7 to null raises
                // events, while null to null does not.
                if (_IdCodigoBeneficioFiscal != value)
                {
                    ValidateProperty("IdCodigoBeneficioFiscal", value);
                    RaiseDataMemberChanging("IdCodigoBeneficioFiscal"); 
                    _IdCodigoBeneficioFiscal = value; 
                    RaiseDataMemberChanged("IdCodigoBeneficioFiscal"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Desc beneficio fiscal
         /// </summary>
     [DataMember(Name="DescBeneficioFiscal", EmitDefaultValue=true)]
     [XmlAttribute]
            [Beltaro.Tools.BeltaroStringLength(350)]
        [Editable(true)]
        [Display(Name="Desc Beneficio Fiscal", Description="", Order=2, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[350:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[EditBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.DESC_BENEFICIO_FISCAL")]
        public String     DescBeneficioFiscal 
         {
             get { return _DescBeneficioFiscal; }
             set 
             { 
                // String contents are compared. A 350-character limit is declared on the
                // attribute, but this setter neither cuts nor pads the value before storing it.
                if (_DescBeneficioFiscal != value)
                {
                    ValidateProperty("DescBeneficioFiscal", value);
                    RaiseDataMemberChanging("DescBeneficioFiscal"); 
                    _DescBeneficioFiscal = value; 
                    RaiseDataMemberChanged("DescBeneficioFiscal"); 
                }
             } 
         }

         /// <summary>
         /// Gets or sets Cod beneficio fiscal
         /// </summary>
     [DataMember(Name="CodBeneficioFiscal", EmitDefaultValue=true)]
     [XmlAttribute]
            [Beltaro.Tools.BeltaroStringLength(10)]
        [Editable(true)]
        [Display(Name="Cod Beneficio Fiscal", Description="", Order=1, AutoGenerateField=true, GroupName="",ResourceType=null)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion=false, LookUpInfo="", EdmKey="LCF_IMPOSTO_REGRA.LCF_CODIGO_BENEFICIO_FISCAL.COD_BENEFICIO_FISCAL")]
        public String     CodBeneficioFiscal 
         {
             get { return _CodBeneficioFiscal; }
             set 
             { 
                // Changing the benefit code does not touch IdCodigoBeneficioFiscal or
                // DescBeneficioFiscal, so keeping the three consistent is up to the caller.
                if (_CodBeneficioFiscal != value)
                {
                    ValidateProperty("CodBeneficioFiscal", value);
                    RaiseDataMemberChanging("CodBeneficioFiscal"); 
                    _CodBeneficioFiscal = value; 
                    // Changed is raised last, once the new code is stored, matching every other
                    // attributed property in this class.
                    RaiseDataMemberChanged("CodBeneficioFiscal"); 
                }
             } 
         }

        #endregion


        /// <summary>
        /// Creates the meta data maps.
        /// </summary>
        /// <returns>List{EdmEntityMetaData}.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
              // Starting from the base list keeps every map the base class defines; this override
              // only adds to it.
              var maps = base.CreateMetaDataMaps();

              // Looks up a map by its qualified entity-set name. Only if none exists does it
              // create one bound to the LCF_IMPOSTO_REGRA_NCM type, with CheckExistence false, and
              // add it. Either way, seven column entries are appended. ID_IMPOSTO_REGRA_NCM is the
              // only key, and three columns are plain. The other three are foreign keys:
              // ID_IMPOSTO_REGRA into LCF_IMPOSTO_REGRA, plus two entries that both target
              // ID_CLASSIF_FISCAL in LCF_CLASSIFICACAO_FISCAL, told apart by RelationPropertyName
              // (final versus initial).
              EdmEntityMetaData LCF_IMPOSTO_REGRA_NCMMap = maps.Where(e=> e.QualifiedEntitySetName ==  "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM").FirstOrDefault() ;  if(LCF_IMPOSTO_REGRA_NCMMap == null) {   LCF_IMPOSTO_REGRA_NCMMap = new EdmEntityMetaData{ CheckExistence = false , EdmEntityType = typeof(Beltaro.Federado.BM.LCF_IMPOSTO_REGRA_NCM) , QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM" };  maps.Add(LCF_IMPOSTO_REGRA_NCMMap); }  LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.ID_IMPOSTO_REGRA_NCM" , Source="IdImpostoRegraNcm"  , Target="ID_IMPOSTO_REGRA_NCM" , TargetKeyName="" , NoUpdatable = false , IsKey = true, IsFK = false , QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM" , RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM"});LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_FINAL" , Source="CodClassifFiscalFinal"  , Target="COD_CLASSIF_FISCAL_FINAL"  , NoUpdatable = false , IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM" , RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM"});LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.COD_CLASSIF_FISCAL_INICIAL" , Source="CodClassifFiscalInicial"  , Target="COD_CLASSIF_FISCAL_INICIAL"  , NoUpdatable = false , IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM" , RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM"});LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.PONTUACAO_COMPLEMENTAR_NCM" , Source="PontuacaoComplementarNcm"  , Target="PONTUACAO_COMPLEMENTAR_NCM"  , NoUpdatable = false , IsKey = false, IsFK = false , QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA_NCM" , RelationPropertyName = "LCF_IMPOSTO_REGRA_NCM"});LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA" , Source="IdImpostoRegra"  , Target="ID_IMPOSTO_REGRA" , TargetKeyName="" , NoUpdatable = false , IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroFederado.LCF_IMPOSTO_REGRA" , RelationPropertyName = "LCF_IMPOSTO_REGRA"});LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_FINAL.ID_CLASSIF_FISCAL" , Source="IdClassifFiscalFinal"  , Target="ID_CLASSIF_FISCAL" , TargetKeyName="" , NoUpdatable = false , IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_FISCAL" , RelationPropertyName = "NTS_CLASSIF_FISCAL_FINAL"});LCF_IMPOSTO_REGRA_NCMMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey="LCF_IMPOSTO_REGRA_NCM.NTS_CLASSIF_FISCAL_INICIAL.ID_CLASSIF_FISCAL" , Source="IdClassifFiscalInicial"  , Target="ID_CLASSIF_FISCAL" , TargetKeyName="" , NoUpdatable = false , IsKey = false, IsFK = true , QualifiedEntitySetName = "BeltaroFederado.LCF_CLASSIFICACAO_FISCAL" , RelationPropertyName = "NTS_CLASSIF_FISCAL_INICIAL"});
              // The same list object from the base call is returned, now including the entries for
              // LCF_IMPOSTO_REGRA_NCM.
              return maps;
        }

         /// <summary>
         /// Changes the state.
         /// </summary>
         /// <value>The change state.</value>
         [DataMember]
         public String ChangeState
         {
             // ChangeState is stored and returned without validation or change events, so setting
             // it does not notify listeners the way the attributed properties do.
             get { return _changeState; }
             set { _changeState = value; }
         }


        /// <summary>
        /// Gets the lx grupo cst values.
        /// </summary>
        /// <returns>Dictionary{String, String}.</returns>
        public Dictionary<String, String> GetLxGrupoCstValues()
        {
            // Delegates to LX_GRUPO_CST.GetValues and returns its dictionary unchanged; no state
            // of this entity is read, so the result does not depend on the instance.
            return LX_GRUPO_CST.GetValues();
        }
   }
}
