/*
 * Declares six nullable foreign-key id properties of the LcfImpostoRegra entity, each bound to a
 * lookup table through attribute metadata for serialization, display and lookup screens. Every
 * property keeps its value in its own private backing field and shares one setter pattern with the
 * Entity base class. Assigning a value equal to the current one does nothing. Assigning a
 * different value calls base.ValidateProperty, raises a changing notification, stores the value,
 * then raises a changed notification, in that order. No setter here reads or writes any other
 * property, so related lookup fields are left to other code.
 */
using System;
using System.Linq;
using Beltaro.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
	/// <summary>
	/// Classe de negócio da entity LCF_IMPOSTO_REGRA
	/// </summary>
	public partial class LcfImpostoRegra : Entity 
	{
		/// <summary>
		/// Propriedade IdIndicadorFiscalFilial do tipo System.Nullable`1[System.Int16]<br />
		/// Rótulo: Indicador Fiscal Filial<br />
		///  <br /> Lookup: Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfIndicadorFiscalPfj1, executeLookUpLcfIndicadorFiscalPfj1, <br />   finalizeLookUpLcfIndicadorFiscalPfj1, {"DescIndicadorFiscalFilial" : true, "IdIndicadorFiscalFilial" : true} ,<br /> {"DescIndicadorFiscalFilial" : "Descrição Indicador Fiscal Filial", "IdIndicadorFiscalFilial" : "Indicador Fiscal Filial"}<br /> Tabela(s): LCF_INDICADOR_FISCAL_PFJ1<br />
		/// </summary>
		[DataMember(Name = "IdIndicadorFiscalFilial", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdIndicadorFiscalFilial#true##6:0##Indicador Fiscal Filial#1#true##::LookUpLcfIndicadorFiscalPfj1##false#false#LCF_INDICADOR_FISCAL_PFJ1#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
		[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indicador Fiscal Filial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]		
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj1];LookUpTitle[Seleção de (Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj1];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj1];LookUpDisplayColumns[{\"DescIndicadorFiscalFilial\" : \"Descrição Indicador Fiscal Filial\", \"IdIndicadorFiscalFilial\" : \"Indicador Fiscal Filial\"}];LookUpColumns[{\"DescIndicadorFiscalFilial\" : true, \"IdIndicadorFiscalFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        public short? IdIndicadorFiscalFilial 
		{
			// Returns the backing field directly, so reading never triggers validation or
			// notification and yields null until a value is assigned or deserialized.
			get { return _IdIndicadorFiscalFilial; }
			// Accepts any short value from -32768 to 32767, or null to clear the reference.
			set 
            {
                // The comparison on short? is lifted: null != null is false, null != 4 is true,
                // and 4 != 4 is false. Only a real change, including to or from null, reaches
                // validation and the events.
                if (_IdIndicadorFiscalFilial != value)
                {
                    // Validation runs before anything changes. If it throws, neither notification
                    // is raised and the old value stays in place.
                    base.ValidateProperty("IdIndicadorFiscalFilial", value);
                    // The changing notification comes before the assignment, so a handler that
                    // reads the property at this point still sees the old value.
                    RaiseDataMemberChanging("IdIndicadorFiscalFilial");
				    _IdIndicadorFiscalFilial = value;
                    // The changed notification comes after the assignment, so handlers read the
                    // new value. The literal must keep matching the property name on a rename,
                    // since nothing checks it at compile time.
                    RaiseDataMemberChanged("IdIndicadorFiscalFilial");
				}
			}
		}
		/// <summary>
		/// Propriedade IdIndicadorFiscalPfj do tipo System.Nullable`1[System.Int16]<br />
		/// Rótulo: Indicador Fiscal Terceiro<br />
		///  <br /> Lookup: Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfIndicadorFiscalPfj, executeLookUpLcfIndicadorFiscalPfj, <br />   finalizeLookUpLcfIndicadorFiscalPfj, {"DescIndicadorFiscalPfj" : true, "IdIndicadorFiscalPfj" : true} ,<br /> {"DescIndicadorFiscalPfj" : "Descrição Indicador Fiscal Pfj", "IdIndicadorFiscalPfj" : "Indicador Fiscal Terceiro"}<br /> Tabela(s): LCF_INDICADOR_FISCAL_PFJ<br />
		/// </summary>
		[DataMember(Name = "IdIndicadorFiscalPfj", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ", IsSuggestion = false, LookUpInfo = "System.Nullable<Int16>#IdIndicadorFiscalPfj#true##6:0##Indicador Fiscal Terceiro#1#true##::LookUpLcfIndicadorFiscalPfj##false#false#LCF_INDICADOR_FISCAL_PFJ#LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
		[XmlAttribute]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = "Indicador Fiscal Terceiro", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]		
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Indicador Fiscal Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"DescIndicadorFiscalPfj\" : \"Descrição Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfj\" : \"Indicador Fiscal Terceiro\"}];LookUpColumns[{\"DescIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfj\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        public short? IdIndicadorFiscalPfj 
		{
			// Uses a backing field separate from IdIndicadorFiscalFilial, so the two short? ids
			// can hold different values even though both attribute keys name the same column.
			get { return _IdIndicadorFiscalPfj; }
			// Same range as the other short? id: -32768 to 32767, or null.
			set 
            {
                // Repeating the current value, for example 7 over 7, skips validation and both
                // notifications, so re-binding an unchanged screen field raises no events.
                if (_IdIndicadorFiscalPfj != value)
                {
                    // The name passed here is the string that base.ValidateProperty receives with
                    // the value, so it must stay identical to the property name.
                    base.ValidateProperty("IdIndicadorFiscalPfj", value);
                    // Raised only after validation returns, so listeners are never told about a
                    // value that failed validation.
                    RaiseDataMemberChanging("IdIndicadorFiscalPfj");
				    _IdIndicadorFiscalPfj = value;
                    // Raised only after the field holds the new value. Nothing here resets
                    // IdIndicadorFiscalFilial, so the two indicator ids change independently.
                    RaiseDataMemberChanged("IdIndicadorFiscalPfj");
				}
			}
		}
		/// <summary>
		/// Propriedade IdItemFiscalRegraLocal do tipo System.Nullable`1[System.Int32]<br />
		/// Rótulo: Id Item Fiscal Regra Local<br />
		///  <br /> Lookup: Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.PrdItemFiscalRegraLocal, executeLookUpPrdItemFiscalRegraLocal, <br />   finalizeLookUpPrdItemFiscalRegraLocal, {"IdItemFiscalRegraLocal" : false, "CodItemFiscalRegraLocal" : true, "DescItemFiscalRegraLocal" : true} ,<br /> {"IdItemFiscalRegraLocal" : "Código do Item Fiscal", "CodItemFiscalRegraLocal" : "Código do Item Fiscal Não Prod.", "DescItemFiscalRegraLocal" : "Item Fiscal Não Produtivo"}<br /> Tabela(s): PRD_ITEM_FISCAL<br />
		/// </summary>
		[DataMember(Name = "IdItemFiscalRegraLocal", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL", IsSuggestion = false, LookUpInfo = "Int32#IdItemFiscalRegraLocal#true##12:0##Código do Item Fiscal#0#false##::LookUpPrdItemFiscalRegraLocal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
		[XmlAttribute]
        [EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Item Fiscal Regra Local", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]		
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscalRegraLocal];LookUpTitle[Seleção de (Id Item Fiscal Regra Local)];LookUpQuery[executeLookUpPrdItemFiscalRegraLocal];LookUpFinalize[finalizeLookUpPrdItemFiscalRegraLocal];LookUpDisplayColumns[{\"IdItemFiscalRegraLocal\" : \"Código do Item Fiscal\", \"CodItemFiscalRegraLocal\" : \"Código do Item Fiscal Não Prod.\", \"DescItemFiscalRegraLocal\" : \"Item Fiscal Não Produtivo\"}];LookUpColumns[{\"IdItemFiscalRegraLocal\" : false, \"CodItemFiscalRegraLocal\" : true, \"DescItemFiscalRegraLocal\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_IMPOSTO_REGRA_LOCAL_LISTA.PRD_ITEM_FISCAL.ID_ITEM_FISCAL];IsMeasure[false]")]
        public int? IdItemFiscalRegraLocal 
		{
			// Returns the stored int? id unchanged. Null means no item fiscal is referenced.
			get { return _IdItemFiscalRegraLocal; }
			// The attribute metadata marks this field as not editable in the functional point
			// string, but the setter itself applies no such restriction and accepts any int or
			// null.
			set 
            {
                // Equality short-circuits here: setting 120 when 120 is already stored returns at
                // once, with no validation and no events.
                if (_IdItemFiscalRegraLocal != value)
                {
                    // Validation sees the incoming value before the field changes, so a check that
                    // reads the other properties of this entity sees them as they are now.
                    base.ValidateProperty("IdItemFiscalRegraLocal", value);
                    // The name must match the one used in the changed call below, so listeners can
                    // pair the two notifications for the same member.
                    RaiseDataMemberChanging("IdItemFiscalRegraLocal");
				    // The assignment sits between the two notifications. Moving it before the
				    // changing call would let handlers see the new value early.
				    _IdItemFiscalRegraLocal = value;
                    RaiseDataMemberChanged("IdItemFiscalRegraLocal");
				}
			}
		}
		/// <summary>
		/// Propriedade IdBeltaroLocal do tipo System.Nullable`1[System.Int32]<br />
		/// Rótulo: Id Beltaro Local<br />
		///  <br /> Lookup: Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.TbcGrupoEconomico, executeLookUpTbcGrupoEconomico, <br />   finalizeLookUpTbcGrupoEconomico, {"IdBeltaroLocal" : true, "DescGrupoEconomico" : true} ,<br /> {"IdBeltaroLocal" : "ID", "DescGrupoEconomico" : "Desc Grupo Economico"}<br /> Tabela(s): TBC_GRUPO_ECONOMICO<br />
		/// </summary>
		[DataMember(Name = "IdBeltaroLocal", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL", IsSuggestion = false, LookUpInfo = "Int32#IdBeltaroLocal#true##12:0##ID#0#true##::LookUpTbcGrupoEconomico##false#false##TBC_GRUPO_ECONOMICO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable###true#false")]
		[XmlAttribute]
        [EditableAttribute(true)]
		[DisplayAttribute(Name = "Id Beltaro Local", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]		
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Id Beltaro Local)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdBeltaroLocal\" : \"ID\", \"DescGrupoEconomico\" : \"Desc Grupo Economico\"}];LookUpColumns[{\"IdBeltaroLocal\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA.ID_BELTARO_LOCAL];IsMeasure[false]")]
        public int? IdBeltaroLocal 
		{
			// Returns the stored id as is. Reading does not consult the lookup table the metadata
			// points to.
			get { return _IdBeltaroLocal; }
			// The metadata gives this field a numeric text box rather than a lookup text box, but
			// the setter treats it like the others: any int or null is accepted, subject to
			// validation.
			set 
            {
                // A change from null to 0 counts as a change, because null != 0 is true for int?,
                // so clearing and zeroing are different values here.
                if (_IdBeltaroLocal != value)
                {
                    // If validation rejects the value by throwing, the previous id stays and no
                    // notification is raised.
                    base.ValidateProperty("IdBeltaroLocal", value);
                    RaiseDataMemberChanging("IdBeltaroLocal");
				    _IdBeltaroLocal = value;
                    // Listeners receive this only when the stored value actually changed.
                    RaiseDataMemberChanged("IdBeltaroLocal");
				}
			}
		}
		/// <summary>
		/// Propriedade IdMotivoDesoneracao do tipo System.Nullable`1[System.Int32]<br />
		/// Rótulo: Modalidade Desoneração<br />
		///  <br /> Lookup: Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.LcfMotivoDesoneracao, executeLookUpLcfMotivoDesoneracao, <br />   finalizeLookUpLcfMotivoDesoneracao, {"CodMotivoDesoneracao" : true, "DescMotivoDesoneracao" : true, "IdImpostoDesoneracao" : false, "IdMotivoDesoneracao" : false} ,<br /> {"CodMotivoDesoneracao" : "Código do Motivo Desoneração", "DescMotivoDesoneracao" : "Motivo Desoneração", "IdImpostoDesoneracao" : "Id Imposto", "IdMotivoDesoneracao" : "Id"}<br /> Tabela(s): LCF_MOTIVO_DESONERACAO<br />
		/// </summary>
		[DataMember(Name = "IdMotivoDesoneracao", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO", IsSuggestion = false, LookUpInfo = "Int32#IdMotivoDesoneracao#true##12:0##Id#3#false##::LookUpLcfMotivoDesoneracao##false#false#LCF_MOTIVO_DESONERACAO#LCF_MOTIVO_DESONERACAO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#IdImpostoDesoneracao[IdImpostoDesoneracao]#CodMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao];DescMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao];IdMotivoDesoneracao[IdImpostoDesoneracao=IdImpostoFiltroMotivoDesoneracao]#true#false")]
		[XmlAttribute]
        [EditableAttribute(true)]
		[DisplayAttribute(Name = "Modalidade Desoneração", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]		
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Modalidade Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código do Motivo Desoneração\", \"DescMotivoDesoneracao\" : \"Motivo Desoneração\", \"IdImpostoDesoneracao\" : \"Id Imposto\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdImpostoDesoneracao\" : false, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO];IsMeasure[false]")]
        public int? IdMotivoDesoneracao 
		{
			// Returns the stored motive id. Null means no exemption motive is set.
			get { return _IdMotivoDesoneracao; }
			// The lookup metadata filters the choices by IdImpostoFiltroMotivoDesoneracao, but the
			// setter does no such filtering. Any int passes to ValidateProperty, so values set
			// from code bypass the lookup restriction unless validation enforces it.
			set 
            {
                // Same lifted comparison: setting the current value again, null included, is
                // ignored without events.
                if (_IdMotivoDesoneracao != value)
                {
                    // Validation comes first, so a rejected motive id never reaches the field or
                    // the listeners.
                    base.ValidateProperty("IdMotivoDesoneracao", value);
                    // Handlers reading IdMotivoDesoneracao here still get the previous motive.
                    RaiseDataMemberChanging("IdMotivoDesoneracao");
				    _IdMotivoDesoneracao = value;
                    // After this call the property returns the new id. No other field of the
                    // entity is updated by this setter.
                    RaiseDataMemberChanged("IdMotivoDesoneracao");
				}
			}
		}
		/// <summary>
		/// Propriedade IdMunicipioDestino do tipo System.Nullable`1[System.Int32]<br />
		/// Rótulo: Id<br />
		///  <br /> Lookup: Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal.WGeoEnderecoDestino, executeLookUpWGeoEnderecoDestino, <br />   finalizeLookUpWGeoEnderecoDestino, {"DescMunicipio" : true, "SiglaUf" : true, "DescUf" : true, "DescPais" : true, "SiglaPais" : false, "IdMunicipio" : false, "IdPais" : false, "IdUf" : false} ,<br /> {"DescMunicipio" : "Município", "SiglaUf" : "Sigla da UF", "DescUf" : "UF", "DescPais" : "País", "SiglaPais" : "Sigla do País", "IdMunicipio" : "Id Municipio", "IdPais" : "Id Pais", "IdUf" : "Id Uf"}<br /> Tabela(s): W_GEO_ENDERECO<br />
		/// </summary>
		[DataMember(Name = "IdMunicipioDestino", EmitDefaultValue = true)]
		[BeltaroPublicationField(EdmKey = "LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.ID_MUNICIPIO", IsSuggestion = false, LookUpInfo = "System.Nullable<System.Int32>#IdMunicipio#false##12:0##Id Municipio#11#false##::LookUpWGeoEnderecoDestino##false#false##W_GEO_ENDERECO#Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal#IQueryable#DescMunicipio,CodMunicipioIbge,IdMunicipio,InativoMunicipio[DescMunicipio,SiglaUf,DescUf,DescPais,CodMunicipioIbge,SiglaPais,IdMunicipio,IdPais,IdUf,InativoMunicipio,InativoUf,InativoPais];SiglaUf,DescUf,IdUf,InativoUf[SiglaUf,DescUf,DescPais,SiglaPais,IdPais,IdUf,InativoUf,InativoPais];DescPais,SiglaPais,IdPais,InativoPais[DescPais,SiglaPais,IdPais,InativoPais]#Cep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];LxTipoLogradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Logradouro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];Bairro[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];DescMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];SiglaUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];DescUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];CodMunicipioIbge[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdCep[DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdMunicipioDestino[SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino];IdUfDestino[DescPais=DescPaisDestino,SiglaPais=SiglaPaisDestino,IdPais=IdPaisDestino];ObsEndereco[Cep=Cep,LxTipoLogradouro=LxTipoLogradouro,Logradouro=Logradouro,Bairro=Bairro,DescMunicipio=DescMunicipioDestino,SiglaUf=SiglaUfDestino,DescUf=DescUfDestino,DescPais=DescPaisDestino,CodMunicipioIbge=CodMunicipioIbge,SiglaPais=SiglaPaisDestino,IdCep=IdCep,IdMunicipio=IdMunicipioDestino,IdPais=IdPaisDestino,IdUf=IdUfDestino]#true#false")]
		[XmlAttribute]
        [EditableAttribute(true)]
		[DisplayAttribute(Name = "Id", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]		
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpWGeoEnderecoDestino];LookUpTitle[Seleção de (Id)];LookUpQuery[executeLookUpWGeoEnderecoDestino];LookUpFinalize[finalizeLookUpWGeoEnderecoDestino];LookUpDisplayColumns[{\"DescMunicipio\" : \"Município\", \"SiglaUf\" : \"Sigla da UF\", \"DescUf\" : \"UF\", \"DescPais\" : \"País\", \"SiglaPais\" : \"Sigla do País\", \"IdMunicipio\" : \"Id Municipio\", \"IdPais\" : \"Id Pais\", \"IdUf\" : \"Id Uf\"}];LookUpColumns[{\"DescMunicipio\" : true, \"SiglaUf\" : true, \"DescUf\" : true, \"DescPais\" : true, \"SiglaPais\" : false, \"IdMunicipio\" : false, \"IdPais\" : false, \"IdUf\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA.GEO_MUNICIPIO1.ID_MUNICIPIO];IsMeasure[false]")]
        public int? IdMunicipioDestino 
		{
			// Returns only the municipality id. The names and ids of the destination state and
			// country named in the lookup mapping are separate members.
			get { return _IdMunicipioDestino; }
			// The lookup mapping copies DescMunicipioDestino, SiglaUfDestino, IdUfDestino,
			// IdPaisDestino and other fields when chosen through the lookup screen. Assigning this
			// property directly changes only this id and leaves those fields as they were.
			set 
            {
                // Only a different value, for example 3550 replacing null, passes. Repeating 3550
                // raises nothing.
                if (_IdMunicipioDestino != value)
                {
                    // Validation receives the candidate municipality id before it is stored. If it
                    // throws, the old id and the related destination fields stay consistent with
                    // each other.
                    base.ValidateProperty("IdMunicipioDestino", value);
                    // Raised before the store, so listeners can still read the old municipality
                    // id.
                    RaiseDataMemberChanging("IdMunicipioDestino");
				    _IdMunicipioDestino = value;
                    // Raised after the store. Listeners that keep the state and country fields in
                    // step with the municipality must react here, because this setter does not
                    // update them.
                    RaiseDataMemberChanged("IdMunicipioDestino");
				}
			}
		}
	}
}
