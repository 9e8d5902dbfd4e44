/*
 * Holds nine values of a record mapped to the LCF_IMPOSTO_REGRA columns: an optional integer
 * score, six required decimal percentages and two country codes. Each value is a property over a
 * private backing field, and every setter follows the same sequence. If the new value equals the
 * stored one, the setter returns without doing anything. Otherwise it calls ValidateProperty, then
 * RaiseDataMemberChanging, then assigns the field, then RaiseDataMemberChanged, all keyed by the
 * property name as a string. The attributes give each property its serialized and XML attribute
 * name, its display label and order, and a FilterDataKey or EdmKey column path; the two codes are
 * also wired to lookups over W_GEO_ENDERECO.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.Data;


//Fim dos usings

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class LcfImpostoRegra : Beltaro.Data.Entity
    {

        #region Propriedades

		/// <summary>
		/// The score is the only nullable value here: its DataMember has no IsRequired and its
		/// FunctionalPoint says IsNull[true], so a record may carry no score at all.
		/// Precision[12:0] gives it no decimal places, which matches its int type.
		/// </summary>
		[DataMember(Name = "Pontuacao", EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "Pontuacao", Namespace = "")]
        [Editable(true)]
		[Display(Name = "Pontuacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PONTUACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PONTUACAO")]
        public Nullable<int> Pontuacao
        {
            get 
            { 
				return _Pontuacao; 
            }
            // ValidateProperty runs before any event and before the assignment, so whatever it
            // does with an unacceptable value happens while the old value is still stored. The
            // Changing event is raised before the field moves and the Changed event after it, so
            // handlers see the old value first and the new value second.
            set
            {
				// This uses the lifted nullable comparison. If both sides are null, they count as
				// equal and nothing happens. If one side is null and the other is 0, or the values
				// are 3 and 5, the full validate-and-notify sequence runs.
				if (_Pontuacao != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("Pontuacao", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("Pontuacao");

                    //Muda o valor
					_Pontuacao = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("Pontuacao");
                }
            }
        }

		/// <summary>
		/// The six decimal percentages share one contract. IsRequired = true makes the data
		/// contract serializer reject input that lacks the member. EmitDefaultValue = true means a
		/// value of 0 is still written out. DataFormatString[N10] shows the value with ten decimal
		/// places. Display Order 7 is also used by Pontuacao.
		/// </summary>
		[DataMember(Name = "PorcDiferimento", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "PorcDiferimento", Namespace = "")]
        [Editable(true)]
		[Display(Name = "Porc Diferimento", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO")]
        public decimal PorcDiferimento
        {
            get 
            { 
				return _PorcDiferimento; 
            }
            set
            {
				// Decimal equality compares numeric value and ignores scale. So if 1.5m is stored
				// and 1.50m is assigned, this test is false: the value is not replaced, and no
				// validation or events occur.
				if (_PorcDiferimento != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("PorcDiferimento", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("PorcDiferimento");

                    //Muda o valor
					_PorcDiferimento = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("PorcDiferimento");
                }
            }
        }

		/// <summary>
		/// Because the property is a non-nullable decimal, a record that never had this value set
		/// holds 0, not an absent value. IsNull[false] in the FunctionalPoint string agrees with
		/// that. The display label differs from the property name, but serialization still uses the
		/// name PorcMargemAgregada.
		/// </summary>
		[DataMember(Name = "PorcMargemAgregada", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "PorcMargemAgregada", Namespace = "")]
        [Editable(true)]
		[Display(Name = "% de Margem Agregada", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA")]
        public decimal PorcMargemAgregada
        {
            get 
            { 
				return _PorcMargemAgregada; 
            }
            set
            {
				// Assigning the same value twice raises events only once. For example, 0 then 0.25
				// then 0.25 produces a single Changing/Changed pair, for the step from 0 to 0.25.
				if (_PorcMargemAgregada != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("PorcMargemAgregada", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("PorcMargemAgregada");

                    //Muda o valor
					_PorcMargemAgregada = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("PorcMargemAgregada");
                }
            }
        }

		/// <summary>
		/// Display Order 9 also appears on SiglaPais and SiglaPaisDestino, so three fields share
		/// that position. The column key is LCF_IMPOSTO_REGRA.PORC_PAGAMENTO.
		/// </summary>
		[DataMember(Name = "PorcPagamento", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "PorcPagamento", Namespace = "")]
        [Editable(true)]
		[Display(Name = "% de Pagamento", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_PAGAMENTO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_PAGAMENTO")]
        public decimal PorcPagamento
        {
            get 
            { 
				return _PorcPagamento; 
            }
            set
            {
				// The name passed to ValidateProperty and to both Raise calls must match the
				// property name exactly. These calls identify the member only by that string, so a
				// rename has to update all three literals.
				if (_PorcPagamento != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("PorcPagamento", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("PorcPagamento");

                    //Muda o valor
					_PorcPagamento = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("PorcPagamento");
                }
            }
        }

		/// <summary>
		/// The label here is "% de Recuperação" at Display Order 10, and the column key is
		/// LCF_IMPOSTO_REGRA.PORC_RECUPERACAO. None of the attributes shown sets a numeric range,
		/// so the bounds on a percentage are not expressed at this level.
		/// </summary>
		[DataMember(Name = "PorcRecuperacao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "PorcRecuperacao", Namespace = "")]
        [Editable(true)]
		[Display(Name = "% de Recuperação", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RECUPERACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RECUPERACAO")]
        public decimal PorcRecuperacao
        {
            get 
            { 
				return _PorcRecuperacao; 
            }
            set
            {
				// A negative value or a value above 100 reaches ValidateProperty like any other
				// value. The comparison here only decides whether anything has changed.
				if (_PorcRecuperacao != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("PorcRecuperacao", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("PorcRecuperacao");

                    //Muda o valor
					_PorcRecuperacao = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("PorcRecuperacao");
                }
            }
        }

		/// <summary>
		/// Base-reduction percentage at Display Order 11. It has the same required, non-null,
		/// ten-decimal contract as the other percentages, keyed to
		/// LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE.
		/// </summary>
		[DataMember(Name = "PorcReducaoBase", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "PorcReducaoBase", Namespace = "")]
        [Editable(true)]
		[Display(Name = "% de Redução de Base", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_REDUCAO_BASE")]
        public decimal PorcReducaoBase
        {
            get 
            { 
				return _PorcReducaoBase; 
            }
            set
            {
				// Since 0 is the decimal default, assigning 0 to a record that was never set is
				// treated as no change and raises no events.
				if (_PorcReducaoBase != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("PorcReducaoBase", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("PorcReducaoBase");

                    //Muda o valor
					_PorcReducaoBase = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("PorcReducaoBase");
                }
            }
        }

		/// <summary>
		/// Retention percentage at Display Order 12, the highest order among the properties here.
		/// Its column key is LCF_IMPOSTO_REGRA.PORC_RETENCAO.
		/// </summary>
		[DataMember(Name = "PorcRetencao", IsRequired = true, EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "PorcRetencao", Namespace = "")]
        [Editable(true)]
		[Display(Name = "% de Retenção", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint(
			@"Precision[13:10];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA.PORC_RETENCAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA.PORC_RETENCAO")]
        public decimal PorcRetencao
        {
            get 
            { 
				return _PorcRetencao; 
            }
            set
            {
				// The same check-validate-notify-assign-notify sequence applies here. If
				// ValidateProperty throws, the stored retention value stays as it was and no
				// change events are raised.
				if (_PorcRetencao != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("PorcRetencao", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("PorcRetencao");

                    //Muda o valor
					_PorcRetencao = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("PorcRetencao");
                }
            }
        }

		/// <summary>
		/// Choosing a row from W_GEO_ENDERECO through LookUpWGeoEndereco fills DescPais, SiglaPais
		/// and IdPais on this record from the same-named columns, as the ObsEndereco mapping
		/// states. Both BeltaroStringLength and Precision[5:0] give 5 as the length of the code.
		/// </summary>
		[DataMember(Name = "SiglaPais", EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "SiglaPais", Namespace = "")]
        [Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
		[FunctionalPoint(
			@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEndereco];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpWGeoEndereco];LookUpFinalize[finalizeLookUpWGeoEndereco];LookUpDisplayColumns[{""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdPais"" : ""Id Pais""}];LookUpColumns[{""DescPais"" : true, ""SiglaPais"" : false, ""IdPais"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##50##Sigla do País#9#false##::LookUpWGeoEndereco##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#ObsEndereco[DescPais=DescPais,SiglaPais=SiglaPais,IdPais=IdPais]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS.SIGLA_PAIS")]
        public string SiglaPais
        {
            get 
            { 
				return _SiglaPais; 
            }
            set
            {
				// String inequality here is an ordinal, case-sensitive value comparison. "BR" and
				// "br" count as different and trigger the full sequence, and so do null and an
				// empty string. Two separate string instances with the same text count as equal
				// and trigger nothing.
				if (_SiglaPais != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("SiglaPais", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("SiglaPais");

                    //Muda o valor
					_SiglaPais = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("SiglaPais");
                }
            }
        }

		/// <summary>
		/// The destination country code uses its own lookup, LookUpWGeoEnderecoDestino, over the
		/// same W_GEO_ENDERECO source as SiglaPais. Its FilterDataKey goes through GEO_PAIS2
		/// instead of GEO_PAIS, which keeps the two country joins apart. The LookUpInfo string
		/// lists, under keys such as Cep, Bairro, DescMunicipioDestino and ObsEndereco, pairs such
		/// as SiglaPais=SiglaPaisDestino and IdUf=IdUfDestino. These pairs map W_GEO_ENDERECO
		/// columns onto this record's Destino fields. Unlike the other properties here, it is
		/// flagged IsMeasure[true].
		/// </summary>
		[DataMember(Name = "SiglaPaisDestino", EmitDefaultValue = true)]
		[XmlAttribute(AttributeName = "SiglaPaisDestino", Namespace = "")]
        [Editable(true)]
		[Display(Name = "Sigla Pais", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(5)]
		[FunctionalPoint(
			@"Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Sigla Pais)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{""DescMunicipio"" : ""Município"", ""SiglaUf"" : ""Sigla da UF"", ""DescUf"" : ""UF"", ""DescPais"" : ""País"", ""SiglaPais"" : ""Sigla do País"", ""IdMunicipio"" : ""Id Municipio"", ""IdPais"" : ""Id Pais"", ""IdUf"" : ""Id Uf""}];LookUpColumns[{""DescMunicipio"" : true, ""SiglaUf"" : true, ""DescUf"" : true, ""DescPais"" : true, ""SiglaPais"" : false, ""IdMunicipio"" : false, ""IdPais"" : false, ""IdUf"" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS];IsMeasure[true]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#SiglaPais#false##50##Sigla do País#9#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.Regra.Federado.BV.RegraImposto#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false", EdmKey = "LCF_IMPOSTO_REGRA.GEO_PAIS2.SIGLA_PAIS")]
        public string SiglaPaisDestino
        {
            get 
            { 
				return _SiglaPaisDestino; 
            }
            set
            {
				// This setter assigns only _SiglaPaisDestino. The other Destino fields named in
				// the lookup mapping are not written by this code, so setting the code directly
				// leaves them as they were.
				if (_SiglaPaisDestino != value)
                {
                    //Valida a mudança de valor
					ValidateProperty("SiglaPaisDestino", value);

                    //Sinaliza a mudança iminente de valor
					RaiseDataMemberChanging("SiglaPaisDestino");

                    //Muda o valor
					_SiglaPaisDestino = value;

                    //Sinaliza que o valor mudou
					RaiseDataMemberChanged("SiglaPaisDestino");
                }
            }
        }

        #endregion
    }

}
