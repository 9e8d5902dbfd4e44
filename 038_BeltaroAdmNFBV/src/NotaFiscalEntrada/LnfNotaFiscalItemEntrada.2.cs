/*
 * Extends the entry invoice item entity with a validated, change-notifying NCM code property and a
 * save-time step that repairs parent–child links inside a domain service change set.
 * AdjustHierarchyForSaving scans the change set entries for child records of five types
 * (LnfNotaFiscalItemEntradaImpostoPorItem, LnfNotaFiscalItemEntradaRomaneio,
 * LnfNotaFiscalItemEntradaVeiculo, LnfNotaFiscalItemRateio and LnfNotaFiscalItemObsFiscoCont) that
 * carry this item's id but have no navigation reference and no association data. For each type it
 * attaches the matches to this item in both directions: on the entity objects and in the
 * index-based Associations maps of the change set entries. Its return value tells the caller
 * whether any group was attached.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    /// <summary>
    /// Entidade dos itens de uma nota fiscal de entrada.
    /// </summary>
    public partial class LnfNotaFiscalItemEntrada : Entity
    {
        /// <summary>
        /// Código de Classificação Fiscal
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "CodClassifFiscal")]
        [XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name=@"Código NCM", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint(Precision=@"20:0", IsEditable=false, CustomMediaTable=@"", IsAutomaticSequency=false, IsNull=true, DomainName=@"", KpiName=@"", KpiRelatedAttribute=@"", DefaultValue=@"", DataFormatString=@"", OrderByOrientation=@"Ascending", OrderBySequence=@"-1", AggregationFunction=@"None", ObjectClass=@"LookUpTextBox", ConnectedField=@"", Mask=@"", MaskType=@"", ExcludedAsFilter=false, LookUpName=@"LookUpPrdItemFiscal", LookUpTitle=@"Seleção de (Código NCM)", LookUpQuery=@"executeLookUpPrdItemFiscal", LookUpFinalize=@"finalizeLookUpPrdItemFiscal", LookUpDisplayColumns=@"{""IdItemFiscal"" : ""Id Item Fiscal"", ""CodItemFiscal"" : ""Código do Item Fiscal"", ""DescItemFiscal"" : ""Item Fiscal"", ""CodClassifFiscal"" : ""Código Classificação Fiscal"", ""DescClassifFiscal"" : ""Classificação Fiscal"", ""CodOrigemMercadoria"" : ""Código da Origem Mercadoria"", ""DescOrigemMercadoria"" : ""Origem Mercadoria"", ""DescFinalidade"" : ""Finalidade"", ""NomeUnidade"" : ""Unidade de Medida"", ""CodigoBarraGtin"" : ""Codigo Barra Gtin"", ""CodCest"" : ""Código do CEST"", ""DescCest"" : ""CEST"", ""IdClassifFiscal"" : ""Id Classif Fiscal"", ""IdFinalidade"" : ""Id Finalidade"", ""IdOrigemMercadoria"" : ""Id Origem Mercadoria"", ""IdUnidadeMedida"" : ""Id Unidade Medida"", ""IdCest"" : ""Id Cest""}", LookUpColumns=@"{""IdItemFiscal"" : false, ""CodItemFiscal"" : true, ""DescItemFiscal"" : true, ""CodClassifFiscal"" : true, ""DescClassifFiscal"" : true, ""CodOrigemMercadoria"" : true, ""DescOrigemMercadoria"" : true, ""DescFinalidade"" : true, ""NomeUnidade"" : true, ""CodigoBarraGtin"" : false, ""CodCest"" : true, ""DescCest"" : true, ""IdClassifFiscal"" : false, ""IdFinalidade"" : false, ""IdOrigemMercadoria"" : false, ""IdUnidadeMedida"" : false, ""IdCest"" : false}", FilterDataKey=@"LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL", IsMeasure=false)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodClassifFiscal#false##200##Código Classificação Fiscal#3#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalEntrada#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidadeItem,NomeUnidade=NomeUnidade,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdFinalidade=IdFinalidadeItem,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false", EdmKey = "LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]  
        [BeltaroStringLength(20)]
        public string CodClassifFiscal
        {
            get
            {
                return _CodClassifFiscal;
            }
            set
            {
                // Only a value different from the stored one goes on to validation and
                // notifications. String comparison is by value, so null and an empty string count
                // as different. Assigning the same value again raises no events.
                if (_CodClassifFiscal != value)
                {
                    // Validation runs against the incoming value before the changing notification
                    // and before the field is overwritten.
                    ValidateProperty("CodClassifFiscal", value);
                    // Changing is raised while the old value is still in the field, and Changed is
                    // raised after the assignment, so listeners see the before and after states in
                    // that order.
                    RaiseDataMemberChanging("CodClassifFiscal");
                    _CodClassifFiscal = value;
                    RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }

		/// <summary>
		/// Ajuste da associação dos registros filhos do item que não possuem origem.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			// Becomes true once any one of the five child groups below is attached. It stays false
			// when the change set holds no matching unlinked children.
			var modified = false;

			// Candidates are tax-per-item entries that are not yet linked in any form: no parent
			// object, no current or original association indexes, and the same
			// IdNotaFiscalItemEntrada as this item. ToList fixes this set once, so the collection
			// assignment and the loop below work on the same entries even though the loop fills in
			// their Associations.
			var newImpostosPorGrupoItem = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaImpostoPorItem
																			&& ((LnfNotaFiscalItemEntradaImpostoPorItem)e.Entity).LnfNotaFiscalItemEntrada == null
																			&& e.Associations == null
																			&& e.OriginalAssociations == null
																			&& ((LnfNotaFiscalItemEntradaImpostoPorItem)e.Entity).IdNotaFiscalItemEntrada == this.IdNotaFiscalItemEntrada)
															   .ToList();

			// A group is attached only while this item's own collection is still empty. If the
			// collection already holds any record, matching unlinked entries are left untouched.
			// Example: an empty collection with two matches proceeds; a collection with one record
			// does not.
			if (newImpostosPorGrupoItem.Count > 0 && this.LnfNotaFiscalItemEntradaImpostoPorItemList.Count() == 0)
			{
				// The collection is replaced with exactly the matched entities, in change set
				// order.
				this.LnfNotaFiscalItemEntradaImpostoPorItemList = (from e in newImpostosPorGrupoItem select (LnfNotaFiscalItemEntradaImpostoPorItem)e.Entity).ToList();
				var newImpostosPorGrupoItem_ichangeSetEntryIndexes = new List<int>();
				// Position of this item's own entry in ChangeSetEntries; each child points back to
				// its parent by this index.
				var iChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var imposto in newImpostosPorGrupoItem)
				{
					// Records the child's position so the parent entry can list its children by
					// index.
					newImpostosPorGrupoItem_ichangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(imposto));

					((LnfNotaFiscalItemEntradaImpostoPorItem)imposto.Entity).LnfNotaFiscalItemEntrada = this;
					// A fresh map can be created here because the filter required Associations to
					// be null for every matched entry.
					imposto.Associations = new Dictionary<string, int[]>();
					imposto.Associations.Add("LnfNotaFiscalItemEntrada", new int[] { iChangeSetEntryIndex });
				}

				modified = true;
				// The parent entry may already have a map from an earlier group in this method, so
				// the map is created only when missing and otherwise reused.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if the key is already present, so the parent entry must
				// not already carry this collection's key. Example: a parent at index 0 with taxes
				// at 3 and 5 ends with this key mapped to {3, 5}, and each tax entry ends with
				// LnfNotaFiscalItemEntrada mapped to {0}.
				entity.Associations.Add("LnfNotaFiscalItemEntradaImpostoPorItemList", newImpostosPorGrupoItem_ichangeSetEntryIndexes.ToArray());
			}

			// Same matching rules as the tax group, applied to LnfNotaFiscalItemEntradaRomaneio
			// entries. Each group is checked on its own, so skipping one group does not stop the
			// others.
			var newRomaneios = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaRomaneio
			                                                         && ((LnfNotaFiscalItemEntradaRomaneio)e.Entity).LnfNotaFiscalItemEntrada == null
			                                                         && e.Associations == null
			                                                         && e.OriginalAssociations == null
																	 && ((LnfNotaFiscalItemEntradaRomaneio)e.Entity).IdNotaFiscalItemEntrada == this.IdNotaFiscalItemEntrada)
				                                .ToList();

			// Skipped when this item already has any romaneio record, even if unlinked matches
			// exist.
			if (newRomaneios.Count > 0 && this.LnfNotaFiscalItemEntradaRomaneioList.Count() == 0)
			{
				this.LnfNotaFiscalItemEntradaRomaneioList = (from e in newRomaneios select (LnfNotaFiscalItemEntradaRomaneio)e.Entity).ToList();
				var newRomaneios_ichangeSetEntryIndexes = new List<int>();
				var iChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var romaneio in newRomaneios)
				{
					newRomaneios_ichangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(romaneio));

					((LnfNotaFiscalItemEntradaRomaneio)romaneio.Entity).LnfNotaFiscalItemEntrada = this;
					// Each romaneio entry gets a single back-reference to the parent entry's
					// index.
					romaneio.Associations = new Dictionary<string, int[]>();
					romaneio.Associations.Add("LnfNotaFiscalItemEntrada", new int[] { iChangeSetEntryIndex });
				}

				modified = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// By this point the parent map may already hold the tax key, which is why the
				// existing map is added to rather than replaced.
				entity.Associations.Add("LnfNotaFiscalItemEntradaRomaneioList", newRomaneios_ichangeSetEntryIndexes.ToArray());
			}

			// Vehicle entries are matched on the same four conditions: right type, no parent
			// object, no current or original associations, and the same item id.
			var newVeiculos = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemEntradaVeiculo
																	&& ((LnfNotaFiscalItemEntradaVeiculo)e.Entity).LnfNotaFiscalItemEntrada == null
			                                                        && e.Associations == null
			                                                        && e.OriginalAssociations == null
																	&& ((LnfNotaFiscalItemEntradaVeiculo)e.Entity).IdNotaFiscalItemEntrada == this.IdNotaFiscalItemEntrada)
				                           .ToList();

			// Attached only while this item's vehicle collection is empty.
			if (newVeiculos.Count > 0 && this.LnfNotaFiscalItemEntradaVeiculoList.Count() == 0)
			{
				this.LnfNotaFiscalItemEntradaVeiculoList = (from e in newVeiculos select (LnfNotaFiscalItemEntradaVeiculo)e.Entity).ToList();
				var newVeiculos_ichangeSetEntryIndexes = new List<int>();
				var iChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var veiculo in newVeiculos)
				{
					newVeiculos_ichangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(veiculo));

					((LnfNotaFiscalItemEntradaVeiculo)veiculo.Entity).LnfNotaFiscalItemEntrada = this;
					veiculo.Associations = new Dictionary<string, int[]>();
					veiculo.Associations.Add("LnfNotaFiscalItemEntrada", new int[] { iChangeSetEntryIndex });
				}

				modified = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The parent entry now lists vehicle children by their indexes alongside any keys
				// added by earlier groups.
				entity.Associations.Add("LnfNotaFiscalItemEntradaVeiculoList", newVeiculos_ichangeSetEntryIndexes.ToArray());
			}

			// LnfNotaFiscalItemRateio entries are linked through the same LnfNotaFiscalItemEntrada
			// navigation and IdNotaFiscalItemEntrada key as the other child types.
			var newRateios = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemRateio
			                                                        && ((LnfNotaFiscalItemRateio)e.Entity).LnfNotaFiscalItemEntrada == null
			                                                        && e.Associations == null
			                                                        && e.OriginalAssociations == null
																	&& ((LnfNotaFiscalItemRateio)e.Entity).IdNotaFiscalItemEntrada == this.IdNotaFiscalItemEntrada)
				                          .ToList();

			// Attached only while this item's rateio collection is empty.
			if (newRateios.Count > 0 && this.LnfNotaFiscalItemRateioList.Count() == 0)
			{
				this.LnfNotaFiscalItemRateioList = (from e in newRateios select (LnfNotaFiscalItemRateio)e.Entity).ToList();
				var newRateios_ichangeSetEntryIndexes = new List<int>();
				var iChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var rateio in newRateios)
				{
					newRateios_ichangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(rateio));

					((LnfNotaFiscalItemRateio)rateio.Entity).LnfNotaFiscalItemEntrada = this;
					rateio.Associations = new Dictionary<string, int[]>();
					rateio.Associations.Add("LnfNotaFiscalItemEntrada", new int[] { iChangeSetEntryIndex });
				}

				modified = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// The rateio children are registered on the parent under this collection's key.
				entity.Associations.Add("LnfNotaFiscalItemRateioList", newRateios_ichangeSetEntryIndexes.ToArray());
			}

			// Last group: LnfNotaFiscalItemObsFiscoCont entries, matched and linked exactly like
			// the four groups above.
			var newObservacoes = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemObsFiscoCont
																		&& ((LnfNotaFiscalItemObsFiscoCont)e.Entity).LnfNotaFiscalItemEntrada == null
																		&& e.Associations == null
																		&& e.OriginalAssociations == null
																		&& ((LnfNotaFiscalItemObsFiscoCont)e.Entity).IdNotaFiscalItemEntrada == this.IdNotaFiscalItemEntrada)
				                             .ToList();

			// Attached only while this item's LnfNotaFiscalItemObsFiscoContList is empty.
			if (newObservacoes.Count > 0 && this.LnfNotaFiscalItemObsFiscoContList.Count() == 0)
			{
				this.LnfNotaFiscalItemObsFiscoContList = (from e in newObservacoes select (LnfNotaFiscalItemObsFiscoCont)e.Entity).ToList();
				var newObservacoes_ichangeSetEntryIndexes = new List<int>();
				var iChangeSetEntryIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (var observacao in newObservacoes)
				{
					newObservacoes_ichangeSetEntryIndexes.Add(changeSet.ChangeSetEntries.IndexOf(observacao));

					((LnfNotaFiscalItemObsFiscoCont)observacao.Entity).LnfNotaFiscalItemEntrada = this;
					observacao.Associations = new Dictionary<string, int[]>();
					observacao.Associations.Add("LnfNotaFiscalItemEntrada", new int[] { iChangeSetEntryIndex });
				}

				modified = true;
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// After this group, the parent entry can hold up to five collection keys, one for
				// each group that was attached.
				entity.Associations.Add("LnfNotaFiscalItemObsFiscoContList", newObservacoes_ichangeSetEntryIndexes.ToArray());
			}

			// True means at least one group changed both the entity graph and the change set's
			// association data.
			return modified;
		}
    }
}
