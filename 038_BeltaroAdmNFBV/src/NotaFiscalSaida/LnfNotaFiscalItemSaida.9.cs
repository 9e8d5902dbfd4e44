/*
 * Holds an outbound invoice item's stored total, a temporary key, the link to its parent invoice
 * and five child collections, each with change notifications. The Total setter validates the new
 * value, raises a changing event, stores the value and raises a changed event, in that order. The
 * temporary key copies the item's real id when it is read while empty. The collection getters
 * create an empty list on first read when the field is null, and their setters raise a
 * property-changed event only when a different list instance is assigned.
 */
using System.Collections;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization.Json;
using Beltaro.Administrativo.BM;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
				public partial class LnfNotaFiscalItemSaida: Entity
				{
								#region Propriedades
								/// <summary>
								/// The getter only returns the stored field; the sum lives in the
								/// FilterDataKey and EdmKey strings: VALOR_ITEM +
								/// VALOR_ACRESCIMO_ITEM − VALOR_DESCONTO_ITEM + VALOR_FRETE +
								/// VALOR_DESPESA + VALOR_IMPOSTO_AGREGADO, with each null column
								/// counted as zero. For example, item 100, addition 5, discount 10,
								/// freight 8 and the others null give 103. Precision 13:2 and the
								/// N2 format show two decimals.
								/// </summary>
								[DataMember(IsRequired = true, Name="Total", EmitDefaultValue = true), XmlAttribute]
								[Editable(true), FunctionalPoint("Precision[13:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO  is null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO))];IsMeasure[false]")]
								[Display(Name="Total do Item", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null), BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_ACRESCIMO_ITEM)) - ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESCONTO_ITEM)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_FRETE)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_DESPESA)) + ((LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO == null ? (decimal)0 : (decimal)LNF_NOTA_FISCAL_ITEM_SAIDA.VALOR_IMPOSTO_AGREGADO))")]
								public decimal Total
								{
												get
												{
																return this._Total;
												}
												set
												{
																// Decimal equality ignores scale, so assigning 1.00
																// over 1.0 counts as no change: nothing is
																// validated, raised or stored.
																if (this._Total != value)
																{
																				// Validation sees the new value before any event or
																				// assignment, so a failure reported by throwing
																				// leaves the old total in place and raises nothing.
																				this.ValidateProperty("Total", value);
																				// Changing is raised while the field still holds the
																				// old value, and Changed only after the new value is
																				// stored, so listeners can compare before and after.
																				this.RaiseDataMemberChanging("Total");
																				this._Total = value;
																				this.RaiseDataMemberChanged("Total");
																}
												}
								}
								/// <summary>
								/// This key is serialized but hidden from generated fields, and its
								/// setter raises no change events and runs no validation, unlike
								/// Total.
								/// </summary>
								[DataMember(Name="TemporaryIdNotaFiscalItemSaida", EmitDefaultValue = true), XmlAttribute]
								[Editable(true)]
								[Display(Name="Id Nota Fiscal Item Saida (Tmp)", Description="Temporary Key", Order=4, AutoGenerateField=false, GroupName="", ResourceType=null)]
								public long TemporaryIdNotaFiscalItemSaida
								{
												get
												{
																// The read writes the copy back into the field.
																// After one read finds it empty, it keeps the real
																// id from that moment, so a later change to
																// _IdNotaFiscalItemSaida does not reach it unless it
																// is empty again.
																if (this._TemporaryIdNotaFiscalItemSaida.IsNullOrEmpty()) this._TemporaryIdNotaFiscalItemSaida = this._IdNotaFiscalItemSaida;
																return this._TemporaryIdNotaFiscalItemSaida;
												}
												set
												{
																// The new value is stored without notifications, so
																// bound views are not told when it changes.
																if (!(this._TemporaryIdNotaFiscalItemSaida == value)) this._TemporaryIdNotaFiscalItemSaida = value;
												}
								}
								/// <summary>
								/// This side holds the foreign key: this item's IdNotaFiscalSaida
								/// matches the parent's IdNotaFiscalSaida.
								/// </summary>
								[DataMember(Name="LnfNotaFiscalSaida", EmitDefaultValue = true), XmlAttribute]
								[System.ServiceModel.DomainServices.Server.Include, Display(AutoGenerateField=false), XmlIgnore, SoapIgnore, Association("FK_LnfNotaFiscalSaida_LnfNotaFiscalItemSaida", "IdNotaFiscalSaida", "IdNotaFiscalSaida", IsForeignKey=true)]
								public LnfNotaFiscalSaida LnfNotaFiscalSaida
								{
												get
												{
																return this._LnfNotaFiscalSaida;
												}
												set
												{
																// Only a different instance counts as a change. The
																// setter swaps the reference alone and does not
																// touch IdNotaFiscalSaida, so the key and the object
																// can disagree until something else aligns them.
																if (!object.ReferenceEquals(_LnfNotaFiscalSaida, value))
																{
																				_LnfNotaFiscalSaida = value;
																				// The notification names this property, so listeners
																				// bound to "LnfNotaFiscalSaida" get an event when
																				// the parent invoice is replaced.
																				this.RaisePropertyChanged("LnfNotaFiscalSaida");
																}
												}
								}
								/// <summary>
								/// The child rows point back to this item through
								/// IdNotaFiscalItemSaida, and Composition marks them as owned by
								/// this item rather than linked to it independently. The four
								/// collections below follow the same pattern.
								/// </summary>
								[System.ServiceModel.DomainServices.Server.Include, Display(AutoGenerateField=false), XmlIgnore, XmlAttribute, SoapIgnore, Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemObsFiscoCont", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey=false), Composition]
								[DataMember(Name="LnfNotaFiscalItemObsFiscoContList", EmitDefaultValue = true)]
								public IEnumerable<LnfNotaFiscalItemObsFiscoCont> LnfNotaFiscalItemObsFiscoContList
								{
												get
												{
																// Reading never yields null. Assigning null and then
																// reading gives a fresh empty list, not the earlier
																// contents.
																if (_LnfNotaFiscalItemObsFiscoContList == null) this._LnfNotaFiscalItemObsFiscoContList = new List<LnfNotaFiscalItemObsFiscoCont>();
																return this._LnfNotaFiscalItemObsFiscoContList;
												}
												set
												{
																// Adding to or removing from the current list in
																// place raises no event; only replacing the whole
																// instance notifies.
																if (!object.ReferenceEquals(_LnfNotaFiscalItemObsFiscoContList, value))
																{
																				_LnfNotaFiscalItemObsFiscoContList = value;
																				this.RaisePropertyChanged("LnfNotaFiscalItemObsFiscoContList");
																}
												}
								}
								/// <summary>
								/// Rateio children of this item, keyed on IdNotaFiscalItemSaida and
								/// owned by it like the list above.
								/// </summary>
								[System.ServiceModel.DomainServices.Server.Include, Display(AutoGenerateField=false), XmlIgnore, XmlAttribute, SoapIgnore, Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemRateio", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey=false), Composition]
								[DataMember(Name="LnfNotaFiscalItemRateioList", EmitDefaultValue = true)]
								public IEnumerable<LnfNotaFiscalItemRateio> LnfNotaFiscalItemRateioList
								{
												get
												{
																// The same lazy creation applies: a null field
																// becomes an empty List on the first read.
																if (_LnfNotaFiscalItemRateioList == null) this._LnfNotaFiscalItemRateioList = new List<LnfNotaFiscalItemRateio>();
																return this._LnfNotaFiscalItemRateioList;
												}
												set
												{
																if (!object.ReferenceEquals(_LnfNotaFiscalItemRateioList, value))
																{
																				_LnfNotaFiscalItemRateioList = value;
																				this.RaisePropertyChanged("LnfNotaFiscalItemRateioList");
																}
												}
								}
								/// <summary>
								/// Per-item tax rows, owned by this item through
								/// IdNotaFiscalItemSaida.
								/// </summary>
								[System.ServiceModel.DomainServices.Server.Include, Display(AutoGenerateField=false), XmlIgnore, XmlAttribute, SoapIgnore, Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemSaidaImpostoPorItem", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey=false), Composition]
								[DataMember(Name="LnfNotaFiscalItemSaidaImpostoPorItemList", EmitDefaultValue = true)]
								public IEnumerable<LnfNotaFiscalItemSaidaImpostoPorItem> LnfNotaFiscalItemSaidaImpostoPorItemList
								{
												get
												{
																if (_LnfNotaFiscalItemSaidaImpostoPorItemList == null) this._LnfNotaFiscalItemSaidaImpostoPorItemList = new List<LnfNotaFiscalItemSaidaImpostoPorItem>();
																return this._LnfNotaFiscalItemSaidaImpostoPorItemList;
												}
												set
												{
																// Reference comparison means that assigning the same
																// list after editing it raises nothing.
																if (!object.ReferenceEquals(_LnfNotaFiscalItemSaidaImpostoPorItemList, value))
																{
																				_LnfNotaFiscalItemSaidaImpostoPorItemList = value;
																				this.RaisePropertyChanged("LnfNotaFiscalItemSaidaImpostoPorItemList");
																}
												}
								}
								/// <summary>
								/// Romaneio rows for this item, linked through
								/// IdNotaFiscalItemSaida and owned by it.
								/// </summary>
								[System.ServiceModel.DomainServices.Server.Include, Display(AutoGenerateField=false), XmlIgnore, XmlAttribute, SoapIgnore, Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemSaidaRomaneio", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey=false), Composition]
								[DataMember(Name="LnfNotaFiscalItemSaidaRomaneioList", EmitDefaultValue = true)]
								public IEnumerable<LnfNotaFiscalItemSaidaRomaneio> LnfNotaFiscalItemSaidaRomaneioList
								{
												get
												{
																if (_LnfNotaFiscalItemSaidaRomaneioList == null) this._LnfNotaFiscalItemSaidaRomaneioList = new List<LnfNotaFiscalItemSaidaRomaneio>();
																return this._LnfNotaFiscalItemSaidaRomaneioList;
												}
												set
												{
																if (!object.ReferenceEquals(_LnfNotaFiscalItemSaidaRomaneioList, value))
																{
																				_LnfNotaFiscalItemSaidaRomaneioList = value;
																				this.RaisePropertyChanged("LnfNotaFiscalItemSaidaRomaneioList");
																}
												}
								}
								/// <summary>
								/// Vehicle rows for this item, linked through IdNotaFiscalItemSaida
								/// and owned by it like the other child lists.
								/// </summary>
								[System.ServiceModel.DomainServices.Server.Include, Display(AutoGenerateField=false), XmlIgnore, XmlAttribute, SoapIgnore, Association("FK_LnfNotaFiscalItemSaida_LnfNotaFiscalItemSaidaVeiculo", "IdNotaFiscalItemSaida", "IdNotaFiscalItemSaida", IsForeignKey=false), Composition]
								[DataMember(Name="LnfNotaFiscalItemSaidaVeiculoList", EmitDefaultValue = true)]
								public IEnumerable<LnfNotaFiscalItemSaidaVeiculo> LnfNotaFiscalItemSaidaVeiculoList
								{
												get
												{
																// The event names the property, so listeners bound
																// to LnfNotaFiscalItemSaidaVeiculoList are notified
																// only when a new instance replaces the old one.
																if (_LnfNotaFiscalItemSaidaVeiculoList == null) this._LnfNotaFiscalItemSaidaVeiculoList = new List<LnfNotaFiscalItemSaidaVeiculo>();
																return this._LnfNotaFiscalItemSaidaVeiculoList;
												}
												set
												{
																if (!object.ReferenceEquals(_LnfNotaFiscalItemSaidaVeiculoList, value))
																{
																				_LnfNotaFiscalItemSaidaVeiculoList = value;
																				this.RaisePropertyChanged("LnfNotaFiscalItemSaidaVeiculoList");
																}
												}
								}
								#endregion
				}
}
