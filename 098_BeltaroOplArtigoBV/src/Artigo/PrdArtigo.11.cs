/*
 * Holds thirteen product fields of the read-only PrdArtigo view, which is keyed on
 * PRD_ARTIGO.ID_ARTIGO: a category id, a unit name and a unit multiple, decimal-place settings,
 * four level values and three weights, plus an economic purchase lot quantity. The class is
 * partial and derives from Entity. MEF exports it as object, with an ImplementationName of its
 * full type name. Every property keeps its value in a private field. Each setter works in the same
 * order: it compares the new value with the old one, calls ValidateProperty, raises
 * RaiseDataMemberChanging, stores the value, then raises RaiseDataMemberChanged, so listeners see
 * the old value first and the new value last.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Transactions;
using Beltaro.Administrativo.BM;
using Beltaro.Adm.Configuracao.BM;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
namespace Beltaro.Opl.Artigo.BV.Artigo
{
    #region PrdArtigo

    ///<summary>
    ///<para>PrdArtigo</para>
    ///<para>Class that represents the PrdArtigo</para>
    ///</summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "PRD_ARTIGO.ID_ARTIGO", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[PrdArtigo,PrdArtigo.PrdArtigoBandeira,PrdArtigo.PrdArtigoCanalVenda,PrdArtigo.PrdArtigoAtributo,PrdArtigo.PrdArtigoVarianteValor1,PrdArtigo.PrdArtigoVarianteValor2,PrdArtigo.PrdArtigoVarianteValor3,PrdArtigo.PrdArtigoVarianteValor4,PrdArtigo.PrdSkuProduto,PrdSkuProduto.PrdSkuCodigoBarra,PrdSkuProduto.PrdSkuFornecedor,PrdSkuProduto.PrdSkuCest,PrdArtigo.WPrdArtigoGrade,PrdArtigo.PrdGrade,PrdArtigo.PrdArtigoVarianteValorGrade];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[PRD_CLASSE_VARIANTE:IdClasseVariante|TBC_GRUPO_ECONOMICO:IdGpecon|PRD_GRADE:IdGrade|PRD_MARCA_FABRICANTE:IdMarcaFabricanteAtributo|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel1|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel2|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel3|PRD_CLASSE_VARIANTE_NIVEL:IdPrdClasseVarianteNivel4|PRD_MERCADOLOGICO:Merc1IdPrdMercadologico];SubQueryInfo[];EdmEntityName[PRD_ARTIGO];EntityRelations[PRD_STATUS(PRD_STATUS)#PRD_CLASSE(PRD_CLASSE)#PRD_GRUPO_CLASSE(PRD_GRUPO_CLASSE)#PRD_MERCADOLOGICO_GRUPO(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_SUPERIOR(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO_GRUPO)#PRD_GRUPO_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO_GRUPO)#PRD_CLASSE_VARIANTE(PRD_CLASSE_VARIANTE)#TCS_ATRIBUTO_DEFINICAO(TCS_ATRIBUTO_DEFINICAO)#ATRIBUTO_DEFINICAO_SUPERIOR(TCS_ATRIBUTO_DEFINICAO)#TCS_ATRIBUTO_TIPO(TCS_ATRIBUTO_TIPO)#PRD_MARCA_FABRICANTE(PRD_MARCA_FABRICANTE)#MARCA_FABRICANTE_ATRIBUTO(TCS_ATRIBUTO)#ATRIBUTO_SUPERIOR(TCS_ATRIBUTO)#CATALOGO_ATRIBUTO_LISTA(PRD_CATALOGO)#PRD_COLECAO(PRD_COLECAO)#CATALOGO_ATRIBUTO(TCS_ATRIBUTO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#COLECAO_ATRIBUTO_LISTA(PRD_COLECAO)#COLECAO_ATRIBUTO(TCS_ATRIBUTO)#COR_ATRIBUTO_LISTA(PRD_COR_BASICA)#COR_ATRIBUTO(TCS_ATRIBUTO)#GRUPO_COR_ATRIBUTO(TCS_ATRIBUTO)#INSTRUCAO_LAVAGEM_ATRIBUTO_LISTA(PRD_INSTRUCAO_LAVAGEM)#INSTRUCAO_LAVAGEM_ATRIBUTO(TCS_ATRIBUTO)#MARCA_FABRICANTE_ATRIBUTO_LISTA(PRD_MARCA_FABRICANTE)#PRD_TABELA_MEDIDA_LISTA(PRD_TABELA_MEDIDA)#TCS_ATRIBUTO(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX2(PRD_MERCADOLOGICO)#ATRIBUTO_08(TCS_ATRIBUTO)#ATRIBUTO_05(TCS_ATRIBUTO)#ATRIBUTO_03(TCS_ATRIBUTO)#ATRIBUTO_04(TCS_ATRIBUTO)#ATRIBUTO_09(TCS_ATRIBUTO)#ATRIBUTO_10(TCS_ATRIBUTO)#ATRIBUTO_07(TCS_ATRIBUTO)#ATRIBUTO_01(TCS_ATRIBUTO)#ATRIBUTO_02(TCS_ATRIBUTO)#ATRIBUTO_06(TCS_ATRIBUTO)#PRD_MERCADOLOGICO_AUX1(PRD_MERCADOLOGICO)#PRD_MERCADOLOGICO(PRD_MERCADOLOGICO)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#MVD_DOCUMENTO_CLASSE(MVD_DOCUMENTO_CLASSE)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#PRD_GRADE(PRD_GRADE)#PRD_CLASSE_VARIANTE_NIVEL1(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL2(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL3(PRD_CLASSE_VARIANTE_NIVEL)#PRD_CLASSE_VARIANTE_NIVEL4(PRD_CLASSE_VARIANTE_NIVEL)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "PrdArtigo")]
[Export(typeof(object))]
[ExportMetadata("ImplementationName", "Beltaro.Opl.Artigo.BV.Artigo.PrdArtigo")]
    public partial class PrdArtigo : Entity
    {
		#region Properties and Contructors
		
		// Backing field for Merc1IdPrdMercadologico. It is a plain int, so a new instance reads 0.
		// Setting it to 0 on a new instance is skipped by the setter's equality guard, and no
		// validation or change events happen.
		private int _Merc1IdPrdMercadologico;

				// Nullable, so null (no multiple recorded) stays distinct from 0; the setter
				// treats a change from null to 0 as a real change.
				private System.Nullable<decimal> _MultiploUnidade;

				// The four level fields Nivel1Atributo to Nivel4Atributo share one pattern:
				// nullable ints that start as null and each have their own property.
				private System.Nullable<int> _Nivel1Atributo;

				private System.Nullable<int> _Nivel2Atributo;

				private System.Nullable<int> _Nivel3Atributo;

				private System.Nullable<int> _Nivel4Atributo;

				// Starts as null. The setter compares strings by value, so assigning an equal
				// string held in a different instance changes nothing.
				private string _NomeUnidade;

				// A nullable byte, so any stored value lies between 0 and 255, or is null when no
				// decimal count is set for the article.
				private System.Nullable<byte> _NumeroDecimais;

				// A plain byte that starts at 0. Unlike _NumeroDecimais it has no null state,
				// which matches the required data member on its property.
				private byte _NumeroDecimaisMax;

				// The three weight fields (Peso, PesoBruto, PesoLiquido) are independent nullable
				// decimals. Nothing in this class derives one from another or checks that gross is
				// at least net.
				private System.Nullable<decimal> _Peso;

				private System.Nullable<decimal> _PesoBruto;

				private System.Nullable<decimal> _PesoLiquido;

				// Nullable decimal for the economic purchase lot quantity; null until a value is
				// assigned or loaded.
				private System.Nullable<decimal> _QtdeLoteEconomicoCompra;

								

        		

        				// The metadata binds this property to
        				// PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO, shows it as a lookup
        				// text box and marks it not nullable. The class-level Entities list pairs
        				// PRD_MERCADOLOGICO with this same property name.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Prd Mercadologico", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Merc1IdPrdMercadologico", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_ARTIGO.PRD_MERCADOLOGICO.ID_PRD_MERCADOLOGICO")]
        		public int Merc1IdPrdMercadologico
        {
            // Returns the stored field directly. No lookup or lazy load happens on read.
            get
            {
                return _Merc1IdPrdMercadologico;
            }

            set
            {
                // Guard that makes assigning an unchanged value a no-op. Without it, every
                // assignment, such as one repeated by a bound control, would validate again and
                // raise change events.
                if (_Merc1IdPrdMercadologico != value)
                {
                    // Runs before any notification and before the field is written. If
                    // ValidateProperty throws, the old value stays and no Changing or Changed
                    // event is raised for this property.
                    ValidateProperty("Merc1IdPrdMercadologico", value);
                    // Raised while the field still holds the old value, so code reacting to the
                    // pending change can still read what is being replaced.
                    RaiseDataMemberChanging("Merc1IdPrdMercadologico");
                    _Merc1IdPrdMercadologico = value;
                    // Raised only after the assignment, so handlers that read
                    // Merc1IdPrdMercadologico get the new value.
                    RaiseDataMemberChanged("Merc1IdPrdMercadologico");
                }
            }
        }

        				// The metadata declares precision 9:3 and N3 display formatting, and
        				// excludes the field from filtering. The setter passes the value on
        				// unchanged and does no rounding, so 1.23456 reaches ValidateProperty as
        				// it is.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Multiplo Unidade", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "MultiploUnidade", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[9:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<decimal> MultiploUnidade
        {
            get
            {
                return _MultiploUnidade;
            }

            set
            {
                // Decimal equality ignores scale: with 2.5 stored, assigning 2.50 compares equal,
                // so the setter does nothing and the stored value keeps its original scale.
                if (_MultiploUnidade != value)
                {
                    ValidateProperty("MultiploUnidade", value);
                    RaiseDataMemberChanging("MultiploUnidade");
                    _MultiploUnidade = value;
                    RaiseDataMemberChanged("MultiploUnidade");
                }
            }
        }

        				// The first of four level properties. Its display order is 0 and the
        				// functional metadata marks it not editable, while EditableAttribute says
        				// true; the setter itself does not check either flag.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Nivel 1", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Nivel1Atributo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="1")]
        		public System.Nullable<int> Nivel1Atributo
        {
            get
            {
                return _Nivel1Atributo;
            }

            set
            {
                // Lifted nullable comparison: null to null is equal and is skipped, but null to 0
                // is unequal and goes through validation and both events.
                if (_Nivel1Atributo != value)
                {
                    ValidateProperty("Nivel1Atributo", value);
                    RaiseDataMemberChanging("Nivel1Atributo");
                    _Nivel1Atributo = value;
                    RaiseDataMemberChanged("Nivel1Atributo");
                }
            }
        }

        				// Same shape as Nivel1Atributo. It has its own field and its own property
        				// name in every validation and event call.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Nivel 2", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Nivel2Atributo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<int> Nivel2Atributo
        {
            get
            {
                return _Nivel2Atributo;
            }

            set
            {
                if (_Nivel2Atributo != value)
                {
                    // The property name string must match the property exactly, because it is what
                    // gets passed to validation and to both change notifications.
                    ValidateProperty("Nivel2Atributo", value);
                    RaiseDataMemberChanging("Nivel2Atributo");
                    _Nivel2Atributo = value;
                    RaiseDataMemberChanged("Nivel2Atributo");
                }
            }
        }

        				// Third level value; it works like the other level properties with its own
        				// backing field.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Nivel 3", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Nivel3Atributo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<int> Nivel3Atributo
        {
            get
            {
                return _Nivel3Atributo;
            }

            set
            {
                if (_Nivel3Atributo != value)
                {
                    ValidateProperty("Nivel3Atributo", value);
                    RaiseDataMemberChanging("Nivel3Atributo");
                    _Nivel3Atributo = value;
                    RaiseDataMemberChanged("Nivel3Atributo");
                }
            }
        }

        				// Fourth level value; the same guard, validate, notify and store order
        				// applies.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Nivel 4", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Nivel4Atributo", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<int> Nivel4Atributo
        {
            get
            {
                return _Nivel4Atributo;
            }

            set
            {
                if (_Nivel4Atributo != value)
                {
                    ValidateProperty("Nivel4Atributo", value);
                    RaiseDataMemberChanging("Nivel4Atributo");
                    _Nivel4Atributo = value;
                    RaiseDataMemberChanged("Nivel4Atributo");
                }
            }
        }

        				// Limited to 60 characters by BeltaroStringLength. The metadata ties the
        				// field to the TBC_UNIDADE_MEDIDA unit-of-measure lookup, which lists
        				// IdUnidadeMedida, NomeUnidade and SimboloUnidade, and filters on
        				// PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Unidade", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [DataMember(Name = "NomeUnidade", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcUnidadeMedida];LookUpTitle[Seleção de (Unidade)];LookUpQuery[executeLookUpTbcUnidadeMedida];LookUpFinalize[finalizeLookUpTbcUnidadeMedida];LookUpDisplayColumns[{""IdUnidadeMedida"" : ""Código da Unidade de Medida"", ""NomeUnidade"" : ""Unidade de Medida"", ""SimboloUnidade"" : ""Símbolo da Unidade de Medida""}];LookUpColumns[{""IdUnidadeMedida"" : true, ""NomeUnidade"" : true, ""SimboloUnidade"" : true}];FilterDataKey[PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"System.String#NomeUnidade#false##60:0##Unidade de Medida#1#true##::LookUpTbcUnidadeMedida##false#true#TBC_UNIDADE_MEDIDA#TBC_UNIDADE_MEDIDA#Beltaro.Opl.Artigo.BV.Artigo#IQueryable###true#false", EdmKey="PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE")]
        		public string NomeUnidade
        {
            get
            {
                return _NomeUnidade;
            }

            set
            {
                // String inequality is by value and is case-sensitive: null and "" differ, and
                // "KG" and "kg" differ, so both cases trigger validation and events.
                if (_NomeUnidade != value)
                {
                    ValidateProperty("NomeUnidade", value);
                    RaiseDataMemberChanging("NomeUnidade");
                    _NomeUnidade = value;
                    RaiseDataMemberChanged("NomeUnidade");
                }
            }
        }

        				// Mapped to PRD_ARTIGO.NUMERO_DECIMAIS. The default in the metadata is the
        				// placeholder token DECIMAIS_QTDE, not a number, so whatever reads the
        				// metadata must resolve it; this setter never applies it.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Números Decimais", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "NumeroDecimais", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[[DECIMAIS_QTDE]];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.NUMERO_DECIMAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_ARTIGO.NUMERO_DECIMAIS")]
        		public System.Nullable<byte> NumeroDecimais
        {
            get
            {
                return _NumeroDecimais;
            }

            set
            {
                // Byte equality on the nullable value: with 3 stored, assigning 3 is skipped,
                // while assigning null clears the field and raises both events.
                if (_NumeroDecimais != value)
                {
                    ValidateProperty("NumeroDecimais", value);
                    RaiseDataMemberChanging("NumeroDecimais");
                    _NumeroDecimais = value;
                    RaiseDataMemberChanged("NumeroDecimais");
                }
            }
        }

        				// Mapped to PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS, the decimal count from
        				// the related class rather than from the article row. IsRequired on the
        				// data member means data-contract deserialization fails if the element is
        				// absent.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Número Decimais", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(IsRequired=true, Name = "NumeroDecimaisMax", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_ARTIGO.PRD_CLASSE.NUMERO_DECIMAIS")]
        		public byte NumeroDecimaisMax
        {
            get
            {
                return _NumeroDecimaisMax;
            }

            set
            {
                // Because the field is a non-nullable byte, only values 0 to 255 can be stored. No
                // comparison with NumeroDecimais happens here.
                if (_NumeroDecimaisMax != value)
                {
                    ValidateProperty("NumeroDecimaisMax", value);
                    RaiseDataMemberChanging("NumeroDecimaisMax");
                    _NumeroDecimaisMax = value;
                    RaiseDataMemberChanged("NumeroDecimaisMax");
                }
            }
        }

        				// The metadata declares precision 7:3 with N3 formatting and a filter key
        				// on PRD_ARTIGO.PESO. Of the three weight properties, only this one is not
        				// excluded as a filter.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Peso", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "Peso", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[PRD_ARTIGO.PESO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="PRD_ARTIGO.PESO")]
        		public System.Nullable<decimal> Peso
        {
            get
            {
                return _Peso;
            }

            set
            {
                // Example: with 1.500 stored, assigning 1.5 is equal and changes nothing;
                // assigning 1.501 goes through validation and both events.
                if (_Peso != value)
                {
                    ValidateProperty("Peso", value);
                    RaiseDataMemberChanging("Peso");
                    _Peso = value;
                    RaiseDataMemberChanged("Peso");
                }
            }
        }

        				// Gross weight, which has the same 7:3 precision and N3 format as Peso but
        				// is excluded from filtering.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Peso Bruto", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "PesoBruto", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<decimal> PesoBruto
        {
            get
            {
                return _PesoBruto;
            }

            set
            {
                if (_PesoBruto != value)
                {
                    // Validated on its own. No rule in this class relates PesoBruto to
                    // PesoLiquido.
                    ValidateProperty("PesoBruto", value);
                    RaiseDataMemberChanging("PesoBruto");
                    _PesoBruto = value;
                    RaiseDataMemberChanged("PesoBruto");
                }
            }
        }

        				// Net weight; its metadata mirrors PesoBruto, including the exclusion from
        				// filters.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Peso Liquido", Description = "", Order = 19, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "PesoLiquido", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[7:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<decimal> PesoLiquido
        {
            get
            {
                return _PesoLiquido;
            }

            set
            {
                if (_PesoLiquido != value)
                {
                    ValidateProperty("PesoLiquido", value);
                    RaiseDataMemberChanging("PesoLiquido");
                    _PesoLiquido = value;
                    RaiseDataMemberChanged("PesoLiquido");
                }
            }
        }

        				// Precision 15:5 and N5 display: a value such as 12.5 shows as 12.50000.
        				// The field is excluded as a filter, like the other properties whose
        				// filter key is not a table path.
        				[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Qtde Lote Econômico Compra", Description = "", Order = 20, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [DataMember(Name = "QtdeLoteEconomicoCompra", EmitDefaultValue=true)]
        [FunctionalPoint(@"Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N5];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion=false, LookUpInfo=@"", EdmKey="0")]
        		public System.Nullable<decimal> QtdeLoteEconomicoCompra
        {
            get
            {
                return _QtdeLoteEconomicoCompra;
            }

            set
            {
                // A change from any value to null counts as a change, so clearing the quantity
                // also runs validation and raises both notifications.
                if (_QtdeLoteEconomicoCompra != value)
                {
                    ValidateProperty("QtdeLoteEconomicoCompra", value);
                    RaiseDataMemberChanging("QtdeLoteEconomicoCompra");
                    _QtdeLoteEconomicoCompra = value;
                    // The last step of the setter. It fires after the store, so it does not fire
                    // if the assignment was skipped by the guard or stopped by a failing
                    // validation.
                    RaiseDataMemberChanged("QtdeLoteEconomicoCompra");
                }
            }
        }

		#endregion
    }
    #endregion
}
