/*
 * Adds four nullable properties to the partial entity LnfNotaFiscalEntrada: two short? ids,
 * IdUfEmissor and IdUfFilial, and two bool? flags, IndicaComplementar and IndicaFinanceiro. Each
 * getter returns its private field as it is. Each setter runs its steps only when the value really
 * changes: first the inherited ValidateProperty, then RaiseDataMemberChanging, then the store,
 * then RaiseDataMemberChanged. The attributes on each property are metadata read by other code:
 * serializer names, XML attribute output, display label and order, and Beltaro lookup strings that
 * name a lookup, its query and finalize hooks, its columns and a dotted filter path.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Administrativo.BM;
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

using System.ComponentModel.Composition;
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada{
    using Beltaro.Adm.NF.BV;

    public partial class LnfNotaFiscalEntrada : Entity
    {
        /// <summary>
        /// The FunctionalPoint string is a chain of Key[Value] entries separated by semicolons. It
        /// is built by concatenating verbatim literals, so the embedded JSON quotes appear as
        /// doubled quotes. LookUpName, LookUpQuery and LookUpFinalize name the LookUpEmissor hooks
        /// used for this field. LookUpDisplayColumns maps each lookup column to its caption, and
        /// LookUpColumns gives each column a true/false flag. FilterDataKey is the same dotted path
        /// as EdmKey below, running from LNF_NOTA_FISCAL_ENTRADA through EMISSOR to ID_UF. The
        /// display name "Id Uf1" keeps this label apart from the "Id Uf" used on IdUfFilial.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (" + @"Id Uf1" + @")];LookUpQuery[executeLookUpEmissor];LookUpFinalize[" + @"finalizeLookUpEmissor];LookUpDisplayColumns["+
                    @"{""IdPfjEmiss"" : ""ID"", ""CodigoPfjEmiss"" : ""Código"", ""CnpjCpfEmiss"" : ""CNPJ / CPF"", ""NomeFantasiaApelidoEmiss"" : ""Nome Fantasia / Apelido"", ""RazaoSocialNomeCompletoEmiss"" : ""Razão Social / Nome Completo"", ""IdUfEmissor"" : ""Id Uf"", ""IdRegimeTributarioEmissor"" : ""Id Regime Tributario"", ""IdMunicipioEmissor"" : ""Id Municipio"", ""IdAgrupadorRegraEmissor"" : ""Id Agrupador Regra"", ""IdIndicadorFiscalPfjEmissor"" : ""Id Indicador Fiscal Pfj"", ""IdPaisEmissor"" : ""Id Pais""}" + @"];LookUpColumns["+
                    @"{""IdPfjEmiss"" : false, ""CodigoPfjEmiss"" : true, ""CnpjCpfEmiss"" : true, ""NomeFantasiaApelidoEmiss"" : true, ""RazaoSocialNomeCompletoEmiss"" : true, ""IdUfEmissor"" : true, ""IdRegimeTributarioEmissor"" : true, ""IdMunicipioEmissor"" : true, ""IdAgrupadorRegraEmissor"" : true, ""IdIndicadorFiscalPfjEmissor"" : true, ""IdPaisEmissor"" : true}" + @"];FilterDataKey["+
                    @"LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF" + @"];IsMeasure[false]")]
[DataMemberAttribute(Name="IdUfEmissor", EmitDefaultValue=true)]
[XmlAttribute()]
[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<Int16>#IdUfEmissor#true##60##Id Uf#6#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false", IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id Uf1", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public short? IdUfEmissor {
			// Plain read of the field: it loads nothing, raises no event and never validates.
			get {
				// Returns null when no id has been set, because the field is a short? and defaults
				// to null.
				return this._IdUfEmissor;
			}
			// Assigning the value the property already holds is a no-op: it calls no validation
			// and raises no notifications.
			set {
				// The value comparison alone cannot see a change between null and 0, because
				// GetValueOrDefault turns null into 0; the HasValue test catches that case.
				// Example: field null, new value 0 gives 0 == 0 on the first test, but false !=
				// true on the second, so the change goes ahead. Field 12, new value 12 fails both
				// tests and nothing happens.
				if ((this._IdUfEmissor.GetValueOrDefault() != value.GetValueOrDefault() || (this._IdUfEmissor.HasValue != value.HasValue)))
				{
					// Validation runs before any event is raised or the field is written. If
					// ValidateProperty throws, the field keeps its old value and neither
					// notification is raised.
					this.ValidateProperty("IdUfEmissor", value);
					// The changing notification fires while the field still holds the old value,
					// so handlers can still read it through the getter.
					this.RaiseDataMemberChanging("IdUfEmissor");
					// The new value is stored only between the two notifications.
					this._IdUfEmissor = value;
					// The changed notification fires after the store, so handlers reading
					// IdUfEmissor see the new value.
					this.RaiseDataMemberChanged("IdUfEmissor");
				}
			}
		}
		/// <summary>
		/// This config uses the LookUpTbcFilial hooks and a longer FilterDataKey path:
		/// LNF_NOTA_FISCAL_ENTRADA to TBC_FILIAL to TBC_PFJ to ID_UF. LookUpColumns sets
		/// IdMatrizContabil, CodigoFilial and NomeFilial to false and every other column to true.
		/// In the LookUpInfo string, the type is written as System.Nullable&lt;short&gt;, where
		/// IdUfEmissor writes System.Nullable&lt;Int16&gt;. In C# these name the same type.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (" + @"Id Uf" + @")];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[" + @"finalizeLookUpTbcFilial];LookUpDisplayColumns["+
                    @"{""CnpjFilial"" : ""Cnpj   Cpf"", ""IdFilialPfj"" : ""Filial"", ""NomeFantasiaFilial"" : ""Nome Fantasia Apelido"", ""RazaoSocialNomeCompletoFilial"" : ""Razao Social Nome Completo"", ""IdPais"" : ""Id Pais"", ""IdPaisFilial"" : ""Id Pais"", ""IdIndicadorFiscalPfj"" : ""Id Indicador Fiscal Pfj"", ""IdIndicadorFiscalPfjFilial"" : ""Id Indicador Fiscal Pfj"", ""IdRegimeTributario"" : ""Id Regime Tributario"", ""IdRegimeTributarioFilial"" : ""Id Regime Tributario"", ""IdMunicipio"" : ""Id Municipio"", ""IdMunicipioFilial"" : ""Id Municipio"", ""IdUf"" : ""Id Uf"", ""IdUfFilial"" : ""Id Uf"", ""IdMatrizContabil"" : ""Filial"", ""CodigoFilial"" : ""Codigo Filial"", ""NomeFilial"" : ""Nome Filial""}" + @"];LookUpColumns["+
                    @"{""CnpjFilial"" : true, ""IdFilialPfj"" : true, ""NomeFantasiaFilial"" : true, ""RazaoSocialNomeCompletoFilial"" : true, ""IdPais"" : true, ""IdPaisFilial"" : true, ""IdIndicadorFiscalPfj"" : true, ""IdIndicadorFiscalPfjFilial"" : true, ""IdRegimeTributario"" : true, ""IdRegimeTributarioFilial"" : true, ""IdMunicipio"" : true, ""IdMunicipioFilial"" : true, ""IdUf"" : true, ""IdUfFilial"" : true, ""IdMatrizContabil"" : false, ""CodigoFilial"" : false, ""NomeFilial"" : false}" + @"];FilterDataKey["+
                    @"LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF" + @"];IsMeasure[false]")]
[DataMemberAttribute(Name="IdUfFilial", EmitDefaultValue=true)]
[XmlAttribute()]
[BeltaroPublicationFieldAttribute(LookUpInfo = "System.Nullable<short>#IdUfFilial#false##5:0##Id Uf#13#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false", IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Id Uf", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public short? IdUfFilial {
			// Returns the branch-side id held in this instance; it is not derived from IdUfEmissor
			// or any other field.
			get {
				// A null result means the id is unset.
				return this._IdUfFilial;
			}
			// Same guarded sequence as IdUfEmissor. Validation and both notifications are keyed by
			// the string "IdUfFilial", so the string must match the property name for listeners to
			// line up.
			set {
				// Example: field 5, new value null. GetValueOrDefault gives 5 against 0, which
				// differ, so the change goes ahead without needing the HasValue test.
				if ((this._IdUfFilial.GetValueOrDefault() != value.GetValueOrDefault() || (this._IdUfFilial.HasValue != value.HasValue)))
				{
					// A throw here leaves _IdUfFilial untouched, and no notification is raised.
					this.ValidateProperty("IdUfFilial", value);
					// Raised before assignment, so handlers still observe the old branch-side id.
					this.RaiseDataMemberChanging("IdUfFilial");
					// This is the only place in this code where _IdUfFilial is written.
					this._IdUfFilial = value;
					// Listeners receive the property name, not the value, and read the new value
					// back through the getter.
					this.RaiseDataMemberChanged("IdUfFilial");
				}
			}
		}
		/// <summary>
		/// The ObjectClass is CheckBox, and the precision is 0:0. It shares the
		/// LookUpLcfOperacaoFinalidade lookup and its column maps with IndicaFinanceiro; only the
		/// titles, FilterDataKey and EdmKey end in different columns. The LookUpInfo string also
		/// names a filter view, Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade. The
		/// display name keeps its trailing space exactly as written.
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (" + @"Indica Complementar " + @")];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[" + @"finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns["+
                    @"{""IdOperacaoFinalidade"" : ""Código Operação Finalidade"", ""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacao"" : ""ID Operacao"", ""DescOperacao"" : ""Operação"", ""IdFinalidade"" : ""ID Finalidade"", ""DescFinalidade"" : ""Finalidade"", ""IndicaFinanceiro"" : ""Indica Financeiro"", ""IndicaComplementar"" : ""Indica Complementar"", ""LxFinalidadeEmissaoNf"" : ""Lx Finalidade Emissao Nf"", ""IndicaItemFiscal"" : ""Indica Item Fiscal"", ""IndicaProduto"" : ""Indica Produto""}" + @"];LookUpColumns["+
                    @"{""IdOperacaoFinalidade"" : true, ""DescOperacaoFinalidade"" : true, ""IdOperacao"" : false, ""DescOperacao"" : true, ""IdFinalidade"" : false, ""DescFinalidade"" : true, ""IndicaFinanceiro"" : false, ""IndicaComplementar"" : false, ""LxFinalidadeEmissaoNf"" : true, ""IndicaItemFiscal"" : true, ""IndicaProduto"" : true}" + @"];FilterDataKey["+
                    @"LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR" + @"];IsMeasure[false]")]
[DataMemberAttribute(Name="IndicaComplementar", EmitDefaultValue=true)]
[XmlAttribute()]
[BeltaroPublicationFieldAttribute(LookUpInfo = "Boolean#IndicaComplementar#false##0##Indica Complementar#7#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#true#false", IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Indica Complementar ", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		public bool? IndicaComplementar {
			// Returns true, false or null. Null means the flag has not been set, which is
			// different from false.
			get {
				// Callers that need a plain bool must decide how null is treated; the property
				// does not default it.
				return this._IndicaComplementar;
			}
			// Writes pass through the same change guard and notification order as the id
			// properties.
			set {
				// For bool?, GetValueOrDefault maps null to false. Example: field false, new value
				// null compares false with false as equal, but HasValue differs (true against
				// false), so the setter still runs. Field true, new value null differs on the
				// value test alone.
				if ((this._IndicaComplementar.GetValueOrDefault() != value.GetValueOrDefault() || (this._IndicaComplementar.HasValue != value.HasValue)))
				{
					// Validation sees the candidate value, including null, before the field
					// changes.
					this.ValidateProperty("IndicaComplementar", value);
					// Raised only for a real change, so setting the same flag twice produces one
					// pair of notifications at most.
					this.RaiseDataMemberChanging("IndicaComplementar");
					// The value is stored between the changing and changed notifications.
					this._IndicaComplementar = value;
					// Fires after the store has completed.
					this.RaiseDataMemberChanged("IndicaComplementar");
				}
			}
		}
		/// <summary>
		/// The lookup hooks and column maps are the same as for IndicaComplementar; the filter path
		/// ends in INDICA_FINANCEIRO. DisplayAttribute sets AutoGenerateField=false, so user
		/// interfaces that generate fields from DataAnnotations leave this property out, while the
		/// other three properties here set it to true. Its Order of 7 places it after the Uf ids
		/// (Order 3) and IndicaComplementar (Order 5).
		/// </summary>
		[Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfOperacaoFinalidade];LookUpTitle[Seleção de (" + @"Indica Financeiro" + @")];LookUpQuery[executeLookUpLcfOperacaoFinalidade];LookUpFinalize[" + @"finalizeLookUpLcfOperacaoFinalidade];LookUpDisplayColumns["+
                    @"{""IdOperacaoFinalidade"" : ""Código Operação Finalidade"", ""DescOperacaoFinalidade"" : ""Operação Finalidade"", ""IdOperacao"" : ""ID Operacao"", ""DescOperacao"" : ""Operação"", ""IdFinalidade"" : ""ID Finalidade"", ""DescFinalidade"" : ""Finalidade"", ""IndicaFinanceiro"" : ""Indica Financeiro"", ""IndicaComplementar"" : ""Indica Complementar"", ""LxFinalidadeEmissaoNf"" : ""Lx Finalidade Emissao Nf"", ""IndicaItemFiscal"" : ""Indica Item Fiscal"", ""IndicaProduto"" : ""Indica Produto""}" + @"];LookUpColumns["+
                    @"{""IdOperacaoFinalidade"" : true, ""DescOperacaoFinalidade"" : true, ""IdOperacao"" : false, ""DescOperacao"" : true, ""IdFinalidade"" : false, ""DescFinalidade"" : true, ""IndicaFinanceiro"" : false, ""IndicaComplementar"" : false, ""LxFinalidadeEmissaoNf"" : true, ""IndicaItemFiscal"" : true, ""IndicaProduto"" : true}" + @"];FilterDataKey["+
                    @"LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO" + @"];IsMeasure[false]")]
[DataMemberAttribute(Name="IndicaFinanceiro", EmitDefaultValue=true)]
[XmlAttribute()]
[BeltaroPublicationFieldAttribute(LookUpInfo = "Boolean#IndicaFinanceiro#false##0##Indica Financeiro#6#false##::LookUpLcfOperacaoFinalidade#Beltaro.Adm.CadastroBase.BV.SPA/FiltroOperacaoFinalidade#false#false#LCF_OPERACAO_FINALIDADE#LCF_OPERACAO_FINALIDADE#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdOperacao,DescOperacao[IdOperacao,DescOperacao]#IdOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];DescOperacaoFinalidade[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaFinanceiro[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];IndicaComplementar[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto];LxFinalidadeEmissaoNf[IdOperacao=IdOperacao,DescOperacao=DescOperacao,IdFinalidade=IdFinalidade,DescFinalidade=DescFinalidade,IndicaItemFiscal=IndicaItemFiscal,IndicaProduto=IndicaProduto]#true#false", IsSuggestion = false, EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_FINANCEIRO")]
		[EditableAttribute(true)]
		[DisplayAttribute(Description="", Name="Indica Financeiro", Order=7, AutoGenerateField=false, GroupName="", ResourceType=null)]
		public bool? IndicaFinanceiro {
			// Read-only access to the stored flag, with no side effects.
			get {
				// Returns the field without change, so null passes through to callers.
				return this._IndicaFinanceiro;
			}
			// Same four-step sequence as the other setters, keyed by the name "IndicaFinanceiro".
			set {
				// Example: field null, new value true. Values false against true differ, so the
				// change goes ahead. Field null, new value null matches on both tests, and the
				// assignment is ignored.
				if ((this._IndicaFinanceiro.GetValueOrDefault() != value.GetValueOrDefault() || (this._IndicaFinanceiro.HasValue != value.HasValue)))
				{
					// If validation throws, the flag stays as it was, and no change notification
					// goes out.
					this.ValidateProperty("IndicaFinanceiro", value);
					// Handlers attached to the changing event run before _IndicaFinanceiro is
					// overwritten.
					this.RaiseDataMemberChanging("IndicaFinanceiro");
					// This store is the only write to _IndicaFinanceiro in this code.
					this._IndicaFinanceiro = value;
					// Last step: observers are told the flag now holds its new value.
					this.RaiseDataMemberChanged("IndicaFinanceiro");
				}
			}
		}
    }
}
