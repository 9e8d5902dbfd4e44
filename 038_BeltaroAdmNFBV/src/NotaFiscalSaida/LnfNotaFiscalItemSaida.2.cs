/*
 * Reconnects this invoice-item entity to child entities that came in the same change set without
 * association data, and exposes a validated, change-notifying string property.
 * AdjustHierarchyForSaving runs five passes, one per child type. Each pass picks unlinked children
 * with this item's IdNotaFiscalItemSaida, puts them in this item's matching list, and writes
 * index-based association maps on both sides. All passes share one Associations map on the parent
 * entry, each under its own key, and the method returns whether any pass linked something.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    public partial class LnfNotaFiscalItemSaida : Entity
    {
        /// <summary>
        /// Returns true when at least one of the five child groups was linked, false when nothing
        /// matched. Example: entries [0: this item, 1: imposto A, 2: romaneio R, 3: imposto B], all
        /// children unlinked with this item's id and this item's lists empty. Imposto gives
        /// children {"LnfNotaFiscalItemSaida":[0]} and parent key
        /// "LnfNotaFiscalItemSaidaImpostoPorItemList" = [1,3]. Romaneio gives R
        /// {"LnfNotaFiscalItemSaida":[0]} and parent key "LnfNotaFiscalItemSaidaRomaneioList" =
        /// [2]. Result is true.
        /// </summary>
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            // Reused as the candidate list for the romaneio, veiculo, rateio and obs passes; the
            // imposto pass keeps its own variable.
            List<ChangeSetEntry> relatedEntities;

            // Stays false unless some pass links children, so a change set with no matching
            // entries returns false and leaves every entry untouched.
            bool result = false;
            // A child is a candidate only if its navigation property is still null, its entry has
            // neither Associations nor OriginalAssociations, and its foreign key equals this
            // item's id. Entries that already carry association maps are never rewritten.
            List<ChangeSetEntry> ImpPorItem = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaidaImpostoPorItem
                && ((LnfNotaFiscalItemSaidaImpostoPorItem)e.Entity).LnfNotaFiscalItemSaida == null
                && e.Associations == null && e.OriginalAssociations == null
                && ((LnfNotaFiscalItemSaidaImpostoPorItem)e.Entity).IdNotaFiscalItemSaida == this.IdNotaFiscalItemSaida).ToList();

            // Children are attached only when this item's list is empty. A repeat call on the same
            // change set finds the list filled and the children already carrying maps, so it adds
            // no duplicates.
            if (ImpPorItem.Count > 0 && this.LnfNotaFiscalItemSaidaImpostoPorItemList.Count() == 0)
            {
                // The list is replaced with the candidates in change-set order, which keeps it in
                // step with the index array built below.
                this.LnfNotaFiscalItemSaidaImpostoPorItemList = ImpPorItem.Select(e => (LnfNotaFiscalItemSaidaImpostoPorItem)e.Entity).ToList();

                // Holds the candidates' positions in ChangeSetEntries, because association maps
                // refer to entries by position, not by entity id.
                List<int> indexes = new List<int>();
                // Position of this item's own entry, written into every child's back-reference
                // map.
                int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry assocEntity in ImpPorItem)
                {
                    // Positions are added in the same order as the list assigned above.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(assocEntity));
                    ((LnfNotaFiscalItemSaidaImpostoPorItem)assocEntity.Entity).LnfNotaFiscalItemSaida = this;
                    // A fresh map is safe here because the filter only admits entries whose
                    // Associations was null.
                    assocEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)assocEntity.Associations).Add("LnfNotaFiscalItemSaida", new int[1] { thisEntityIndex });
                }

                // Set inside the branch, so a pass that finds candidates while this item's list is
                // not empty does not count.
                result = true;

                // The parent map is created at most once and then shared. Each later pass adds its
                // own key to the same dictionary instead of replacing it.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("LnfNotaFiscalItemSaidaImpostoPorItemList", indexes.ToArray());
            }

            // Same matching rules as the imposto pass, applied to romaneio children.
            relatedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaidaRomaneio
                    && ((LnfNotaFiscalItemSaidaRomaneio)e.Entity).LnfNotaFiscalItemSaida == null
                    && e.Associations == null && e.OriginalAssociations == null
                    && ((LnfNotaFiscalItemSaidaRomaneio)e.Entity).IdNotaFiscalItemSaida == this.IdNotaFiscalItemSaida).ToList();

            // Skipped when this item already holds romaneio children, even if unlinked ones with
            // the same id are present.
            if (relatedEntities.Count > 0 && this.LnfNotaFiscalItemSaidaRomaneioList.Count() == 0)
            {
                this.LnfNotaFiscalItemSaidaRomaneioList = relatedEntities.Select(e => (LnfNotaFiscalItemSaidaRomaneio)e.Entity).ToList();

                List<int> indexes = new List<int>();
                // Recomputed per pass, but the value is the same as in the first pass, since no
                // pass reorders ChangeSetEntries.
                int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry assocEntity in relatedEntities)
                {
                    // The order of indexes matches the order of LnfNotaFiscalItemSaidaRomaneioList
                    // set above.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(assocEntity));
                    ((LnfNotaFiscalItemSaidaRomaneio)assocEntity.Entity).LnfNotaFiscalItemSaida = this;
                    assocEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)assocEntity.Associations).Add("LnfNotaFiscalItemSaida", new int[1] { thisEntityIndex });
                }

                // Marks that the romaneio pass changed the change set.
                result = true;

                // Needed when the imposto pass did not run, so the parent still has no map.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("LnfNotaFiscalItemSaidaRomaneioList", indexes.ToArray());
            }

            // Vehicle children, filtered by the same four conditions.
            relatedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemSaidaVeiculo
                    && ((LnfNotaFiscalItemSaidaVeiculo)e.Entity).LnfNotaFiscalItemSaida == null
                    && e.Associations == null && e.OriginalAssociations == null
                    && ((LnfNotaFiscalItemSaidaVeiculo)e.Entity).IdNotaFiscalItemSaida == this.IdNotaFiscalItemSaida).ToList();

            // Skipped when this item's vehicle list is already filled.
            if (relatedEntities.Count > 0 && this.LnfNotaFiscalItemSaidaVeiculoList.Count() == 0)
            {
                this.LnfNotaFiscalItemSaidaVeiculoList = relatedEntities.Select(e => (LnfNotaFiscalItemSaidaVeiculo)e.Entity).ToList();

                List<int> indexes = new List<int>();
                int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry assocEntity in relatedEntities)
                {
                    // The vehicle's index goes into the parent's array, and the child gets a
                    // back-reference to thisEntityIndex.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(assocEntity));
                    ((LnfNotaFiscalItemSaidaVeiculo)assocEntity.Entity).LnfNotaFiscalItemSaida = this;
                    assocEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)assocEntity.Associations).Add("LnfNotaFiscalItemSaida", new int[1] { thisEntityIndex });
                }

                // Marks that the vehicle pass changed the change set.
                result = true;

                // Creates the parent map only if no earlier pass made it.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("LnfNotaFiscalItemSaidaVeiculoList", indexes.ToArray());
            }

            // Rateio children, filtered by the same rules; only the type and the target list
            // differ.
            relatedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemRateio
                    && ((LnfNotaFiscalItemRateio)e.Entity).LnfNotaFiscalItemSaida == null
                    && e.Associations == null && e.OriginalAssociations == null
                    && ((LnfNotaFiscalItemRateio)e.Entity).IdNotaFiscalItemSaida == this.IdNotaFiscalItemSaida).ToList();

            // Skipped when this item's rateio list is already filled.
            if (relatedEntities.Count > 0 && this.LnfNotaFiscalItemRateioList.Count() == 0)
            {
                this.LnfNotaFiscalItemRateioList = relatedEntities.Select(e => (LnfNotaFiscalItemRateio)e.Entity).ToList();

                List<int> indexes = new List<int>();
                int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry assocEntity in relatedEntities)
                {
                    // Each rateio child records this item's position under the key
                    // "LnfNotaFiscalItemSaida", the same key the other child types use.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(assocEntity));
                    ((LnfNotaFiscalItemRateio)assocEntity.Entity).LnfNotaFiscalItemSaida = this;
                    assocEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)assocEntity.Associations).Add("LnfNotaFiscalItemSaida", new int[1] { thisEntityIndex });
                }

                // Marks that the rateio pass changed the change set.
                result = true;

                // Creates the parent map only if no earlier pass made it.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("LnfNotaFiscalItemRateioList", indexes.ToArray());
            }

            // The last pass, for LnfNotaFiscalItemObsFiscoCont children, filtered by the same
            // rules.
            relatedEntities = changeSet.ChangeSetEntries.Where(e => e.Entity is LnfNotaFiscalItemObsFiscoCont
                     && ((LnfNotaFiscalItemObsFiscoCont)e.Entity).LnfNotaFiscalItemSaida == null
                     && e.Associations == null && e.OriginalAssociations == null
                     && ((LnfNotaFiscalItemObsFiscoCont)e.Entity).IdNotaFiscalItemSaida == this.IdNotaFiscalItemSaida).ToList();

            // Skipped when this item's obs list is already filled.
            if (relatedEntities.Count > 0 && this.LnfNotaFiscalItemObsFiscoContList.Count() == 0)
            {
                this.LnfNotaFiscalItemObsFiscoContList = relatedEntities.Select(e => (LnfNotaFiscalItemObsFiscoCont)e.Entity).ToList();

                List<int> indexes = new List<int>();
                int thisEntityIndex = changeSet.ChangeSetEntries.IndexOf(entity);
                foreach (ChangeSetEntry assocEntity in relatedEntities)
                {
                    // The obs child's index goes into the parent's array, and the child points
                    // back to thisEntityIndex.
                    indexes.Add(changeSet.ChangeSetEntries.IndexOf(assocEntity));
                    ((LnfNotaFiscalItemObsFiscoCont)assocEntity.Entity).LnfNotaFiscalItemSaida = this;
                    assocEntity.Associations = new Dictionary<string, int[]>();
                    ((Dictionary<string, int[]>)assocEntity.Associations).Add("LnfNotaFiscalItemSaida", new int[1] { thisEntityIndex });
                }

                // Marks that the obs pass changed the change set.
                result = true;

                // Creates the parent map only if no earlier pass made it.
                if (entity.Associations == null)
                {
                    entity.Associations = new Dictionary<string, int[]>();
                }

                ((Dictionary<string, int[]>)entity.Associations).Add("LnfNotaFiscalItemObsFiscoContList", indexes.ToArray());
            }

            // True if any of the five passes attached children, so the caller can tell whether the
            // change set was changed.
            return result;
        }

        /// <summary>
        /// Serialized under the name CodClassifFiscal as an XML attribute. It is limited to 20
        /// characters and shown as editable under the label in DisplayAttribute, and the lookup
        /// metadata strings are passed through unchanged to the code that reads these attributes.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "CodClassifFiscal")]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpPrdItemFiscal];LookUpTitle[Seleção de (Código NCM)];LookUpQuery[executeLookUpPrdItemFiscal];LookUpFinalize[finalizeLookUpPrdItemFiscal];LookUpDisplayColumns[{\"IdItemFiscal\" : \"ID\", \"CodItemFiscal\" : \"Cod Item Fiscal\", \"DescItemFiscal\" : \"Desc Item Fiscal\", \"CodClassifFiscal\" : \"Cod Classif Fiscal\", \"DescClassifFiscal\" : \"Desc Classif Fiscal\", \"CodOrigemMercadoria\" : \"Cod Origem Mercadoria\", \"DescOrigemMercadoria\" : \"Desc Origem Mercadoria\", \"DescFinalidade\" : \"Desc Finalidade\", \"NomeUnidade\" : \"Nome Unidade\", \"CodigoBarraGtin\" : \"Codigo Barra Gtin\", \"CodClassifFiscalServ\" : \"Cod Classif Fiscal\", \"DescClassifFiscalServ\" : \"Desc Classif Fiscal Servico\", \"CodCest\" : \"Código do CEST\", \"DescCest\" : \"CEST\", \"IdClassifFiscal\" : \"Id Classif Fiscal\", \"IdClassifFiscalServ\" : \"IdClassifFiscalServ\", \"IdFinalidade\" : \"Id Finalidade\", \"IdOrigemMercadoria\" : \"Id Origem Mercadoria\", \"IdUnidadeMedida\" : \"Id Unidade Medida\", \"IdCest\" : \"Id Cest\"}];LookUpColumns[{\"IdItemFiscal\" : false, \"CodItemFiscal\" : true, \"DescItemFiscal\" : true, \"CodClassifFiscal\" : true, \"DescClassifFiscal\" : true, \"CodOrigemMercadoria\" : true, \"DescOrigemMercadoria\" : true, \"DescFinalidade\" : true, \"NomeUnidade\" : true, \"CodigoBarraGtin\" : true, \"CodClassifFiscalServ\" : true, \"DescClassifFiscalServ\" : true, \"CodCest\" : true, \"DescCest\" : true, \"IdClassifFiscal\" : false, \"IdClassifFiscalServ\" : false, \"IdFinalidade\" : false, \"IdOrigemMercadoria\" : false, \"IdUnidadeMedida\" : false, \"IdCest\" : false}];FilterDataKey[LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false,
            LookUpInfo = "System.String#CodClassifFiscal#false##200##Cod Classif Fiscal#3#true##::LookUpPrdItemFiscal##false#false##PRD_ITEM_FISCAL#Beltaro.Adm.NF.BV.NotaFiscalSaida#IQueryable#CodClassifFiscal,DescClassifFiscal,IdClassifFiscal[CodClassifFiscal,DescClassifFiscal,IdClassifFiscal]#IdItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];CodItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];DescItemFiscal[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest];Gtin[CodClassifFiscal=CodClassifFiscal,DescClassifFiscal=DescClassifFiscal,CodOrigemMercadoria=CodOrigemMercadoria,DescOrigemMercadoria=DescOrigemMercadoria,DescFinalidade=DescFinalidade,NomeUnidade=NomeUnidade,CodClassifFiscalServ=CodClassifFiscalServ,DescClassifFiscalServ=DescClassifFiscalServ,CodCest=CodCest,DescCest=DescCest,IdClassifFiscal=IdClassifFiscal,IdClassifFiscalServ=IdClassifFiscalServicoMun,IdFinalidade=IdFinalidade,IdOrigemMercadoria=IdOrigemMercadoria,IdUnidadeMedida=IdUnidadeMedida,IdCest=IdCest]#true#false",
            EdmKey = "LNF_NOTA_FISCAL_ITEM_SAIDA.LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL")]
        [BeltaroStringLength(20)]
        [DisplayAttribute(Name = "Código NCM", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [EditableAttribute(true)]
        public string CodClassifFiscal
        {
            // Returns the backing field directly, with no conversion or default.
            get
            {
                return this._CodClassifFiscal;
            }
            // The setter validates, announces the change, stores the value, then confirms the
            // change, and it does this only when the value differs.
            set
            {
                // Strings compare by value, so assigning an equal string raises no notifications.
                // Null and an empty string count as different.
                if ((this._CodClassifFiscal != value))
                {
                    // Runs before anything changes, so if validation throws, no notification has
                    // gone out and the old value stays.
                    this.ValidateProperty("CodClassifFiscal", value);
                    // Raised before the field is written, so a handler still sees the old value.
                    this.RaiseDataMemberChanging("CodClassifFiscal");
                    // Written between the two notifications, which keeps the changing/changed pair
                    // around exactly one store.
                    this._CodClassifFiscal = value;
                    // Raised after the store, so a handler reading CodClassifFiscal gets the new
                    // value.
                    this.RaiseDataMemberChanged("CodClassifFiscal");
                }
            }
        }
    }
}
