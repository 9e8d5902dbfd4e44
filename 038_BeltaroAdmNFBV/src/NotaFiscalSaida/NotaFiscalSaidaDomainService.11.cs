/*
 * Describes the outgoing-invoice entity tree through IDataServiceContext and hands out client-side
 * script resources. GetMetaDataObject turns an entity's full name into a list of
 * BeltaroEntityReferenceInfo records. A request for the root LnfNotaFiscalSaida yields the root
 * plus every dependent entity, while a request for a dependent yields only its own record. Each
 * record names the CLR class, the parent class that shapes the tree, and the Clear, paged-query
 * and counting method names; these are built as strings, so the compiler does not check them
 * against the members they name. The remaining methods return key/content pairs read from
 * resources embedded in this assembly, choosing between an ERP set and a mobile set.
 */
using Beltaro.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Reflection;
using Beltaro.Tools;
using System.ComponentModel.DataAnnotations;
using Beltaro.Adm.NF.BV;


namespace Beltaro.Adm.NF.BV.NotaFiscalSaida {
#region NotaFiscalSaidaDomainService

public partial class NotaFiscalSaidaDomainService : DomainService, IDataServiceContext {
	#region IDataServiceContext 

	/// <summary>
	/// IgnoreAttribute keeps RIA Services from exposing this as a domain operation. The 18 blocks
	/// below are separate if statements, not else-if, and each one lists the root name, so a root
	/// request collects all 18 records in source order. A dependent's name appears in exactly one
	/// block's list, giving one record, and a name found in no list yields an empty list. forceAll
	/// only passes through to GetFunctionalPoints, and removeParentComposition picks between the
	/// plain and the ParentComposition variant of class and method names.
	/// </summary>
	[IgnoreAttribute]
	public List<BeltaroEntityReferenceInfo> GetMetaDataObject(string entityName, bool forceAll = false, bool removeParentComposition = false) { 
		// Built fresh on each call, so a caller may change the returned list without affecting
		// later calls.
		List<BeltaroEntityReferenceInfo> info = new List<BeltaroEntityReferenceInfo>(); 
	
		// The root record has no parent (ParentClassName null) and never takes the
		// ParentComposition suffix, so its type is read with typeof directly.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida")) { 
			// isParentComposition is passed as false here, as in every block, so forceAll is the
			// only property-discovery option a caller can vary.
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalSaida", 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = null, 
				DisplayName = "LnfNotaFiscalSaida", 
				ClearMethodName = "ClearLnfNotaFiscalSaida", 
				QueryMethodName = "GetPagedLnfNotaFiscalSaida", 
				CountingMethodName = "GetLnfNotaFiscalSaidaCounting", 
				EdmEntityName = typeof(LnfNotaFiscalSaida).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = typeof(LnfNotaFiscalSaida).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Worked example of the suffix: with removeParentComposition false, the names become
		// LnfNotaFiscalItemSaidaParentComposition, ClearLnfNotaFiscalItemSaidaParentComposition,
		// GetPagedLnfNotaFiscalItemSaidaParentComposition and
		// GetLnfNotaFiscalItemSaidaParentCompositionCounting. With true they become
		// LnfNotaFiscalItemSaida and GetLnfNotaFiscalItemSaidaCounting; in the counting name the
		// suffix goes before Counting, not at the end.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida")) { 
			// EdmEntityName comes from the plain type even when ClassName and Properties use the
			// ParentComposition variant. Properties needs Type.GetType because the variant name is
			// built at run time. Given a namespace-qualified name with no assembly name,
			// Type.GetType searches only the calling assembly and mscorlib, so the variant class
			// must be defined in this assembly; otherwise it returns null, and that null is what
			// reaches GetFunctionalPoints.
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "LnfNotaFiscalItemSaida", 
				ClearMethodName = "ClearLnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemSaida).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaida" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Its parent is LnfNotaFiscalItemSaida, which puts it two levels below the root.
		// ParentClassName stays the plain name, without the suffix, even when this record's own
		// ClassName carries ParentComposition.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem")) { 
			// The DisplayName "Impostos" is also used by the LnfNotaFiscalItemSaidaImposto record
			// further down, so only ClassName tells the two apart in the returned list.
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemSaidaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalItemSaida", 
				DisplayName = "Impostos", 
				ClearMethodName = "ClearLnfNotaFiscalItemSaidaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemSaidaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemSaidaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemSaidaImpostoPorItem).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoPorItem" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// A child of LnfNotaFiscalItemSaida with no ParentComposition variant: all of its names
		// are fixed strings, and removeParentComposition has no effect on this record.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaRomaneio")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemSaidaRomaneio", 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalItemSaida", 
				DisplayName = "Produtos", 
				ClearMethodName = "ClearLnfNotaFiscalItemSaidaRomaneio", 
				QueryMethodName = "GetPagedLnfNotaFiscalItemSaidaRomaneio", 
				CountingMethodName = "GetLnfNotaFiscalItemSaidaRomaneioCounting", 
				EdmEntityName = typeof(LnfNotaFiscalItemSaidaRomaneio).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = typeof(LnfNotaFiscalItemSaidaRomaneio).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Also under LnfNotaFiscalItemSaida, and it follows the suffix pattern. Both
		// LnfNotaFiscalItemSaidaVeiculo and LnfNotaFiscalItemSaidaVeiculoParentComposition must
		// resolve by name, one for each value of removeParentComposition.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemSaidaVeiculo" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalItemSaida", 
				DisplayName = "Dados Veículo", 
				ClearMethodName = "ClearLnfNotaFiscalItemSaidaVeiculo" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemSaidaVeiculo" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemSaidaVeiculo" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemSaidaVeiculo).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaVeiculo" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// This item-level Rateio hangs under LnfNotaFiscalItemSaida, while LnfNotaFiscalRateio
		// further down hangs under the root. Both follow the suffix pattern, so the two records
		// have distinct class names in either mode.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalItemSaida", 
				DisplayName = "Rateio do Item", 
				ClearMethodName = "ClearLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemRateio).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Item-level counterpart of the root-level LnfNotaFiscalObsFiscoCont block near the end;
		// its parent is LnfNotaFiscalItemSaida.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalItemSaida", 
				DisplayName = "Observação Fisco item", 
				ClearMethodName = "ClearLnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemObsFiscoCont).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Despite the Item in its name, this entity's parent is the root LnfNotaFiscalSaida, not
		// LnfNotaFiscalItemSaida; the tree is defined by ParentClassName alone.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "LnfNotaFiscalItemRelacionada2", 
				ClearMethodName = "ClearLnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemRelacionada).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemRelacionada" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Fixed names and no suffix. It is a child of the root and the parent of the
		// LnfNotaFiscalRelacionadaItens record that follows.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionada")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalRelacionada", 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "Notas Fiscais Relacionadas", 
				ClearMethodName = "ClearLnfNotaFiscalRelacionada", 
				QueryMethodName = "GetPagedLnfNotaFiscalRelacionada", 
				CountingMethodName = "GetLnfNotaFiscalRelacionadaCounting", 
				EdmEntityName = typeof(LnfNotaFiscalRelacionada).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = typeof(LnfNotaFiscalRelacionada).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// The only record whose parent is LnfNotaFiscalRelacionada, which forms a second two-level
		// branch besides the one under LnfNotaFiscalItemSaida. In a root request it comes right
		// after its parent because the blocks run in source order.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRelacionadaItens")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalRelacionadaItens", 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalRelacionada", 
				DisplayName = "Itens", 
				ClearMethodName = "ClearLnfNotaFiscalRelacionadaItens", 
				QueryMethodName = "GetPagedLnfNotaFiscalRelacionadaItens", 
				CountingMethodName = "GetLnfNotaFiscalRelacionadaItensCounting", 
				EdmEntityName = typeof(LnfNotaFiscalRelacionadaItens).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = typeof(LnfNotaFiscalRelacionadaItens).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Its parent is the root, even though its name starts with LnfNotaFiscalItemSaida; it
		// follows the suffix pattern, so its Properties come from the ParentComposition type
		// unless removeParentComposition is true.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemSaidaImposto" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "Impostos", 
				ClearMethodName = "ClearLnfNotaFiscalItemSaidaImposto" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalItemSaidaImposto" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalItemSaidaImposto" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalItemSaidaImposto).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImposto" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Fixed names with no suffix variant, so removeParentComposition leaves this record
		// unchanged and typeof supplies its properties.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalItemSaidaImpostoAgrupado")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalItemSaidaImpostoAgrupado", 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "LnfNotaFiscalItemSaidaImpostoAgrupado", 
				ClearMethodName = "ClearLnfNotaFiscalItemSaidaImpostoAgrupado", 
				QueryMethodName = "GetPagedLnfNotaFiscalItemSaidaImpostoAgrupado", 
				CountingMethodName = "GetLnfNotaFiscalItemSaidaImpostoAgrupadoCounting", 
				EdmEntityName = typeof(LnfNotaFiscalItemSaidaImpostoAgrupado).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = typeof(LnfNotaFiscalItemSaidaImpostoAgrupado).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// A child of the root that uses the suffix pattern. The same precondition holds: the
		// ParentComposition type must resolve by name within this assembly.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "Cupons Referenciados", 
				ClearMethodName = "ClearLnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalCupomReferenciado).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalCupomReferenciado" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// A child of the root that uses the suffix pattern; its DisplayName repeats the class name
		// instead of a label.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalSaidaParcela" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "LnfNotaFiscalSaidaParcela", 
				ClearMethodName = "ClearLnfNotaFiscalSaidaParcela" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalSaidaParcela" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalSaidaParcela" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalSaidaParcela).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaidaParcela" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// The invoice-level Rateio, child of the root, distinct from the item-level
		// LnfNotaFiscalItemRateio registered under LnfNotaFiscalItemSaida above.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "Rateio", 
				ClearMethodName = "ClearLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalRateio).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalRateio" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// A child of the root that uses the suffix pattern; ClassName, the three method names and
		// the reflected type all switch together on removeParentComposition.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "Pagamentos", 
				ClearMethodName = "ClearLnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalPagamento).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalPagamento" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// The root-level observation record, counterpart of LnfNotaFiscalItemObsFiscoCont under
		// the item.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "OBS Fisco", 
				ClearMethodName = "ClearLnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfNotaFiscalObsFiscoCont).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalObsFiscoCont" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// The last block, a child of the root. In a root request its record closes the list at
		// position 18.
		if (entityName.InList("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfNotaFiscalSaida", "Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado")) { 
			info.Add(new BeltaroEntityReferenceInfo() {
				ClassName = "LnfRefPagamentoAntecipado" + (removeParentComposition ? "" : "ParentComposition"), 
				NameSpace = "Beltaro.Adm.NF.BV.NotaFiscalSaida", 
				HasQuickSearch = false, 
				ParentClassName = "LnfNotaFiscalSaida", 
				DisplayName = "Nota Antecipação Pagamentos", 
				ClearMethodName = "ClearLnfRefPagamentoAntecipado" + (removeParentComposition ? "" : "ParentComposition"), 
				QueryMethodName = "GetPagedLnfRefPagamentoAntecipado" + (removeParentComposition ? "" : "ParentComposition"), 
				CountingMethodName = "GetLnfRefPagamentoAntecipado" + (removeParentComposition ? "" : "ParentComposition") + "Counting", 
				EdmEntityName = typeof(LnfRefPagamentoAntecipado).GetFunctionalPointOfType("EdmEntityName"), 
				Properties = Type.GetType("Beltaro.Adm.NF.BV.NotaFiscalSaida.LnfRefPagamentoAntecipado" + (removeParentComposition ? "" : "ParentComposition")).GetFunctionalPoints(isParentComposition: false, forceAll: forceAll) 
								}); 
		} 
	
	
		// Returned even when nothing matched, in which case the list is empty rather than null.
		return info; 
	}

	/// <summary>
	/// Also hidden from RIA Services by IgnoreAttribute. It returns a two-element array: a
	/// registration key first, then the text of an embedded resource.
	/// </summary>
	[IgnoreAttribute]
	public string[] GetClientDomains(bool erp) {
		// Assembly.GetExecutingAssembly is the assembly that holds this class, so the .res files
		// must be embedded in it under exactly these manifest names. Both the key and the resource
		// differ between the ERP branch and the mobile branch.
		if (erp)
		   return new string[]{ "AdmNF_ClientErpDataDomainsFactory", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.ClientErpDataDomainsFactory.res", Assembly.GetExecutingAssembly())};
		// The non-ERP path: a false erp value selects the mobile data domains and their resource.
		return new string[]{ "AdmNF_MobileDataDomains", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.MobileDataDomains.res", Assembly.GetExecutingAssembly())};
	}

	/// <summary>
	/// Returns the same two-element key/content shape as GetClientDomains, here for the client-side
	/// service script tied to this domain service.
	/// </summary>
	[IgnoreAttribute]
	public string[] GetClientService(bool erp) {
		if (erp)
		   return new string[]{ "AdmNF_NotaFiscalSaidaClientErpService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.NotaFiscalSaidaClientErpService.res", Assembly.GetExecutingAssembly())};
		// The mobile key and resource name start with a lowercase notaFiscalSaidaService, unlike
		// the ERP pair, and the resource name must match the embedded resource's name exactly for
		// the read to find it.
		return new string[]{ "AdmNF_notaFiscalSaidaService", AssemblyHelper.ReadResourceContent("Beltaro.Adm.NF.BV.ClientResources.notaFiscalSaidaService.res", Assembly.GetExecutingAssembly())};
	}

	/// <summary>
	/// Returns an empty array, never null, for any entityName and either erp value, so callers can
	/// iterate the result without a null check.
	/// </summary>
	[IgnoreAttribute]
	public string[] GetClientFactory(string entityName, bool erp) {
		if (erp)
		   return new string[0] ;
		return new string[0] ;
	}

	/// <summary>
	/// Like GetClientFactory, it returns an empty array rather than null for any entityName and
	/// either erp value.
	/// </summary>
	[IgnoreAttribute]
	public string[] GetClientFactoryCustomEvents(string entityName, bool erp) {
		if (erp)
		   return new string[0] ;
		return new string[0] ;
	}
	#endregion
}

#endregion

}
