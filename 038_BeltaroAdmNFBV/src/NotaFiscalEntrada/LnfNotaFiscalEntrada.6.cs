/*
 * Exposes five identifiers of LnfNotaFiscalEntrada as change-tracked properties on a
 * Beltaro.Data.Entity subclass: the fiscal model, the recipient, issuer and branch municipalities
 * (all nullable int) and the record's own Int64 key. Every setter follows the same four-step
 * sequence against its private backing field: skip if unchanged, call ValidateProperty, raise
 * RaiseDataMemberChanging, store, then raise RaiseDataMemberChanged. The attributes on each
 * property carry the serialization name, display order and lookup metadata that other layers read.
 * The getters do no work beyond returning the stored field.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.NF.BV.NotaFiscalEntrada;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
				/// <summary>
				/// Esta classe representa o objeto de negócio do Beltaro Administrativo - NotaFiscalEntrada.
				/// </summary>
				public partial class LnfNotaFiscalEntrada : Beltaro.Data.Entity
				{
								#region [ Properties ]
								/// <summary>
								/// Id Modelo Fiscal
								/// </summary>
								[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdModeloFiscal#true##12:0##ID#0#false##::LookUpLcfModeloFiscal##false#false#LCF_MODELO_FISCAL#LCF_MODELO_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable###true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL")]
                                [FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfModeloFiscal];LookUpTitle[Seleção de (Id Modelo Fiscal)];LookUpQuery[executeLookUpLcfModeloFiscal];LookUpFinalize[finalizeLookUpLcfModeloFiscal];LookUpDisplayColumns[{\"IdModeloFiscal\" : \"ID\", \"CodModeloFiscal\" : \"Código\", \"DescModeloFiscal\" : \"Descrição\"}];LookUpColumns[{\"IdModeloFiscal\" : false, \"CodModeloFiscal\" : true, \"DescModeloFiscal\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL];IsMeasure[false]")]

								[DataMember(EmitDefaultValue = true, Name = "IdModeloFiscal")]
								[XmlAttribute()]
								[Editable(true)]
								[Display(Order = 3, AutoGenerateField = true, GroupName = "", Name = "Id Modelo Fiscal", Description = "", ResourceType = null)]

								public int? IdModeloFiscal
								{
												// Returns _IdModeloFiscal as stored, with no
												// fallback or lookup, so a caller sees null until
												// something assigns a model id; the attributes bind
												// this field to the LookUpLcfModeloFiscal lookup
												// through the key
												// LNF_NOTA_FISCAL_ENTRADA.LCF_MODELO_FISCAL.ID_MODELO_FISCAL.
												get
												{
																return this._IdModeloFiscal;
												}
												// Setter for the fiscal model id; the guard,
												// validation and two notifications below run in a
												// fixed order that the other setters in this class
												// repeat.
												set
												{

																// Lifted nullable comparison: null against null
																// counts as equal and null against a number as
																// different, so assigning 7 when 7 is stored, or
																// null when null is stored, returns at once with no
																// validation and no events.
																if (this._IdModeloFiscal != value)
																{
																				// Validation runs before anything is written, so if
																				// ValidateProperty throws, the exception leaves
																				// _IdModeloFiscal at its old value and neither
																				// notification is raised.
																				ValidateProperty("IdModeloFiscal", value);
																				// Raised while the old value is still in the field,
																				// so a handler reading IdModeloFiscal here still
																				// gets the previous id.
																				RaiseDataMemberChanging("IdModeloFiscal");
																				// The only write to _IdModeloFiscal in this setter;
																				// it happens after validation has returned normally.
																				this._IdModeloFiscal = value;
																				// Raised after the store, so handlers reading
																				// IdModeloFiscal now get the new value; for example
																				// changing 3 to 5 gives handlers 3 on the changing
																				// call and 5 on this one.
																				RaiseDataMemberChanged("IdModeloFiscal");
																}
												}
								} 
								/// <summary>
								/// Id Municipio1
								/// </summary>
								[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdMunicipioDestinatario#true##12:0##Id Municipio#8#true##::LookUpDestinatario##false#false#DESTINATARIO#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfDestinatario[IdUfDestinatario]#IdPfjDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CodigoPfjDestinatario[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];CnpjCpfDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];NomeFantasiaApelidoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario];RazaoSocialNomeCompletoDest[IdUfDestinatario=IdUfDestinatario,IdRegimeTributarioDestinatario=IdRegimeTributarioDestinatario,IdMunicipioDestinatario=IdMunicipioDestinatario,IdPaisDestinatario=IdPaisDestinatario,IdAgrupadorRegraDestinatario=IdAgrupadorRegraDestinatario,IdIndicadorFiscalPfjDestinatario=IdIndicadorFiscalPfjDestinatario]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO")]
                                [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpDestinatario];LookUpTitle[Seleção de (Id Municipio1)];LookUpQuery[executeLookUpDestinatario];LookUpFinalize[finalizeLookUpDestinatario];LookUpDisplayColumns[{\"IdPfjDest\" : \"ID\", \"CodigoPfjDestinatario\" : \"Código\", \"CnpjCpfDest\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoDest\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoDest\" : \"Razão Social / Nome Completo\", \"IdUfDestinatario\" : \"Id Uf\", \"IdRegimeTributarioDestinatario\" : \"Id Regime Tributario\", \"IdMunicipioDestinatario\" : \"Id Municipio\", \"IdPaisDestinatario\" : \"Id Pais\", \"IdAgrupadorRegraDestinatario\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjDestinatario\" : \"Id Indicador Fiscal Pfj\"}];LookUpColumns[{\"IdPfjDest\" : false, \"CodigoPfjDestinatario\" : true, \"CnpjCpfDest\" : true, \"NomeFantasiaApelidoDest\" : true, \"RazaoSocialNomeCompletoDest\" : true, \"IdUfDestinatario\" : true, \"IdRegimeTributarioDestinatario\" : true, \"IdMunicipioDestinatario\" : true, \"IdPaisDestinatario\" : true, \"IdAgrupadorRegraDestinatario\" : true, \"IdIndicadorFiscalPfjDestinatario\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]

								[DataMember(EmitDefaultValue = true, Name = "IdMunicipioDestinatario")]
								[XmlAttribute()]
								[Editable(true)]
								[Display(Order = 4, AutoGenerateField = true, GroupName = "", Name = "Id Municipio1", Description = "", ResourceType = null)]

								public int? IdMunicipioDestinatario
								{
												// Returns _IdMunicipioDestinatario unchanged; its
												// metadata ties it to the LookUpDestinatario lookup
												// and to the path
												// LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_MUNICIPIO.ID_MUNICIPIO,
												// so the value is the municipality reached through
												// the recipient.
												get
												{
																// Null is a legal result here, since the property
																// type is int? and the metadata marks the column
																// nullable.
																return this._IdMunicipioDestinatario;
												}
												// Setter for the recipient municipality; it uses the
												// same skip, validate, changing, store, changed
												// order as IdModeloFiscal, with the property name
												// string as the only difference.
												set
												{

																// Equal values, including two nulls, end the setter
																// with no side effects, so rebinding the same id
																// from a form does not mark the entity as changed.
																if (this._IdMunicipioDestinatario != value)
																{
																				// The string passed must match the property name
																				// exactly, because it is the only thing telling
																				// ValidateProperty and both notifications which
																				// member is changing.
																				ValidateProperty("IdMunicipioDestinatario", value);
																				// Fires with the old municipality still stored.
																				RaiseDataMemberChanging("IdMunicipioDestinatario");
																				// The assignment sits between the two notifications,
																				// so no handler sees the new value before the
																				// changing call or the old value after the changed
																				// call.
																				this._IdMunicipioDestinatario = value;
																				// Completes the pair begun two lines earlier; the
																				// changing notification is never followed by a
																				// missing changed notification unless the store
																				// itself fails.
																				RaiseDataMemberChanged("IdMunicipioDestinatario");
																}
												}
								} 
								/// <summary>
								/// Id Municipio1
								/// </summary>
								[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<Int32>#IdMunicipioEmissor#true##12:0##Id Municipio#8#true##::LookUpEmissor##false#false#EMISSOR#TBC_PFJ#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#IdUfEmissor[IdUfEmissor]#IdPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CodigoPfjEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];CnpjCpfEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];NomeFantasiaApelidoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor];RazaoSocialNomeCompletoEmiss[IdUfEmissor=IdUfEmissor,IdRegimeTributarioEmissor=IdRegimeTributarioEmissor,IdMunicipioEmissor=IdMunicipioEmissor,IdAgrupadorRegraEmissor=IdAgrupadorRegraEmissor,IdIndicadorFiscalPfjEmissor=IdIndicadorFiscalPfjEmissor,IdPaisEmissor=IdPaisEmissor]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO")]
                                [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpEmissor];LookUpTitle[Seleção de (Id Municipio1)];LookUpQuery[executeLookUpEmissor];LookUpFinalize[finalizeLookUpEmissor];LookUpDisplayColumns[{\"IdPfjEmiss\" : \"ID\", \"CodigoPfjEmiss\" : \"Código\", \"CnpjCpfEmiss\" : \"CNPJ / CPF\", \"NomeFantasiaApelidoEmiss\" : \"Nome Fantasia / Apelido\", \"RazaoSocialNomeCompletoEmiss\" : \"Razão Social / Nome Completo\", \"IdUfEmissor\" : \"Id Uf\", \"IdRegimeTributarioEmissor\" : \"Id Regime Tributario\", \"IdMunicipioEmissor\" : \"Id Municipio\", \"IdAgrupadorRegraEmissor\" : \"Id Agrupador Regra\", \"IdIndicadorFiscalPfjEmissor\" : \"Id Indicador Fiscal Pfj\", \"IdPaisEmissor\" : \"Id Pais\"}];LookUpColumns[{\"IdPfjEmiss\" : false, \"CodigoPfjEmiss\" : true, \"CnpjCpfEmiss\" : true, \"NomeFantasiaApelidoEmiss\" : true, \"RazaoSocialNomeCompletoEmiss\" : true, \"IdUfEmissor\" : true, \"IdRegimeTributarioEmissor\" : true, \"IdMunicipioEmissor\" : true, \"IdAgrupadorRegraEmissor\" : true, \"IdIndicadorFiscalPfjEmissor\" : true, \"IdPaisEmissor\" : true}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]

								[DataMember(EmitDefaultValue = true, Name = "IdMunicipioEmissor")]
								[XmlAttribute()]
								[Editable(true)]
								[Display(Order = 4, AutoGenerateField = true, GroupName = "", Name = "Id Municipio1", Description = "", ResourceType = null)]

								public int? IdMunicipioEmissor
								{
												// Returns _IdMunicipioEmissor; the metadata links it
												// to the LookUpEmissor lookup and the key path
												// LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_MUNICIPIO.ID_MUNICIPIO,
												// the issuer counterpart of IdMunicipioDestinatario.
												get
												{
																// No conversion or default is applied, so an issuer
																// with no municipality set reads back as null.
																return this._IdMunicipioEmissor;
												}
												// Setter for the issuer municipality, following the
												// same sequence as the recipient municipality setter
												// but against its own field and name string.
												set
												{

																// Example: stored 12, assigned 12 gives no work;
																// stored 12, assigned null passes the guard and runs
																// the full sequence with null as the proposed value.
																if (this._IdMunicipioEmissor != value)
																{
																				// The proposed value, which may be null, is handed
																				// to ValidateProperty under the name
																				// IdMunicipioEmissor before the field is touched.
																				ValidateProperty("IdMunicipioEmissor", value);
																				// Notifies that IdMunicipioEmissor is about to
																				// change while _IdMunicipioEmissor still holds the
																				// previous id.
																				RaiseDataMemberChanging("IdMunicipioEmissor");
																				// Stores the new issuer municipality; reached only
																				// when validation returned normally.
																				this._IdMunicipioEmissor = value;
																				// Notifies after the store; copying this setter for
																				// a new property requires changing all four name
																				// strings together or notifications will report the
																				// wrong member.
																				RaiseDataMemberChanged("IdMunicipioEmissor");
																}
												}
								} 
								/// <summary>
								/// Id Municipio
								/// </summary>
								[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.Nullable<int>#IdMunicipioFilial#false##0:0##Id Municipio#11#true##::LookUpTbcFilial##false#false#TBC_FILIAL#TBC_FILIAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CnpjFilial,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial[CnpjFilial,IdFilialPfj,NomeFantasiaFilial,RazaoSocialNomeCompletoFilial,IdPais,IdPaisFilial,IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial,IdRegimeTributario,IdRegimeTributarioFilial,IdMunicipio,IdMunicipioFilial,IdUf,IdUfFilial,IdMatrizContabil,CodigoFilial,NomeFilial];IdPais,IdPaisFilial[IdPais,IdPaisFilial]#CnpjFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdFilialPfj[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFantasiaFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];RazaoSocialNomeCompletoFilial[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];IdMatrizContabil[IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial];CodigoFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil];NomeFilial[CnpjFilial=CnpjFilial,NomeFantasiaFilial=NomeFantasiaFilial,RazaoSocialNomeCompletoFilial=RazaoSocialNomeCompletoFilial,IdPais=IdPais,IdPaisFilial=IdPaisFilial,IdIndicadorFiscalPfj=IdIndicadorFiscalPfj,IdIndicadorFiscalPfjFilial=IdIndicadorFiscalPfjFilial,IdRegimeTributario=IdRegimeTributario,IdRegimeTributarioFilial=IdRegimeTributarioFilial,IdMunicipio=IdMunicipio,IdMunicipioFilial=IdMunicipioFilial,IdUf=IdUf,IdUfFilial=IdUfFilial,IdMatrizContabil=IdMatrizContabil]#true#false", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO")]
                                [FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcFilial];LookUpTitle[Seleção de (Id Municipio)];LookUpQuery[executeLookUpTbcFilial];LookUpFinalize[finalizeLookUpTbcFilial];LookUpDisplayColumns[{\"CnpjFilial\" : \"Cnpj   Cpf\", \"IdFilialPfj\" : \"Filial\", \"NomeFantasiaFilial\" : \"Nome Fantasia Apelido\", \"RazaoSocialNomeCompletoFilial\" : \"Razao Social Nome Completo\", \"IdPais\" : \"Id Pais\", \"IdPaisFilial\" : \"Id Pais\", \"IdIndicadorFiscalPfj\" : \"Id Indicador Fiscal Pfj\", \"IdIndicadorFiscalPfjFilial\" : \"Id Indicador Fiscal Pfj\", \"IdRegimeTributario\" : \"Id Regime Tributario\", \"IdRegimeTributarioFilial\" : \"Id Regime Tributario\", \"IdMunicipio\" : \"Id Municipio\", \"IdMunicipioFilial\" : \"Id Municipio\", \"IdUf\" : \"Id Uf\", \"IdUfFilial\" : \"Id Uf\", \"IdMatrizContabil\" : \"Filial\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"CnpjFilial\" : true, \"IdFilialPfj\" : true, \"NomeFantasiaFilial\" : true, \"RazaoSocialNomeCompletoFilial\" : true, \"IdPais\" : true, \"IdPaisFilial\" : true, \"IdIndicadorFiscalPfj\" : true, \"IdIndicadorFiscalPfjFilial\" : true, \"IdRegimeTributario\" : true, \"IdRegimeTributarioFilial\" : true, \"IdMunicipio\" : true, \"IdMunicipioFilial\" : true, \"IdUf\" : true, \"IdUfFilial\" : true, \"IdMatrizContabil\" : false, \"CodigoFilial\" : false, \"NomeFilial\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]

								[DataMember(EmitDefaultValue = true, Name = "IdMunicipioFilial")]
								[XmlAttribute()]
								[Editable(true)]
								[Display(Order = 4, AutoGenerateField = true, GroupName = "", Name = "Id Municipio", Description = "", ResourceType = null)]

								public int? IdMunicipioFilial
								{
												// Returns _IdMunicipioFilial; the metadata binds it
												// to LookUpTbcFilial and to a deeper key path that
												// passes through TBC_FILIAL and TBC_PFJ before
												// reaching GEO_MUNICIPIO.ID_MUNICIPIO.
												get
												{
																// As with the other municipality ids, null is
																// returned as is and callers must handle it.
																return this._IdMunicipioFilial;
												}
												// Setter for the branch municipality, identical in
												// structure to the recipient and issuer setters.
												set
												{

																// Guard against redundant assignment; with int? a
																// change from null to 0 counts as a change, because
																// 0 is a value and null is not.
																if (this._IdMunicipioFilial != value)
																{
																				// Validation of the branch municipality happens
																				// first, so a rejected value leaves the entity
																				// exactly as it was.
																				ValidateProperty("IdMunicipioFilial", value);
																				// Changing notification with the old branch
																				// municipality still readable.
																				RaiseDataMemberChanging("IdMunicipioFilial");
																				// Writes the new branch municipality into its
																				// backing field.
																				this._IdMunicipioFilial = value;
																				// Changed notification after the write; the three
																				// municipality properties share display order 4 with
																				// each other.
																				RaiseDataMemberChanged("IdMunicipioFilial");
																}
												}
								} 
								/// <summary>
								/// Id Nota Fiscal Entrada
								/// </summary>
								[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA")]
                                [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]

								[DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdNotaFiscalEntrada")]
								[XmlAttribute()]
								[Editable(true)]
								[Key()]
								[Display(Order = 8, AutoGenerateField = true, GroupName = "", Name = "Id Nota Fiscal Entrada", Description = "", ResourceType = null)]

								public Int64 IdNotaFiscalEntrada
								{
												// Returns the Int64 record key; unlike the ids above
												// it cannot be null, so an instance whose key was
												// never assigned reads back as 0.
												get
												{
																// Marked [Key] and required in the data contract,
																// and its metadata flags it as automatically
																// sequenced, so this value identifies the row.
																return this._IdNotaFiscalEntrada;
												}
												// Setter for the key, using the same four steps as
												// the nullable setters.
												set
												{

																// Plain long comparison: on a new instance holding
																// 0, assigning 0 does nothing, while assigning 42
																// runs validation and both notifications.
																if (this._IdNotaFiscalEntrada != value)
																{
																				// The key is validated under the name
																				// IdNotaFiscalEntrada before being stored, so a
																				// failing check leaves the previous key in place.
																				ValidateProperty("IdNotaFiscalEntrada", value);
																				// Handlers called here still see the old key, which
																				// lets them tell which record is being re-keyed.
																				RaiseDataMemberChanging("IdNotaFiscalEntrada");
																				// Only write to the key field in this setter.
																				this._IdNotaFiscalEntrada = value;
																				// Raised after the key changes; handlers reading
																				// IdNotaFiscalEntrada now get the new identifier.
																				RaiseDataMemberChanged("IdNotaFiscalEntrada");
																}
												}
								}

								#endregion [ Properties ]
				}
}
