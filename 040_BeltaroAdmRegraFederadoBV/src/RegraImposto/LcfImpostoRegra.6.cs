/*
 * Holds part of a tax-rule entity: the origin state, the inactive and consumer flags, the CST
 * group, the incidence, the base modality and the CFOP level, plus plain text and id properties
 * for the related tax, CFOP and legal-classification records. Every property backed by a private
 * field uses the same setter sequence. It compares the stored value with the new one and stops if
 * they match. Otherwise it calls ValidateProperty, then RaiseDataMemberChanging, writes the field,
 * and ends with RaiseDataMemberChanged. The attributes on those properties carry serialization
 * names, display order and labels, and the lookup configuration strings used by the screens that
 * edit the record.
 */
using System;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Linq;
namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegra : Entity
    { 
        /// <summary>
        /// Private backing fields for the eight change-notifying properties below. Each is read and
        /// written only through its property. The nullable ones start as null, the bool ones as
        /// false and the short ones as 0 until a setter or deserializer assigns them.
        /// </summary>
        private short? _IdUfOrigem;  
        private bool _Inativo;           
        private bool _IndicaConsumoFinal;     
        private bool _IndicaListaNcm;         
        private byte? _LxGrupoCst;            
        private short _LxIncidencia;          
        private short _LxModalidadeBase;                
        private byte? _NivelCfop;          

        /// <summary>
        /// These code and description strings are plain auto-properties. Assigning them skips
        /// ValidateProperty and raises neither RaiseDataMemberChanging nor RaiseDataMemberChanged,
        /// so listeners on those events never hear about these values.
        /// </summary>
        public string CodCfop
        {
            get;
            set;
        }

        public string CodEnquadramentoLegal
        {
            get;
            set;
        }

        public string CodImposto
        {
            get;
            set;
        }

        public string CodModalidadeBase
        {
            get;
            set;
        }

        public string DescUfOrigem
        {
            get;
            set;
        }

        /// <summary>
        /// IdCfop and IdEnquadramentoLegal are nullable and can stay unset. IdImposto is a
        /// non-nullable short, so a fresh instance reports 0 until it is assigned. Like the strings
        /// above, these have no validation or change events.
        /// </summary>
        public short? IdCfop
        {
            get;
            set;
        }

        public int? IdEnquadramentoLegal
        {
            get;
            set;
        }

        public short IdImposto
        {
            get;
            set;
        }

        /// <summary>
        /// DataMember has no IsRequired here, so a payload may leave this member out.
        /// EmitDefaultValue = true still writes it when it is null. The LookUpInfo mapping pairs
        /// the lookup's IdUf column with IdUfOrigem and DescUf with DescUfOrigem. Picking a row in
        /// that lookup is therefore meant to fill both this id and DescUfOrigem.
        /// </summary>
        [DataMember(Name = "IdUfOrigem", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "UF de Origem", Description = "", Order = 3, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoOrigem];LookUpTitle[Seleção de (UF de Origem)];LookUpQuery[executeLookUpWGeoEnderecoOrigem];LookUpFinalize[finalizeLookUpWGeoEnderecoOrigem];LookUpDisplayColumns[{""Cep"" : ""CEP"", ""LxTipoLogradouro"" : ""Tipo do Logradouro"", ""Logradouro"" : ""Logradouro"", ""Bairro"" : ""Bairro"", ""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""CodMunicipioIbge"" : ""Código do Município IBGE"", ""SiglaPais"" : ""Sigla"", ""IdCep"" : ""Id Cep"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf"", ""Obs"" : ""Observação""}];LookUpColumns[{""Cep"" : true, ""LxTipoLogradouro"" : true, ""Logradouro"" : true, ""Bairro"" : true, ""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""CodMunicipioIbge"" : true, ""SiglaPais"" : false, ""IdCep"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false, ""Obs"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<System.Int16>#IdUf#false##60##Id Uf#13#false##::LookUpWGeoEnderecoOrigem##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];LxTipoLogradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Logradouro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];Bairro[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];DescMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];SiglaUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];DescUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];CodMunicipioIbge[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdCep[DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdMunicipioOrigem[SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem];IdUfOrigem[DescPais=DescPaisOrigem,SiglaPais=SiglaPaisOrigem,IdPais=IdPaisOrigem];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioOrigem,SiglaUf=SiglaUfOrigem,DescUf=DescUfOrigem,DescPais=DescPaisOrigem,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisOrigem,IdCep=IdCep,IdMunicipio=IdMunicipioOrigem,IdPais=IdPaisOrigem,IdUf=IdUfOrigem]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO.ID_UF")] 
        public short? IdUfOrigem 
        { 
            get 
            { 
                return this._IdUfOrigem; 
            } 
            set 
            { 
                // On short? the != operator is lifted. Two nulls compare equal, so the setter does
                // nothing. Null against 35, or 35 against 41, compares unequal and runs the
                // update. Assigning the value already stored never validates or raises events.
                if(this._IdUfOrigem != value)
                {
                    // Validation runs before anything is announced or written. If ValidateProperty
                    // throws, the field keeps its old value and neither change event fires. Moving
                    // this call after the assignment would leave a rejected value stored.
                    this.ValidateProperty("IdUfOrigem", value); 
                    // The changing event is raised while the field still holds the old value. The
                    // changed event after the write sees the new one. Any reordering of these
                    // three lines changes what handlers observe.
                    this.RaiseDataMemberChanging("IdUfOrigem"); 
                    this._IdUfOrigem = value; 
                    this.RaiseDataMemberChanged("IdUfOrigem"); 
                } 
            } 
        }

        /// <summary>
        /// IsRequired = true means DataContractSerializer rejects a payload that has no Inativo
        /// element rather than defaulting it to false. EmitDefaultValue = true makes a false value
        /// still appear in output.
        /// </summary>
        [DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Inativo", Description = "", Order = 7, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INATIVO];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_IMPOSTO_REGRA.INATIVO")] 
        public bool Inativo 
        { 
            get 
            { 
                return this._Inativo; 
            } 
            set 
            { 
                // For a bool, only a real flip passes this test. For example, setting true on a
                // record that already holds true returns at once, with no validation and no
                // events.
                if(this._Inativo != value)
                {
                    this.ValidateProperty("Inativo", value); 
                    this.RaiseDataMemberChanging("Inativo"); 
                    this._Inativo = value; 
                    this.RaiseDataMemberChanged("Inativo"); 
                } 
            } 
        }

        /// <summary>
        /// Required and always emitted, like Inativo. The FunctionalPoint string marks it as a
        /// non-null CheckBox field filtered through the INDICA_CONSUMO_FINAL key.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaConsumoFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Indica Consumo Final", Description = "", Order = 8, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_CONSUMO_FINAL")] 
        public bool IndicaConsumoFinal 
        { 
            get 
            { 
                return this._IndicaConsumoFinal; 
            } 
            set 
            { 
                // Same guard as Inativo. Only a change from false to true, or from true to false,
                // reaches validation and the two events.
                if(this._IndicaConsumoFinal != value)
                {
                    this.ValidateProperty("IndicaConsumoFinal", value); 
                    this.RaiseDataMemberChanging("IndicaConsumoFinal"); 
                    this._IndicaConsumoFinal = value; 
                    this.RaiseDataMemberChanged("IndicaConsumoFinal"); 
                } 
            } 
        }

        /// <summary>
        /// A required flag with the same serialization and CheckBox setup as IndicaConsumoFinal.
        /// Its filter goes through the INDICA_LISTA_NCM key.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IndicaListaNcm", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Indica Lista Ncm", Description = "", Order = 8, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"", EdmKey = "LCF_IMPOSTO_REGRA.INDICA_LISTA_NCM")] 
        public bool IndicaListaNcm 
        { 
            get 
            { 
                return this._IndicaListaNcm; 
            } 
            set 
            { 
                if(this._IndicaListaNcm != value)
                {
                    this.ValidateProperty("IndicaListaNcm", value); 
                    this.RaiseDataMemberChanging("IndicaListaNcm"); 
                    this._IndicaListaNcm = value; 
                    this.RaiseDataMemberChanged("IndicaListaNcm"); 
                } 
            } 
        }

        /// <summary>
        /// This nullable byte is tied to the LookUpLcfEnquadramentoLegal lookup and the
        /// LX_GRUPO_CST domain. That lookup also lists CodEnquadramentoLegal and
        /// IdEnquadramentoLegal, so this value sits alongside the legal-classification fields
        /// above.
        /// </summary>
        [DataMember(Name = "LxGrupoCst", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Lx Grupo Cst", Description = "", Order = 4, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_GRUPO_CST];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfEnquadramentoLegal];LookUpTitle[Seleção de (Lx Grupo Cst)];LookUpQuery[executeLookUpLcfEnquadramentoLegal];LookUpFinalize[finalizeLookUpLcfEnquadramentoLegal];LookUpDisplayColumns[{""CodEnquadramentoLegal"" : ""Cód. de Enquadramento do IPI"", ""DescEnquadramentoLegal"" : ""Enquadramento Legal do IPI"", ""IdEnquadramentoLegal"" : ""Id Enquadramento Legal"", ""LxGrupoCst"" : ""Grupo CST""}];LookUpColumns[{""CodEnquadramentoLegal"" : true, ""DescEnquadramentoLegal"" : true, ""IdEnquadramentoLegal"" : false, ""LxGrupoCst"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Byte#LxGrupoCst#false##30#LX_GRUPO_CST#Grupo CST#3#true##::LookUpLcfEnquadramentoLegal##false#false#LCF_ENQUADRAMENTO_LEGAL#LCF_ENQUADRAMENTO_LEGAL#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_ENQUADRAMENTO_LEGAL.LX_GRUPO_CST")] 
        public byte? LxGrupoCst 
        { 
            get 
            { 
                return this._LxGrupoCst; 
            } 
            set 
            { 
                // Lifted comparison on byte?: null to null is no change. Null to 2, or 2 to null,
                // counts as a change and goes through the full validate-and-notify path.
                if(this._LxGrupoCst != value)
                {
                    this.ValidateProperty("LxGrupoCst", value); 
                    this.RaiseDataMemberChanging("LxGrupoCst"); 
                    this._LxGrupoCst = value; 
                    this.RaiseDataMemberChanged("LxGrupoCst"); 
                } 
            } 
        }

        /// <summary>
        /// A required non-nullable short tied to the LookUpLcfImposto lookup and the LX_INCIDENCIA
        /// domain. The lookup's columns include CodImposto and IdImposto, which match this entity's
        /// auto-properties.
        /// </summary>
        [DataMember(IsRequired = true, Name = "LxIncidencia", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Lx Incidencia", Description = "", Order = 11, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[8];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_INCIDENCIA];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Lx Incidencia)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{""CodImposto"" : ""Código"", ""DescImposto"" : ""Descrição"", ""IdImposto"" : ""Id"", ""LxIncidencia"" : ""Lx Incidencia""}];LookUpColumns[{""CodImposto"" : true, ""DescImposto"" : true, ""IdImposto"" : false, ""LxIncidencia"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LX_INCIDENCIA];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Byte#LxIncidencia#false##30##Lx Incidencia#3#false##::LookUpLcfImposto##false#false#LCF_IMPOSTO#LCF_IMPOSTO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LX_INCIDENCIA")] 
        public short LxIncidencia 
        { 
            get 
            { 
                return this._LxIncidencia; 
            } 
            set 
            { 
                // The field starts at 0. Assigning 0 to a fresh instance is therefore treated as
                // no change and never reaches ValidateProperty, so 0 can stand without ever being
                // validated.
                if(this._LxIncidencia != value)
                {
                    this.ValidateProperty("LxIncidencia", value); 
                    this.RaiseDataMemberChanging("LxIncidencia"); 
                    this._LxIncidencia = value; 
                    this.RaiseDataMemberChanged("LxIncidencia"); 
                } 
            } 
        }

        /// <summary>
        /// AutoGenerateField = false in Display, and ExcludedAsFilter[true] in the FunctionalPoint
        /// string. Generated forms and filter lists built from this metadata leave this property
        /// out, although it is still serialized as LxModalidadeBase.
        /// </summary>
        [DataMember(Name = "LxModalidadeBase", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Lx Modalidade Base", Description = "", Order = 4, AutoGenerateField = false, GroupName="")]
        [FunctionalPoint(@"Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Lx Modalidade Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{""CodModalidadeBase"" : ""Código"", ""DescModalidadeBase"" : ""Descrição"", ""IdImpostoModalidadeBase"" : ""Id"", ""LxModalidadeBase"" : ""Modalidade Base""}];LookUpColumns[{""CodModalidadeBase"" : true, ""DescModalidadeBase"" : true, ""IdImpostoModalidadeBase"" : false, ""LxModalidadeBase"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Int16#LxModalidadeBase#false##60#LX_MODALIDADE_BASE#Modalidade Base#4#true##::LookUpLcfImpostoModalidadeBase##false#false#LCF_IMPOSTO_MODALIDADE_BASE#LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#IdImpostoModa[IdImpostoModa]##true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.LX_MODALIDADE_BASE")] 
        public short LxModalidadeBase 
        { 
            get 
            { 
                return this._LxModalidadeBase; 
            } 
            set 
            { 
                // The same guard on a plain short. For example, going from 0 to 3 triggers
                // validation and both events, while setting 3 again does nothing.
                if(this._LxModalidadeBase != value)
                {
                    this.ValidateProperty("LxModalidadeBase", value); 
                    this.RaiseDataMemberChanging("LxModalidadeBase"); 
                    this._LxModalidadeBase = value; 
                    this.RaiseDataMemberChanged("LxModalidadeBase"); 
                } 
            } 
        }

        /// <summary>
        /// A nullable byte fed by the LookUpLcfCodigoFiscalOperacao lookup. That lookup's columns
        /// include CodCfop and IdCfop, so this level belongs with the CFOP code and id properties
        /// declared above.
        /// </summary>
        [DataMember(Name = "NivelCfop", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true), Display(Name = "Nivel Cfop", Description = "", Order = 7, AutoGenerateField = true, GroupName="")]
        [FunctionalPoint(@"Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfCodigoFiscalOperacao];LookUpTitle[Seleção de (Nivel Cfop)];LookUpQuery[executeLookUpLcfCodigoFiscalOperacao];LookUpFinalize[finalizeLookUpLcfCodigoFiscalOperacao];LookUpDisplayColumns[{""CodCfop"" : ""Código"", ""DescCfop"" : ""Descrição"", ""IdCfop"" : ""Id "", ""NivelCfop"" : ""Nível""}];LookUpColumns[{""CodCfop"" : true, ""DescCfop"" : true, ""IdCfop"" : false, ""NivelCfop"" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP];IsMeasure[false]")] 
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"Byte#NivelCfop#false##30##Nível#3#true##::LookUpLcfCodigoFiscalOperacao##false#false#LCF_CODIGO_FISCAL_OPERACAO#LCF_CODIGO_FISCAL_OPERACAO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA.LCF_CODIGO_FISCAL_OPERACAO.NIVEL_CFOP")] 
        public byte? NivelCfop 
        { 
            get 
            { 
                return this._NivelCfop; 
            } 
            set 
            { 
                // As with LxGrupoCst, null and a number compare unequal here. Clearing a stored
                // level to null therefore validates and raises both events.
                if(this._NivelCfop != value)
                {
                    this.ValidateProperty("NivelCfop", value); 
                    this.RaiseDataMemberChanging("NivelCfop"); 
                    this._NivelCfop = value; 
                    // This is the last step of the shared sequence. Handlers reading NivelCfop at
                    // this point get the value just written.
                    this.RaiseDataMemberChanged("NivelCfop"); 
                } 
            } 
        }

    }
}
